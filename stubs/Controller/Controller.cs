// Stand-in for the autofocus controller, a device these machines lack. It is a small model, not
// the controller's firmware: it reads commands ending in "\r" on standard input and answers each
// on standard output, every line ending in "\r". socat links it to a pseudo-terminal that the
// program opens as its serial port. The commands and the form of their replies are those the
// program's code reads (see ../shared/controller.md).
//
// The model: a sample surface at Z = SURFACE. The laser spot falls on the line sensor at the
// pinhole centre when Z (plus the lens offset) is on that surface and moves sideways as it
// leaves it; A and B are the light left and right of the pinhole centre, C the sample at the
// centre, D the light in region D. Z and the lens move over time at their set speeds.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

class Controller
{
    const double SURFACE = 2000;          // Z of the sample surface, 100 nm units
    const double LENS_PER_Z = 200;        // lens steps that shift focus by one Z unit
    const double LENS_MIN = -50000, LENS_MAX = 50000, LENS_SPEED = 25600;
    const int DARK = 30;                  // dark level of a line sensor sample
    const double SPOT_WIDTH = 20;         // spot size on the sensor, in samples
    const int NPOINTS = 1500;
    const double SETTLE = 0.3;            // seconds a Z move rests at its target

    static readonly string[] Factory = {
        "KP,10", "KI,1", "KD,0", "LASER,2000", "TARGET,0", "FOCUSL,500", "FOCUSH,4095", "FOCUSR,0.05",
        "INTERFACEH,4095", "INTERFACEL,200", "OUTLIM,-1000,1000", "SAMPLEL,20000", "SAMPLEH,10000000",
        "ABON,0", "PINHOLE,750,100", "REGION,0,100,200", "BACKGROUND,0,0,0,0", "LENSSO,1,0", "LENSSO,2,0",
        "LENSSO,3,0", "LENSSO,4,0", "LENSSO,5,0", "SERVOLIMIT,0,100,100", "EXPOSUREO,65",
        "ABSET,0,100000,10000,10", "INTERFACEC,0,0" };
    static readonly string[] FactoryGlobal = {
        "CONFIG,S,S", "EXPOSURE,65", "ZD,1", "SERVODIR,1", "UPR,100", "IFP,1", "PAD,1,1000,0", "KBDLOCK,0",
        "SMZ,100", "SAZ,100", "OF,50", "OFL,50", "LENS,0", "SERVO,0", "AUTO,2" };

    // Per objective 1..6, the LIST values by key ("LENSSO,n" for the offset slots), in LIST order.
    static List<KeyValuePair<string, string>>[] objs = new List<KeyValuePair<string, string>>[7];
    static Dictionary<string, string> global = new Dictionary<string, string>();
    static int obj;
    static double surface, z, lens, vz, lensV, lockZ;
    static double? lensTarget;
    static Queue<double> moves = new Queue<double>();
    static Stopwatch clock = Stopwatch.StartNew();
    static double now, settled, servoSince, focusSince = -1, ttif = -1;
    static int[] line = new int[NPOINTS];
    static double A, B, C, D, output;

    static void Main()
    {
        Reset();
        Stream input = Console.OpenStandardInput(), stdout = Console.OpenStandardOutput();
        var cmd = new StringBuilder();
        int b;
        while ((b = input.ReadByte()) >= 0)
        {
            if (b == '\n') continue;
            if (b != '\r') { cmd.Append((char)b); continue; }
            Advance();
            byte[] reply = Encoding.ASCII.GetBytes(string.Join("\r", Answer(cmd.ToString())) + "\r");
            cmd.Clear();
            stdout.Write(reply, 0, reply.Length);
            stdout.Flush();
        }
    }

    static void Reset()
    {
        for (int i = 1; i < 7; i++)
            objs[i] = Factory.Select(l => Split(l)).ToList();
        foreach (string l in FactoryGlobal) { var kv = Split(l); global[kv.Key] = kv.Value; }
        obj = 1;
        z = lens = vz = lensV = 0;
        surface = SURFACE;
        lensTarget = null;
        moves.Clear();
        Sense();
    }

    // "LENSSO,2,500" keys as "LENSSO,2"; every other line keys on its first field.
    static KeyValuePair<string, string> Split(string l)
    {
        string[] t = l.Split(new[] { ',' }, l.StartsWith("LENSSO,") ? 3 : 2);
        return t.Length == 3 ? new KeyValuePair<string, string>(t[0] + "," + t[1], t[2])
                             : new KeyValuePair<string, string>(t[0], t.Length > 1 ? t[1] : "");
    }

