/*
 * Drives the main window's buttons and readouts through their handlers against the controller on
 * COM9. A typical test sets the controller directly with window.Ask, clicks a handler, then runs
 * passes. Each pass runs the state machine, the command step and the GUI update, so a click
 * reaches the controller and the window only once a pass has run. The base constructor resets the
 * shared window, so each test starts with Z at 0, the servo off and objective 1 selected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Xunit;

namespace PureFocus850.Tests
{
    /// <summary>
    /// The main window's jobs, each through its handler, the worker's passes and the stand-in.
    /// </summary>
    [Collection("main window")]
    public class MainWindowTests : WindowTest
    {
        /// <summary>
        /// window.Reset runs before each test body, so no test depends on what an earlier one left
        /// in the window or the controller.
        /// </summary>
        public MainWindowTests(MainWindow window) : base(window) { }

        [Fact]
        public void ObjectiveButtonSelectsItAndTheWindowsShowItsValues()
        {
            // Objective 3 gets its KP and servo limit directly on the controller. Objective 1 is
            // then selected again, so the click must both switch to 3 and load those values into
            // the PID and servo-limit windows.
            window.Ask("OBJ,3");
            window.Ask("KP,42");
            window.Ask("SERVOLIMIT,1,11,12");
            window.Ask("OBJ,1");
            window.Pass();
            // The OBJ handler learns which objective from its sender, here the third button.
            // allObjs is indexed from zero, so objective 3's button is allObjs[2].
            Click("OBJ", Ui.Field<Button>(main, "btnObj3"));
            window.PassUntil(() => gb.lastObj == 3);
            Assert.Equal(Color.LimeGreen, main.allObjs[2].BackColor);
            Assert.Equal(SystemColors.Control, main.allObjs[0].BackColor);
            Assert.Equal("42", main.myPID.txtP.Text);
            Assert.Equal("11", main.myServoLimit.txtPlus.Text);
        }

        [Fact]
        public void ReadingsShowWhatThePollRead()
        {
            // Z at 1950 is 50 below the surface at 2000, so the error is positive and the label
            // reads Down. The right bar shows the error times 10000, capped at 10000, and the left
            // bar stays at 0.
            window.MoveZ(1950);
            Assert.Equal(window.Ask("ABCD"), "ABCD," + main.txtA.Text + "," + main.txtB.Text + "," + gb.C + "," + gb.D);
            Assert.Equal((gb.A + gb.B).ToString(), main.txtAplusB.Text);
            Assert.Equal((gb.A - gb.B).ToString(), main.txtAminusB.Text);
            Assert.True(gb.error > 0);
            Assert.Equal("Down", main.lblUP.Text);
            Assert.Equal(0, Ui.Field<ProgressBar>(main, "pbErrLeft").Value);
            Assert.Equal(Math.Min(10000, Convert.ToInt32(gb.error * 10000)), Ui.Field<ProgressBar>(main, "pbErrRight").Value);
            Assert.Equal("1950", main.txtZpos.Text);
            Assert.Equal(Color.LightGreen, Ui.Field<Label>(main, "lblSamplDetected").BackColor);
            Assert.Equal(Color.LightGreen, main.btnServoOff.BackColor);
            Assert.Equal("Speed - " + gb.OFspeed, main.btnDigipotSpeed.Text);
        }

        [Fact]
        public void TargetTakesTheCurrentPositionAndZeroTargetClearsIt()
        {
            window.MoveZ(1950);
            Click("btnSetTarget_Click");
            window.Pass();
            Assert.NotEqual(0, gb.target);
            Assert.Equal(window.Ask("TARGET,?"), gb.target.ToString(CultureInfo.InvariantCulture));
            Click("btnZeroTarget_Click");
            window.Pass(2);
            Assert.Equal("0", window.Ask("TARGET,?"));
            Assert.Equal("0", main.txtTarget.Text);
        }

        [Fact]
        public void ServoOnLocksOntoTheSurfaceAndOffReleases()
        {
            // Starting 100 below the surface, the servo must pull Z to within 10 of 2000 before
            // inFocus reads 1.
            window.MoveZ(1900);
            Click("btnServoOn_Click");
            window.PassUntil(() => gb.inFocus == 1);
            Assert.Equal(Color.LightGreen, main.btnServoOn.BackColor);
            Assert.InRange(gb.Zposition, 1990, 2010);
            Click("btnServoOff_Click");
            window.PassUntil(() => gb.servoLocked == 0);
            Assert.Equal(Color.LightGreen, main.btnServoOff.BackColor);
        }

        [Fact]
        public void ZButtonsMoveZeroAndHalt()
        {
            // Each Z button reads its box when clicked. Lifting goes to 300, a step of 50 goes up
            // to 350 and back down to 300, and zero returns to 0. WaitZ confirms each move has
            // stopped.
            main.txtLifZValue.Text = "300";
            Click("btnLiftToLoad_Click");
            window.WaitZ();
            Assert.Equal(300, gb.Zposition);
            main.txtstepSize.Text = "50";
            Click("btnStepUp_Click");
            window.WaitZ();
            Assert.Equal(350, gb.Zposition);
            Click("btnStepDown_Click");
            window.WaitZ();
            Assert.Equal(300, gb.Zposition);
            Click("btnZeroZ_Click");
            window.WaitZ();
            Assert.Equal(0, gb.Zposition);

            // Go Home: 0 on a stepper, mid-travel of the piezo (UPR 100 µm: 500) otherwise.
            gb.driveType = "P";
            Click("btnHome_Click");
            window.WaitZ();
            Assert.Equal(500, gb.Zposition);
            gb.driveType = "S";
            Click("btnHome_Click");
            window.WaitZ();
            Assert.Equal(0, gb.Zposition);

            // Z is left moving with the servo on, in LINE state. STOP must then halt Z, release
            // the servo and return the window to ABCD.
            window.Ask("SERVO,1");
            window.Ask("VZ,100");
            gb.myAppState = Globals.AppState.LINE;
            Click("btnSTOP_Click");
            window.Pass(2);
            Assert.Equal("0", window.Ask("$"));
            Assert.Equal(0, gb.servoLocked);
            Assert.Equal(Globals.AppState.ABCD, gb.myAppState);
        }

        [Fact]
        public void DigipotFunctionAndSpeedCycle()
        {
            Click("btnDigLens_Click");
            window.Pass(3);
            Assert.Equal(1, gb.lensmotor);
            Assert.Equal(Color.LightGreen, main.btnDigLens.BackColor);
            // From a lens speed of 100, the speed button steps to 10, which is sent as OFL and
            // shown on the button. Back on the focus function, the same button sends the focus
            // speed as OF.
            gb.OFLspeed = 100;
            Click("btnDigipotSpeed_Click");
            window.Pass(2);
            Assert.Equal("10", window.Ask("OFL"));
            Assert.Equal("Speed - 10", main.btnDigipotSpeed.Text);
            Click("btnDigFocus_Click");
            window.Pass(2);
            Click("btnDigipotSpeed_Click");
            window.Pass(2);
            Assert.Equal((gb.OFspeed).ToString(), window.Ask("OF"));
            Assert.Equal(0, gb.lensmotor);
        }

        [Fact]
        public void OffsetStepMovesTheLensByTheStepBox()
        {
            TextBox step = Ui.Field<TextBox>(main, "txtOffsetPosStep");
            // Each validation call gets a fresh CancelEventArgs. Text that is not a number
            // cancels, while "-300" is accepted with its sign dropped, becoming "300".
            var check = new CancelEventArgs();
            step.Text = "ten";
            Ui.Call(main, "txtOffsetPosStep_Validating", step, check);
            Assert.True(check.Cancel);
            step.Text = "-300";
            check = new CancelEventArgs();
            Ui.Call(main, "txtOffsetPosStep_Validating", step, check);
            Assert.False(check.Cancel);
            Assert.Equal("300", step.Text);

            // A pass first reads the lens position, so start is current. The plus and minus
            // buttons then move the lens by the box's 300 each way.
            window.Pass();
            int start = gb.lensPos;
            Click("btnOffsetPos_Click");
            window.WaitLens();
            Assert.Equal(start + 300, gb.lensPos);
            Click("btnOffsetNeg_Click");
            window.WaitLens();
            Assert.Equal(start, gb.lensPos);
        }
    }
}
