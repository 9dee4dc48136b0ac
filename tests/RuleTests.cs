/*
 * Checks the rules the window's jobs depend on, mostly by calling private methods or setting the
 * app state directly instead of going through menus. Searches, scans, auto-find and imports are
 * started by setting a state, then run with PassUntil until the state machine returns to ABCD or
 * LINE.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace PureFocus850.Tests
{
    /// <summary>
    /// The rules the jobs rest on: the line reader and background averaging, the pinhole
    /// markers, LIST parsing, the Z-scan's steps, how searches end, and the import's rules.
    /// </summary>
    [Collection("main window")]
    public class RuleTests : WindowTest
    {
        public RuleTests(MainWindow window) : base(window) { }

        [Fact]
        public void LineReaderJoinsTheChunksSubtractsTheBackgroundAndCountsMismatches()
        {
            // On the surface, a background of 0 gives 30 at both ends and the laser power plus 30
            // at sample 749. A background of 40 brings the ends to 0 rather than -10, and sample
            // 749 to the laser power minus 10.
            window.MoveZ(2000);
            int frames = main.framesReceived, errors = main.receiveErrors;
            gb.backgroundA = 0;
            Ui.Call(main, "LoadLine");
            Assert.Equal(frames + 1, main.framesReceived);
            Assert.Equal(errors + gb.myData.Where((v, i) => v != i).Count(), main.receiveErrors);
            Assert.Equal(30, gb.myData[0]);
            Assert.Equal(gb.laserPower + 30, gb.myData[749]);
            Assert.Equal(30, gb.myData[1499]);
            gb.backgroundA = 40;
            Ui.Call(main, "LoadLine");
            Assert.Equal(0, gb.myData[0]);
            Assert.Equal(gb.laserPower - 10, gb.myData[749]);
            Assert.Equal("1", window.Ask("OBJ"));   // nothing of the line was left unread
        }

        [Fact]
        public void BackgroundAveragingAppliesToThisObjectiveOrToAll()
        {
            // Answered No, the average goes to backgroundA, to all four BACKGROUND values and to
            // the setup box, while the stored setting stays "0". The average is the sum of the
            // 1500 samples divided by 1500 in whole numbers.
            var answers = Ui.Answer("No");
            Ui.Call(main.mySetup, "btnAverage_Click");
            answers.Join();
            window.Pass();
            window.PassUntil(() => gb.backgroundAverageIndex == -1);
            int average = gb.myData.Sum() / 1500;
            Assert.Equal(average, gb.backgroundA);
            Assert.Equal(string.Join(",", Enumerable.Repeat(average, 4)), window.Ask("BACKGROUND"));
            Assert.Equal(average.ToString(), main.mySetup.txtBackground.Text);
            Assert.Equal("0", Properties.Settings.Default.BACKGROUND);

            // Answered Yes, the average is also stored in the settings and reaches objective 5.
            answers = Ui.Answer("Yes");
            Ui.Call(main.mySetup, "btnAverage_Click");
            answers.Join();
            window.Pass();
            window.PassUntil(() => gb.backgroundAverageIndex == -1);
            window.Pass();
            Assert.Equal(average.ToString(), Properties.Settings.Default.BACKGROUND);
            window.Ask("OBJ,5");
            Assert.Equal(string.Join(",", Enumerable.Repeat(average, 4)), window.Ask("BACKGROUND"));
            Properties.Settings.Default.BACKGROUND = "0";
        }

        [Fact]
        public void PinholeMarkersMoveAndTheLowOneStopsAtZero()
        {
            // Markers of 4095 sit at centre-1 and one width either side of it. Centre 750 with
            // width 100 gives 649, 749 and 849. Centre 100 with width 200 gives 99 and 299, with
            // 99-200 = -101 held at 0.
            gb.pinHoleCentre = 750;
            gb.pinHoleWidth = 100;
            main.CalcPinHole();
            Assert.Equal(new[] { 649, 749, 849 }, Enumerable.Range(0, 1500).Where(i => gb.pinholeC[i] == 4095));
            gb.pinHoleCentre = 100;
            gb.pinHoleWidth = 200;
            main.CalcPinHole();
            Assert.Equal(new[] { 0, 99, 299 }, Enumerable.Range(0, 1500).Where(i => gb.pinholeC[i] == 4095));
        }

        [Fact]
        public void ListLinesAreReadIntoTheirFields()
        {
            // INTERFACEC,1,-20 gives correction on, direction down and distance "20" with the sign
            // dropped. LENSSO,3 fills lensOffset[2]. ABSET's last field becomes the laser power
            // increment.
            window.Ask("INTERFACEC,1,-20");
            window.Ask("LENSSO,3,777");
            window.Ask("REGION,5,300,400");
            window.Ask("OUTLIM,-200,300");
            window.Ask("ABSET,1,5000,100,7");
            main.LoadList();
            Assert.True(gb.interfaceCorrectionEnabled);
            Assert.True(gb.interfaceCorrectionDown);
            Assert.False(gb.interfaceCorrectionUp);
            Assert.Equal("20", gb.interfaceCorrectionDistance);
            Assert.Equal(777, gb.lensOffset[2]);
            Assert.Equal(300, gb.regionDstart);
            Assert.Equal(400, gb.regionDend);
            Assert.Equal(-200, gb.outLimL);
            Assert.Equal(300, gb.outLimH);
            Assert.Equal(7, gb.laserPowerIncrement);
            window.Ask("INTERFACEC,0,0");
            main.LoadList();
            Assert.False(gb.interfaceCorrectionEnabled);
            Assert.True(gb.interfaceCorrectionUp);
            Assert.Equal("0", gb.interfaceCorrectionDistance);
        }

        /// <summary>
        /// Runs a Z-scan from STARTSCAN into a fresh folder until the state returns to LINE. The
        /// folder must then hold exactly the given step files plus Scan.txt, with one Scan.txt line
        /// per step.
        /// </summary>
        void Scan(int start, int end, int step, params string[] files)
        {
            string folder = Folder();
            gb.scanDatafolderPath = folder;
            gb.scanDataWriter = new StreamWriter(Path.Combine(folder, "Scan.txt"));
            gb.zScanStart = start;
            gb.zScanEnd = end;
            gb.zScanStepSize = step;
            gb.myLastAppState = Globals.AppState.LINE;
            gb.myAppState = Globals.AppState.STARTSCAN;
            window.PassUntil(() => gb.myAppState == Globals.AppState.LINE);
            Assert.Equal(files.Concat(new[] { "Scan.txt" }), Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f));
            Assert.Equal(files.Length, File.ReadAllLines(Path.Combine(folder, "Scan.txt")).Length);
        }

        [Fact]
        public void ZScanStepsEitherWayAndStopsPastTheEnd()
        {
            // Going up from 1000 by 100 writes 1000, 1100 and 1200, since 1300 is past 1250. Going
            // down from 1200 by 150 writes 1200 and 1050, since 900 is below 1000.
            Scan(1000, 1250, 100, "1000.txt", "1100.txt", "1200.txt");
            Scan(1200, 1000, 150, "1050.txt", "1200.txt");
        }

        [Fact]
        public void SearchWithoutASampleEndsBackAtItsStartUnlocked()
        {
            // With Z at 0 and no sample in reach, the search must end where it started, stopped
            // and with the servo off.
            window.Pass();
            gb.SearchPkPk = 400;
            gb.SearchSpeed = 500;
            gb.myAppState = Globals.AppState.STARTSEARCH;
            window.PassUntil(() => gb.myAppState == Globals.AppState.ABCD);
            Assert.Equal(0, gb.Zposition);
            Assert.Equal("0", window.Ask("$"));
            Assert.Equal("0", window.Ask("SERVO"));
            Assert.Equal("100", window.Ask("SMZ,U"));
        }

        [Fact]
        public void FastCaptureNeedsASampleAndTheServoOffAndRunsEitherWay()
        {
            // The capture refuses twice and leaves the state at ABCD: first at Z 0 with no sample,
            // then with the servo locked. Started at rest at 2200, above the surface, it runs with
            // error direction -1 and ends with the servo on.
            window.Pass();
            Ui.Call(main.mySearch, "btnCapture_Click");
            Assert.Equal(Globals.AppState.ABCD, gb.myAppState);   // no sample
            window.MoveZ(2200);
            window.Ask("SERVO,1");
            window.Pass();
            Ui.Call(main.mySearch, "btnCapture_Click");
            Assert.Equal(Globals.AppState.ABCD, gb.myAppState);   // servo locked
            window.Ask("SERVO,0");
            window.Ask("V,2200");
            window.WaitZ();
            Ui.Call(main.mySearch, "btnCapture_Click");
            Assert.Equal(-1, gb.errorDirectionDuringFastSearch);
            window.PassUntil(() => gb.myAppState == Globals.AppState.ABCD);
            Assert.Equal("1", window.Ask("SERVO"));
            // The capture overshoots by what Z travels in one pass; the lock then pulls it in.
            window.PassUntil(() => gb.inFocus == 1);
            Assert.InRange(gb.Zposition, 1970, 2010);
        }

        [Fact]
        public void AutoFindWithoutAnOffsetReturnsTheLensToItsStart()
        {
            // With no offset found, the lens returns to its starting 3000 and LASER reads the
            // starting 1500 again.
            window.Ask("LENSG,3000");
            window.WaitLens();
            gb.autoOffsetSearchSpeed = "100";
            gb.autoOffsetLaserPower = gb.oldAutoOffsetLaserPower = "1500";
            gb.myAppState = Globals.AppState.ENTER_AUTOOFFSET_MODE;
            var answers = Ui.Answer("OK");
            window.PassUntil(() => gb.myAppState == Globals.AppState.ABCD);
            answers.Join();
            Assert.Equal("offset not found!", Ui.Seen.Last());
            window.WaitLens();
            Assert.Equal(3000, gb.lensPos);
            Assert.Equal("LASER,1500", window.Ask("LASER"));
        }

        [Fact]
        public void LocalDefaultsReplaceTheBackgroundAndThePinholeCentreOnlyWhenChosen()
        {
            Properties.Settings.Default.BACKGROUND = "9";
            Properties.Settings.Default.PINHOLECENTRE = "741";
            gb.useDefaultBackground = gb.useDefaultPinholeCenter = false;
            // With both flags off, the line passes unchanged. With them on, BACKGROUND takes the
            // stored 9 four times, PINHOLE takes centre 741 but keeps width 90, and KP passes
            // untouched.
            Assert.Equal("BACKGROUND,1,2,3,4", Ui.Call(main, "ApplyLocalDefaults", "BACKGROUND,1,2,3,4"));
            gb.useDefaultBackground = gb.useDefaultPinholeCenter = true;
            Assert.Equal("BACKGROUND,9,9,9,9", Ui.Call(main, "ApplyLocalDefaults", "BACKGROUND,1,2,3,4"));
            Assert.Equal("PINHOLE,741,90", Ui.Call(main, "ApplyLocalDefaults", "PINHOLE,700,90"));
            Assert.Equal("KP,5", Ui.Call(main, "ApplyLocalDefaults", "KP,5"));
            Properties.Settings.Default.BACKGROUND = Properties.Settings.Default.PINHOLECENTRE = "0";
            gb.useDefaultBackground = gb.useDefaultPinholeCenter = false;
        }

        [Fact]
        public void ImportTakesOnlyFilesStartingWithAnObjLineAndStopsAtEnd()
        {
            gb.folderPath = Folder();
            string name = "a long objective name that runs past the limit";
            // The name is cut to 34 characters, and KD,9 after END is never sent, so KD stays 0.
            // notes.txt does not open with an OBJ line, so objective 1 keeps KP 10.
            File.WriteAllLines(Path.Combine(gb.folderPath, "OBJ3 " + name + ".txt"), new[] { "OBJ,3", "KP,33", "END", "KD,9" });
            File.WriteAllLines(Path.Combine(gb.folderPath, "notes.txt"), new[] { "KP,77", "END" });
            gb.myLastAppState = Globals.AppState.ABCD;
            gb.myAppState = Globals.AppState.LOADFROMFILE;
            var answers = Ui.Answer("OK");
            window.Pass();
            answers.Join();
            Assert.Equal(name.Substring(0, 34), gb.objConfigNames[3]);
            Assert.Equal("10", window.Ask("KP"));
            window.Ask("OBJ,3");
            Assert.Equal("33", window.Ask("KP"));
            Assert.Equal("0", window.Ask("KD"));

            // A file cut short of its END line: the error is shown once and the import ends.
            File.WriteAllLines(Path.Combine(gb.folderPath, "OBJ4 cut short.txt"), new[] { "OBJ,4", "KP,44" });
            gb.myAppState = Globals.AppState.LOADFROMFILE;
            answers = Ui.Answer("OK");
            window.Pass();
            answers.Join();
            Assert.Equal(Globals.AppState.ABCD, gb.myAppState);
        }
    }
}