    static string Get(string key) { return objs[obj].First(kv => kv.Key == key).Value; }
    static void Set(int o, string key, string value)
    {
        int i = objs[o].FindIndex(kv => kv.Key == key);
        objs[o][i] = new KeyValuePair<string, string>(key, value);
    }
    static double[] Nums(string s) { return s.Split(',').Select(Num).ToArray(); }
    static double Num(string s) { return double.Parse(s, CultureInfo.InvariantCulture); }
    static double G(string key) { return Num(global[key]); }
    static double O(string key, int field = 0) { return Nums(Get(key))[field]; }
    static string F(double v) { return v.ToString("0.######", CultureInfo.InvariantCulture); }
    static string I(double v) { return Math.Round(v).ToString(CultureInfo.InvariantCulture); }

    static bool ZMoving { get { return vz != 0 || moves.Count > 0; } }
    static bool LensMoving { get { return lensV != 0 || lensTarget.HasValue; } }
    static double Pos { get { return A + B > 0 ? (A - B) / (A + B) : 0; } }
    static double Error { get { return O("TARGET") - Pos; } }
    static bool Sample { get { return A + B >= O("SAMPLEL") && A + B <= O("SAMPLEH"); } }
    static bool Focus { get { return Sample && Math.Abs(Error) < O("FOCUSR") && C >= O("FOCUSL") && C <= O("FOCUSH"); } }
    static bool InLimit { get { return G("SERVO") == 1 && O("SERVOLIMIT") == 1 && z < lockZ + O("SERVOLIMIT", 1) && z > lockZ - O("SERVOLIMIT", 2); } }

    // Runs the motion from the last command up to now, in steps of at most 2 ms. Once nothing
    // moves and the servo is off, a step changes nothing, so the rest of the gap is skipped.
    static void Advance()
    {
        double end = clock.Elapsed.TotalSeconds;
        while (now < end)
        {
            double h = Math.Min(0.002, end - now);
            now += h;
            double zStep = G("SMZ") * 10 * h;
            if (G("SERVO") == 1)
            {
                output = Math.Max(O("OUTLIM", 0), Math.Min(O("OUTLIM", 1), G("SERVODIR") * O("KP") * 200 * Error));
                z += Math.Max(-zStep, Math.Min(zStep, output * h));
                if (O("SERVOLIMIT") == 1) z = Math.Max(lockZ - O("SERVOLIMIT", 2), Math.Min(lockZ + O("SERVOLIMIT", 1), z));
            }
            else if (vz != 0)
                z += vz * 10 * h;
            else if (moves.Count > 0)
            {
                // Each move settles at its target for a moment before the next one starts.
                z += Math.Max(-zStep, Math.Min(zStep, moves.Peek() - z));
                if (z != moves.Peek()) settled = now + SETTLE;
                else if (now >= settled) moves.Dequeue();
            }
            if (lensV != 0)
            {
                lens = Math.Max(LENS_MIN, Math.Min(LENS_MAX, lens + lensV * h));
                if (lens == LENS_MIN || lens == LENS_MAX) lensV = 0;
            }
            else if (lensTarget.HasValue)
            {
                lens += Math.Max(-LENS_SPEED * h, Math.Min(LENS_SPEED * h, lensTarget.Value - lens));
                if (lens == lensTarget.Value) lensTarget = null;
            }
            Sense();
            if (G("SERVO") == 0 && !ZMoving && !LensMoving) now = end;
        }
    }

    // The line sensor and the four signals computed from it, minus the objective's background.
    static void Sense()
    {
        double d = z + lens / LENS_PER_Z - surface;
        int centre = (int)O("PINHOLE") - 1, width = (int)O("PINHOLE", 1);
        double spot = centre - d / 4;
        double[] back = Nums(Get("BACKGROUND"));
        double laser = O("LASER");
        for (int i = 0; i < NPOINTS; i++)
            line[i] = (int)Math.Min(4095, DARK + laser * Math.Exp(-(i - spot) * (i - spot) / (2 * SPOT_WIDTH * SPOT_WIDTH)));
        Func<int, int, double, double> sum = (from, to, bg) =>
        {
            double s = 0;
            for (int i = Math.Max(0, from); i < Math.Min(NPOINTS, to); i++) s += Math.Max(0, line[i] - bg);
            return s;
        };
        A = sum(centre - width, centre, back[0]);
        B = sum(centre, centre + width, back[1]);
        C = sum(centre, centre + 1, back[2]);
        D = sum((int)O("REGION", 1) - 1, (int)O("REGION", 2), back[3]);
        if (G("SERVO") == 0) output = 0;
        if (!Focus) focusSince = -1;
        else if (focusSince < 0)
        {
            focusSince = now;
            if (ttif < 0) ttif = (now - servoSince) * 1000;
        }
    }

