using System;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;

namespace PureFocus850
{

    public partial class frmZScan : Form
    {
        /// <summary>
        /// Set through setGlobals, which must run before any button is clicked, because every
        /// handler reads it without a null check.
        /// </summary>
        private Globals _GB;

        public frmZScan()
        {
            InitializeComponent();
        }

        public void setGlobals(Globals GB)
        {
            _GB = GB;
        }

        private void frmZScan_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hiding instead of closing keeps this instance, its typed values and _GB for the next
        /// time the dialog is shown.
        /// </summary>
        private void frmZScan_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;

            // need to ensure that it doesnt dispose the form
            Visible = false;
            e.Cancel = true;
        }

        //// validate events entry
        private void validate(object sender, CancelEventArgs e)
        {
            // Start and End accept any whole number, including zero and negatives; Cancel keeps
            // focus in the box with the text selected for retyping.
            int i;

            var ctext = (TextBox)sender;
            if (!(int.TryParse(ctext.Text, out i)))
            {
                e.Cancel = true;
                ctext.Select(0, ctext.Text.Length);
            }
        }

        /// <summary>
        /// Step size must be a whole number of at least 1, so zero or negative steps are rejected.
        /// </summary>
        private void validatePos(object sender, CancelEventArgs e)
        {
            int i;

            var ctext = (TextBox)sender;
            if (!(int.TryParse(ctext.Text, out i)))
            {
                e.Cancel = true;
                ctext.Select(0, ctext.Text.Length);
            }
            else
            {
                if (i < 1)                         // positive only!
                {
                    e.Cancel = true;
                    ctext.Select(0, ctext.Text.Length);
                }
            }
        }

        public void update()
        {

        }

        private void setParameters()
        {
            // Convert.ToInt32 throws on text that is not a whole number; these boxes are checked
            // only when focus leaves them.
            _GB.zScanStart = Convert.ToInt32(txtStart.Text);
            _GB.zScanEnd = Convert.ToInt32(txtEnd.Text);
            // Integer division truncates toward zero: 0 and 1000 give 500, 0 and 5 give 2, -5 and
            // 0 give -2.
            _GB.zScanCentre = (_GB.zScanStart + _GB.zScanEnd) / 2;
            _GB.zScanStepSize = Convert.ToInt32(txtScanStepSize.Text);
        }

        /// <summary>
        /// Sends the box text as typed and leaves the _GB scan values unchanged.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // Send command to move obj to Start position (mag off)
            _GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "V," + txtStart.Text));
        }

        private void btnEnd_Click(object sender, EventArgs e)
        {
            // Send command to move obj to End position (mag off)
            _GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "V," + txtEnd.Text));
        }

        private void btnCentre_Click(object sender, EventArgs e)
        {
            // Must run first so zScanCentre matches the current boxes rather than the last scan.
            setParameters();
            // Send command to move obj to Center position (mag off)
            _GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "V," + _GB.zScanCentre.ToString()));
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
            // set normal scan  parameters 
            setParameters();

            // set up the scan data folder
            using (var fbd = new FolderBrowserDialog())
            {
                fbd.SelectedPath = _GB.scanDatafolderPath;

                DialogResult result = fbd.ShowDialog();

                // Cancel or a blank path opens no file and leaves the application state unchanged.
                if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(fbd.SelectedPath))
                {
                    string fileName = DateTime.Now.ToString("MM-dd-HH-mm-ss");
                    // Named after the scan's start, so a later scan in the same folder keeps this one.
                    _GB.scanDataWriter = new StreamWriter(System.IO.Path.Combine(fbd.SelectedPath, "Scan " + fileName + ".txt"), false);
                    // write the header text to the new file
                    string myLine = String.Format("{0,-16}{1,-12}{2,-12}{3,-12}{4,-12}{5,-12}{6,-12}{7,-12}\n", "Zpos", "A",
                    "B", "A-B", "A+B", "ERROR", "C", "D");
                    // The format already ends in a newline and WriteLine adds another, so a blank
                    // line follows the header.
                    _GB.scanDataWriter.WriteLine(myLine);

                    _GB.scanDatafolderPath = fbd.SelectedPath;
                    // now switch scanning on

                    _GB.myLastAppState = _GB.myAppState;
                    // The previous state must be saved before this assignment, or it would record
                    // STARTSCAN.
                    _GB.myAppState = Globals.AppState.STARTSCAN;
                }
            }
        }
    }
}
