/*
 * Shows a setup window that plots the most recent line scan of 1500 samples from the shared
 * Globals object, with blue markers at the pinhole positions, and lets the user zoom into it, read
 * values under the cursor and set the pinhole centre, the background level and the scan mode. The
 * form talks to the rest of the program only through Globals: it puts commands on cmdQueue, sets
 * myAppState, and repaints only when refreshGraph has been raised. setGlobals must be called
 * before the form is shown or painted, because the handlers use _GB directly. A user's close only
 * hides the form, so one instance is reused.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PureFocus850.Properties;

namespace PureFocus850
{
    public class frmSetup : System.Windows.Forms.Form
    {
        private   Globals _GB;

        #region " Windows Form Designer generated code "

        /// <summary>
        /// Vertical plot range for readings; DrawGraph draws MINREADING - 50 at the bottom edge,
        /// which leaves a small margin below zero.
        /// </summary>
        private const int MINREADING = 0;
        private const int MAXREADING = 4095;

        /// <summary>
        /// Sample indices run 0..1499, so myData must hold at least 1500 values for the drawing,
        /// hover and auto-centre loops.
        /// </summary>
        private const int MINSAMPLE = 0;
        private const int MAXSAMPLE = 1499;


        /// <summary>
        /// Width 0 makes GDI+ draw one-pixel lines whatever the world scale set by SetScale.
        /// </summary>
        Pen myRedpen = new Pen(Color.Red, 0);
        Pen myBluepen = new Pen(Color.SkyBlue, 0);
        Pen myGreenpen = new Pen(Color.Green, 0);
        Pen myWhitepen = new Pen(Color.White, 0);
        Pen myBlackpen = new Pen(Color.Black, 0);
        Pen myMagentapen = new Pen(Color.Magenta, 0);
        Pen myGraypen = new Pen(Color.LightGray, 0);
        Pen myYellowpen = new Pen(Color.Yellow, 0);


        /// <summary>
        /// Inclusive sample range now shown on the graph; mouse clicks narrow it or reset it to
        /// 0..MAXSAMPLE.
        /// </summary>
        private int fromI;
        private int toI = MAXSAMPLE;

        /// <summary>
        /// Graphics of the current Paint event; it is only valid inside pictureBox1_Paint, so
        /// DrawGraph must run from there.
        /// </summary>
        Graphics GR;

        private System.ComponentModel.IContainer components;

        public frmSetup()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
            //Add any initialization after the InitializeComponent() call

        }

        public void setGlobals(Globals GB)
        {
            _GB = GB;
        }

        private void frmSetup_Load(object sender, System.EventArgs e)
        {
            txtPinHoleCentre.Text = Settings.Default.PINHOLECENTRE;
        }


        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblFrom;

        private System.Windows.Forms.GroupBox groupBox3;

        #region region_button

        internal System.Windows.Forms.GroupBox GroupBox5;
        internal System.Windows.Forms.Button btnAverage;
        internal System.Windows.Forms.Button btnSetBack;
        internal System.Windows.Forms.Button Button64;
        internal System.Windows.Forms.TextBox txtBackground;
        internal System.Windows.Forms.Button btnSetBackZero;
        internal System.Windows.Forms.GroupBox groupBox2;
        internal System.Windows.Forms.Button btnAutoSetPinholeCentre;
        internal System.Windows.Forms.Button btnsetPinHoleCentre;
        internal System.Windows.Forms.Button button3;
        internal System.Windows.Forms.TextBox txtPinHoleCentre;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.Label Label52;
        internal System.Windows.Forms.Button btnSingle;
        internal System.Windows.Forms.Button btnContinuous;
        internal System.Windows.Forms.Button btnSaveLast;
        #endregion

        private System.Windows.Forms.Label lblTo;

        private System.Windows.Forms.Label lblXposition;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblBackgroundDefault;

        /// <summary>
        /// Maps world coordinates onto the picture box. The translation is prepended, so a point is
        /// shifted by (-left_x, -top_y) first and then scaled. Because bottom_y is below top_y the
        /// y scale is negative, which puts top_y at the top edge and bottom_y at the bottom edge,
        /// with higher readings drawn higher.
        /// </summary>
        private void SetScale(int gr_width, int gr_height, float left_x, float right_x, float top_y, float bottom_y)
        {//Use the world coordinate system in the graphic
            try
            {
                GR.ResetTransform();
                
                //This gets the size of the client area.
                RectangleF rect = GR.ClipBounds;
                
                GR.ScaleTransform(gr_width / (right_x - left_x), gr_height / (bottom_y - top_y));
                GR.TranslateTransform(-left_x, -top_y);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void DrawGraph()
        {
            int I = 0;
            SetScale(pictureBox1.Width, pictureBox1.Height, MINSAMPLE, MAXSAMPLE, MAXREADING, MINREADING - 50);
            for (I = 0; I < MAXREADING; I += 256)
            {
                GR.DrawLine(myGraypen, 0, I, MAXSAMPLE, I);
            }
            // The width covers (toI + 1) * 2 so the last shown sample's slot is included; for
            // 0..1499 that is world x 0..3000.
            SetScale(pictureBox1.Width, pictureBox1.Height, fromI * 2, (toI + 1) * 2, MAXREADING, MINREADING - 50);
            // Adding 1 puts each pinhole marker in the middle of its sample's two-unit slot.
            GR.DrawLine(myBluepen, _GB.pinC * 2 + 1, 0, _GB.pinC * 2 + 1, MAXREADING);
            GR.DrawLine(myBluepen, _GB.pinL * 2 + 1, 0, _GB.pinL * 2 + 1, MAXREADING);
            GR.DrawLine(myBluepen, _GB.pinH * 2 + 1, 0, _GB.pinH * 2 + 1, MAXREADING);
            for (I = 1; I <= MAXSAMPLE; I++)
            {
                GR.DrawLine(myRedpen, (I - 1) * 2, _GB.myData[I - 1], I * 2, _GB.myData[I]);
            }
        }

        /// <summary>
        /// Each time the form is shown, it sends SERVO,0 and restarts continuous line mode, with
        /// the matching button highlighted.
        /// </summary>
        private void frmSetup_VisibleChanged(System.Object sender, System.EventArgs e)
        {
            if (((Form)sender).Visible)
            {
                btnContinuous.BackColor = Color.LightGreen;
                btnSingle.BackColor = SystemColors.Control;
                _GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "SERVO,0"));
                _GB.myAppState = Globals.AppState.ENTER_LINE_MODE;
                
            }
        }

        private void frmSetup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes for any other reason, such as shutdown, are not cancelled.
            if (e.CloseReason != CloseReason.UserClosing) return;
            if (_GB.myAppState != Globals.AppState.DOSCAN)
            {
                _GB.myAppState = Globals.AppState.ENTER_ABCD_MODE;
                this.Visible = false;
            }
            // A user's close is always cancelled; the form is only hidden and is reused. During
            // DOSCAN it stays visible.
            e.Cancel = true;
        }

        /// <summary>
        /// Repaints only when the shared flag asks for it, then clears the flag, so repeated calls
        /// between new scans do not redraw.
        /// </summary>
        public void update()
        {
            if (_GB.refreshGraph)
            {
                pictureBox1.Refresh();
            }
            _GB.refreshGraph = false;
        }


        /// <summary>
        /// Restores the average button's text, which btnAverage_Click changes to "Working...", and
        /// shows the current and default background.
        /// </summary>
        public void upDateBackground()
        {
            btnAverage.Text = "Measure average background and set";
            txtBackground.Text = _GB.backgroundA.ToString();
            lblBackgroundDefault.Text = _GB.getDefaultBackground();
        }

        /// <summary>
        /// The Yes/No answer is kept in the shared field, not returned, so code that reads
        /// applyBackGroundGlobally later also sees it.
        /// </summary>
        private void QueryApplyBackgroundToAllObjs()
        {
            _GB.applyBackGroundGlobally =
	                MessageBox.Show("Do you also wish to apply this to all objectives and make it the default background",
		                "background", MessageBoxButtons.YesNo,MessageBoxIcon.Question);
        }
        //*******************************************************
        private void applyBackgrounds()
        {
            // Uses one value for all four channels, for example "12" sends
            // "BACKGROUND,12,12,12,12". The user is asked before the text is parsed; the validate
            // handler keeps the box to non-negative whole numbers when focus leaves it.
            String bChan = "," + txtBackground.Text;

            QueryApplyBackgroundToAllObjs();
            _GB.backgroundA = Convert.ToInt32(txtBackground.Text);
            _GB.backgroundB = Convert.ToInt32(txtBackground.Text);
            _GB.backgroundC = Convert.ToInt32(txtBackground.Text);
            _GB.backgroundD = Convert.ToInt32(txtBackground.Text);
            if (_GB.applyBackGroundGlobally == DialogResult.Yes)
            {
                _GB.cmdQueue.Enqueue(new cmdAction(Cmd.APPLYGLOBALBACKGROUND));
                _GB.saveDefaultBackground(txtBackground.Text);

                lblBackgroundDefault.Text = txtBackground.Text;
            }
            else
            {
                _GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "BACKGROUND" + bChan + bChan + bChan + bChan));
            }

        }


        /// <summary>
        /// Validating handler shared by both text boxes. Text that is not an integer, or is
        /// negative, cancels the focus change and selects all the text so it can be typed over.
        /// </summary>
        private void validate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int result;
            TextBox tBox = (TextBox)sender;
            if (!int.TryParse(tBox.Text, out result))
            {
                e.Cancel = true;
                tBox.Select(0, tBox.Text.Length);
            }
            else
            {
                if (result < 0)
                {
                    e.Cancel = true;
                    tBox.Select(0, tBox.Text.Length);
                }
            }
        }


        //*******************************************************

        private void pictureBox1_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {
            GR = e.Graphics;
            DrawGraph();
        }

        /// <summary>
        /// Turns a pixel x into a sample index with samples-per-pixel. At full range and a width of
        /// 753, scale ≈ 1.992, so e.X = 376 gives sample 749, shown one-based as (750, value).
        /// </summary>
        private void pictureBox1_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Double ndi = Convert.ToDouble(toI - fromI + 1);
            Double npi = Convert.ToDouble(pictureBox1.Width);
            try
            {
                int I;
                double scale = ndi / npi;
                I = Convert.ToInt32(fromI + e.X * scale);
                // A drag past the graph's edges shows the edge sample.
                I = Math.Min(Math.Max(I, fromI), toI);
                lblXposition.Text = "(" + (I + 1).ToString() + "," + _GB.myData[I].ToString() + ") ";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A left click halves the distance from each edge toward the clicked sample, but only
        /// while more than 20 samples are shown. Any other button resets to the full range.
        /// Example: at full range, a click at x 376 (sample ≈749.0) gives 375..1124. The new range
        /// is drawn at the next repaint.
        /// </summary>
        private void pictureBox1_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Double ndi = Convert.ToDouble(toI - fromI + 1);
            Double xc;
            Double npi = Convert.ToDouble(pictureBox1.Width);
            if (e.Button == MouseButtons.Left)
            {
                if (ndi > 20)
                {
                    double scale = ndi / npi;
                    xc = fromI + e.X * scale;
                    fromI += Convert.ToInt32((xc - fromI) / 2);
                    toI -= Convert.ToInt32((toI - xc) / 2);
                    if (fromI < 0)
                        fromI = 0;
                    if (toI > MAXSAMPLE)
                        toI = MAXSAMPLE;
                }
            }

            else
            {
                fromI = 0;
                toI = MAXSAMPLE;
            }
            // Range labels are one-based, matching the hover readout.
            lblTo.Text = (toI + 1).ToString();
            lblFrom.Text = (fromI + 1).ToString();

        }


        /// <summary>
        /// Yes enqueues the global pinhole command and No the single one, so one of the two is
        /// always sent.
        /// </summary>
        private void applyPinHoleToAllObjs()
        {
            if (MessageBox.Show("Do you wish to globally apply this now?",
                "pinhole centre", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                _GB.cmdQueue.Enqueue(new cmdAction(Cmd.APPLYGLOBALPINHOLE));
            }
            else
            {
                _GB.cmdQueue.Enqueue(new cmdAction(Cmd.APPLYSINGLEPINHOLE));
            }
        }

        #endregion " Windows Form Designer generated code "


        private void btnSaveLast_Click(object sender, System.EventArgs e)
        {
            // Cancel or a blank path leaves both the folder and the save flag unchanged.
            using (FolderBrowserDialog myDlg = new FolderBrowserDialog())
            {
                myDlg.SelectedPath = _GB.folderPath;
                if (myDlg.ShowDialog() == DialogResult.OK)
                {
                    if (!String.IsNullOrWhiteSpace(myDlg.SelectedPath))
                    {
                        _GB.folderPath = myDlg.SelectedPath;
                        _GB.saveLastLineScan = true;
                    }
                }
            }
        }

        private void btnContinuous_Click(object sender, System.EventArgs e)
        {
            btnContinuous.BackColor = Color.LightGreen;
            btnSingle.BackColor = SystemColors.Control;
            _GB.myAppState = Globals.AppState.ENTER_LINE_MODE;
        }

        private void btnSingle_Click(object sender, System.EventArgs e)
        {
            btnSingle.BackColor = Color.LightGreen;
            btnContinuous.BackColor = SystemColors.Control;
            _GB.myAppState = Globals.AppState.ENTER_SINGLE_MODE;
        }

        private void btnsetPinHoleCentre_Click(object sender, System.EventArgs e)
        {
            // The default is saved first, before the user chooses global or single use.
            _GB.saveDefaultPinHole(txtPinHoleCentre.Text);
            applyPinHoleToAllObjs();
        }

        /// <summary>
        /// Finds the first index holding the largest sample, since the comparison is strict. dmax
        /// starts at 0, so if no sample is above 0 the result is index 0, shown as "1". A peak at
        /// index 749 is written as "750".
        /// </summary>
        private void btnAutoSetPinholeCentre_Click(object sender, System.EventArgs e)
        {
            int I;
            int dmax = 0;
            int imax = 0;
            for (I = 0; I <= MAXSAMPLE; I++)
            {
                if (_GB.myData[I] > dmax)
                {
                    dmax = _GB.myData[I];
                    imax = I;
                }
            }
            imax++;
            txtPinHoleCentre.Text = imax.ToString();
            _GB.saveDefaultPinHole(txtPinHoleCentre.Text);
            applyPinHoleToAllObjs();
        }


        private void btnSetBack_Click(object sender, System.EventArgs e)
        {
            applyBackgrounds();
        }

        private void btnSetBackZero_Click(object sender, System.EventArgs e)
        {
            // Sets the text first because applyBackgrounds reads its value from the box.
            txtBackground.Text = "0";
            applyBackgrounds();
        }

        private void btnAverage_Click(object sender, System.EventArgs e)
        {
            // Asks before the state changes, so the answer is already stored when the averaging
            // state is handled.
            QueryApplyBackgroundToAllObjs();
            btnAverage.Text = "Working...";
            _GB.myAppState = Globals.AppState.ENTER_AVERAGE_MODE;
        }

        /// <summary>
        /// Releases the designer's component container, if one was created, before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region " Windows Form Designer generated code "

		/// <summary>
		/// Builds the layout and wires the handlers: paint and mouse events on the picture box,
		/// validate on both text boxes, and the form's Load, VisibleChanged and FormClosing events.
		/// </summary>
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetup));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblFrom = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblXposition = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.GroupBox5 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnAverage = new System.Windows.Forms.Button();
            this.btnSetBack = new System.Windows.Forms.Button();
            this.Button64 = new System.Windows.Forms.Button();
            this.txtBackground = new System.Windows.Forms.TextBox();
            this.btnSetBackZero = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnAutoSetPinholeCentre = new System.Windows.Forms.Button();
            this.btnsetPinHoleCentre = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.txtPinHoleCentre = new System.Windows.Forms.TextBox();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.Label52 = new System.Windows.Forms.Label();
            this.btnSingle = new System.Windows.Forms.Button();
            this.btnContinuous = new System.Windows.Forms.Button();
            this.btnSaveLast = new System.Windows.Forms.Button();
            this.lblBackgroundDefault = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.GroupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Cross;
            this.pictureBox1.Location = new System.Drawing.Point(1, 3);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(753, 390);
            this.pictureBox1.TabIndex = 129;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            // 
            // lblFrom
            // 
            this.lblFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(5, 5);
            this.lblFrom.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(16, 17);
            this.lblFrom.TabIndex = 130;
            this.lblFrom.Text = "1";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.lblXposition);
            this.groupBox3.Controls.Add(this.lblTo);
            this.groupBox3.Controls.Add(this.lblFrom);
            this.groupBox3.Controls.Add(this.GroupBox5);
            this.groupBox3.Controls.Add(this.groupBox2);
            this.groupBox3.Controls.Add(this.GroupBox1);
            this.groupBox3.Location = new System.Drawing.Point(1, 400);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(753, 194);
            this.groupBox3.TabIndex = 134;
            this.groupBox3.TabStop = false;
            // 
            // lblXposition
            // 
            this.lblXposition.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblXposition.AutoSize = true;
            this.lblXposition.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblXposition.Location = new System.Drawing.Point(347, 18);
            this.lblXposition.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblXposition.Name = "lblXposition";
            this.lblXposition.Size = new System.Drawing.Size(40, 19);
            this.lblXposition.TabIndex = 136;
            this.lblXposition.Text = "------";
            // 
            // lblTo
            // 
            this.lblTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(704, 5);
            this.lblTo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(40, 17);
            this.lblTo.TabIndex = 135;
            this.lblTo.Text = "1500";
            // 
            // GroupBox5
            // 
            this.GroupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupBox5.Controls.Add(this.lblBackgroundDefault);
            this.GroupBox5.Controls.Add(this.label2);
            this.GroupBox5.Controls.Add(this.label1);
            this.GroupBox5.Controls.Add(this.btnAverage);
            this.GroupBox5.Controls.Add(this.btnSetBack);
            this.GroupBox5.Controls.Add(this.Button64);
            this.GroupBox5.Controls.Add(this.txtBackground);
            this.GroupBox5.Controls.Add(this.btnSetBackZero);
            this.GroupBox5.Location = new System.Drawing.Point(417, 61);
            this.GroupBox5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GroupBox5.Name = "GroupBox5";
            this.GroupBox5.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GroupBox5.Size = new System.Drawing.Size(327, 129);
            this.GroupBox5.TabIndex = 134;
            this.GroupBox5.TabStop = false;
            this.GroupBox5.Text = "Background";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(191, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 17);
            this.label2.TabIndex = 100;
            this.label2.Text = "Default";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 17);
            this.label1.TabIndex = 99;
            this.label1.Text = "Current";
            // 
            // btnAverage
            // 
            this.btnAverage.Location = new System.Drawing.Point(15, 86);
            this.btnAverage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAverage.Name = "btnAverage";
            this.btnAverage.Size = new System.Drawing.Size(301, 33);
            this.btnAverage.TabIndex = 9;
            this.btnAverage.Tag = "";
            this.btnAverage.Text = "Measure Average Background And Set";
            this.btnAverage.UseVisualStyleBackColor = true;
            this.btnAverage.Click += new System.EventHandler(this.btnAverage_Click);
            // 
            // btnSetBack
            // 
            this.btnSetBack.Location = new System.Drawing.Point(15, 52);
            this.btnSetBack.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSetBack.Name = "btnSetBack";
            this.btnSetBack.Size = new System.Drawing.Size(139, 30);
            this.btnSetBack.TabIndex = 7;
            this.btnSetBack.Text = "Set Background";
            this.btnSetBack.UseVisualStyleBackColor = true;
            this.btnSetBack.Click += new System.EventHandler(this.btnSetBack_Click);
            // 
            // Button64
            // 
            this.Button64.Location = new System.Drawing.Point(645, 49);
            this.Button64.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Button64.Name = "Button64";
            this.Button64.Size = new System.Drawing.Size(75, 23);
            this.Button64.TabIndex = 97;
            this.Button64.Text = "Button64";
            this.Button64.UseVisualStyleBackColor = true;
            // 
            // txtBackground
            // 
            this.txtBackground.Location = new System.Drawing.Point(83, 22);
            this.txtBackground.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtBackground.Name = "txtBackground";
            this.txtBackground.Size = new System.Drawing.Size(71, 22);
            this.txtBackground.TabIndex = 6;
            this.txtBackground.Text = "0";
            this.txtBackground.Validating += new System.ComponentModel.CancelEventHandler(this.validate);
            // 
            // btnSetBackZero
            // 
            this.btnSetBackZero.Location = new System.Drawing.Point(160, 52);
            this.btnSetBackZero.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSetBackZero.Name = "btnSetBackZero";
            this.btnSetBackZero.Size = new System.Drawing.Size(156, 30);
            this.btnSetBackZero.TabIndex = 8;
            this.btnSetBackZero.Text = "Set To Zero";
            this.btnSetBackZero.UseVisualStyleBackColor = true;
            this.btnSetBackZero.Click += new System.EventHandler(this.btnSetBackZero_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.groupBox2.Controls.Add(this.btnAutoSetPinholeCentre);
            this.groupBox2.Controls.Add(this.btnsetPinHoleCentre);
            this.groupBox2.Controls.Add(this.button3);
            this.groupBox2.Controls.Add(this.txtPinHoleCentre);
            this.groupBox2.Location = new System.Drawing.Point(227, 60);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(175, 134);
            this.groupBox2.TabIndex = 133;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Default Pinhole Centre";
            // 
            // btnAutoSetPinholeCentre
            // 
            this.btnAutoSetPinholeCentre.Location = new System.Drawing.Point(15, 86);
            this.btnAutoSetPinholeCentre.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAutoSetPinholeCentre.Name = "btnAutoSetPinholeCentre";
            this.btnAutoSetPinholeCentre.Size = new System.Drawing.Size(139, 33);
            this.btnAutoSetPinholeCentre.TabIndex = 5;
            this.btnAutoSetPinholeCentre.Tag = "";
            this.btnAutoSetPinholeCentre.Text = "Auto Set Centre";
            this.btnAutoSetPinholeCentre.UseVisualStyleBackColor = true;
            this.btnAutoSetPinholeCentre.Click += new System.EventHandler(this.btnAutoSetPinholeCentre_Click);
            // 
            // btnsetPinHoleCentre
            // 
            this.btnsetPinHoleCentre.Location = new System.Drawing.Point(15, 52);
            this.btnsetPinHoleCentre.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnsetPinHoleCentre.Name = "btnsetPinHoleCentre";
            this.btnsetPinHoleCentre.Size = new System.Drawing.Size(139, 30);
            this.btnsetPinHoleCentre.TabIndex = 4;
            this.btnsetPinHoleCentre.Text = "Set Centre";
            this.btnsetPinHoleCentre.UseVisualStyleBackColor = true;
            this.btnsetPinHoleCentre.Click += new System.EventHandler(this.btnsetPinHoleCentre_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(645, 49);
            this.button3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 97;
            this.button3.Text = "button3";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // txtPinHoleCentre
            // 
            this.txtPinHoleCentre.Location = new System.Drawing.Point(16, 23);
            this.txtPinHoleCentre.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPinHoleCentre.Name = "txtPinHoleCentre";
            this.txtPinHoleCentre.Size = new System.Drawing.Size(100, 22);
            this.txtPinHoleCentre.TabIndex = 3;
            this.txtPinHoleCentre.Text = "0";
            this.txtPinHoleCentre.Validating += new System.ComponentModel.CancelEventHandler(this.validate);
            // 
            // GroupBox1
            // 
            this.GroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.GroupBox1.Controls.Add(this.Label52);
            this.GroupBox1.Controls.Add(this.btnSingle);
            this.GroupBox1.Controls.Add(this.btnContinuous);
            this.GroupBox1.Controls.Add(this.btnSaveLast);
            this.GroupBox1.Location = new System.Drawing.Point(6, 37);
            this.GroupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GroupBox1.Size = new System.Drawing.Size(214, 149);
            this.GroupBox1.TabIndex = 128;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Setup Mode";
            // 
            // Label52
            // 
            this.Label52.AutoSize = true;
            this.Label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label52.ForeColor = System.Drawing.Color.Red;
            this.Label52.Location = new System.Drawing.Point(84, 33);
            this.Label52.Name = "Label52";
            this.Label52.Size = new System.Drawing.Size(0, 25);
            this.Label52.TabIndex = 93;
            // 
            // btnSingle
            // 
            this.btnSingle.Location = new System.Drawing.Point(6, 108);
            this.btnSingle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSingle.Name = "btnSingle";
            this.btnSingle.Size = new System.Drawing.Size(195, 34);
            this.btnSingle.TabIndex = 2;
            this.btnSingle.Text = "Single Line Scan";
            this.btnSingle.UseVisualStyleBackColor = true;
            this.btnSingle.Click += new System.EventHandler(this.btnSingle_Click);
            // 
            // btnContinuous
            // 
            this.btnContinuous.Location = new System.Drawing.Point(6, 65);
            this.btnContinuous.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnContinuous.Name = "btnContinuous";
            this.btnContinuous.Size = new System.Drawing.Size(195, 36);
            this.btnContinuous.TabIndex = 1;
            this.btnContinuous.Text = "Continuous Line Scan";
            this.btnContinuous.UseVisualStyleBackColor = true;
            this.btnContinuous.Click += new System.EventHandler(this.btnContinuous_Click);
            // 
            // btnSaveLast
            // 
            this.btnSaveLast.Location = new System.Drawing.Point(6, 24);
            this.btnSaveLast.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSaveLast.Name = "btnSaveLast";
            this.btnSaveLast.Size = new System.Drawing.Size(195, 34);
            this.btnSaveLast.TabIndex = 0;
            this.btnSaveLast.Text = "Save Last Line Scan to File";
            this.btnSaveLast.UseVisualStyleBackColor = true;
            this.btnSaveLast.Click += new System.EventHandler(this.btnSaveLast_Click);
            // 
            // lblBackgroundDefault
            // 
            this.lblBackgroundDefault.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblBackgroundDefault.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBackgroundDefault.Location = new System.Drawing.Point(263, 25);
            this.lblBackgroundDefault.Name = "lblBackgroundDefault";
            this.lblBackgroundDefault.Size = new System.Drawing.Size(53, 21);
            this.lblBackgroundDefault.TabIndex = 101;
            this.lblBackgroundDefault.Text = "0";
            // 
            // frmSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(758, 595);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.pictureBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Setup Mode";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSetup_FormClosing);
            this.Load += new System.EventHandler(this.frmSetup_Load);
            this.VisibleChanged += new System.EventHandler(this.frmSetup_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.GroupBox5.ResumeLayout(false);
            this.GroupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.ResumeLayout(false);

		}

        #endregion

    }

}