    static IEnumerable<string> Answer(string cmd)
    {
        string[] t = cmd.Split(',');
        string key = t[0], args = cmd.Length > key.Length ? cmd.Substring(key.Length + 1) : null;
        switch (cmd)
        {
            case "CONTROL": return new[] { "LF_CU" };
            case "VER": return new[] { "110" };
            case "DATE": return new[] { "stand-in controller", "stand-in, version " + 110 };
            case "LIST":
                return new[] { "OBJ," + obj }.Concat(objs[obj].Select(kv => kv.Key + "," + kv.Value)).Concat(new[] { "END" });
            case "@,0,1500":
                // Lines of 92 samples, three hex digits each; only the last holds 28.
                var lines = new List<string>();
                for (int i = 0; i < NPOINTS; i += 92)
                {
                    int n = Math.Min(92, NPOINTS - i);
                    lines.Add("@," + n + "," + string.Concat(line.Skip(i).Take(n).Select(s => s.ToString("X3"))));
                }
                return lines;
            case "ABCD": return new[] { "ABCD," + I(A) + "," + I(B) + "," + I(C) + "," + I(D) };
            case "OBJ": return new[] { obj.ToString() };
            case "LASER": return new[] { "LASER," + Get("LASER") };
            case "PZ": return new[] { I(z) };
            case "LENSP": return new[] { I(lens) };
            case "POS": return new[] { F(Pos) };
            case "ERROR": return new[] { F(Error) };
            case "OUTPUT": return new[] { F(output) };
            case "FOCUS": return new[] { Focus ? "1" : "0" };
            case "SAMPLE": return new[] { Sample ? "1" : "0" };
            case "INTERFACE": return new[] { C >= O("INTERFACEL") && C <= O("INTERFACEH") ? "1" : "0" };
            case "FOCUSI": return new[] { focusSince >= 0 && (now - focusSince) * 1000 >= G("IFP") ? "1" : "0" };
            case "INHIBIT": return new[] { G("SERVO") == 1 && !Sample ? "1" : "0" };
            case "SERVOINLIMIT": return new[] { InLimit ? "1" : "0" };
            case "TTIF": return new[] { I(ttif) };
            case "$": return new[] { ZMoving ? "1" : "0" };
            case "LENS$": return new[] { LensMoving ? "1" : "0" };
            case "SMZ,U": return new[] { global["SMZ"] };
            case "SAZ,U": return new[] { global["SAZ"] };
            case "TARGET": Set(obj, "TARGET", F(Pos)); return new[] { "0" };
            case "TARGET,?": return new[] { Get("TARGET") };
            case "I": vz = 0; moves.Clear(); return new[] { "0" };
            case "K": vz = lensV = 0; lensTarget = null; moves.Clear(); return new[] { "0" };
            case "RESET": Reset(); return new[] { "0" };
            case "REFRESH": case "SAVE": case "END": return new[] { "0" };
        }
        if (args == null)
        {
            if (global.ContainsKey(key)) return new[] { global[key] };
            if (objs[obj].Any(kv => kv.Key == key)) return new[] { Get(key) };
            return new[] { "E,unknown" };
        }
        double[] v = args.Split(',').Select(a => double.TryParse(a, NumberStyles.Float, CultureInfo.InvariantCulture, out double x) ? x : 0).ToArray();
        double last = moves.Count > 0 ? moves.Last() : z;
        switch (key)
        {
            case "OBJ": obj = (int)v[0]; lensTarget = O("LENSSO,1"); lensV = 0; break;
            case "V": vz = 0; moves.Enqueue(v[0]); break;
            case "U": vz = 0; moves.Enqueue(last + v[0]); break;
            case "D": vz = 0; moves.Enqueue(last - v[0]); break;
            case "VZ": moves.Clear(); vz = v[0]; break;
            case "PZ":
                // Zeroing Z keeps the sample where it is: the surface moves with the origin.
                lockZ -= z; surface -= z; moves.Clear(); vz = 0; z = 0;
                break;
            case "LENSG": lensV = 0; lensTarget = v[0]; break;
            case "LENSV": lensTarget = null; lensV = v[0]; break;
            case "LENSSO": Set(obj, "LENSSO," + t[1], t.Length > 2 ? t[2] : I(lens)); break;
            case "LENSGO": lensV = 0; lensTarget = O("LENSSO," + t[1]); break;
            case "EXPOSUREO": if (t.Length > 2) Set((int)v[0], key, t[2]); else Set(obj, key, t[1]); break;
            case "SMZ": case "SAZ": global[key] = t[1]; break;
            case "SERVO":
                if (v[0] == 1 && G("SERVO") == 0) { lockZ = z; servoSince = now; ttif = -1; vz = 0; moves.Clear(); }
                global[key] = t[1];
                break;
            default:
                if (global.ContainsKey(key)) global[key] = args;
                else if (objs[obj].Any(kv => kv.Key == key)) Set(obj, key, args);
                else return new[] { "E,unknown" };
                break;
        }
        Sense();
        return new[] { "0" };
    }
}
