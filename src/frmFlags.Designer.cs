namespace PureFocus850
{
    partial class frmFlags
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
            this.txtFocusL = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFocusH = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFocusR = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSampleL = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSampleH = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtInterfaceL = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtInterfaceH = new System.Windows.Forms.TextBox();
            this.chkInterfaceC = new System.Windows.Forms.CheckBox();
            this.rbUp = new System.Windows.Forms.RadioButton();
            this.rbDown = new System.Windows.Forms.RadioButton();
            this.txtInterfaceDistance = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lblFocusI = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblInhibit = new System.Windows.Forms.Label();
            this.btnSet = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 21);
            this.label1.Name = "label1";
            this.label1.Text = "Focus low (FOCUSL)";
            // 
            // txtFocusL
            // 
            this.txtFocusL.Location = new System.Drawing.Point(220, 18);
            this.txtFocusL.Name = "txtFocusL";
            this.txtFocusL.Size = new System.Drawing.Size(80, 22);
            this.txtFocusL.TabIndex = 0;
            this.txtFocusL.Validating += new System.ComponentModel.CancelEventHandler(this.validate);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 53);
            this.label2.Name = "label2";
            this.label2.Text = "Focus high (FOCUSH)";
            // 
            // txtFocusH
            // 
            this.txtFocusH.Location = new System.Drawing.Point(220, 50);
            this.txtFocusH.Name = "txtFocusH";
            this.txtFocusH.Size = new System.Drawing.Size(80, 22);
            this.txtFocusH.TabIndex = 1;
            this.txtFocusH.Validating += new System.ComponentModel.CancelEventHandler(this.validate);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 85);
            this.label3.Name = "label3";
            this.label3.Text = "Focus range (FOCUSR)";
            // 
            // txtFocusR
            // 
            this.txtFocusR.Location = new System.Drawing.Point(220, 82);
            this.txtFocusR.Name = "txtFocusR";
            this.txtFocusR.Size = new System.Drawing.Size(80, 22);
            this.txtFocusR.TabIndex = 2;
            this.txtFocusR.Validating += new System.ComponentModel.CancelEventHandler(this.validate);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 117);
            this.label4.Name = "label4";
            this.label4.Text = "Sample low (SAMPLEL)";
            // 
            // txtSampleL
            // 
            this.txtSampleL.Location = new System.Drawing.Point(220, 114);
            this.txtSampleL.Name = "txtSampleL";
            this.txtSampleL.Size = new System.Drawing.Size(80, 22);
            this.txtSampleL.TabIndex = 3;
            this.txtSampleL.Validating += new System.ComponentModel.CancelEventHandler(this.validate);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 149);
            this.label5.Name = "label5";
            this.label5.Text = "Sample high (SAMPLEH)";
            // 
            // txtSampleH
            // 
            this.txtSampleH.Location = new System.Drawing.Point(220, 146);
            this.txtSampleH.Name = "txtSampleH";
            this.txtSampleH.Size = new System.Drawing.Size(80, 22);
            this.txtSampleH.TabIndex = 4;
            this.txtSampleH.Validating += new System.ComponentModel.CancelEventHandler(this.validate);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 181);
            this.label6.Name = "label6";
            this.label6.Text = "Interface low (INTERFACEL)";
            // 
            // txtInterfaceL
            // 
            this.txtInterfaceL.Location = new System.Drawing.Point(220, 178);
            this.txtInterfaceL.Name = "txtInterfaceL";
            this.txtInterfaceL.Size = new System.Drawing.Size(80, 22);
            this.txtInterfaceL.TabIndex = 5;
            this.txtInterfaceL.Validating += new System.ComponentModel.CancelEventHandler(this.validate);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 213);
            this.label7.Name = "label7";
            this.label7.Text = "Interface high (INTERFACEH)";
            // 
            // txtInterfaceH
            // 
            this.txtInterfaceH.Location = new System.Drawing.Point(220, 210);
            this.txtInterfaceH.Name = "txtInterfaceH";
            this.txtInterfaceH.Size = new System.Drawing.Size(80, 22);
            this.txtInterfaceH.TabIndex = 6;
            this.txtInterfaceH.Validating += new System.ComponentModel.CancelEventHandler(this.validate);
            // 
            // chkInterfaceC
            // 
            this.chkInterfaceC.AutoSize = true;
            this.chkInterfaceC.Location = new System.Drawing.Point(20, 245);
            this.chkInterfaceC.TabIndex = 7;
            this.chkInterfaceC.Text = "Interface correction";
            this.chkInterfaceC.UseVisualStyleBackColor = true;
            this.chkInterfaceC.Name = "chkInterfaceC";
            // 
            // rbUp
            // 
            this.rbUp.AutoSize = true;
            this.rbUp.Location = new System.Drawing.Point(20, 277);
            this.rbUp.Size = new System.Drawing.Size(45, 21);
            this.rbUp.TabIndex = 8;
            this.rbUp.Text = "Up";
            this.rbUp.UseVisualStyleBackColor = true;
            this.rbUp.Name = "rbUp";
            // 
            // rbDown
            // 
            this.rbDown.AutoSize = true;
            this.rbDown.Location = new System.Drawing.Point(110, 277);
            this.rbDown.Size = new System.Drawing.Size(64, 21);
            this.rbDown.TabIndex = 9;
            this.rbDown.Text = "Down";
            this.rbDown.UseVisualStyleBackColor = true;
            this.rbDown.Name = "rbDown";
            // 
            // txtInterfaceDistance
            // 
            this.txtInterfaceDistance.Location = new System.Drawing.Point(220, 274);
            this.txtInterfaceDistance.Size = new System.Drawing.Size(80, 22);
            this.txtInterfaceDistance.TabIndex = 10;
            this.txtInterfaceDistance.Validating += new System.ComponentModel.CancelEventHandler(this.validate);
            this.txtInterfaceDistance.Name = "txtInterfaceDistance";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 312);
            this.label8.Text = "In focus (FOCUSI)";
            this.label8.Name = "label8";
            // 
            // lblFocusI
            // 
            this.lblFocusI.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFocusI.Location = new System.Drawing.Point(220, 309);
            this.lblFocusI.Size = new System.Drawing.Size(80, 22);
            this.lblFocusI.Name = "lblFocusI";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 344);
            this.label9.Text = "Inhibit (INHIBIT)";
            this.label9.Name = "label9";
            // 
            // lblInhibit
            // 
            this.lblInhibit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblInhibit.Location = new System.Drawing.Point(220, 341);
            this.lblInhibit.Size = new System.Drawing.Size(80, 22);
            this.lblInhibit.Name = "lblInhibit";
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(20, 378);
            this.btnSet.Size = new System.Drawing.Size(280, 30);
            this.btnSet.TabIndex = 11;
            this.btnSet.Text = "Set";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            this.btnSet.Name = "btnSet";
            // 
            // frmFlags
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(322, 424);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtFocusL);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtFocusH);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtFocusR);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtSampleL);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtSampleH);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtInterfaceL);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtInterfaceH);
            this.Controls.Add(this.chkInterfaceC);
            this.Controls.Add(this.rbUp);
            this.Controls.Add(this.rbDown);
            this.Controls.Add(this.txtInterfaceDistance);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lblFocusI);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lblInhibit);
            this.Controls.Add(this.btnSet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFlags";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Flags";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFlags_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TextBox txtFocusL;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox txtFocusH;
        private System.Windows.Forms.Label label3;
        internal System.Windows.Forms.TextBox txtFocusR;
        private System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox txtSampleL;
        private System.Windows.Forms.Label label5;
        internal System.Windows.Forms.TextBox txtSampleH;
        private System.Windows.Forms.Label label6;
        internal System.Windows.Forms.TextBox txtInterfaceL;
        private System.Windows.Forms.Label label7;
        internal System.Windows.Forms.TextBox txtInterfaceH;

        internal System.Windows.Forms.CheckBox chkInterfaceC;
        internal System.Windows.Forms.RadioButton rbUp;
        internal System.Windows.Forms.RadioButton rbDown;
        internal System.Windows.Forms.TextBox txtInterfaceDistance;
        private System.Windows.Forms.Label label8;
        internal System.Windows.Forms.Label lblFocusI;
        private System.Windows.Forms.Label label9;
        internal System.Windows.Forms.Label lblInhibit;
        internal System.Windows.Forms.Button btnSet;
    }
}
