/*
 * Checks the program's start against a scripted controller on a serial port, and the first worker
 * pass after it. The tests share one main-window fixture through the "main window" collection, so
 * the controller, the form and the globals gb carry over from test to test. The first test reads
 * what the fixture's start gathered. The second builds its own controller, which fails on purpose.
 * The third sets values on the controller, runs one pass, and compares gb with the controller's
 * own replies.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PureFocus850.Tests
{
    /// <summary>
    /// The program's start against the controller stand-in, and the poll that follows.
    /// </summary>
    [Collection("main window")]
    public class StartTests : WindowTest
    {
        /// <summary>
        /// The shared fixture is handed to WindowTest, which gives the tests window, gb and the
        /// main form.
        /// </summary>
        public StartTests(MainWindow window) : base(window) { }

        [Fact]
        public void StartLoadsTheControllersGlobalSettings()
        {
            // Form1_Load ran in the fixture: CONTROL, VER, KBDLOCK,0, then the stand-in's factory
            // CONFIG, ZD, SERVODIR, UPR, IFP, SERVOLIMIT and DATE's second line.
            Assert.Equal("S,S|1|1|100|1|0,100,100|stand-in, version 110", window.Started);
            // Asking KBDLOCK with no value reads it back, so "0" shows that the start's KBDLOCK,0
            // reached the controller.
            Assert.Equal("0", window.Ask("KBDLOCK"));
        }

        [Fact]
        public void StartClosesTheWindowWhenTheControllerFailsWhileItsSettingsLoad()
        {
            // A scratch folder of its own holds the script and the port link; the working
            // directory is saved so it can be put back.
            string folder = Folder(), cwd = Environment.CurrentDirectory;
            // A controller that passes the port check and the version, then answers "E" to all else.
            File.WriteAllText(Path.Combine(folder, "device.sh"), "while IFS= read -r -d $'\\r' c; do case $c in " +
                "CONTROL) printf 'LF_CU\\r';; VER) printf '110\\r';; *) printf 'E\\r';; esac; done");
            // socat makes a pseudo-terminal linked as COM9 in the folder and runs the script on
            // it; raw,echo=0 passes bytes unchanged and does not echo commands back.
            var device = Process.Start(new ProcessStartInfo("socat", "PTY,link=COM9,raw,echo=0 \"EXEC:bash device.sh\"") { UseShellExecute = false, WorkingDirectory = folder });
            while (!File.Exists(Path.Combine(folder, "COM9"))) Thread.Sleep(50);
            Environment.CurrentDirectory = folder;
            try
            {
                var form = new Form1();
                // The answering thread must start before Show: the load opens a modal box that
                // blocks this thread until the box is closed.
                var answers = Ui.Answer("OK");
                form.Show();
                answers.Join();
                Application.DoEvents();
                // The "E" reply fails number parsing, and that error's text is what the box
                // showed.
                Assert.Equal("Input string was not in a correct format.", Ui.Seen.Last());
                Assert.False(form.Visible);
                // The port is closed before socat is killed, so the form does not keep a handle to
                // a dead link.
                form.myComms.close();
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
                device.Kill();
            }
        }

        [Fact]
        public void OnePollLoadsTheObjectiveReadingsPositionsFlagsAndLaser()
        {
            window.Ask("OBJ,2");
            window.Ask("KP,7");
            window.Ask("PINHOLE,740,90");
            window.Ask("LASER,3000");
            window.Ask("V,1900");
            while (window.Ask("$") != "0" || window.Ask("LENS$") != "0") System.Threading.Thread.Sleep(20);
            // 0 differs from objective 2, so the pass treats the objective as changed and reloads
            // that objective's values.
            gb.lastObj = 0;
            window.Pass();

            Assert.Equal(2, gb.currentObj);
            Assert.Equal(7, gb.Kp);
            Assert.Equal(740, gb.pinHoleCentre);
            Assert.Equal(90, gb.pinHoleWidth);
            Assert.Equal(3000, gb.laserPower);
            Assert.Equal("ABCD," + gb.A + "," + gb.B + "," + gb.C + "," + gb.D, window.Ask("ABCD"));
            Assert.True(gb.A < gb.B);   // below the surface the spot falls on B
            Assert.Equal(1900, gb.Zposition);
            Assert.Equal(window.Ask("SAMPLE"), gb.samplePresent.ToString());
            // ERROR is formatted in the invariant culture with up to six decimals to match the
            // controller's text.
            Assert.Equal(window.Ask("ERROR"), gb.error.ToString("0.######", System.Globalization.CultureInfo.InvariantCulture));
            // allObjs is zero-based, so index 1 is objective 2's button, coloured LimeGreen as the
            // current objective.
            Assert.Equal(System.Drawing.Color.LimeGreen, window.Main.allObjs[1].BackColor);
        }
    }
}
