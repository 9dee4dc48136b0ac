/*
 * Edits the controller's focus, sample and interface thresholds and shows two polled flags. update
 * copies values from the shared Globals into the controls, btnSet_Click turns the boxes into
 * GENERAL commands on Globals.cmdQueue, and validate keeps each box numeric. setGlobals must run
 * before update or Set, since both read _GB. A user close only hides the window, so it can be
 * shown again with its contents.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace PureFocus850
{
    public partial class frmFlags : Form
    {
        /// <summary>
        /// Null until setGlobals is called; update and Set dereference it without a check.
        /// </summary>
        private Globals _GB;

        public frmFlags()
        {
            InitializeComponent();
        }

        public void setGlobals(Globals GB)
        {
            _GB = GB;
        }

        /// <summary>
        /// Sends each threshold as "KEY,value". Interface correction goes as enabled plus a signed
        /// distance, negative for down: "INTERFACEC,1,-20".
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            _GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "FOCUSL," + txtFocusL.Text));
            _GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "FOCUSH," + txtFocusH.Text));
            _GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "FOCUSR," + txtFocusR.Text));
            _GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "SAMPLEL," + txtSampleL.Text));
            _GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "SAMPLEH," + txtSampleH.Text));
            _GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "INTERFACEL," + txtInterfaceL.Text));
            _GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "INTERFACEH," + txtInterfaceH.Text));
            // When Up or neither radio button is checked the distance goes unsigned; validate
            // rejects a negative distance, so only rbDown can supply the minus.
            _GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "INTERFACEC," + (chkInterfaceC.Checked ? "1" : "0") + ","
                + (rbDown.Checked ? "-" : "") + txtInterfaceDistance.Text));
        }

        public void update(Boolean full)
        {
            // The two polled flags are shown on every refresh.
            lblFocusI.Text = _GB.focusI.ToString();
            lblInhibit.Text = _GB.inhibit.ToString();
            // A full refresh overwrites the editable boxes and discards any edits not yet sent;
            // otherwise they stay as typed.
            if (full)
            {
                txtFocusL.Text = _GB.focusL.ToString();
                txtFocusH.Text = _GB.focusH.ToString();
                txtFocusR.Text = _GB.focusR.ToString();
                txtSampleL.Text = _GB.sampleL.ToString();
                txtSampleH.Text = _GB.sampleH.ToString();
                txtInterfaceL.Text = _GB.interfaceL.ToString();
                txtInterfaceH.Text = _GB.interfaceH.ToString();
                chkInterfaceC.Checked = _GB.interfaceCorrectionEnabled;
                rbUp.Checked = _GB.interfaceCorrectionUp;
                rbDown.Checked = _GB.interfaceCorrectionDown;
                txtInterfaceDistance.Text = _GB.interfaceCorrectionDistance;
            }
        }

        private void frmFlags_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes for any other reason, such as application exit, go ahead normally.
            if (e.CloseReason != CloseReason.UserClosing) return;
            this.Visible = false;
            e.Cancel = true;
        }

        /// <summary>
        /// Thresholds are numbers with "." as decimal mark; the distance box also refuses a
        /// negative value, because Up / Down give its sign.
        /// </summary>
        private void validate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double num = 0;
            TextBox temp = (TextBox)sender;
            // "1.5" passes and "1,5" fails under the invariant culture; "-3" passes in a threshold
            // box but fails in the distance box.
            if (!Double.TryParse(temp.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out num)
                || (temp == txtInterfaceDistance && num < 0))
            {
                // Cancelling keeps focus in the box, and selecting its text lets the user retype
                // it at once.
                e.Cancel = true;
                temp.Select(0, temp.Text.Length);
            }
        }
    }
}
