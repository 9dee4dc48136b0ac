/*
 * Dialog that edits PID gains, servo direction and output limit. update(true) copies the values
 * from the shared Globals into the controls, and the Set button writes the direction into Globals
 * and queues text commands on its cmdQueue. setGlobals must be called before either of these,
 * because both dereference _GB. When the user closes the form it is only hidden, so the controls
 * keep their values.
 */
using System;
using System.Windows.Forms;

namespace PureFocus850
{
    public partial class frmPID
    {
        private Globals _GB;

        public frmPID()
        {
            InitializeComponent();
        }

        public void setGlobals(Globals GB)
        {
            _GB = GB;
        }

        private void frmPID_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets servoSign in Globals at once and enqueues five GENERAL commands in this order: KP,
        /// KI, KD, SERVODIR, then OUTLIM. The output limit box gives a symmetric range, so the text
        /// 100 becomes "OUTLIM,-100,100".
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            string sign = "1";

            _GB.servoSign = 1;
            if (rbNeg.Checked)
            {
                sign = "-1";
                _GB.servoSign = -1;
            }
            _GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "KP," + txtP.Text));
            _GB.cmdQueue.Enqueue( new cmdAction(Cmd.GENERAL, "KI," + txtI.Text));
            _GB.cmdQueue.Enqueue( new cmdAction(Cmd.GENERAL, "KD," + txtD.Text));
            _GB.cmdQueue.Enqueue( new cmdAction(Cmd.GENERAL, "SERVODIR," + sign ));
            _GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "OUTLIM,-"+txtOutLim.Text+","+txtOutLim.Text));
        }

        /// <summary>
        /// When full is false nothing changes. The output limit box shows only outLimH, the upper
        /// bound.
        /// </summary>
        public void update(Boolean full)
        {

            if (full)
            {
                txtP.Text = _GB.Kp.ToString();
                txtI.Text = _GB.Ki.ToString();
                txtD.Text = _GB.Kd.ToString();
                if (_GB.servoSign < 0)
                {
                    rbNeg.Checked = true;
                }
                else
                {
                    rbPlus.Checked = true;
                }
                txtOutLim.Text = _GB.outLimH.ToString();

            }


        }

        /// <summary>
        /// Any other close reason lets the form close normally.
        /// </summary>
        private void frmPID_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            this.Visible = false;
            e.Cancel = true;
        }

        /// <summary>
        /// Text that is not an Int32, or is negative, cancels the event, which keeps focus in the
        /// box, and the whole text is selected for retyping. 0 is accepted.
        /// </summary>
        private void validate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int num = 0;
            TextBox temp = (TextBox)sender;
            if (!Int32.TryParse(temp.Text, out num))
            {
                e.Cancel = true;
                temp.Select(0, temp.Text.Length);
            }
            else
            {
                if (num < 0)
                {
                    e.Cancel = true;
                    temp.Select(0, temp.Text.Length);
                }
            }
        }
    }
}
