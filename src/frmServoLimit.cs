/*
 * Edits the servo limit through the shared Globals. update(true) copies the enabled flag and the
 * plus and minus distances from Globals into the check box and the two text boxes. The Set button
 * writes them back into Globals and queues one SERVOLIMIT command on cmdQueue. setGlobals has to
 * be called before update or Set, because both read _GB.
 */
using System;
using System.Windows.Forms;

namespace PureFocus850
{
    public partial class frmServoLimit : Form
    {
        private Globals _GB;

        public frmServoLimit()
        {
            InitializeComponent();
        }

        public void setGlobals(Globals GB)
        {
            _GB = GB;
        }

        /// <summary>
        /// Sends enabled, plus and minus in one command, e.g. "SERVOLIMIT,1,100,100".
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            // Globals keeps the flag as 1 or 0, and that same digit goes into the command.
            _GB.servoLimitEnabled = chkEnabled.Checked ? 1 : 0;
            _GB.servoLimitPlus = Convert.ToInt32(txtPlus.Text);
            _GB.servoLimitMinus = Convert.ToInt32(txtMinus.Text);
            // The command carries the box texts as typed. With the box checked, plus 30 and minus
            // 70, it reads SERVOLIMIT,1,30,70.
            _GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "SERVOLIMIT," + _GB.servoLimitEnabled.ToString() + "," + txtPlus.Text + "," + txtMinus.Text));
        }

        public void update(Boolean full)
        {
            // update(false) changes nothing, so text being edited stays in the boxes.
            if (full)
            {
                chkEnabled.Checked = _GB.servoLimitEnabled == 1;
                txtPlus.Text = _GB.servoLimitPlus.ToString();
                txtMinus.Text = _GB.servoLimitMinus.ToString();
            }
        }

        private void frmServoLimit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user is turned into hiding; a shutdown or other close goes
            // through so the application can exit.
            if (e.CloseReason != CloseReason.UserClosing) return;
            this.Visible = false;
            e.Cancel = true;
        }

        /// <summary>
        /// Accepts only whole numbers of zero or more.
        /// </summary>
        private void validate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int num = 0;
            TextBox temp = (TextBox)sender;
            // TryParse rejects text such as 1.5 or abc. With Cancel set, focus stays in the box
            // and its text is selected for retyping.
            if (!Int32.TryParse(temp.Text, out num) || num < 0)
            {
                e.Cancel = true;
                temp.Select(0, temp.Text.Length);
            }
        }
    }
}
