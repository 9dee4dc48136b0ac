/*
 * Dialog for the pinhole centre and half-width. update fills the reading labels from Globals on
 * every call, and when full is true it also puts the stored centre and width into the text boxes.
 * Set Pinhole queues a PINHOLE command built from the boxes, wrapped in SERVO,0 and SERVO,1 when
 * servoLocked is 1, and then a RELOADPINHOLE command. The Default button takes the centre from
 * application settings and sends it through the same path. When the user closes the form it is
 * only hidden.
 */
using System;
using System.Windows.Forms;

namespace PureFocus850
{
    public partial class frmPinhole
    {
        private Globals _GB;

        public frmPinhole()
        {
            InitializeComponent();
        }

        public void setGlobals(Globals GB)
        {
            _GB = GB;
        }

        private void frmPinhole_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The text is sent as typed, so centre 750 and half-width 750 give "PINHOLE,750,750". The
        /// servo is switched off for the change and back on afterwards only when servoLocked is 1,
        /// and the reload command is queued in both cases.
        /// </summary>
        private void btnSetPinHole_Click(object sender, EventArgs e)
        {
            if (_GB.servoLocked == 1)
            {
                _GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "SERVO,0"));
                _GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "PINHOLE," + txtCentre.Text + "," + txtHalfWidth.Text));
                _GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "SERVO,1"));
            }
            else
            {
                _GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "PINHOLE," + txtCentre.Text + "," + txtHalfWidth.Text));
            }
            _GB.cmdQueue.Enqueue(new cmdAction(Cmd.RELOADPINHOLE));


        }

        /// <summary>
        /// The sum of _GB.A and _GB.B is divided by twice pinHoleWidth, so a width of 750 gives a
        /// divisor of 1500.
        /// </summary>
        public void update(Boolean full)
        {
            int num = 2 * _GB.pinHoleWidth;
            if (num == 0) { num = 1;} // stop divide by zero
            this.lblAverage.Text = ((_GB.A + _GB.B) / num).ToString();
            this.lblValueAtPinHoleCentre.Text = _GB.C.ToString();

            if (full)
            {
                txtCentre.Text = _GB.pinHoleCentre.ToString();
                txtHalfWidth.Text = _GB.pinHoleWidth.ToString();
            }

        }

        private void frmPinhole_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            this.Visible = false;
            e.Cancel = true;
        }

        /// <summary>
        /// Unlike the PID form, this rejects 0 as well as negatives and non-integers, so both boxes
        /// must hold at least 1.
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
                if (num < 1)
                {
                    e.Cancel = true;
                    temp.Select(0, temp.Text.Length);
                }
            }
        }

        /// <summary>
        /// A saved default of zero means no default is set. Only the centre is replaced, and the
        /// half-width box keeps its current text; both are then sent as Set Pinhole sends them.
        /// </summary>
        private void btnPinHoleCentreDefault_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 parses the stored setting text, so a setting that is not numeric
            // throws here instead of showing the message.
            if (Convert.ToInt32(Properties.Settings.Default.PINHOLECENTRE) == 0)
            {
                MessageBox.Show("There is no default value set");
                return;
            }
            else
            {
                txtCentre.Text = Properties.Settings.Default.PINHOLECENTRE;
                btnSetPinHole_Click(sender, e);
            }
        }


    }
}
