namespace PureFocus850
{
    partial class frmLoadFromDataBase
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
            this.cboObj1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboObj2 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboObj3 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboObj4 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboObj5 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cboObj6 = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 21);
            this.label1.Name = "label1";
            this.label1.Text = "Objective 1";
            // 
            // cboObj1
            // 
            this.cboObj1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboObj1.Location = new System.Drawing.Point(120, 18);
            this.cboObj1.Name = "cboObj1";
            this.cboObj1.Size = new System.Drawing.Size(260, 24);
            this.cboObj1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 55);
            this.label2.Name = "label2";
            this.label2.Text = "Objective 2";
            // 
            // cboObj2
            // 
            this.cboObj2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboObj2.Location = new System.Drawing.Point(120, 52);
            this.cboObj2.Name = "cboObj2";
            this.cboObj2.Size = new System.Drawing.Size(260, 24);
            this.cboObj2.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 89);
            this.label3.Name = "label3";
            this.label3.Text = "Objective 3";
            // 
            // cboObj3
            // 
            this.cboObj3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboObj3.Location = new System.Drawing.Point(120, 86);
            this.cboObj3.Name = "cboObj3";
            this.cboObj3.Size = new System.Drawing.Size(260, 24);
            this.cboObj3.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 123);
            this.label4.Name = "label4";
            this.label4.Text = "Objective 4";
            // 
            // cboObj4
            // 
            this.cboObj4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboObj4.Location = new System.Drawing.Point(120, 120);
            this.cboObj4.Name = "cboObj4";
            this.cboObj4.Size = new System.Drawing.Size(260, 24);
            this.cboObj4.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 157);
            this.label5.Name = "label5";
            this.label5.Text = "Objective 5";
            // 
            // cboObj5
            // 
            this.cboObj5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboObj5.Location = new System.Drawing.Point(120, 154);
            this.cboObj5.Name = "cboObj5";
            this.cboObj5.Size = new System.Drawing.Size(260, 24);
            this.cboObj5.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 191);
            this.label6.Name = "label6";
            this.label6.Text = "Objective 6";
            // 
            // cboObj6
            // 
            this.cboObj6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboObj6.Location = new System.Drawing.Point(120, 188);
            this.cboObj6.Name = "cboObj6";
            this.cboObj6.Size = new System.Drawing.Size(260, 24);
            this.cboObj6.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(170, 226);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 30);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(280, 226);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmLoadFromDataBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(402, 272);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboObj1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboObj2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboObj3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboObj4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cboObj5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cboObj6);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLoadFromDataBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Objective Set";
            this.Load += new System.EventHandler(this.frmLoadFromDataBase_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.ComboBox cboObj1;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.ComboBox cboObj2;
        private System.Windows.Forms.Label label3;
        internal System.Windows.Forms.ComboBox cboObj3;
        private System.Windows.Forms.Label label4;
        internal System.Windows.Forms.ComboBox cboObj4;
        private System.Windows.Forms.Label label5;
        internal System.Windows.Forms.ComboBox cboObj5;
        private System.Windows.Forms.Label label6;
        internal System.Windows.Forms.ComboBox cboObj6;
        internal System.Windows.Forms.Button btnOK;
        internal System.Windows.Forms.Button btnCancel;
    }
}
