/*
 * Builds the Z-Scan dialog's controls inside one group box and wires their events. The Goto
 * buttons and Start Scan go to click handlers, the Start and End boxes to integer validation, and
 * the step-size box to positive-integer validation.
 */
using System.Windows.Forms;

namespace PureFocus850
{
    public partial class frmZScan
    {
        /// <summary>
        /// Holds designer-created components; Dispose releases them only when disposing is true and
        /// the container exists.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.GroupBox GroupBox4;
        internal System.Windows.Forms.Button btnEnd;
        internal System.Windows.Forms.Label Label25;
        internal System.Windows.Forms.TextBox txtScanStepSize;
        internal System.Windows.Forms.Label Label24;
        internal System.Windows.Forms.Button btnScan;
        internal System.Windows.Forms.Label Label23;
        internal System.Windows.Forms.TextBox txtEnd;
        internal System.Windows.Forms.TextBox txtStart;
        internal System.Windows.Forms.Button btnStart;
        internal System.Windows.Forms.Button btnCentre;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmZScan));
            GroupBox4 = new System.Windows.Forms.GroupBox();
            btnEnd = new System.Windows.Forms.Button();
            Label25 = new System.Windows.Forms.Label();
            txtScanStepSize = new System.Windows.Forms.TextBox();
            Label24 = new System.Windows.Forms.Label();
            btnScan = new System.Windows.Forms.Button();
            Label23 = new System.Windows.Forms.Label();
            txtEnd = new System.Windows.Forms.TextBox();
            txtStart = new System.Windows.Forms.TextBox();
            btnStart = new System.Windows.Forms.Button();
            btnCentre = new System.Windows.Forms.Button();
            GroupBox4.SuspendLayout();
            SuspendLayout();
            //
            //GroupBox4
            //
            GroupBox4.Controls.Add(btnEnd);
            GroupBox4.Controls.Add(Label25);
            GroupBox4.Controls.Add(txtScanStepSize);
            GroupBox4.Controls.Add(Label24);
            GroupBox4.Controls.Add(btnScan);
            GroupBox4.Controls.Add(Label23);
            GroupBox4.Controls.Add(txtEnd);
            GroupBox4.Controls.Add(txtStart);
            GroupBox4.Controls.Add(btnStart);
            GroupBox4.Controls.Add(btnCentre);
            GroupBox4.Location = new System.Drawing.Point(11, 11);
            GroupBox4.Margin = new System.Windows.Forms.Padding(2);
            GroupBox4.Name = "GroupBox4";
            GroupBox4.Padding = new System.Windows.Forms.Padding(2);
            GroupBox4.Size = new System.Drawing.Size(306, 162);
            GroupBox4.TabIndex = 48;
            GroupBox4.TabStop = false;
            //
            //btnEnd
            //
            btnEnd.Location = new System.Drawing.Point(7, 93);
            btnEnd.Margin = new System.Windows.Forms.Padding(2);
            btnEnd.Name = "btnEnd";
            btnEnd.Size = new System.Drawing.Size(85, 29);
            btnEnd.TabIndex = 38;
            btnEnd.Text = "Goto End";
            btnEnd.UseVisualStyleBackColor = true;
            btnEnd.Click += this.btnEnd_Click;
            //
            //Label25
            //
            Label25.AutoSize = true;
            Label25.Location = new System.Drawing.Point(215, 79);
            Label25.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            Label25.Name = "Label25";
            Label25.Size = new System.Drawing.Size(80, 13);
            Label25.TabIndex = 37;
            Label25.Text = "Scan Step Size";
            //
            //txtScanStepSize
            //
            txtScanStepSize.Location = new System.Drawing.Point(131, 78);
            txtScanStepSize.Margin = new System.Windows.Forms.Padding(2);
            txtScanStepSize.Name = "txtScanStepSize";
            txtScanStepSize.Size = new System.Drawing.Size(76, 20);
            txtScanStepSize.TabIndex = 36;
            txtScanStepSize.Text = "10";
            txtScanStepSize.Validating += this.validatePos;
            //
            //Label24
            //
            Label24.AutoSize = true;
            Label24.Location = new System.Drawing.Point(216, 50);
            Label24.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            Label24.Name = "Label24";
            Label24.Size = new System.Drawing.Size(26, 13);
            Label24.TabIndex = 35;
            Label24.Text = "End";
            //
            //btnScan
            //
            btnScan.Location = new System.Drawing.Point(7, 127);
            btnScan.Margin = new System.Windows.Forms.Padding(2);
            btnScan.Name = "btnScan";
            btnScan.Size = new System.Drawing.Size(85, 28);
            btnScan.TabIndex = 25;
            btnScan.Text = "Start Scan";
            btnScan.UseVisualStyleBackColor = true;
            btnScan.Click += this.btnScan_Click;
            //
            //Label23
            //
            Label23.AutoSize = true;
            Label23.Location = new System.Drawing.Point(215, 23);
            Label23.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            Label23.Name = "Label23";
            Label23.Size = new System.Drawing.Size(29, 13);
            Label23.TabIndex = 34;
            Label23.Text = "Start";
            //
            //txtEnd
            //
            txtEnd.Location = new System.Drawing.Point(131, 49);
            txtEnd.Margin = new System.Windows.Forms.Padding(2);
            txtEnd.Name = "txtEnd";
            txtEnd.Size = new System.Drawing.Size(76, 20);
            txtEnd.TabIndex = 33;
            txtEnd.Text = "1000";
            txtEnd.Validating += this.validate;
            //
            //txtStart
            //
            txtStart.Location = new System.Drawing.Point(131, 20);
            txtStart.Margin = new System.Windows.Forms.Padding(2);
            txtStart.Name = "txtStart";
            txtStart.Size = new System.Drawing.Size(76, 20);
            txtStart.TabIndex = 32;
            txtStart.Text = "0";
            txtStart.Validating += this.validate;
            //
            //btnStart
            //
            btnStart.Location = new System.Drawing.Point(7, 58);
            btnStart.Margin = new System.Windows.Forms.Padding(2);
            btnStart.Name = "btnStart";
            btnStart.Size = new System.Drawing.Size(85, 30);
            btnStart.TabIndex = 31;
            btnStart.Text = "Goto Start";
            btnStart.UseVisualStyleBackColor = true;
            btnStart.Click += this.btnStart_Click;
            //
            //btnCentre
            //
            btnCentre.Location = new System.Drawing.Point(7, 20);
            btnCentre.Margin = new System.Windows.Forms.Padding(2);
            btnCentre.Name = "btnCentre";
            btnCentre.Size = new System.Drawing.Size(85, 31);
            btnCentre.TabIndex = 30;
            btnCentre.Text = "Goto Centre";
            btnCentre.UseVisualStyleBackColor = true;
            btnCentre.Click += this.btnCentre_Click;
            //
            //frmZScan
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(323, 182);
            Controls.Add(GroupBox4);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmZScan";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Z-Scan";
            this.FormClosing += this.frmZScan_FormClosing;
            this.Load += this.frmZScan_Load;
            GroupBox4.ResumeLayout(false);
            GroupBox4.PerformLayout();
            ResumeLayout(false);
        }
    }
}
