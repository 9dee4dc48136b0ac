namespace PureFocus850
{
    partial class frmPID : System.Windows.Forms.Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPID));
            this.GroupBox6 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtOutLim = new System.Windows.Forms.TextBox();
            this.rbPlus = new System.Windows.Forms.RadioButton();
            this.rbNeg = new System.Windows.Forms.RadioButton();
            this.Label1 = new System.Windows.Forms.Label();
            this.btnSet = new System.Windows.Forms.Button();
            this.Label28 = new System.Windows.Forms.Label();
            this.Label27 = new System.Windows.Forms.Label();
            this.txtD = new System.Windows.Forms.TextBox();
            this.txtI = new System.Windows.Forms.TextBox();
            this.Label18 = new System.Windows.Forms.Label();
            this.txtP = new System.Windows.Forms.TextBox();
            this.GroupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox6
            // 
            this.GroupBox6.Controls.Add(this.label2);
            this.GroupBox6.Controls.Add(this.txtOutLim);
            this.GroupBox6.Controls.Add(this.rbPlus);
            this.GroupBox6.Controls.Add(this.rbNeg);
            this.GroupBox6.Controls.Add(this.Label1);
            this.GroupBox6.Controls.Add(this.btnSet);
            this.GroupBox6.Controls.Add(this.Label28);
            this.GroupBox6.Controls.Add(this.Label27);
            this.GroupBox6.Controls.Add(this.txtD);
            this.GroupBox6.Controls.Add(this.txtI);
            this.GroupBox6.Controls.Add(this.Label18);
            this.GroupBox6.Controls.Add(this.txtP);
            this.GroupBox6.Location = new System.Drawing.Point(15, 14);
            this.GroupBox6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GroupBox6.Name = "GroupBox6";
            this.GroupBox6.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GroupBox6.Size = new System.Drawing.Size(295, 388);
            this.GroupBox6.TabIndex = 65;
            this.GroupBox6.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(172, 186);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 17);
            this.label2.TabIndex = 133;
            this.label2.Text = "Output Limit";
            // 
            // txtOutLim
            // 
            this.txtOutLim.Location = new System.Drawing.Point(23, 181);
            this.txtOutLim.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtOutLim.Name = "txtOutLim";
            this.txtOutLim.Size = new System.Drawing.Size(135, 22);
            this.txtOutLim.TabIndex = 132;
            this.txtOutLim.Text = "0";
            this.txtOutLim.Validating += new System.ComponentModel.CancelEventHandler(this.validate);
            // 
            // rbPlus
            // 
            this.rbPlus.AutoSize = true;
            this.rbPlus.Location = new System.Drawing.Point(20, 271);
            this.rbPlus.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rbPlus.Name = "rbPlus";
            this.rbPlus.Size = new System.Drawing.Size(78, 21);
            this.rbPlus.TabIndex = 131;
            this.rbPlus.TabStop = true;
            this.rbPlus.Text = "Positive";
            this.rbPlus.UseVisualStyleBackColor = true;
            // 
            // rbNeg
            // 
            this.rbNeg.AutoSize = true;
            this.rbNeg.Location = new System.Drawing.Point(111, 271);
            this.rbNeg.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rbNeg.Name = "rbNeg";
            this.rbNeg.Size = new System.Drawing.Size(85, 21);
            this.rbNeg.TabIndex = 130;
            this.rbNeg.TabStop = true;
            this.rbNeg.Text = "Negative";
            this.rbNeg.UseVisualStyleBackColor = true;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.ForeColor = System.Drawing.Color.Red;
            this.Label1.Location = new System.Drawing.Point(151, 289);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(0, 25);
            this.Label1.TabIndex = 95;
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(23, 316);
            this.btnSet.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(237, 31);
            this.btnSet.TabIndex = 76;
            this.btnSet.Text = "Set Parameters";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // Label28
            // 
            this.Label28.AutoSize = true;
            this.Label28.Location = new System.Drawing.Point(175, 134);
            this.Label28.Name = "Label28";
            this.Label28.Size = new System.Drawing.Size(52, 17);
            this.Label28.TabIndex = 75;
            this.Label28.Text = "D Gain";
            // 
            // Label27
            // 
            this.Label27.AutoSize = true;
            this.Label27.Location = new System.Drawing.Point(176, 84);
            this.Label27.Name = "Label27";
            this.Label27.Size = new System.Drawing.Size(45, 17);
            this.Label27.TabIndex = 74;
            this.Label27.Text = "I Gain";
            // 
            // txtD
            // 
            this.txtD.Location = new System.Drawing.Point(23, 127);
            this.txtD.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtD.Name = "txtD";
            this.txtD.Size = new System.Drawing.Size(135, 22);
            this.txtD.TabIndex = 73;
            this.txtD.Text = "0";
            this.txtD.Validating += new System.ComponentModel.CancelEventHandler(this.validate);
            // 
            // txtI
            // 
            this.txtI.Location = new System.Drawing.Point(23, 79);
            this.txtI.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtI.Name = "txtI";
            this.txtI.Size = new System.Drawing.Size(135, 22);
            this.txtI.TabIndex = 72;
            this.txtI.Text = "0";
            this.txtI.Validating += new System.ComponentModel.CancelEventHandler(this.validate);
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.Location = new System.Drawing.Point(175, 34);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(51, 17);
            this.Label18.TabIndex = 60;
            this.Label18.Text = "P Gain";
            // 
            // txtP
            // 
            this.txtP.Location = new System.Drawing.Point(23, 31);
            this.txtP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtP.Name = "txtP";
            this.txtP.Size = new System.Drawing.Size(135, 22);
            this.txtP.TabIndex = 55;
            this.txtP.Text = "0";
            this.txtP.Validating += new System.ComponentModel.CancelEventHandler(this.validate);
            // 
            // frmPID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(321, 416);
            this.Controls.Add(this.GroupBox6);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPID";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PID";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPID_FormClosing);
            this.Load += new System.EventHandler(this.frmPID_Load);
            this.GroupBox6.ResumeLayout(false);
            this.GroupBox6.PerformLayout();
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.GroupBox GroupBox6;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Button btnSet;
        internal System.Windows.Forms.Label Label28;
        internal System.Windows.Forms.Label Label27;
        internal System.Windows.Forms.TextBox txtD;
        internal System.Windows.Forms.TextBox txtI;
        internal System.Windows.Forms.Label Label18;
        internal System.Windows.Forms.TextBox txtP;
        private System.Windows.Forms.RadioButton rbPlus;
        private System.Windows.Forms.RadioButton rbNeg;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox txtOutLim;
    }
}
