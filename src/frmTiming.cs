/*
 * Shows the time-to-in-focus value from a shared Globals object and lets the user set the in-focus
 * period. setGlobals must run before the form is shown, because the other handlers read _GB.
 * Setting stores the period in Globals and queues an "IFP," command.
 */
using System;
using System.Windows.Forms;

namespace PureFocus850
{
    public partial class frmTiming : Form
    {
        private Globals _GB;

        public frmTiming()
        {
            InitializeComponent();
        }
        
        public void setGlobals (Globals GB)
        {
            _GB = GB;
        }

        private void frmTiming_Load(object sender, EventArgs e)
        {
            
        }

        public void update()
        {
            lblTTIF.Text = _GB.timeToInFocus.ToString();
        }

        private void frmTiming_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close is turned into a hide, so the form can be reopened; other close
            // reasons proceed.
            if (e.CloseReason != CloseReason.UserClosing) return;
            Visible = false;
            e.Cancel = true;
        }

        private void txtIFP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int tmp;
            TextBox sndr = (TextBox)sender;
            bool result = Int32.TryParse(sndr.Text, out tmp);
            if (result == false) // Conversion failed, parsing text bad
            {
                e.Cancel = true;
                sndr.Select(0, sndr.Text.Length);
            }
            else
            {
                // Accepts 0 to 65535; "70000" keeps focus here and selects the text.
                if (tmp < 0 || tmp > 65535) // check range
                {
                    e.Cancel = true;
                    sndr.Select(0, sndr.Text.Length);
                }
            }
        }

        private void btnSetIFP_Click(object sender, EventArgs e)
        {
            _GB.inFocusPeriod = Convert.ToInt32(txtIFP.Text);
            // The text is sent as typed, so "0042" goes out as "IFP,0042" while Globals holds 42.
            _GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "IFP," + txtIFP.Text));
        }

        private void frmTiming_VisibleChanged(object sender, EventArgs e)
        {
            // Each show reloads the stored period, dropping unsent edits.
            txtIFP.Text = _GB.inFocusPeriod.ToString();
        }
    } //  frmTiming class
}
