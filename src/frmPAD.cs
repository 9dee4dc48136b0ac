using System;
using System.Windows.Forms;

namespace PureFocus850
{
    public partial class frmPAD : Form
    {
        private Globals _GB;

        public frmPAD()
        {
            InitializeComponent();
        }

        public void setGlobals(Globals GB)
        {
            _GB = GB;
        }

        /// <summary>
        /// Each time the window is shown it asks the controller for its pulse-and-direction
        /// settings; Form1 hands the reply to update(string).
        /// </summary>
        private void frmPAD_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
                _GB.cmdQueue.Enqueue(new cmdAction(Cmd.PAD));
        }

        public void update(string values)
        {
            txtPAD.Text = values;
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            _GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "PAD," + txtPAD.Text));
        }

        private void frmPAD_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            this.Visible = false;
            e.Cancel = true;
        }
    }
}
