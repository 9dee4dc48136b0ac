/*
 * A fixed dialog for starting a search-and-lock or a fast capture. It reads the current search
 * settings from the shared Globals on first load. Each button writes its fields back and requests
 * the action by setting myAppState. setGlobals must be called before the form is first shown,
 * because Load reads _GB.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PureFocus850
{
    public class frmSearch : Form
    {
        private Globals _GB;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        internal GroupBox GroupBox19;
        internal Label Label45;
        internal TextBox txtCaptureSpeed;
        internal Button btnCapture;
        internal GroupBox GroupBox7;
        internal Label Label33;
        internal TextBox txtSearchSpeed;
        internal Label Label31;
        internal TextBox txtpeak;
        internal Button btnSearchAndLock;

        public frmSearch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the shared instance that all handlers read and write. It must be set before Load
        /// fires.
        /// </summary>
        public void setGlobals(Globals GB)
        {
            _GB = GB;
        }
        /// <summary>
        /// Only pk-pk and search speed are refreshed. txtCaptureSpeed keeps its designer text of
        /// "100".
        /// </summary>
        private void frmSearch_Load(object sender, EventArgs e)
        {
            txtpeak.Text = _GB.SearchPkPk.ToString();
            txtSearchSpeed.Text = _GB.SearchSpeed.ToString();
        }

        /// <summary>
        /// A user's close only hides the form, so the same instance can be shown again. Load
        /// fires only once, so reopening keeps the typed values rather than re-reading them from
        /// Globals.
        /// </summary>
        private void frmSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            this.Visible = false;
            e.Cancel = true;
        }

        private void validateInt(object sender, CancelEventArgs e)
        {
        }
        /// <summary>
        /// Convert.ToInt32 throws on text that is not an integer. The validate handler rejects such
        /// text when focus leaves each box.
        /// </summary>
        private void btnSearchAndLock_Click(object sender, EventArgs e)
        {
            _GB.SearchPkPk = Convert.ToInt32(txtpeak.Text);
            _GB.SearchSpeed = Convert.ToInt32(txtSearchSpeed.Text);
            _GB.myLastAppState = _GB.myAppState;
            _GB.myAppState = Globals.AppState.STARTSEARCH;
        }

        private void validateSpeed(object sender, CancelEventArgs e)
        {
        }

        private void btnCapture_Click(object sender, EventArgs e)
        {
            // Capture runs only with a sample present and the servo unlocked. Otherwise the click
            // does nothing.
            if ((_GB.samplePresent == 1) && (_GB.servoLocked == 0))
            {
                // The sign of the current error picks the direction. Example: error -3.2 gives -1,
                // and error 0 or 2.5 gives +1.
                if (_GB.error < 0)
                    _GB.errorDirectionDuringFastSearch = -1;
                else
                    _GB.errorDirectionDuringFastSearch = 1;

                // The capture shares SearchSpeed with the search, so it overwrites the value set
                // by Search And Lock.
                _GB.SearchSpeed = Convert.ToInt32(txtCaptureSpeed.Text);
                _GB.myLastAppState = _GB.myAppState;
                _GB.myAppState = Globals.AppState.STARTFASTSEARCH;
            }
        }

        /// <summary>
        /// Cancels validation for non-integers and values below 1. For example "abc", "0" and "-5"
        /// are refused and "1" passes. All text is selected so the user can retype it at once.
        /// </summary>
        private void validate(object sender, CancelEventArgs e)
        {
            int val;
            TextBox txt = (TextBox)sender;

            if (!int.TryParse(txt.Text, out val))
            {
                e.Cancel = true;
                txt.Select(0, txt.Text.Length);
                return;
            }

            if (val < 1)
            {
                e.Cancel = true;
                txt.Select(0, txt.Text.Length);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSearch));
            this.GroupBox19 = new GroupBox();
            this.Label45 = new Label();
            this.txtCaptureSpeed = new System.Windows.Forms.TextBox();
            this.btnCapture = new System.Windows.Forms.Button();
            this.GroupBox7 = new System.Windows.Forms.GroupBox();
            this.Label33 = new System.Windows.Forms.Label();
            this.txtSearchSpeed = new System.Windows.Forms.TextBox();
            this.Label31 = new System.Windows.Forms.Label();
            this.txtpeak = new System.Windows.Forms.TextBox();
            this.btnSearchAndLock = new System.Windows.Forms.Button();
            this.GroupBox19.SuspendLayout();
            this.GroupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox19
            // 
            this.GroupBox19.Controls.Add(this.Label45);
            this.GroupBox19.Controls.Add(this.txtCaptureSpeed);
            this.GroupBox19.Controls.Add(this.btnCapture);
            this.GroupBox19.Location = new System.Drawing.Point(11, 128);
            this.GroupBox19.Margin = new System.Windows.Forms.Padding(2);
            this.GroupBox19.Name = "GroupBox19";
            this.GroupBox19.Padding = new System.Windows.Forms.Padding(2);
            this.GroupBox19.Size = new System.Drawing.Size(176, 99);
            this.GroupBox19.TabIndex = 121;
            this.GroupBox19.TabStop = false;
            this.GroupBox19.Text = "Fast Capture";
            // 
            // Label45
            // 
            this.Label45.AutoSize = true;
            this.Label45.Location = new System.Drawing.Point(6, 66);
            this.Label45.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label45.Name = "Label45";
            this.Label45.Size = new System.Drawing.Size(63, 13);
            this.Label45.TabIndex = 2;
            this.Label45.Text = "Speed (u/s)";
            // 
            // txtCaptureSpeed
            // 
            this.txtCaptureSpeed.Location = new System.Drawing.Point(77, 63);
            this.txtCaptureSpeed.Margin = new System.Windows.Forms.Padding(2);
            this.txtCaptureSpeed.Name = "txtCaptureSpeed";
            this.txtCaptureSpeed.Size = new System.Drawing.Size(76, 20);
            this.txtCaptureSpeed.TabIndex = 1;
            this.txtCaptureSpeed.Text = "100";
            this.txtCaptureSpeed.Validating += new System.ComponentModel.CancelEventHandler(this.validate);
            // 
            // btnCapture
            // 
            this.btnCapture.Location = new System.Drawing.Point(26, 26);
            this.btnCapture.Margin = new System.Windows.Forms.Padding(2);
            this.btnCapture.Name = "btnCapture";
            this.btnCapture.Size = new System.Drawing.Size(127, 24);
            this.btnCapture.TabIndex = 0;
            this.btnCapture.Text = "Capture";
            this.btnCapture.UseVisualStyleBackColor = true;
            this.btnCapture.Click += new System.EventHandler(this.btnCapture_Click);
            // 
            // GroupBox7
            // 
            this.GroupBox7.Controls.Add(this.Label33);
            this.GroupBox7.Controls.Add(this.txtSearchSpeed);
            this.GroupBox7.Controls.Add(this.Label31);
            this.GroupBox7.Controls.Add(this.txtpeak);
            this.GroupBox7.Controls.Add(this.btnSearchAndLock);
            this.GroupBox7.Location = new System.Drawing.Point(11, 11);
            this.GroupBox7.Margin = new System.Windows.Forms.Padding(2);
            this.GroupBox7.Name = "GroupBox7";
            this.GroupBox7.Padding = new System.Windows.Forms.Padding(2);
            this.GroupBox7.Size = new System.Drawing.Size(176, 105);
            this.GroupBox7.TabIndex = 120;
            this.GroupBox7.TabStop = false;
            this.GroupBox7.Text = "Search";
            // 
            // Label33
            // 
            this.Label33.AutoSize = true;
            this.Label33.Location = new System.Drawing.Point(6, 76);
            this.Label33.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label33.Name = "Label33";
            this.Label33.Size = new System.Drawing.Size(63, 13);
            this.Label33.TabIndex = 71;
            this.Label33.Text = "Speed (u/s)";
            // 
            // txtSearchSpeed
            // 
            this.txtSearchSpeed.Location = new System.Drawing.Point(77, 76);
            this.txtSearchSpeed.Margin = new System.Windows.Forms.Padding(2);
            this.txtSearchSpeed.Name = "txtSearchSpeed";
            this.txtSearchSpeed.Size = new System.Drawing.Size(76, 20);
            this.txtSearchSpeed.TabIndex = 70;
            this.txtSearchSpeed.Text = "100";
            this.txtSearchSpeed.Validating += new System.ComponentModel.CancelEventHandler(this.validate);
            // 
            // Label31
            // 
            this.Label31.AutoSize = true;
            this.Label31.Location = new System.Drawing.Point(5, 50);
            this.Label31.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label31.Name = "Label31";
            this.Label31.Size = new System.Drawing.Size(71, 13);
            this.Label31.TabIndex = 69;
            this.Label31.Text = "Search pk-pk";
            // 
            // txtpeak
            // 
            this.txtpeak.Location = new System.Drawing.Point(77, 50);
            this.txtpeak.Margin = new System.Windows.Forms.Padding(2);
            this.txtpeak.Name = "txtpeak";
            this.txtpeak.Size = new System.Drawing.Size(76, 20);
            this.txtpeak.TabIndex = 68;
            this.txtpeak.Text = "10";
            this.txtpeak.Validating += new System.ComponentModel.CancelEventHandler(this.validate);
            // 
            // btnSearchAndLock
            // 
            this.btnSearchAndLock.Location = new System.Drawing.Point(12, 24);
            this.btnSearchAndLock.Margin = new System.Windows.Forms.Padding(2);
            this.btnSearchAndLock.Name = "btnSearchAndLock";
            this.btnSearchAndLock.Size = new System.Drawing.Size(141, 19);
            this.btnSearchAndLock.TabIndex = 67;
            this.btnSearchAndLock.Text = "Search And Lock";
            this.btnSearchAndLock.UseVisualStyleBackColor = true;
            this.btnSearchAndLock.Click += new System.EventHandler(this.btnSearchAndLock_Click);
            // 
            // frmSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(203, 238);
            this.Controls.Add(this.GroupBox19);
            this.Controls.Add(this.GroupBox7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Search";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSearch_FormClosing);
            this.Load += new System.EventHandler(this.frmSearch_Load);
            this.GroupBox19.ResumeLayout(false);
            this.GroupBox19.PerformLayout();
            this.GroupBox7.ResumeLayout(false);
            this.GroupBox7.PerformLayout();
            this.ResumeLayout(false);

        }
    }

}
