using System;
using System.Windows.Forms;

namespace PureFocus850
{
    public partial class frmSpeed : Form
    {
        private Globals _GB;

        public frmSpeed()
        {
            InitializeComponent();
        }

        public void setGlobals(Globals GB)
        {
            _GB = GB;
        }

        /// <summary>
        /// Sends the Z speed and acceleration in the units RELOADSPEED reads them in, then reloads
        /// them so the boxes show what the controller took.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            _GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "SMZ," + txtSMZ.Text + ",U"));
            _GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "SAZ," + txtSAZ.Text + ",U"));
            _GB.cmdQueue.Enqueue(new cmdAction(Cmd.RELOADSPEED));
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            _GB.cmdQueue.Enqueue(new cmdAction(Cmd.RESETSPEED));
        }

        public void update(Boolean full)
        {
            // When full is false the boxes keep whatever the user has typed.
            if (full)
            {
                txtSMZ.Text = _GB.SMZ.ToString();
                txtSAZ.Text = _GB.SAZ.ToString();
            }
        }

        private void frmSpeed_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            this.Visible = false;
            e.Cancel = true;
        }

        /// <summary>
        /// Accepts only whole numbers of 1 or more.
        /// </summary>
        private void validate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int num = 0;
            TextBox temp = (TextBox)sender;
            if (!Int32.TryParse(temp.Text, out num) || num < 1)
            {
                e.Cancel = true;
                temp.Select(0, temp.Text.Length);
            }
        }
    }
}
