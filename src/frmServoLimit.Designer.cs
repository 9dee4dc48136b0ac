namespace PureFocus850
{
    partial class frmServoLimit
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
            this.chkEnabled = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPlus = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMinus = new System.Windows.Forms.TextBox();
            this.btnSet = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkEnabled
            // 
            this.chkEnabled.AutoSize = true;
            this.chkEnabled.Location = new System.Drawing.Point(20, 18);
            this.chkEnabled.Name = "chkEnabled";
            this.chkEnabled.TabIndex = 0;
            this.chkEnabled.Text = "Enabled";
            this.chkEnabled.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 54);
            this.label1.Name = "label1";
            this.label1.Text = "Plus";
            // 
            // txtPlus
            // 
            this.txtPlus.Location = new System.Drawing.Point(100, 51);
            this.txtPlus.Name = "txtPlus";
            this.txtPlus.Size = new System.Drawing.Size(80, 22);
            this.txtPlus.TabIndex = 1;
            this.txtPlus.Validating += new System.ComponentModel.CancelEventHandler(this.validate);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 88);
            this.label2.Name = "label2";
            this.label2.Text = "Minus";
            // 
            // txtMinus
            // 
            this.txtMinus.Location = new System.Drawing.Point(100, 85);
            this.txtMinus.Name = "txtMinus";
            this.txtMinus.Size = new System.Drawing.Size(80, 22);
            this.txtMinus.TabIndex = 2;
            this.txtMinus.Validating += new System.ComponentModel.CancelEventHandler(this.validate);
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(20, 122);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(160, 30);
            this.btnSet.TabIndex = 3;
            this.btnSet.Text = "Set";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // frmServoLimit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(202, 170);
            this.Controls.Add(this.chkEnabled);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPlus);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtMinus);
            this.Controls.Add(this.btnSet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmServoLimit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Servo Limit";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmServoLimit_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.CheckBox chkEnabled;
        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TextBox txtPlus;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox txtMinus;
        internal System.Windows.Forms.Button btnSet;
    }
}
