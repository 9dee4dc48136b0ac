using System;
using System.Threading;
using System.Windows.Threading;
using System.Diagnostics;

namespace PureFocus850
{
	public class frmLaser : System.Windows.Forms.Form
	{

		public frmLaser()
		{
			InitializeComponent();
		}

		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLaser));
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.checkBoxABSetpointEnabled = new System.Windows.Forms.CheckBox();
			this.lblABSetpoint = new System.Windows.Forms.Label();
			this.txtABSetpoint = new System.Windows.Forms.TextBox();
			this.lblSetpointRange = new System.Windows.Forms.Label();
			this.txtLaserPowerIncrement = new System.Windows.Forms.TextBox();
			this.txtABRange = new System.Windows.Forms.TextBox();
			this.lblIncrement = new System.Windows.Forms.Label();
			this.btnABSetpoint = new System.Windows.Forms.Button();
			this.lblAPlusBSetpointRange = new System.Windows.Forms.Label();
			this.btnSetLaserPower = new System.Windows.Forms.Button();
			this.lblLaserPowerRange = new System.Windows.Forms.Label();
			this.lblLaserPower = new System.Windows.Forms.Label();
			this.btnSetLineSensorIntegrationTime = new System.Windows.Forms.Button();
			this.lblMilliseconds = new System.Windows.Forms.Label();
			this.txtLineSensorIntegrationTime = new System.Windows.Forms.TextBox();
			this.btnMinus100 = new System.Windows.Forms.Button();
			this.btnPlus100 = new System.Windows.Forms.Button();
			this.lblLineSensorIntegrationTime = new System.Windows.Forms.Label();
			this.Label9 = new System.Windows.Forms.Label();
			this.txtLaserPower = new System.Windows.Forms.TextBox();
			this.GroupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			//
			//GroupBox2
			//
			this.GroupBox2.Controls.Add(this.groupBox1);
			this.GroupBox2.Controls.Add(this.btnSetLaserPower);
			this.GroupBox2.Controls.Add(this.lblLaserPowerRange);
			this.GroupBox2.Controls.Add(this.lblLaserPower);
			this.GroupBox2.Controls.Add(this.btnSetLineSensorIntegrationTime);
			this.GroupBox2.Controls.Add(this.lblMilliseconds);
			this.GroupBox2.Controls.Add(this.txtLineSensorIntegrationTime);
			this.GroupBox2.Controls.Add(this.btnMinus100);
			this.GroupBox2.Controls.Add(this.btnPlus100);
			this.GroupBox2.Controls.Add(this.lblLineSensorIntegrationTime);
			this.GroupBox2.Controls.Add(this.Label9);
			this.GroupBox2.Controls.Add(this.txtLaserPower);
			this.GroupBox2.Location = new System.Drawing.Point(3, 11);
			this.GroupBox2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.GroupBox2.Size = new System.Drawing.Size(477, 360);
			this.GroupBox2.TabIndex = 46;
			this.GroupBox2.TabStop = false;
			//
			//groupBox1
			//
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.checkBoxABSetpointEnabled);
			this.groupBox1.Controls.Add(this.lblABSetpoint);
			this.groupBox1.Controls.Add(this.txtABSetpoint);
			this.groupBox1.Controls.Add(this.lblSetpointRange);
			this.groupBox1.Controls.Add(this.txtLaserPowerIncrement);
			this.groupBox1.Controls.Add(this.txtABRange);
			this.groupBox1.Controls.Add(this.lblIncrement);
			this.groupBox1.Controls.Add(this.btnABSetpoint);
			this.groupBox1.Controls.Add(this.lblAPlusBSetpointRange);
			this.groupBox1.Location = new System.Drawing.Point(4, 88);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.groupBox1.Size = new System.Drawing.Size(464, 172);
			this.groupBox1.TabIndex = 144;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "A+B Setpoint";
			//
			//checkBoxABSetpointEnabled
			//
			this.checkBoxABSetpointEnabled.AutoSize = true;
			this.checkBoxABSetpointEnabled.Location = new System.Drawing.Point(19, 36);
			this.checkBoxABSetpointEnabled.Name = "checkBoxABSetpointEnabled";
			this.checkBoxABSetpointEnabled.Size = new System.Drawing.Size(65, 17);
			this.checkBoxABSetpointEnabled.TabIndex = 143;
			this.checkBoxABSetpointEnabled.Text = "Enabled";
			this.checkBoxABSetpointEnabled.UseVisualStyleBackColor = true;
			//
			//lblABSetpoint
			//
			this.lblABSetpoint.AutoSize = true;
			this.lblABSetpoint.Location = new System.Drawing.Point(16, 59);
			this.lblABSetpoint.Name = "lblABSetpoint";
			this.lblABSetpoint.Size = new System.Drawing.Size(46, 13);
			this.lblABSetpoint.TabIndex = 136;
			this.lblABSetpoint.Text = "Setpoint";
			//
			//txtABSetpoint
			//
			this.txtABSetpoint.Location = new System.Drawing.Point(164, 56);
			this.txtABSetpoint.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.txtABSetpoint.Name = "txtABSetpoint";
			this.txtABSetpoint.Size = new System.Drawing.Size(89, 20);
			this.txtABSetpoint.TabIndex = 97;
			this.txtABSetpoint.Text = "0";
			this.txtABSetpoint.Validating += new System.ComponentModel.CancelEventHandler(this.txtABSetpoint_Validating);
			//
			//lblSetpointRange
			//
			this.lblSetpointRange.AutoSize = true;
			this.lblSetpointRange.Location = new System.Drawing.Point(16, 85);
			this.lblSetpointRange.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblSetpointRange.Name = "lblSetpointRange";
			this.lblSetpointRange.Size = new System.Drawing.Size(39, 13);
			this.lblSetpointRange.TabIndex = 142;
			this.lblSetpointRange.Text = "Range";
			//
			//txtLaserPowerIncrement
			//
			this.txtLaserPowerIncrement.Location = new System.Drawing.Point(164, 108);
			this.txtLaserPowerIncrement.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.txtLaserPowerIncrement.Name = "txtLaserPowerIncrement";
			this.txtLaserPowerIncrement.Size = new System.Drawing.Size(89, 20);
			this.txtLaserPowerIncrement.TabIndex = 99;
			this.txtLaserPowerIncrement.Text = "0";
			this.txtLaserPowerIncrement.Validating += new System.ComponentModel.CancelEventHandler(this.txtLaserPowerIncrement_Validating);
			//
			//txtABRange
			//
			this.txtABRange.Location = new System.Drawing.Point(164, 82);
			this.txtABRange.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.txtABRange.Name = "txtABRange";
			this.txtABRange.Size = new System.Drawing.Size(89, 20);
			this.txtABRange.TabIndex = 141;
			this.txtABRange.Text = "0";
			this.txtABRange.Validating += new System.ComponentModel.CancelEventHandler(this.txtABRange_Validating);
			//
			//lblIncrement
			//
			this.lblIncrement.AutoSize = true;
			this.lblIncrement.Location = new System.Drawing.Point(16, 112);
			this.lblIncrement.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblIncrement.Name = "lblIncrement";
			this.lblIncrement.Size = new System.Drawing.Size(116, 13);
			this.lblIncrement.TabIndex = 100;
			this.lblIncrement.Text = "Laser Power Increment";
			//
			//btnABSetpoint
			//
			this.btnABSetpoint.Location = new System.Drawing.Point(351, 139);
			this.btnABSetpoint.Name = "btnABSetpoint";
			this.btnABSetpoint.Size = new System.Drawing.Size(92, 20);
			this.btnABSetpoint.TabIndex = 140;
			this.btnABSetpoint.Text = "Set";
			this.btnABSetpoint.UseVisualStyleBackColor = true;
			this.btnABSetpoint.Click += new System.EventHandler(this.btnABSetpoint_Click);
			//
			//lblAPlusBSetpointRange
			//
			this.lblAPlusBSetpointRange.AutoSize = true;
			this.lblAPlusBSetpointRange.Location = new System.Drawing.Point(259, 59);
			this.lblAPlusBSetpointRange.Name = "lblAPlusBSetpointRange";
			this.lblAPlusBSetpointRange.Size = new System.Drawing.Size(64, 13);
			this.lblAPlusBSetpointRange.TabIndex = 137;
			this.lblAPlusBSetpointRange.Text = "(0-6142500)";
			//
			//btnSetLaserPower
			//
			this.btnSetLaserPower.Location = new System.Drawing.Point(356, 27);
			this.btnSetLaserPower.Name = "btnSetLaserPower";
			this.btnSetLaserPower.Size = new System.Drawing.Size(92, 20);
			this.btnSetLaserPower.TabIndex = 138;
			this.btnSetLaserPower.Text = "Set";
			this.btnSetLaserPower.UseVisualStyleBackColor = true;
			this.btnSetLaserPower.Click += new System.EventHandler(this.btnSetPower_Click);
			//
			//lblLaserPowerRange
			//
			this.lblLaserPowerRange.AutoSize = true;
			this.lblLaserPowerRange.Location = new System.Drawing.Point(245, 27);
			this.lblLaserPowerRange.Name = "lblLaserPowerRange";
			this.lblLaserPowerRange.Size = new System.Drawing.Size(46, 13);
			this.lblLaserPowerRange.TabIndex = 135;
			this.lblLaserPowerRange.Text = "(0-4095)";
			//
			//lblLaserPower
			//
			this.lblLaserPower.AutoSize = true;
			this.lblLaserPower.Location = new System.Drawing.Point(20, 27);
			this.lblLaserPower.Name = "lblLaserPower";
			this.lblLaserPower.Size = new System.Drawing.Size(66, 13);
			this.lblLaserPower.TabIndex = 134;
			this.lblLaserPower.Text = "Laser Power";
			//
			//btnSetLineSensorIntegrationTime
			//
			this.btnSetLineSensorIntegrationTime.Location = new System.Drawing.Point(356, 312);
			this.btnSetLineSensorIntegrationTime.Name = "btnSetLineSensorIntegrationTime";
			this.btnSetLineSensorIntegrationTime.Size = new System.Drawing.Size(92, 20);
			this.btnSetLineSensorIntegrationTime.TabIndex = 117;
			this.btnSetLineSensorIntegrationTime.Text = "Set";
			this.btnSetLineSensorIntegrationTime.UseVisualStyleBackColor = true;
			this.btnSetLineSensorIntegrationTime.Click += new System.EventHandler(this.btnSetLineSensorIntegrationTime_Click);
			//
			//lblMilliseconds
			//
			this.lblMilliseconds.AutoSize = true;
			this.lblMilliseconds.Location = new System.Drawing.Point(263, 315);
			this.lblMilliseconds.Name = "lblMilliseconds";
			this.lblMilliseconds.Size = new System.Drawing.Size(72, 13);
			this.lblMilliseconds.TabIndex = 133;
			this.lblMilliseconds.Text = "microseconds";
			//
			//txtLineSensorIntegrationTime
			//
			this.txtLineSensorIntegrationTime.Location = new System.Drawing.Point(168, 312);
			this.txtLineSensorIntegrationTime.Name = "txtLineSensorIntegrationTime";
			this.txtLineSensorIntegrationTime.Size = new System.Drawing.Size(89, 20);
			this.txtLineSensorIntegrationTime.TabIndex = 105;
			//
			//btnMinus100
			//
			this.btnMinus100.Location = new System.Drawing.Point(197, 58);
			this.btnMinus100.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.btnMinus100.Name = "btnMinus100";
			this.btnMinus100.Size = new System.Drawing.Size(41, 26);
            this.btnMinus100.TabIndex = 104;
			this.btnMinus100.Text = "-100";
			this.btnMinus100.UseVisualStyleBackColor = true;
			this.btnMinus100.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMinus100_MouseDown);
			this.btnMinus100.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnMinus100_MouseUp);
			//
			//btnPlus100
			//
			this.btnPlus100.Location = new System.Drawing.Point(151, 58);
			this.btnPlus100.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.btnPlus100.Name = "btnPlus100";
			this.btnPlus100.Size = new System.Drawing.Size(41, 26);
            this.btnPlus100.TabIndex = 103;
			this.btnPlus100.Text = "+100";
			this.btnPlus100.UseVisualStyleBackColor = true;
			this.btnPlus100.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPlus100_MouseDown);
			this.btnPlus100.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPlus100_MouseUp);
			//
			//lblLineSensorIntegrationTime
			//
			this.lblLineSensorIntegrationTime.AutoSize = true;
			this.lblLineSensorIntegrationTime.Location = new System.Drawing.Point(20, 315);
			this.lblLineSensorIntegrationTime.Name = "lblLineSensorIntegrationTime";
			this.lblLineSensorIntegrationTime.Size = new System.Drawing.Size(142, 13);
			this.lblLineSensorIntegrationTime.TabIndex = 106;
			this.lblLineSensorIntegrationTime.Text = "Line Sensor Integration Time";
			//
			//Label9
			//
			this.Label9.AutoSize = true;
			this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.Label9.ForeColor = System.Drawing.Color.Red;
			this.Label9.Location = new System.Drawing.Point(304, 124);
			this.Label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(0, 20);
            this.Label9.TabIndex = 102;
			//
			//txtLaserPower
			//
			this.txtLaserPower.Location = new System.Drawing.Point(151, 24);
			this.txtLaserPower.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.txtLaserPower.Name = "txtLaserPower";
			this.txtLaserPower.Size = new System.Drawing.Size(89, 20);
			this.txtLaserPower.TabIndex = 94;
			this.txtLaserPower.Text = "0";
			this.txtLaserPower.Validating += new System.ComponentModel.CancelEventHandler(this.txtLaserPower_Validating);
			//
			//label1
			//
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(259, 85);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(58, 13);
			this.label1.TabIndex = 144;
			this.label1.Text = "(0-100000)";
			//
			//label2
			//
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(259, 111);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 13);
			this.label2.TabIndex = 145;
			this.label2.Text = "(0-100)";
			//
			//frmLaser
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(488, 380);
			this.Controls.Add(this.GroupBox2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmLaser";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Laser";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLaser_FormClosing);
			this.Load += new System.EventHandler(this.frmLaser_Load);
			this.GroupBox2.ResumeLayout(false);
			this.GroupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
		internal System.Windows.Forms.GroupBox GroupBox2;
		internal System.Windows.Forms.Label Label9;
		internal System.Windows.Forms.Label lblIncrement;
		internal System.Windows.Forms.TextBox txtLaserPowerIncrement;
		internal System.Windows.Forms.TextBox txtABSetpoint;
		internal System.Windows.Forms.TextBox txtLaserPower;
		internal System.Windows.Forms.Button btnPlus100;
		internal System.Windows.Forms.Button btnMinus100;
		private System.Windows.Forms.Label lblLaserPowerRange;
		private System.Windows.Forms.Label lblLaserPower;
		private System.Windows.Forms.Button btnSetLineSensorIntegrationTime;
		private System.Windows.Forms.Label lblMilliseconds;
		private System.Windows.Forms.TextBox txtLineSensorIntegrationTime;
		private System.Windows.Forms.Label lblLineSensorIntegrationTime;
		private System.Windows.Forms.Label lblABSetpoint;
		private System.Windows.Forms.Button btnABSetpoint;
		private System.Windows.Forms.Button btnSetLaserPower;
		private System.Windows.Forms.Label lblAPlusBSetpointRange;
		internal System.Windows.Forms.Label lblSetpointRange;
		internal System.Windows.Forms.TextBox txtABRange;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox checkBoxABSetpointEnabled;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;

		private global::System.Timers.Timer loopTimer = new global::System.Timers.Timer();
		private int laserIncrement = 100;
		private Globals _GB;
		private DispatcherTimer laserUpdateTimer;
		private int abSetpointDelayCount;

		public void setGlobals(Globals GB)
		{
			_GB = GB;
		}

		private void frmLaser_Load(object sender, System.EventArgs e)
		{

			//Timer to adjust laser at repeat rate while button is held down
			loopTimer.Interval = 300;
			loopTimer.Enabled = false;
						//Associate the timer with the loopTimerEvent method:
			loopTimer.Elapsed += new global::System.Timers.ElapsedEventHandler(this.loopTimerEvent);
			//Keep firing repeatedly until the timer is disabled
			loopTimer.AutoReset = true;


			laserUpdateTimer = new DispatcherTimer();
			laserUpdateTimer.Tick += new EventHandler(LaserUpdateTimer_Tick);
			laserUpdateTimer.Interval = TimeSpan.FromMilliseconds(300);
			laserUpdateTimer.Start();
		}

		private void loopTimerEvent(object source, System.Timers.ElapsedEventArgs e)
		{
			adjust();
		}


		private void LaserUpdateTimer_Tick(object sender, EventArgs e)
		{
			if (_GB.abSetpointEnabled == 1) {
				txtLaserPower.ReadOnly = true;
				btnMinus100.Enabled = false;
				btnPlus100.Enabled = false;
				btnSetLaserPower.Enabled = false;
				txtLaserPower.Text = _GB.laserPower.ToString();
				abSetpointDelayCount = 0;
			} else {
				txtLaserPower.ReadOnly = false;
				btnMinus100.Enabled = true;
				btnPlus100.Enabled = true;
				btnSetLaserPower.Enabled = true;
				if (abSetpointDelayCount <= 1) {
					txtLaserPower.Text = _GB.laserPower.ToString();
					abSetpointDelayCount += 1;
				}
			}
		}

		private void setPower()
		{
			_GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "LASER," + _GB.laserPower.ToString()));
		}

		private void btnSetPower_Click(System.Object sender, System.EventArgs e)
		{
			_GB.laserPower = int.Parse(txtLaserPower.Text);
			setPower();
		}

		public void update(bool full)
		{

			if (_GB.abSetpointEnabled == 1) {
				checkBoxABSetpointEnabled.Checked = true;
			} else {
				checkBoxABSetpointEnabled.Checked = false;
			}
			txtABSetpoint.Text = _GB.abSetpoint.ToString();
			txtABRange.Text = _GB.abSetpointRange.ToString();
			txtLaserPowerIncrement.Text = _GB.laserPowerIncrement.ToString();
			txtLineSensorIntegrationTime.Text = _GB.lineSensorIntegrationTime.ToString();
			txtLaserPower.Text = _GB.laserPower.ToString();

		}
		private void frmLaser_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (e.CloseReason != System.Windows.Forms.CloseReason.UserClosing) return;
			this.Visible = false;
			e.Cancel = true;
		}


		private void txtLaserPower_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			int theNum;

			System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)sender;
			if (!int.TryParse(txt.Text, out theNum)) {
				e.Cancel = true;
				txt.Select(0, txt.Text.Length);
			} else {
				if (theNum < 0)
					txt.Text = "0";
				if (theNum > 4095)
					txt.Text = "4095";
				_GB.laserPower = Convert.ToInt32(txt.Text);
			}

		}
		private void txtABSetpoint_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			int theNum;

			System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)sender;
			if (!int.TryParse(txt.Text, out theNum)) {
				e.Cancel = true;
				txt.Select(0, txt.Text.Length);
			} else {
				if (theNum < 0)
					txt.Text = "0";
				if (theNum > 6142500)
					txt.Text = "6142500";
				_GB.abSetpoint = Convert.ToInt32(txt.Text);
			}

		}

		private void txtABRange_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			int theNum;

			System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)sender;
			if (!int.TryParse(txt.Text, out theNum)) {
				e.Cancel = true;
				txt.Select(0, txt.Text.Length);
			} else {
				if (theNum < 0)
					txt.Text = "0";
				if (theNum > 100000)
					txt.Text = "100000";
				_GB.abSetpointRange = Convert.ToInt32(txt.Text);
			}

		}

		private void txtLaserPowerIncrement_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			int theNum;

			System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)sender;
			if (!int.TryParse(txt.Text, out theNum)) {
				e.Cancel = true;
				txt.Select(0, txt.Text.Length);
			} else {
				if (theNum < 0)
					txt.Text = "0";
				if (theNum > 100)
					txt.Text = "100";
				_GB.laserPowerIncrement = Convert.ToInt32(txt.Text);
			}

		}

		private void adjust()
		{
			_GB.laserPower += laserIncrement;
			if (_GB.laserPower > 4095)
				_GB.laserPower = 4095;
			if (_GB.laserPower < 0)
				_GB.laserPower = 0;

			xthread.InvokeControlAction<System.Windows.Forms.TextBox>(txtLaserPower, (txt) => 
			{
				txt.Text = _GB.laserPower.ToString();
			});


			setPower();
		}

		private void btnPlus100_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			laserIncrement = 100;
			adjust();
			loopTimer.Enabled = true;
		}

		private void btnPlus100_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			loopTimer.Enabled = false;
		}

		private void btnMinus100_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			laserIncrement = -100;
			adjust();
			loopTimer.Enabled = true;
		}

		private void btnMinus100_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			loopTimer.Enabled = false;
		}

		private void SetLineSensorIntegrationTime(int objectiveNumber, int time)
		{
			_GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "EXPOSUREO," + objectiveNumber.ToString() + "," + time.ToString()));
		}

		private void btnSetLineSensorIntegrationTime_Click(System.Object sender, System.EventArgs e)
		{
			int time;
			if (!int.TryParse(txtLineSensorIntegrationTime.Text, out time)) {
				txtLineSensorIntegrationTime.Select(0, txtLineSensorIntegrationTime.Text.Length);
				return;
			}
			SetLineSensorIntegrationTime(_GB.currentObj, time);
		}

		private void btnABSetpoint_Click(object sender, EventArgs e)
		{
			bool enable = checkBoxABSetpointEnabled.Checked;
			string setpoint = txtABSetpoint.Text;
			string range = txtABRange.Text;
			string laserIncrement = txtLaserPowerIncrement.Text;
			string enableString = "";
			if (enable) {
				enableString = "1";
				_GB.abSetpointEnabled = 1;
			}
			else {
				enableString = "0";
				_GB.abSetpointEnabled = 0;
			}
			_GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "ABSET," + enableString + "," + setpoint + "," + range + "," + laserIncrement)); 
		}
	}
}
