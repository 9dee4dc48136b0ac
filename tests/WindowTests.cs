using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PureFocus850.Tests
{
    /// <summary>
    /// The sub-windows' jobs, each through the window's handlers as Form1 joins them, the
    /// worker's passes and the stand-in.
    /// </summary>
    [Collection("main window")]
    public class WindowTests : WindowTest
    {
        /// <summary>
        /// The shared fixture is handed to WindowTest, which gives the tests window, gb and main.
        /// </summary>
        public WindowTests(MainWindow window) : base(window) { }

        /// <summary>
        /// Runs a validating handler as the window would. The box is the sender and a fresh
        /// CancelEventArgs is passed. A true result means the handler set Cancel and so rejected
        /// the text.
        /// </summary>
        static bool Refused(Control box, string text, object form, string handler)
        {
            box.Text = text;
            var check = new CancelEventArgs();
            Ui.Call(form, handler, box, check);
            return check.Cancel;
        }

        [Fact]
        public void SetupScansLinesZoomsShowsTheCursorAndSavesTheLastLine()
        {
            window.MoveZ(2000);
            Ui.Call(main, "setupToolStripMenuItem_Click");
            // Three passes let the worker leave its prior state, enter line mode and take a scan.
            window.Pass(3);
            Assert.Equal(Globals.AppState.LINE, gb.myAppState);
            // Line mode leaves the servo off, read back as "0".
            Assert.Equal("0", window.Ask("SERVO"));
            Assert.Equal(gb.laserPower + 30, gb.myData[749]);
            Assert.Equal(4095, gb.pinholeC[749]);

            PictureBox graph = Ui.Field<PictureBox>(main.mySetup, "pictureBox1");
            Ui.Call(main.mySetup, "pictureBox1_MouseDown", graph, new MouseEventArgs(MouseButtons.Left, 1, graph.Width / 2, 10, 0));
            // Half the range, about the clicked sample in the middle.
            Assert.InRange(int.Parse(Ui.Field<Label>(main.mySetup, "lblFrom").Text), 370, 380);
            Assert.InRange(int.Parse(Ui.Field<Label>(main.mySetup, "lblTo").Text), 1120, 1130);
            // A right click undoes the zoom, so the range starts again at sample 1.
            Ui.Call(main.mySetup, "pictureBox1_MouseDown", graph, new MouseEventArgs(MouseButtons.Right, 1, 0, 10, 0));
            Assert.Equal("1", Ui.Field<Label>(main.mySetup, "lblFrom").Text);
            Ui.Call(main.mySetup, "pictureBox1_MouseMove", graph, new MouseEventArgs(MouseButtons.None, 0, 0, 10, 0));
            // Samples are shown 1-based: at x = 0 the label reads sample 1 with the value of
            // myData[0].
            Assert.Equal("(1," + gb.myData[0] + ") ", Ui.Field<Label>(main.mySetup, "lblXposition").Text);

            gb.folderPath = Folder();
            // Save Last opens a box that must be answered before the handler returns.
            var answers = Ui.Answer("OK");
            Ui.Call(main.mySetup, "btnSaveLast_Click");
            answers.Join();
            Ui.Call(main.mySetup, "btnSingle_Click");
            window.Pass(3);
            Assert.Equal(Globals.AppState.ABCD, gb.myAppState);
            // Each scan value is saved on its own line, in sample order.
            string[] saved = File.ReadAllLines(Path.Combine(gb.folderPath, "LastLineScan.txt"));
            Assert.Equal(gb.myData.Select(v => v.ToString()), saved);
            // Cleared so later passes in other tests do not keep writing the file.
            gb.saveLastLineScan = false;

            Ui.Call(main.mySetup, "btnContinuous_Click");
            window.Pass();
            main.mySetup.Close();
            // Closing the setup window hides it, and the next pass returns the worker to ABCD.
            Assert.False(main.mySetup.Visible);
            window.Pass();
            Assert.Equal(Globals.AppState.ABCD, gb.myAppState);
        }

        [Fact]
        public void BackgroundIsSetToThisObjectiveOrToAllAsDefault()
        {
            TextBox box = main.mySetup.txtBackground;
            // Text that is not a number is refused.
            Assert.True(Refused(box, "dark", main.mySetup, "validate"));
            box.Text = "12";
            // "No" to the dialog sets the background for the current objective only; the
            // controller reports four values.
            var answers = Ui.Answer("No");
            Ui.Call(main.mySetup, "btnSetBack_Click");
            answers.Join();
            window.Pass();
            Assert.Equal("12,12,12,12", window.Ask("BACKGROUND"));

            // "Yes" makes it the default for all objectives, so it is also written to the saved
            // settings.
            answers = Ui.Answer("Yes");
            Ui.Call(main.mySetup, "btnSetBackZero_Click");
            answers.Join();
            window.Pass();
            Assert.Equal("0", Properties.Settings.Default.BACKGROUND);
            window.Ask("OBJ,4");
            // Objective 4 also reads zeros, so the default reached every objective.
            Assert.Equal("0,0,0,0", window.Ask("BACKGROUND"));
        }

        [Fact]
        public void DefaultPinholeCentreIsSetByHandOrFromThePeak()
        {
            var answers = Ui.Answer("Yes");
            main.mySetup.txtPinHoleCentre.Text = "740";
            Ui.Call(main.mySetup, "btnsetPinHoleCentre_Click");
            answers.Join();
            // "Yes" saves 740 as the default, so objective 6 shows it too, with a width of 100.
            window.Pass();
            Assert.Equal("740", Properties.Settings.Default.PINHOLECENTRE);
            Assert.Equal(740, gb.pinHoleCentre);
            window.Ask("OBJ,6");
            Assert.Equal("740,100", window.Ask("PINHOLE"));

            window.Ask("OBJ,1");
            window.MoveZ(1900);
            gb.myAppState = Globals.AppState.ENTER_SINGLE_MODE;
            // Two passes enter single mode with the spot in view at Z 1900, so auto-set has a peak
            // to find.
            window.Pass(2);
            answers = Ui.Answer("No");
            // "No" keeps the found centre to objective 1 and out of the default.
            Ui.Call(main.mySetup, "btnAutoSetPinholeCentre_Click");
            answers.Join();
            window.Pass();
            // The spot sits 25 samples past the centre at index 739: sample 765.
            Assert.Equal("765", main.mySetup.txtPinHoleCentre.Text);
            Assert.Equal("765,100", window.Ask("PINHOLE"));
            window.Ask("OBJ,6");
            // Objective 6 still has the saved default of 740.
            Assert.Equal("740,100", window.Ask("PINHOLE"));
            // Clears the saved default so other tests start with none.
            Properties.Settings.Default.PINHOLECENTRE = "0";
        }

        [Fact]
        public void PidSendsGainsDirectionAndSymmetricOutputLimit()
        {
            // Negative gains and text are both refused.
            Assert.True(Refused(main.myPID.txtP, "-1", main.myPID, "validate"));
            Assert.True(Refused(main.myPID.txtP, "fast", main.myPID, "validate"));
            main.myPID.txtP.Text = "20";
            main.myPID.txtI.Text = "2";
            main.myPID.txtD.Text = "1";
            main.myPID.txtOutLim.Text = "500";
            Ui.Field<RadioButton>(main.myPID, "rbNeg").Checked = true;
            Ui.Call(main.myPID, "btnSet_Click");
            window.Pass(5);
            Assert.Equal("20", window.Ask("KP"));
            Assert.Equal("1", window.Ask("KD"));
            // The negative radio button sends direction -1 and also sets gb.servoSign.
            Assert.Equal("-1", window.Ask("SERVODIR"));
            // One limit value is sent as a symmetric pair: 500 becomes -500,500.
            Assert.Equal("-500,500", window.Ask("OUTLIM"));
            Assert.Equal(-1, gb.servoSign);
        }

        [Fact]
        public void PinholeChangeTurnsTheServoOffAroundIt()
        {
            window.Ask("SERVO,1");
            window.Pass();
            main.myPinhole.txtCentre.Text = "760";
            main.myPinhole.txtHalfWidth.Text = "80";
            Ui.Call(main.myPinhole, "btnSetPinHole_Click");
            // The order is checked before any pass: the servo is off while the pinhole changes, is
            // turned back on, and the pinhole is reloaded last.
            Assert.Equal(new[] { "SERVO,0", "PINHOLE,760,80", "SERVO,1", "RELOADPINHOLE" },
                gb.cmdQueue.Select(c => c.cmd == Cmd.GENERAL ? c.value1.ToString() : c.cmd.ToString()));
            window.Pass(4);
            Assert.Equal("1", window.Ask("SERVO"));
            Assert.Equal(760, gb.pinHoleCentre);
            Assert.Equal("80", main.myPinhole.txtHalfWidth.Text);
            // The average divides A + B by twice the half width: with 80, by 160, using integer
            // division.
            Assert.Equal(((gb.A + gb.B) / 160).ToString(), main.myPinhole.lblAverage.Text);
            Assert.Equal(gb.C.ToString(), main.myPinhole.lblValueAtPinHoleCentre.Text);

            var answers = Ui.Answer("OK");
            Ui.Call(main.myPinhole, "btnPinHoleCentreDefault_Click");
            answers.Join();
            // With no saved default, the button only shows a box saying so.
            Assert.Equal("There is no default value set", Ui.Seen.Last());
        }

        [Fact]
        public void LaserPowerIsClampedSetSteppedAndItsSetpointAndExposureSent()
        {
            main.myLaser.txtLaserPower.Text = "5000";
            // The validating handler clamps an input above the limit to 4095.
            Ui.Call(main.myLaser, "txtLaserPower_Validating", main.myLaser.txtLaserPower, new CancelEventArgs());
            Assert.Equal("4095", main.myLaser.txtLaserPower.Text);
            Ui.Call(main.myLaser, "btnSetPower_Click");
            window.Pass();
            Assert.Equal("LASER,4095", window.Ask("LASER"));
            window.Pass();

            // One press and release steps the power down by 100 once: 4095 becomes 3995.
            Ui.Call(main.myLaser, "btnMinus100_MouseDown", null, null);
            Ui.Call(main.myLaser, "btnMinus100_MouseUp", null, null);
            window.Pass();
            Assert.Equal("LASER,3995", window.Ask("LASER"));

            // With the check box cleared, the first ABSET field is 0.
            Ui.Field<CheckBox>(main.myLaser, "checkBoxABSetpointEnabled").Checked = false;
            main.myLaser.txtABSetpoint.Text = "50000";
            Ui.Call(main.myLaser, "btnABSetpoint_Click");
            Ui.Field<TextBox>(main.myLaser, "txtLineSensorIntegrationTime").Text = "30";
            Ui.Call(main.myLaser, "btnSetLineSensorIntegrationTime_Click");
            window.Pass(2);
            // Two passes send both commands, the setpoint and then the exposure.
            Assert.Equal("0,50000,10000,10", window.Ask("ABSET"));
            Assert.Equal("30", window.Ask("EXPOSUREO"));
        }

        [Fact]
        public void FlagsThresholdsAreSetAndThePolledFlagsShown()
        {
            // update(true) fills the boxes from the current flag values before some of them are
            // changed.
            main.myFlags.update(true);
            main.myFlags.txtFocusL.Text = "800";
            main.myFlags.rbDown.Checked = true;
            main.myFlags.chkInterfaceC.Checked = true;
            main.myFlags.txtInterfaceDistance.Text = "15";
            // The sample threshold refuses text.
            Assert.True(Refused(main.myFlags.txtSampleL, "many", main.myFlags, "validate"));
            main.myFlags.txtSampleL.Text = "20000";
            Ui.Call(main.myFlags, "btnSet_Click");
            window.Pass(8);
            Assert.Equal("800", window.Ask("FOCUSL"));
            // The ticked check box gives 1, and "down" sends the distance as negative: 15 becomes
            // -15.
            Assert.Equal("1,-15", window.Ask("INTERFACEC"));

            window.MoveZ(1995);
            window.Ask("SERVO,1");
            // Just short of focus with the servo on, passes run until the focus flag is 1, then
            // the labels show the polled flags.
            window.PassUntil(() => gb.focusI == 1);
            Assert.Equal("1", main.myFlags.lblFocusI.Text);
            Assert.Equal("0", main.myFlags.lblInhibit.Text);
        }

        [Fact]
        public void ZScanMovesAndScansFromStartToEnd()
        {
            main.myScan.txtStart.Text = "1900";
            main.myScan.txtEnd.Text = "2100";
            main.myScan.txtScanStepSize.Text = "100";
            Ui.Call(main.myScan, "btnEnd_Click");
            window.WaitZ();
            Assert.Equal(2100, gb.Zposition);
            Ui.Call(main.myScan, "btnCentre_Click");
            window.WaitZ();
            // Centre moves to the midpoint of start and end: (1900 + 2100) / 2 = 2000.
            Assert.Equal(2000, gb.Zposition);
            Ui.Call(main.myScan, "btnStart_Click");
            window.WaitZ();
            Assert.Equal(1900, gb.Zposition);

            gb.scanDatafolderPath = Folder();
            gb.myAppState = Globals.AppState.ABCD;
            // The scan opens a box that must be answered before the handler returns.
            var answers = Ui.Answer("OK");
            Ui.Call(main.myScan, "btnScan_Click");
            answers.Join();
            window.PassUntil(() => gb.myAppState == Globals.AppState.ABCD);
            // The scan's file is named after its start, so a later scan into this folder keeps it.
            string scan = Directory.GetFiles(gb.scanDatafolderPath, "Scan *.txt").Single();
            // Steps of 100 from 1900 to 2100 give three positions. Each position writes a
            // line-scan file named after its Z, plus one scan summary file.
            Assert.Equal(new[] { "1900.txt", "2000.txt", "2100.txt", Path.GetFileName(scan) },
                Directory.GetFiles(gb.scanDatafolderPath).Select(Path.GetFileName).OrderBy(f => f));
            string[] rows = File.ReadAllLines(scan);
            Assert.Equal(2 + 3, rows.Length);   // header and its blank line, a row per position
            // Rows 0 and 1 are the header and its blank line, and row 2 is 1900, so row 3 is the
            // second position, 2000.
            Assert.StartsWith("2000", rows[3]);
            Assert.Equal(gb.laserPower + 30, int.Parse(File.ReadAllLines(Path.Combine(gb.scanDatafolderPath, "2000.txt"))[749]));
        }

        [Fact]
        public void SearchAndLockFindsTheSampleAndLocks()
        {
            window.MoveZ(1000);
            main.mySearch.txtpeak.Text = "3000";
            main.mySearch.txtSearchSpeed.Text = "200";
            // A search speed of 0 is refused.
            Assert.True(Refused(main.mySearch.txtSearchSpeed, "0", main.mySearch, "validate"));
            main.mySearch.txtSearchSpeed.Text = "200";
            Ui.Call(main.mySearch, "btnSearchAndLock_Click");
            window.Pass();
            // During the search Z moves at the speed entered, 200.
            Assert.Equal("200", window.Ask("SMZ,U"));
            window.PassUntil(() => gb.myAppState == Globals.AppState.ABCD);
            Assert.Equal("1", window.Ask("SERVO"));
            // Once locked, the servo is on and the move speed is back at 100.
            Assert.Equal("100", window.Ask("SMZ,U"));
            window.PassUntil(() => gb.inFocus == 1);
        }

        [Fact]
        public void FastCaptureRunsTowardTheErrorAndLocksWhereItCrossesZero()
        {
            window.MoveZ(1800);
            main.mySearch.txtCaptureSpeed.Text = "50";
            Ui.Call(main.mySearch, "btnCapture_Click");
            // The capture handler only sets the state and direction; the passes that follow do the
            // moving.
            Assert.Equal(Globals.AppState.STARTFASTSEARCH, gb.myAppState);
            // From Z 1800 the error gives direction 1.
            Assert.Equal(1, gb.errorDirectionDuringFastSearch);
            window.PassUntil(() => gb.myAppState == Globals.AppState.ABCD);
            Assert.Equal("1", window.Ask("SERVO"));
            // The capture overshoots by what Z travels in one pass; the lock then pulls it in.
            window.PassUntil(() => gb.inFocus == 1);
            Assert.InRange(gb.Zposition, 1990, 2030);
        }

        [Fact]
        public void ZSpeedIsSetAndResetAndReadBack()
        {
            main.mySpeed.txtSMZ.Text = "250";
            main.mySpeed.txtSAZ.Text = "40";
            // Three passes send the speeds and read them back.
            Ui.Call(main.mySpeed, "btnSet_Click");
            window.Pass(3);
            Assert.Equal(250, gb.SMZ);
            Assert.Equal("40", main.mySpeed.txtSAZ.Text);
            Ui.Call(main.mySpeed, "btnReset_Click");
            window.Pass(2);
            Assert.Equal("100", main.mySpeed.txtSMZ.Text);
            // Reset sets both speeds back to 100.
            Assert.Equal("100", window.Ask("SAZ,U"));
        }

        [Fact]
        public void TimingSetsTheInFocusPeriodAndShowsTimeToFocus()
        {
            // A period of 70000 and text are both refused.
            Assert.True(Refused(main.myTiming.txtIFP, "70000", main.myTiming, "txtIFP_Validating"));
            Assert.True(Refused(main.myTiming.txtIFP, "soon", main.myTiming, "txtIFP_Validating"));
            main.myTiming.txtIFP.Text = "250";
            Ui.Call(main.myTiming, "btnSetIFP_Click");
            window.Pass();
            Assert.Equal("250", window.Ask("IFP"));
            window.MoveZ(1950);
            window.Ask("SERVO,1");
            // Passes run until a non-negative time to focus is reported, then its label is
            // compared.
            window.PassUntil(() => gb.timeToInFocus >= 0);
            Assert.Equal(gb.timeToInFocus.ToString(), Ui.Field<Label>(main.myTiming, "lblTTIF").Text);
        }

        [Fact]
        public void ServoLimitIsSetAndReadBack()
        {
            main.myServoLimit.chkEnabled.Checked = true;
            main.myServoLimit.txtPlus.Text = "30";
            main.myServoLimit.txtMinus.Text = "40";
            Ui.Call(main.myServoLimit, "btnSet_Click");
            window.Pass();
            // The ticked box is sent as 1, followed by the plus and minus limits.
            Assert.Equal("1,30,40", window.Ask("SERVOLIMIT"));
            gb.servoLimitPlus = 0;
            // Clearing the limit and lastObj makes the next pass reload them, so 30 is read back
            // from the controller and not left over from before.
            gb.lastObj = 0;
            window.Pass();
            Assert.Equal(30, gb.servoLimitPlus);
            Assert.Equal("30", main.myServoLimit.txtPlus.Text);
        }
    }
}
