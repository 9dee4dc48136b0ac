namespace PureFocus850
{
    partial class frmSpeed
    {
        private System.ComponentModel.IContainer components = null;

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
            this.label1 = new System.Windows.Forms.Label();
            this.txtSMZ = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSAZ = new System.Windows.Forms.TextBox();
            this.btnSet = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 24);
            this.label1.Name = "label1";
            this.label1.Text = "Speed (u/s)";
            // 
            // txtSMZ
            // 
            this.txtSMZ.Location = new System.Drawing.Point(150, 21);
            this.txtSMZ.Name = "txtSMZ";
            this.txtSMZ.Size = new System.Drawing.Size(80, 22);
            this.txtSMZ.TabIndex = 0;
            this.txtSMZ.Validating += new System.ComponentModel.CancelEventHandler(this.validate);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 58);
            this.label2.Name = "label2";
            this.label2.Text = "Acceleration (u/s²)";
            // 
            // txtSAZ
            // 
            this.txtSAZ.Location = new System.Drawing.Point(150, 55);
            this.txtSAZ.Name = "txtSAZ";
            this.txtSAZ.Size = new System.Drawing.Size(80, 22);
            this.txtSAZ.TabIndex = 1;
            this.txtSAZ.Validating += new System.ComponentModel.CancelEventHandler(this.validate);
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(20, 95);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(100, 30);
            this.btnSet.TabIndex = 2;
            this.btnSet.Text = "Set";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnReset
            // 
            this.btnReset.CausesValidation = false;
            this.btnReset.Location = new System.Drawing.Point(130, 95);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(100, 30);
            this.btnReset.TabIndex = 3;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // frmSpeed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(252, 142);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtSMZ);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSAZ);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.btnReset);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSpeed";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Z-Speed";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSpeed_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TextBox txtSMZ;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox txtSAZ;
        internal System.Windows.Forms.Button btnSet;
        internal System.Windows.Forms.Button btnReset;
    }
}
