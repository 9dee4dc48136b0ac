/*
 * xUnit tests in the "main window" collection. Most put values in main.GB and push them into a
 * form, either with update(true) or by queueing a cmdAction on cmdGui and running
 * PollStatus_ProgressChanged. They then press Set and compare the command strings that Ui.Drain
 * takes from the queue. The last test builds its own Globals and a parameter file on disk, and
 * drives frmLoadFromDataBase with answers supplied through Ui.Answer.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PureFocus850.Tests
{
    /// <summary>
    /// The windows written for the build: each one's job through its own handlers, and the way
    /// Form1 hands the controller's answers to it.
    /// </summary>
    [Collection("main window")]
    public class FormsTests : WindowTest
    {
        public FormsTests(MainWindow window) : base(window) { }

        [Fact]
        public void EveryFormWithAResxCanBeCreated()
        {
            // Each form is disposed after its icon check. Form1's icon is checked on the shared
            // main window instead.
            foreach (Func<Form> make in new Func<Form>[] { () => new frmLaser(), () => new frmSearch(),
                () => new frmSetup(), () => new frmPID(), () => new frmPinhole(), () => new frmTiming(), () => new frmZScan() })
                using (Form f = make()) Assert.NotNull(f.Icon);
            Assert.NotNull(main.Icon);
        }

        [Fact]
        public void SpeedSetSendsSpeedsInUnitsAndReloadsThem_ResetAsksForDefaults()
        {
            main.GB.SMZ = 250;
            main.GB.cmdGui.Enqueue(new cmdAction(Cmd.UPDATESPEED));
            // The test expects Cmd.UPDATESPEED on cmdGui to refresh the speed window from GB.SMZ,
            // here 250.
            Ui.Call(main, "PollStatus_ProgressChanged", null, null);
            Assert.Equal("250", main.mySpeed.txtSMZ.Text);

            main.mySpeed.txtSAZ.Text = "40";
            Ui.Call(main.mySpeed, "btnSet_Click");
            Ui.Call(main.mySpeed, "btnReset_Click");
            // Set queues three commands and Reset queues one, in click order. SMZ still reads 250
            // from the refresh because only SAZ was edited.
            Assert.Equal(new[] { "SMZ,250,U", "SAZ,40,U", "RELOADSPEED", "RESETSPEED" }, Ui.Drain(main.GB));
        }

        [Fact]
        public void ServoLimitSendsEnabledPlusAndMinus()
        {
            main.GB.servoLimitEnabled = 1;
            main.GB.servoLimitPlus = 30;
            // Fills the boxes from GB with enabled 1 and plus 30; minus is then typed as 70. The
            // command therefore mixes stored values with an edited one.
            main.myServoLimit.update(true);
            main.myServoLimit.txtMinus.Text = "70";
            Ui.Call(main.myServoLimit, "btnSet_Click");
            Assert.Equal(new[] { "SERVOLIMIT,1,30,70" }, Ui.Drain(main.GB));
            // Set also writes the parsed minus back into GB.
            Assert.Equal(70, main.GB.servoLimitMinus);
        }

        [Fact]
        public void PulseAndDirectionAsksWhenShownShowsTheReplyAndSetsIt()
        {
            // Showing the window is expected to queue a PAD query by itself. The reply then
            // arrives as a Cmd.PAD on cmdGui, carrying its text.
            main.myPAD.Visible = true;
            Assert.Equal(new[] { "PAD" }, Ui.Drain(main.GB));
            main.GB.cmdGui.Enqueue(new cmdAction(Cmd.PAD, "1,200,0"));
            Ui.Call(main, "PollStatus_ProgressChanged", null, null);
            Assert.Equal("1,200,0", main.myPAD.txtPAD.Text);
            Ui.Call(main.myPAD, "btnSet_Click");
            Assert.Equal(new[] { "PAD,1,200,0" }, Ui.Drain(main.GB));
            // Hidden again so later tests on the shared window start with it not shown.
            main.myPAD.Visible = false;
        }

        [Fact]
        public void FlagsShowTheObjectivesThresholdsAndSendThem()
        {
            main.GB.focusL = 500;
            main.GB.interfaceCorrectionEnabled = true;
            main.GB.interfaceCorrectionDown = true;
            main.GB.interfaceCorrectionDistance = "20";
            main.myFlags.update(true);
            main.GB.inhibit = 1;
            main.myFlags.txtFocusH.Text = "4000";
            // update(false) has to keep the typed 4000 in txtFocusH while still refreshing the
            // inhibit label from GB.inhibit.
            main.myFlags.update(false);
            Assert.Equal("4000", main.myFlags.txtFocusH.Text);
            Assert.Equal("1", main.myFlags.lblInhibit.Text);

            Ui.Call(main.myFlags, "btnSet_Click");
            var sent = Ui.Drain(main.GB);
            Assert.Equal("FOCUSL,500", sent[0]);
            Assert.Equal("FOCUSH,4000", sent[1]);
            // The eighth queued command carries interface correction. Down with distance 20 is
            // sent as -20.
            Assert.Equal("INTERFACEC,1,-20", sent[7]);
        }

        [Fact]
        public void EditObjectiveSetFlagsOnlyTheChangedObjectives()
        {
            var gb = new Globals();
            for (int i = 1; i < 7; i++) gb.objConfigNames[i] = "-default-";
            gb.objConfigNames[5] = "imported, not in the library";
            // Creates a library entry so the load form lists "oil 60x". The path is relative to
            // the test's working directory.
            System.IO.Directory.CreateDirectory("Parameters/stepper-slice/custom");
            System.IO.File.WriteAllText("Parameters/stepper-slice/custom/oil 60x.txt", "OBJ,1\nEND\n");
            using (var frm = new frmLoadFromDataBase(gb))
            {
                Ui.Call(frm, "frmLoadFromDataBase_Load");
                Assert.Contains("oil 60x", frm.cboObj3.Items.Cast<object>());
                frm.cboObj3.SelectedItem = "oil 60x";
                // No calibrated pinhole centre: declining loads nothing and keeps the names.
                var declined = Ui.Answer("No");
                Ui.Call(frm, "btnOK_Click");
                declined.Join();
                Assert.Equal("-default-", gb.objConfigNames[3]);
                Assert.NotEqual(Globals.AppState.LOADFROMDATABASE, gb.myAppState);
                // No calibrated pinhole centre, nor background: continue both times.
                var answers = Ui.Answer("Yes", "Yes");
                Ui.Call(frm, "btnOK_Click");
                answers.Join();
            }
            // The flags are indexed like objConfigNames, with index 0 false. Only objective 3, the
            // one changed, is marked.
            Assert.Equal(new[] { false, false, false, true, false, false, false }, gb.objConfigNameUpdate);
            Assert.Equal("oil 60x", gb.objConfigNames[3]);
            Assert.Equal(Globals.AppState.LOADFROMDATABASE, gb.myAppState);
        }
    }
}
