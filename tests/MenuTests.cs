/*
 * Exercises the main window's menu handlers against the controller on COM9. Each test clicks menu
 * items, answers the prompts they raise, and checks the controller's replies, the globals and the
 * menu state. Many handlers only set an app state or change settings. The work is done in the
 * window.Pass calls that follow, which run the state machine. Tests that change PINHOLECENTRE or
 * BACKGROUND set them back to "0", because the settings and the window are shared by the whole
 * collection.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PureFocus850.Tests
{
    /// <summary>
    /// The main window's menus, each through its handler, the dialogs it opens, the worker's
    /// passes and the stand-in.
    /// </summary>
    [Collection("main window")]
    public class MenuTests : WindowTest
    {
        public MenuTests(MainWindow window) : base(window) { }

        [Fact]
        public void OffsetsStoreAndRecallLensPositions()
        {
            // The lens is parked at 1000 and stored as the default, which lands in lensOffset[0].
            // Factory home then takes it to 0, and that position is stored as offset 2.
            window.Ask("LENSG,1000");
            window.WaitLens();
            Click("mnuSetDefault_Click");
            Assert.Equal(1000, gb.lensOffset[0]);
            window.Pass();
            Click("gotoFactoryHomeToolStripMenuItem_Click");
            window.WaitLens();
            Assert.Equal(0, gb.lensPos);
            Click("mnuSet2_Click");
            window.Pass();
            // Recalling the default returns the lens to 1000 and recalling offset 2 returns it to
            // 0, so each slot kept its own position. The limit item drives the lens to 50000.
            Click("mnuGetDefault_Click");
            window.WaitLens();
            Assert.Equal(1000, gb.lensPos);
            Click("mnuGet2_Click");
            window.WaitLens();
            Assert.Equal(0, gb.lensPos);
            Click("gotoLimittoolStripMenuItem_Click");
            window.WaitLens();
            Assert.Equal(50000, gb.lensPos);
        }

        [Fact]
        public void AutoFindAsksASpeedAndFindsTheOffset()
        {
            // In LINE state the item only shows a refusal and leaves the state as it was.
            gb.myAppState = Globals.AppState.LINE;
            var answers = Ui.Answer("OK");
            Click("autoFindToolStripMenuItem_Click");
            answers.Join();
            Assert.Equal("Not available in current mode", Ui.Seen.Last());
            Assert.Equal(Globals.AppState.LINE, gb.myAppState);

            gb.myAppState = Globals.AppState.ABCD;
            window.MoveZ(1900);
            // The replies 0 and fast come before 100, and the speed that ends up stored is 100.
            answers = Ui.Answer("OK:0", "OK:fast", "OK:100");
            Click("autoFindToolStripMenuItem_Click");
            answers.Join();
            Assert.Equal("100", gb.autoOffsetSearchSpeed);
            answers = Ui.Answer("OK");
            // The offset search runs over passes until the state is back at ABCD and the result
            // message has been shown. The lens must then be stopped, with the error within 0.1 of
            // zero.
            window.PassUntil(() => gb.myAppState == Globals.AppState.ABCD);
            answers.Join();
            Assert.Equal("offset found!", Ui.Seen.Last());
            Assert.Equal("0", window.Ask("LENS$"));
            Assert.InRange(gb.error, -0.1, 0.1);
            Assert.InRange(int.Parse(window.Ask("LENSP")), 18000, 22000);
        }

        [Fact]
        public void ModeMenusConfigureTheControllerAndTheWindow()
        {
            // CONFIG replies as drive and mode. Piezo gives P,S, line changes only the mode to
            // P,L, and measure changes only the drive to H,L.
            Click("piezoToolStripMenuItem_Click");
            window.Pass(3);
            Assert.Equal("P,S", window.Ask("CONFIG"));
            Assert.Equal("65", window.Ask("EXPOSURE"));
            Assert.True(Ui.Field<ToolStripMenuItem>(main, "piezoToolStripMenuItem").Checked);
            Assert.False(Ui.Field<ToolStripMenuItem>(main, "zScanToolStripMenuItem").Enabled);
            Assert.Equal("piezo-slice\\", gb.modeFolderPath);
            Click("lineStripMenuItem2_Click");
            window.Pass(3);
            Assert.Equal("P,L", window.Ask("CONFIG"));
            Assert.Equal("1", window.Ask("EXPOSURE"));
            Assert.Equal("piezo-line\\", gb.modeFolderPath);
            // OUTLIM is set on the controller first, so outLimH reading 300 shows the measure
            // handler read the limits back. The folder stays piezo-line\.
            window.Ask("OUTLIM,-300,300");
            Click("MeasureToolStripMenuItem_Click");
            window.Pass(3);
            Assert.Equal("H,L", window.Ask("CONFIG"));
            Assert.Equal(300, gb.outLimH);
            Assert.True(Ui.Field<ToolStripMenuItem>(main, "MeasureToolStripMenuItem").Checked);
            Assert.Equal("piezo-line\\", gb.modeFolderPath);
            // Stepper and slice are clicked with no pass between them. The four passes must bring
            // the controller back to S,S, the configuration the export test expects to find.
            Click("stepperToolStripMenuItem_Click");
            Click("SliceStripMenuItem1_Click");
            window.Pass(4);
            Assert.Equal("S,S", window.Ask("CONFIG"));
            Assert.True(Ui.Field<ToolStripMenuItem>(main, "zScanToolStripMenuItem").Enabled);
            Assert.Equal("stepper-slice\\", gb.modeFolderPath);
        }

        [Fact]
        public void UprAsksUntilAWholeNumberAndDirectionInverts()
        {
            // "fine" is not a whole number, so 250 is the value taken. One pass then sends it to
            // the controller.
            var answers = Ui.Answer("OK:fine", "OK:250");
            Click("uPRToolStripMenuItem_Click");
            answers.Join();
            Assert.Equal("UPR Setting", Ui.Seen.Last());
            window.Pass();
            Assert.Equal("250", window.Ask("UPR"));
            Assert.Equal(250, gb.UPR);

            Click("zDInvertedToolStripMenuItem_Click");
            window.Pass(2);
            Assert.Equal("-1", window.Ask("ZD"));
            Assert.True(Ui.Field<ToolStripMenuItem>(main, "zDInvertedToolStripMenuItem").Checked);
            Click("zDInvertedToolStripMenuItem_Click");
            window.Pass(2);
            Assert.Equal("1", window.Ask("ZD"));
        }

        [Fact]
        public void PulseAndDirectionWindowReadsAndSetsThem()
        {
            Click("pulseAnDirectionToolStripMenuItem_Click");
            window.Pass(2);
            Assert.Equal(window.Ask("PAD"), main.myPAD.txtPAD.Text);
            main.myPAD.txtPAD.Text = "2,500,1";
            Ui.Call(main.myPAD, "btnSet_Click");
            window.Pass();
            Assert.Equal("2,500,1", window.Ask("PAD"));
            Click("pulseAnDirectionToolStripMenuItem_Click");
        }

        [Fact]
        public void SaveToControllerSavesAndKeepsTheNames()
        {
            // The name is changed only in gb. OBJ2NAME matching it shows that saving to the
            // controller also copies the names into the application settings.
            gb.objConfigNames[2] = "water 20x";
            var answers = Ui.Answer("OK");
            Click("saveToFlashToolStripMenuItem_Click");
            answers.Join();
            Assert.Equal("Settings saved!", Ui.Seen.Last());
            Assert.Equal("water 20x", Properties.Settings.Default.OBJ2NAME);
            Assert.Equal(new[] { "SAVE" }, Ui.Drain(gb));
        }

        [Fact]
        public void ExportWritesEachObjectiveAndTheSystemSettings()
        {
            // An old OBJ3 file sits in the folder, and the replace prompt is answered Yes. Its
            // absence from the final listing shows it was overwritten.
            gb.folderPath = Folder();
            File.WriteAllText(Path.Combine(gb.folderPath, "OBJ3 old.txt"), "OBJ,3\nEND\n");
            for (int i = 1; i < 7; i++) gb.objConfigNames[i] = "-default-";
            // A unique name means the later File.Exists check in Parameters can only pass on a
            // copy written in this run.
            gb.objConfigNames[4] = "export test " + Guid.NewGuid().ToString("N");
            window.Ask("OBJ,4");
            window.Ask("KP,44");
            var answers = Ui.Answer("OK", "Yes");   // the folder, then: replace existing files
            Click("saveToFileToolStripMenuItem_Click");
            answers.Join();
            // The click only sets SAVETOFILE. The files are written on the next pass, which ends
            // with "Export OK".
            Assert.Equal(Globals.AppState.SAVETOFILE, gb.myAppState);
            answers = Ui.Answer("OK");
            window.Pass();
            answers.Join();
            Assert.Equal("Export OK", Ui.Seen.Last());

            string[] files = Directory.GetFiles(gb.folderPath).Select(Path.GetFileName).OrderBy(f => f).ToArray();
            Assert.Equal(new[] { "OBJ1 -default-.txt", "OBJ2 -default-.txt", "OBJ3 -default-.txt", "OBJ4 " + gb.objConfigNames[4] + ".txt",
                "OBJ5 -default-.txt", "OBJ6 -default-.txt", "SYSTEM.txt" }, files);
            string[] obj4 = File.ReadAllLines(Path.Combine(gb.folderPath, files[3]));
            Assert.Equal("OBJ,4", obj4[0]);
            Assert.Contains("KP,44", obj4);
            Assert.Equal("END", obj4.Last());
            Assert.True(File.Exists(Path.Combine("Parameters", "stepper-slice", "custom", gb.objConfigNames[4] + ".txt")));
            Assert.Equal(new[] { "CONFIG,S,S", "EXPOSURE,65", "ZD,1", "SERVODIR,1", "UPR,100", "PAD,1,1000,0" },
                File.ReadAllLines(Path.Combine(gb.folderPath, "SYSTEM.txt")));
            window.Pass(2);
            Assert.Equal(1, gb.currentObj);

            // The folder gone by the worker's turn: nothing is written and the export ends.
            gb.folderPath = Path.Combine(gb.folderPath, "gone");
            gb.myAppState = Globals.AppState.SAVETOFILE;
            window.Pass();
            Assert.Equal(Globals.AppState.ABCD, gb.myAppState);
        }

        [Fact]
        public void ImportSendsTheFilesBackAndTakesTheirNames()
        {
            gb.folderPath = Folder();
            // The default pinhole centre of 733 replaces the file's 700 but keeps its width of 80.
            // The file's background of 5 is kept, since the stored default background is "0".
            File.WriteAllLines(Path.Combine(gb.folderPath, "SYSTEM.txt"), new[] { "UPR,321", "ZD,-1" });
            File.WriteAllLines(Path.Combine(gb.folderPath, "OBJ2 oil 60x.txt"), new[] { "OBJ,2", "KP,61", "PINHOLE,700,80", "BACKGROUND,5,5,5,5", "END" });
            Properties.Settings.Default.PINHOLECENTRE = "733";
            Properties.Settings.Default.BACKGROUND = "0";
            // The folder; apply the default pinhole centre: yes; no default background: go on.
            var answers = Ui.Answer("OK", "Yes", "Yes");
            Click("loadToFileToolStripMenuItem_Click");
            answers.Join();
            answers = Ui.Answer("OK");
            window.Pass();
            answers.Join();
            Assert.Equal("Import OK", Ui.Seen.Last());
            Assert.Equal(321, gb.UPR);
            Assert.Equal(-1, gb.ZD);
            Assert.Equal("oil 60x", gb.objConfigNames[2]);
            Assert.Equal("2: oil 60x", Ui.Field<Button>(main, "btnObj2").Text);
            Assert.Equal("0", window.Ask("KBDLOCK"));
            window.Ask("OBJ,2");
            Assert.Equal("61", window.Ask("KP"));
            Assert.Equal("733,80", window.Ask("PINHOLE"));
            Assert.Equal("5,5,5,5", window.Ask("BACKGROUND"));
            Properties.Settings.Default.PINHOLECENTRE = "0";
        }

        [Fact]
        public void EditObjectiveSetLoadsTheChosenSetThenOffersExport()
        {
            for (int i = 1; i < 7; i++) gb.objConfigNames[i] = "-default-";
            // The file's own OBJ,1 line does not pick the target. Choosing it in the objective 5
            // box loads it into objective 5, and objective 1 keeps its KP of 10.
            Directory.CreateDirectory(Path.Combine("Parameters", "stepper-slice", "custom"));
            File.WriteAllLines(Path.Combine("Parameters", "stepper-slice", "custom", "air 10x.txt"),
                new[] { "'a comment", "OBJ,1", "KP,12", "LASER,1500", "END" });
            using (var frm = new frmLoadFromDataBase(gb))
            {
                Ui.Call(frm, "frmLoadFromDataBase_Load");
                frm.cboObj5.SelectedItem = "air 10x";
                var answers = Ui.Answer("Yes", "Yes");
                Ui.Call(frm, "btnOK_Click");
                answers.Join();
            }
            // After loading, the next pass offers an export. Its folder browser is cancelled,
            // which leaves "Browse For Folder" as the last text seen.
            var export = Ui.Answer("Cancel");   // the export prompt's folder
            window.Pass();
            export.Join();
            Assert.Equal("Browse For Folder", Ui.Seen.Last());
            window.Ask("OBJ,5");
            Assert.Equal("12", window.Ask("KP"));
            Assert.Equal("LASER,1500", window.Ask("LASER"));
            window.Ask("OBJ,1");
            Assert.Equal("10", window.Ask("KP"));
        }

        [Fact]
        public void FactoryResetAsksThenResetsAndQuits()
        {
            // KP, the pinhole centre setting and an objective name are all changed first, so each
            // one must come back at its default.
            window.Ask("KP,99");
            Properties.Settings.Default.PINHOLECENTRE = "740";
            gb.objConfigNames[1] = "mine";
            var answers = Ui.Answer("Yes");
            Click("factoryDefaultsToolStripMenuItem_Click");
            answers.Join();
            window.Pass();
            // The reset asks the GUI to quit. The flag is cleared at once because the same window
            // serves every later test, and in MainWindow this flag is what ended the poll worker's
            // loop.
            Assert.True(gb.quitGUI);
            gb.quitGUI = false;
            Assert.Equal("10", window.Ask("KP"));
            Assert.Equal("0", Properties.Settings.Default.PINHOLECENTRE);
            Assert.Equal("-default-", Properties.Settings.Default.OBJ1NAME);
        }

        [Fact]
        public void DiagnosticLogWritesARowPerPollAndComsLogWritesTheExchange()
        {
            gb.logDatafolderPath = Folder();
            var answers = Ui.Answer("OK");
            Click("logDiagnosticToFileToolStripMenuItem_Click");
            answers.Join();
            window.Pass(3);
            Click("logDiagnosticToFileToolStripMenuItem_Click");
            window.Pass(2);
            string[] log = File.ReadAllLines(Directory.GetFiles(gb.logDatafolderPath, "LOG *.txt").Single());
            Assert.StartsWith("Time", log[0]);
            Assert.Equal(1 + 1 + 3, log.Length);   // header, its blank line, three passes
            // The third line, the first data row, holds the laser power in the 12 characters from
            // column 16.
            Assert.Equal(gb.laserPower.ToString(), log[2].Substring(16, 12).Trim());

            Click("logComsToolStripMenuItem_Click");
            window.Pass();
            Click("logComsToolStripMenuItem_Click");
            window.Pass();
            // Form1 keeps commslog.txt open, so the file is opened with FileShare.ReadWrite to
            // read it alongside the window's writer.
            using (var read = new FileStream("commslog.txt", FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var text = new StreamReader(read))
            {
                string[] lines = text.ReadToEnd().Split('\n');
                Assert.Contains("OBJ", lines);
                Assert.Contains("1", lines);
            }
        }

        [Fact]
        public void AboutShowsTheControllersDate()
        {
            var answers = Ui.Answer("OK");
            Click("aboutToolStripMenuItem_Click");
            answers.Join();
            Assert.EndsWith("\nController stand-in, version 110", Ui.Seen.Last());
        }
    }
}
