namespace PureFocus850
{
    partial class frmTiming
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTiming));
            this.lblTTIF = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtIFP = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnSetIFP = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTTIF
            // 
            this.lblTTIF.BackColor = System.Drawing.SystemColors.Control;
            this.lblTTIF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTTIF.Location = new System.Drawing.Point(172, 68);
            this.lblTTIF.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTTIF.Name = "lblTTIF";
            this.lblTTIF.Size = new System.Drawing.Size(56, 25);
            this.lblTTIF.TabIndex = 105;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(19, 69);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(145, 17);
            this.label8.TabIndex = 104;
            this.label8.Text = "Time To In Focus(ms)";
            // 
            // txtIFP
            // 
            this.txtIFP.Location = new System.Drawing.Point(172, 31);
            this.txtIFP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtIFP.Name = "txtIFP";
            this.txtIFP.Size = new System.Drawing.Size(56, 22);
            this.txtIFP.TabIndex = 103;
            this.txtIFP.Text = "1";
            this.txtIFP.Validating += new System.ComponentModel.CancelEventHandler(this.txtIFP_Validating);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(27, 32);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(138, 17);
            this.label6.TabIndex = 102;
            this.label6.Text = "In Focus Period (ms)";
            // 
            // btnSetIFP
            // 
            this.btnSetIFP.Location = new System.Drawing.Point(243, 30);
            this.btnSetIFP.Name = "btnSetIFP";
            this.btnSetIFP.Size = new System.Drawing.Size(46, 23);
            this.btnSetIFP.TabIndex = 106;
            this.btnSetIFP.Text = "Set";
            this.btnSetIFP.UseVisualStyleBackColor = true;
            this.btnSetIFP.Click += new System.EventHandler(this.btnSetIFP_Click);
            // 
            // frmTiming
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(316, 122);
            this.Controls.Add(this.btnSetIFP);
            this.Controls.Add(this.lblTTIF);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtIFP);
            this.Controls.Add(this.label6);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTiming";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Timing";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTiming_FormClosing);
            this.Load += new System.EventHandler(this.frmTiming_Load);
            this.VisibleChanged += new System.EventHandler(this.frmTiming_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTTIF;
        private System.Windows.Forms.Label label8;
        internal System.Windows.Forms.TextBox txtIFP;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnSetIFP;
    }
}
