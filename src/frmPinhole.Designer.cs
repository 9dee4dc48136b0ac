namespace PureFocus850
{
    partial class frmPinhole : System.Windows.Forms.Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPinhole));
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.lblAverage = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnPinHoleCentreDefault = new System.Windows.Forms.Button();
            this.lblValueAtPinHoleCentre = new System.Windows.Forms.Label();
            this.btnSetPinHole = new System.Windows.Forms.Button();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label44 = new System.Windows.Forms.Label();
            this.txtHalfWidth = new System.Windows.Forms.TextBox();
            this.Label43 = new System.Windows.Forms.Label();
            this.txtCentre = new System.Windows.Forms.TextBox();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.GroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox3
            // 
            this.GroupBox3.Controls.Add(this.lblAverage);
            this.GroupBox3.Controls.Add(this.label2);
            this.GroupBox3.Controls.Add(this.btnPinHoleCentreDefault);
            this.GroupBox3.Controls.Add(this.lblValueAtPinHoleCentre);
            this.GroupBox3.Controls.Add(this.btnSetPinHole);
            this.GroupBox3.Controls.Add(this.Label10);
            this.GroupBox3.Controls.Add(this.Label44);
            this.GroupBox3.Controls.Add(this.txtHalfWidth);
            this.GroupBox3.Controls.Add(this.Label43);
            this.GroupBox3.Controls.Add(this.txtCentre);
            this.GroupBox3.Controls.Add(this.Label11);
            this.GroupBox3.Controls.Add(this.Label7);
            this.GroupBox3.Location = new System.Drawing.Point(12, 14);
            this.GroupBox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GroupBox3.Size = new System.Drawing.Size(312, 239);
            this.GroupBox3.TabIndex = 47;
            this.GroupBox3.TabStop = false;
            // 
            // lblAverage
            // 
            this.lblAverage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAverage.Location = new System.Drawing.Point(9, 200);
            this.lblAverage.Name = "lblAverage";
            this.lblAverage.Size = new System.Drawing.Size(105, 25);
            this.lblAverage.TabIndex = 97;
            this.lblAverage.Text = "0";
            this.lblAverage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(120, 205);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(134, 17);
            this.label2.TabIndex = 98;
            this.label2.Text = "Average Pixel Value";
            // 
            // btnPinHoleCentreDefault
            // 
            this.btnPinHoleCentreDefault.Location = new System.Drawing.Point(176, 59);
            this.btnPinHoleCentreDefault.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPinHoleCentreDefault.Name = "btnPinHoleCentreDefault";
            this.btnPinHoleCentreDefault.Size = new System.Drawing.Size(85, 31);
            this.btnPinHoleCentreDefault.TabIndex = 96;
            this.btnPinHoleCentreDefault.Text = "Default";
            this.btnPinHoleCentreDefault.UseVisualStyleBackColor = true;
            this.btnPinHoleCentreDefault.Click += new System.EventHandler(this.btnPinHoleCentreDefault_Click);
            // 
            // lblValueAtPinHoleCentre
            // 
            this.lblValueAtPinHoleCentre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblValueAtPinHoleCentre.Location = new System.Drawing.Point(9, 150);
            this.lblValueAtPinHoleCentre.Name = "lblValueAtPinHoleCentre";
            this.lblValueAtPinHoleCentre.Size = new System.Drawing.Size(105, 25);
            this.lblValueAtPinHoleCentre.TabIndex = 3;
            this.lblValueAtPinHoleCentre.Text = "0";
            this.lblValueAtPinHoleCentre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSetPinHole
            // 
            this.btnSetPinHole.Location = new System.Drawing.Point(11, 97);
            this.btnSetPinHole.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSetPinHole.Name = "btnSetPinHole";
            this.btnSetPinHole.Size = new System.Drawing.Size(149, 36);
            this.btnSetPinHole.TabIndex = 2;
            this.btnSetPinHole.Text = "Set Pinhole";
            this.btnSetPinHole.UseVisualStyleBackColor = true;
            this.btnSetPinHole.Click += new System.EventHandler(this.btnSetPinHole_Click);
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new System.Drawing.Point(120, 32);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(69, 17);
            this.Label10.TabIndex = 33;
            this.Label10.Text = "Half width";
            // 
            // Label44
            // 
            this.Label44.AutoSize = true;
            this.Label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label44.Location = new System.Drawing.Point(43, 225);
            this.Label44.Name = "Label44";
            this.Label44.Size = new System.Drawing.Size(0, 25);
            this.Label44.TabIndex = 95;
            // 
            // txtHalfWidth
            // 
            this.txtHalfWidth.Location = new System.Drawing.Point(11, 30);
            this.txtHalfWidth.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtHalfWidth.Name = "txtHalfWidth";
            this.txtHalfWidth.Size = new System.Drawing.Size(100, 22);
            this.txtHalfWidth.TabIndex = 0;
            this.txtHalfWidth.Text = "750";
            this.txtHalfWidth.Validating += new System.ComponentModel.CancelEventHandler(this.validate);
            // 
            // Label43
            // 
            this.Label43.AutoSize = true;
            this.Label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label43.Location = new System.Drawing.Point(337, 315);
            this.Label43.Name = "Label43";
            this.Label43.Size = new System.Drawing.Size(0, 24);
            this.Label43.TabIndex = 94;
            // 
            // txtCentre
            // 
            this.txtCentre.Location = new System.Drawing.Point(11, 63);
            this.txtCentre.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCentre.Name = "txtCentre";
            this.txtCentre.Size = new System.Drawing.Size(100, 22);
            this.txtCentre.TabIndex = 1;
            this.txtCentre.Text = "750";
            this.txtCentre.Validating += new System.ComponentModel.CancelEventHandler(this.validate);
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Location = new System.Drawing.Point(120, 66);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(50, 17);
            this.Label11.TabIndex = 35;
            this.Label11.Text = "Centre";
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(120, 155);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(158, 17);
            this.Label7.TabIndex = 24;
            this.Label7.Text = "Value At Pinhole Centre";
            // 
            // frmPinhole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(335, 264);
            this.Controls.Add(this.GroupBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPinhole";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PinHole";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPinhole_FormClosing);
            this.Load += new System.EventHandler(this.frmPinhole_Load);
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.GroupBox GroupBox3;
        internal System.Windows.Forms.Button btnSetPinHole;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Label Label44;
        internal System.Windows.Forms.TextBox txtHalfWidth;
        internal System.Windows.Forms.Label Label43;
        internal System.Windows.Forms.TextBox txtCentre;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label lblValueAtPinHoleCentre;
        internal System.Windows.Forms.Button btnPinHoleCentreDefault;
        internal System.Windows.Forms.Label lblAverage;
        internal System.Windows.Forms.Label label2;
    }
}
