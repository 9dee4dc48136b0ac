namespace PureFocus850
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.grpObj = new System.Windows.Forms.GroupBox();
            this.btnObj1 = new System.Windows.Forms.Button();
            this.btnObj6 = new System.Windows.Forms.Button();
            this.btnObj5 = new System.Windows.Forms.Button();
            this.btnObj4 = new System.Windows.Forms.Button();
            this.btnObj3 = new System.Windows.Forms.Button();
            this.btnObj2 = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.parametersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createObjectiveSetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToFlashToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.factoryDefaultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stepperToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.piezoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MeasureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.SliceStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lineStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.uPRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zDInvertedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pulseAnDirectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pIDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.offsetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSet1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSet2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSet3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSet4 = new System.Windows.Forms.ToolStripMenuItem();
            this.gotoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGetDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGet1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGet2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGet3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGet4 = new System.Windows.Forms.ToolStripMenuItem();
            this.gotoFactoryHomeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gotoLimittoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoFindToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pinholeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.laserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flagsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zScanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zSpeedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.diagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logDiagnosticToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logComsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.servoLimitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.grpFlags = new System.Windows.Forms.GroupBox();
            this.lblServoInLimit = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblCorrectInterface = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblSamplDetected = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblInfocus = new System.Windows.Forms.Label();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.pbErrRight = new System.Windows.Forms.ProgressBar();
            this.pbErrLeft = new System.Windows.Forms.ProgressBar();
            this.lblUP = new System.Windows.Forms.Label();
            this.btnZeroTarget = new System.Windows.Forms.Button();
            this.btnSetTarget = new System.Windows.Forms.Button();
            this.Label44 = new System.Windows.Forms.Label();
            this.Label43 = new System.Windows.Forms.Label();
            this.Label32 = new System.Windows.Forms.Label();
            this.txtTarget = new System.Windows.Forms.TextBox();
            this.pbAB = new System.Windows.Forms.ProgressBar();
            this.Label16 = new System.Windows.Forms.Label();
            this.txtAplusB = new System.Windows.Forms.TextBox();
            this.Label29 = new System.Windows.Forms.Label();
            this.txtErr = new System.Windows.Forms.TextBox();
            this.pbB = new System.Windows.Forms.ProgressBar();
            this.pbA = new System.Windows.Forms.ProgressBar();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label13 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.txtAminusB = new System.Windows.Forms.TextBox();
            this.txtB = new System.Windows.Forms.TextBox();
            this.txtA = new System.Windows.Forms.TextBox();
            this.grpOffset = new System.Windows.Forms.GroupBox();
            this.txtOffsetPosStep = new System.Windows.Forms.TextBox();
            this.btnOffsetPos = new System.Windows.Forms.Button();
            this.btnOffsetNeg = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.Label42 = new System.Windows.Forms.Label();
            this.txtLensDefaultPos = new System.Windows.Forms.TextBox();
            this.Label41 = new System.Windows.Forms.Label();
            this.txtLensCurrentPos = new System.Windows.Forms.TextBox();
            this.GroupBox12 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtstepSize = new System.Windows.Forms.TextBox();
            this.btnStepUp = new System.Windows.Forms.Button();
            this.btnStepDown = new System.Windows.Forms.Button();
            this.Label50 = new System.Windows.Forms.Label();
            this.btnHome = new System.Windows.Forms.Button();
            this.btnSTOP = new System.Windows.Forms.Button();
            this.txtLifZValue = new System.Windows.Forms.TextBox();
            this.btnLiftToLoad = new System.Windows.Forms.Button();
            this.btnZeroZ = new System.Windows.Forms.Button();
            this.txtZpos = new System.Windows.Forms.TextBox();
            this.grpDigipot = new System.Windows.Forms.GroupBox();
            this.btnDigLens = new System.Windows.Forms.Button();
            this.btnDigFocus = new System.Windows.Forms.Button();
            this.btnDigipotSpeed = new System.Windows.Forms.Button();
            this.btnServoOff = new System.Windows.Forms.Button();
            this.Label19 = new System.Windows.Forms.Label();
            this.txtCorrection = new System.Windows.Forms.TextBox();
            this.btnServoOn = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grpObj.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.grpFlags.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.grpOffset.SuspendLayout();
            this.GroupBox12.SuspendLayout();
            this.grpDigipot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpObj
            // 
            this.grpObj.Controls.Add(this.btnObj1);
            this.grpObj.Controls.Add(this.btnObj6);
            this.grpObj.Controls.Add(this.btnObj5);
            this.grpObj.Controls.Add(this.btnObj4);
            this.grpObj.Controls.Add(this.btnObj3);
            this.grpObj.Controls.Add(this.btnObj2);
            this.grpObj.Location = new System.Drawing.Point(14, 35);
            this.grpObj.Name = "grpObj";
            this.grpObj.Size = new System.Drawing.Size(206, 214);
            this.grpObj.TabIndex = 0;
            this.grpObj.TabStop = false;
            this.grpObj.Text = "Objectives";
            // 
            // btnObj1
            // 
            this.btnObj1.Location = new System.Drawing.Point(14, 28);
            this.btnObj1.Name = "btnObj1";
            this.btnObj1.Size = new System.Drawing.Size(177, 22);
            this.btnObj1.TabIndex = 1;
            this.btnObj1.Tag = "1";
            this.btnObj1.Text = "1:";
            this.btnObj1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnObj1.UseVisualStyleBackColor = true;
            this.btnObj1.Click += new System.EventHandler(this.OBJ);
            // 
            // btnObj6
            // 
            this.btnObj6.Location = new System.Drawing.Point(14, 179);
            this.btnObj6.Name = "btnObj6";
            this.btnObj6.Size = new System.Drawing.Size(177, 22);
            this.btnObj6.TabIndex = 6;
            this.btnObj6.Tag = "6";
            this.btnObj6.Text = "6:";
            this.btnObj6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnObj6.UseVisualStyleBackColor = true;
            this.btnObj6.Click += new System.EventHandler(this.OBJ);
            // 
            // btnObj5
            // 
            this.btnObj5.Location = new System.Drawing.Point(14, 149);
            this.btnObj5.Name = "btnObj5";
            this.btnObj5.Size = new System.Drawing.Size(177, 22);
            this.btnObj5.TabIndex = 5;
            this.btnObj5.Tag = "5";
            this.btnObj5.Text = "5:";
            this.btnObj5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnObj5.UseVisualStyleBackColor = true;
            this.btnObj5.Click += new System.EventHandler(this.OBJ);
            // 
            // btnObj4
            // 
            this.btnObj4.Location = new System.Drawing.Point(14, 119);
            this.btnObj4.Name = "btnObj4";
            this.btnObj4.Size = new System.Drawing.Size(177, 22);
            this.btnObj4.TabIndex = 4;
            this.btnObj4.Tag = "4";
            this.btnObj4.Text = "4:";
            this.btnObj4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnObj4.UseVisualStyleBackColor = true;
            this.btnObj4.Click += new System.EventHandler(this.OBJ);
            // 
            // btnObj3
            // 
            this.btnObj3.Location = new System.Drawing.Point(14, 89);
            this.btnObj3.Name = "btnObj3";
            this.btnObj3.Size = new System.Drawing.Size(177, 22);
            this.btnObj3.TabIndex = 3;
            this.btnObj3.Tag = "3";
            this.btnObj3.Text = "3:";
            this.btnObj3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnObj3.UseVisualStyleBackColor = true;
            this.btnObj3.Click += new System.EventHandler(this.OBJ);
            // 
            // btnObj2
            // 
            this.btnObj2.Location = new System.Drawing.Point(14, 59);
            this.btnObj2.Name = "btnObj2";
            this.btnObj2.Size = new System.Drawing.Size(177, 22);
            this.btnObj2.TabIndex = 2;
            this.btnObj2.Tag = "2";
            this.btnObj2.Text = "2:";
            this.btnObj2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnObj2.UseVisualStyleBackColor = true;
            this.btnObj2.Click += new System.EventHandler(this.OBJ);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.parametersToolStripMenuItem,
            this.modeToolStripMenuItem,
            this.setupToolStripMenuItem,
            this.pIDToolStripMenuItem,
            this.offsetsToolStripMenuItem,
            this.pinholeToolStripMenuItem,
            this.laserToolStripMenuItem,
            this.flagsToolStripMenuItem,
            this.zScanToolStripMenuItem,
            this.searchToolStripMenuItem,
            this.zSpeedToolStripMenuItem,
            this.diagToolStripMenuItem,
            this.timingToolStripMenuItem,
            this.servoLimitToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(832, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // parametersToolStripMenuItem
            // 
            this.parametersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createObjectiveSetToolStripMenuItem,
            this.saveToFlashToolStripMenuItem,
            this.saveToFileToolStripMenuItem,
            this.loadToFileToolStripMenuItem,
            this.factoryDefaultsToolStripMenuItem});
            this.parametersToolStripMenuItem.Name = "parametersToolStripMenuItem";
            this.parametersToolStripMenuItem.Size = new System.Drawing.Size(75, 20);
            this.parametersToolStripMenuItem.Text = "Parameters";
            // 
            // createObjectiveSetToolStripMenuItem
            // 
            this.createObjectiveSetToolStripMenuItem.Name = "createObjectiveSetToolStripMenuItem";
            this.createObjectiveSetToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.createObjectiveSetToolStripMenuItem.Text = "Edit Objective Set";
            this.createObjectiveSetToolStripMenuItem.Click += new System.EventHandler(this.createObjectiveSetToolStripMenuItem_Click);
            // 
            // saveToFlashToolStripMenuItem
            // 
            this.saveToFlashToolStripMenuItem.Name = "saveToFlashToolStripMenuItem";
            this.saveToFlashToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.saveToFlashToolStripMenuItem.Text = "Save To Controller";
            this.saveToFlashToolStripMenuItem.Click += new System.EventHandler(this.saveToFlashToolStripMenuItem_Click);
            // 
            // saveToFileToolStripMenuItem
            // 
            this.saveToFileToolStripMenuItem.Name = "saveToFileToolStripMenuItem";
            this.saveToFileToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.saveToFileToolStripMenuItem.Text = "Export To File";
            this.saveToFileToolStripMenuItem.Click += new System.EventHandler(this.saveToFileToolStripMenuItem_Click);
            // 
            // loadToFileToolStripMenuItem
            // 
            this.loadToFileToolStripMenuItem.Name = "loadToFileToolStripMenuItem";
            this.loadToFileToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.loadToFileToolStripMenuItem.Text = "Import From File";
            this.loadToFileToolStripMenuItem.Click += new System.EventHandler(this.loadToFileToolStripMenuItem_Click);
            // 
            // factoryDefaultsToolStripMenuItem
            // 
            this.factoryDefaultsToolStripMenuItem.Name = "factoryDefaultsToolStripMenuItem";
            this.factoryDefaultsToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.factoryDefaultsToolStripMenuItem.Text = "Factory Reset";
            this.factoryDefaultsToolStripMenuItem.Click += new System.EventHandler(this.factoryDefaultsToolStripMenuItem_Click);
            // 
            // modeToolStripMenuItem
            // 
            this.modeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stepperToolStripMenuItem,
            this.piezoToolStripMenuItem,
            this.MeasureToolStripMenuItem,
            this.toolStripSeparator1,
            this.SliceStripMenuItem1,
            this.lineStripMenuItem2,
            this.toolStripSeparator2,
            this.uPRToolStripMenuItem,
            this.zDInvertedToolStripMenuItem,
            this.pulseAnDirectionToolStripMenuItem});
            this.modeToolStripMenuItem.Name = "modeToolStripMenuItem";
            this.modeToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.modeToolStripMenuItem.Text = "Mode";
            // 
            // stepperToolStripMenuItem
            // 
            this.stepperToolStripMenuItem.Name = "stepperToolStripMenuItem";
            this.stepperToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.stepperToolStripMenuItem.Text = "Stepper ";
            this.stepperToolStripMenuItem.Click += new System.EventHandler(this.stepperToolStripMenuItem_Click);
            // 
            // piezoToolStripMenuItem
            // 
            this.piezoToolStripMenuItem.Name = "piezoToolStripMenuItem";
            this.piezoToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.piezoToolStripMenuItem.Text = "Piezo";
            this.piezoToolStripMenuItem.Click += new System.EventHandler(this.piezoToolStripMenuItem_Click);
            // 
            // MeasureToolStripMenuItem
            // 
            this.MeasureToolStripMenuItem.Name = "MeasureToolStripMenuItem";
            this.MeasureToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.MeasureToolStripMenuItem.Text = "Measure";
            this.MeasureToolStripMenuItem.Click += new System.EventHandler(this.MeasureToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(218, 6);
            // 
            // SliceStripMenuItem1
            // 
            this.SliceStripMenuItem1.Name = "SliceStripMenuItem1";
            this.SliceStripMenuItem1.Size = new System.Drawing.Size(221, 22);
            this.SliceStripMenuItem1.Text = "Slice";
            this.SliceStripMenuItem1.Click += new System.EventHandler(this.SliceStripMenuItem1_Click);
            // 
            // lineStripMenuItem2
            // 
            this.lineStripMenuItem2.Name = "lineStripMenuItem2";
            this.lineStripMenuItem2.Size = new System.Drawing.Size(221, 22);
            this.lineStripMenuItem2.Text = "Line";
            this.lineStripMenuItem2.Click += new System.EventHandler(this.lineStripMenuItem2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(218, 6);
            // 
            // uPRToolStripMenuItem
            // 
            this.uPRToolStripMenuItem.Name = "uPRToolStripMenuItem";
            this.uPRToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.uPRToolStripMenuItem.Text = "Microns per rev of fine focus";
            this.uPRToolStripMenuItem.Click += new System.EventHandler(this.uPRToolStripMenuItem_Click);
            // 
            // zDInvertedToolStripMenuItem
            // 
            this.zDInvertedToolStripMenuItem.Name = "zDInvertedToolStripMenuItem";
            this.zDInvertedToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.zDInvertedToolStripMenuItem.Text = "Focus Direction  Inverted";
            this.zDInvertedToolStripMenuItem.Click += new System.EventHandler(this.zDInvertedToolStripMenuItem_Click);
            // 
            // pulseAnDirectionToolStripMenuItem
            // 
            this.pulseAnDirectionToolStripMenuItem.Name = "pulseAnDirectionToolStripMenuItem";
            this.pulseAnDirectionToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.pulseAnDirectionToolStripMenuItem.Text = "Pulse And Direction";
            this.pulseAnDirectionToolStripMenuItem.Visible = false;
            this.pulseAnDirectionToolStripMenuItem.Click += new System.EventHandler(this.pulseAnDirectionToolStripMenuItem_Click);
            // 
            // setupToolStripMenuItem
            // 
            this.setupToolStripMenuItem.Name = "setupToolStripMenuItem";
            this.setupToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.setupToolStripMenuItem.Text = "Setup";
            this.setupToolStripMenuItem.Click += new System.EventHandler(this.setupToolStripMenuItem_Click);
            // 
            // pIDToolStripMenuItem
            // 
            this.pIDToolStripMenuItem.Name = "pIDToolStripMenuItem";
            this.pIDToolStripMenuItem.Size = new System.Drawing.Size(36, 20);
            this.pIDToolStripMenuItem.Text = "PID";
            this.pIDToolStripMenuItem.Click += new System.EventHandler(this.pIDToolStripMenuItem_Click);
            // 
            // offsetsToolStripMenuItem
            // 
            this.offsetsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setToolStripMenuItem,
            this.gotoToolStripMenuItem,
            this.gotoFactoryHomeToolStripMenuItem,
            this.gotoLimittoolStripMenuItem,
            this.autoFindToolStripMenuItem});
            this.offsetsToolStripMenuItem.Name = "offsetsToolStripMenuItem";
            this.offsetsToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.offsetsToolStripMenuItem.Text = "Offsets";
            // 
            // setToolStripMenuItem
            // 
            this.setToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSetDefault,
            this.mnuSet1,
            this.mnuSet2,
            this.mnuSet3,
            this.mnuSet4});
            this.setToolStripMenuItem.Name = "setToolStripMenuItem";
            this.setToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.setToolStripMenuItem.Text = "Set";
            // 
            // mnuSetDefault
            // 
            this.mnuSetDefault.Name = "mnuSetDefault";
            this.mnuSetDefault.Size = new System.Drawing.Size(112, 22);
            this.mnuSetDefault.Text = "Default";
            this.mnuSetDefault.Click += new System.EventHandler(this.mnuSetDefault_Click);
            // 
            // mnuSet1
            // 
            this.mnuSet1.Name = "mnuSet1";
            this.mnuSet1.Size = new System.Drawing.Size(112, 22);
            this.mnuSet1.Text = "1";
            this.mnuSet1.Click += new System.EventHandler(this.mnuSet1_Click);
            // 
            // mnuSet2
            // 
            this.mnuSet2.Name = "mnuSet2";
            this.mnuSet2.Size = new System.Drawing.Size(112, 22);
            this.mnuSet2.Text = "2";
            this.mnuSet2.Click += new System.EventHandler(this.mnuSet2_Click);
            // 
            // mnuSet3
            // 
            this.mnuSet3.Name = "mnuSet3";
            this.mnuSet3.Size = new System.Drawing.Size(112, 22);
            this.mnuSet3.Text = "3";
            this.mnuSet3.Click += new System.EventHandler(this.mnuSet3_Click);
            // 
            // mnuSet4
            // 
            this.mnuSet4.Name = "mnuSet4";
            this.mnuSet4.Size = new System.Drawing.Size(112, 22);
            this.mnuSet4.Text = "4";
            this.mnuSet4.Click += new System.EventHandler(this.mnuSet4_Click);
            // 
            // gotoToolStripMenuItem
            // 
            this.gotoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGetDefault,
            this.mnuGet1,
            this.mnuGet2,
            this.mnuGet3,
            this.mnuGet4});
            this.gotoToolStripMenuItem.Name = "gotoToolStripMenuItem";
            this.gotoToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.gotoToolStripMenuItem.Text = "Goto";
            // 
            // mnuGetDefault
            // 
            this.mnuGetDefault.Name = "mnuGetDefault";
            this.mnuGetDefault.Size = new System.Drawing.Size(112, 22);
            this.mnuGetDefault.Text = "Default";
            this.mnuGetDefault.Click += new System.EventHandler(this.mnuGetDefault_Click);
            // 
            // mnuGet1
            // 
            this.mnuGet1.Name = "mnuGet1";
            this.mnuGet1.Size = new System.Drawing.Size(112, 22);
            this.mnuGet1.Text = "1";
            this.mnuGet1.Click += new System.EventHandler(this.mnuGet1_Click);
            // 
            // mnuGet2
            // 
            this.mnuGet2.Name = "mnuGet2";
            this.mnuGet2.Size = new System.Drawing.Size(112, 22);
            this.mnuGet2.Text = "2";
            this.mnuGet2.Click += new System.EventHandler(this.mnuGet2_Click);
            // 
            // mnuGet3
            // 
            this.mnuGet3.Name = "mnuGet3";
            this.mnuGet3.Size = new System.Drawing.Size(112, 22);
            this.mnuGet3.Text = "3";
            this.mnuGet3.Click += new System.EventHandler(this.mnuGet3_Click);
            // 
            // mnuGet4
            // 
            this.mnuGet4.Name = "mnuGet4";
            this.mnuGet4.Size = new System.Drawing.Size(112, 22);
            this.mnuGet4.Text = "4";
            this.mnuGet4.Click += new System.EventHandler(this.mnuGet4_Click);
            // 
            // gotoFactoryHomeToolStripMenuItem
            // 
            this.gotoFactoryHomeToolStripMenuItem.Name = "gotoFactoryHomeToolStripMenuItem";
            this.gotoFactoryHomeToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.gotoFactoryHomeToolStripMenuItem.Text = "Goto Factory Home";
            this.gotoFactoryHomeToolStripMenuItem.Click += new System.EventHandler(this.gotoFactoryHomeToolStripMenuItem_Click);
            // 
            // gotoLimittoolStripMenuItem
            // 
            this.gotoLimittoolStripMenuItem.Name = "gotoLimittoolStripMenuItem";
            this.gotoLimittoolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.gotoLimittoolStripMenuItem.Text = "Goto Limit";
            this.gotoLimittoolStripMenuItem.Click += new System.EventHandler(this.gotoLimittoolStripMenuItem_Click);
            // 
            // autoFindToolStripMenuItem
            // 
            this.autoFindToolStripMenuItem.Name = "autoFindToolStripMenuItem";
            this.autoFindToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.autoFindToolStripMenuItem.Text = "Auto Find";
            this.autoFindToolStripMenuItem.Click += new System.EventHandler(this.autoFindToolStripMenuItem_Click);
            // 
            // pinholeToolStripMenuItem
            // 
            this.pinholeToolStripMenuItem.Name = "pinholeToolStripMenuItem";
            this.pinholeToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.pinholeToolStripMenuItem.Text = "Pinhole";
            this.pinholeToolStripMenuItem.Click += new System.EventHandler(this.pinholeToolStripMenuItem_Click);
            // 
            // laserToolStripMenuItem
            // 
            this.laserToolStripMenuItem.Name = "laserToolStripMenuItem";
            this.laserToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
            this.laserToolStripMenuItem.Text = "Laser";
            this.laserToolStripMenuItem.Click += new System.EventHandler(this.laserToolStripMenuItem_Click);
            // 
            // flagsToolStripMenuItem
            // 
            this.flagsToolStripMenuItem.Name = "flagsToolStripMenuItem";
            this.flagsToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.flagsToolStripMenuItem.Text = "Flags";
            this.flagsToolStripMenuItem.Click += new System.EventHandler(this.flagsToolStripMenuItem_Click);
            // 
            // zScanToolStripMenuItem
            // 
            this.zScanToolStripMenuItem.Name = "zScanToolStripMenuItem";
            this.zScanToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.zScanToolStripMenuItem.Text = "Z-Scan";
            this.zScanToolStripMenuItem.Click += new System.EventHandler(this.zScanToolStripMenuItem_Click);
            // 
            // searchToolStripMenuItem
            // 
            this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
            this.searchToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.searchToolStripMenuItem.Text = "Search";
            this.searchToolStripMenuItem.Click += new System.EventHandler(this.searchToolStripMenuItem_Click_1);
            // 
            // zSpeedToolStripMenuItem
            // 
            this.zSpeedToolStripMenuItem.Name = "zSpeedToolStripMenuItem";
            this.zSpeedToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.zSpeedToolStripMenuItem.Text = "Z-Speed";
            this.zSpeedToolStripMenuItem.Click += new System.EventHandler(this.zSpeedToolStripMenuItem_Click);
            // 
            // diagToolStripMenuItem
            // 
            this.diagToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.logDiagnosticToFileToolStripMenuItem,
            this.logComsToolStripMenuItem});
            this.diagToolStripMenuItem.Name = "diagToolStripMenuItem";
            this.diagToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.diagToolStripMenuItem.Text = "Diag";
            // 
            // logDiagnosticToFileToolStripMenuItem
            // 
            this.logDiagnosticToFileToolStripMenuItem.Name = "logDiagnosticToFileToolStripMenuItem";
            this.logDiagnosticToFileToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.logDiagnosticToFileToolStripMenuItem.Text = "Log Diagnostic to file";
            this.logDiagnosticToFileToolStripMenuItem.Click += new System.EventHandler(this.logDiagnosticToFileToolStripMenuItem_Click);
            // 
            // logComsToolStripMenuItem
            // 
            this.logComsToolStripMenuItem.Name = "logComsToolStripMenuItem";
            this.logComsToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.logComsToolStripMenuItem.Text = "Log Coms";
            this.logComsToolStripMenuItem.Click += new System.EventHandler(this.logComsToolStripMenuItem_Click);
            // 
            // timingToolStripMenuItem
            // 
            this.timingToolStripMenuItem.Name = "timingToolStripMenuItem";
            this.timingToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.timingToolStripMenuItem.Text = "Timing";
            this.timingToolStripMenuItem.Click += new System.EventHandler(this.timingToolStripMenuItem_Click);
            // 
            // servoLimitToolStripMenuItem
            // 
            this.servoLimitToolStripMenuItem.Name = "servoLimitToolStripMenuItem";
            this.servoLimitToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            this.servoLimitToolStripMenuItem.Text = "ServoLimit";
            this.servoLimitToolStripMenuItem.Click += new System.EventHandler(this.servoLimitToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(56, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "In Focus?";
            // 
            // grpFlags
            // 
            this.grpFlags.Controls.Add(this.lblServoInLimit);
            this.grpFlags.Controls.Add(this.label8);
            this.grpFlags.Controls.Add(this.lblCorrectInterface);
            this.grpFlags.Controls.Add(this.label7);
            this.grpFlags.Controls.Add(this.lblSamplDetected);
            this.grpFlags.Controls.Add(this.label5);
            this.grpFlags.Controls.Add(this.lblInfocus);
            this.grpFlags.Controls.Add(this.label2);
            this.grpFlags.Location = new System.Drawing.Point(14, 265);
            this.grpFlags.Name = "grpFlags";
            this.grpFlags.Size = new System.Drawing.Size(206, 141);
            this.grpFlags.TabIndex = 5;
            this.grpFlags.TabStop = false;
            this.grpFlags.Text = "Flags";
            // 
            // lblServoInLimit
            // 
            this.lblServoInLimit.BackColor = System.Drawing.Color.LightGreen;
            this.lblServoInLimit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblServoInLimit.Location = new System.Drawing.Point(116, 109);
            this.lblServoInLimit.Name = "lblServoInLimit";
            this.lblServoInLimit.Size = new System.Drawing.Size(20, 20);
            this.lblServoInLimit.TabIndex = 11;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(32, 110);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "Servo In Limit?";
            // 
            // lblCorrectInterface
            // 
            this.lblCorrectInterface.BackColor = System.Drawing.Color.LightGreen;
            this.lblCorrectInterface.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCorrectInterface.Location = new System.Drawing.Point(116, 82);
            this.lblCorrectInterface.Name = "lblCorrectInterface";
            this.lblCorrectInterface.Size = new System.Drawing.Size(20, 20);
            this.lblCorrectInterface.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 86);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Correct Interface?";
            // 
            // lblSamplDetected
            // 
            this.lblSamplDetected.BackColor = System.Drawing.Color.LightGreen;
            this.lblSamplDetected.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSamplDetected.Location = new System.Drawing.Point(116, 56);
            this.lblSamplDetected.Name = "lblSamplDetected";
            this.lblSamplDetected.Size = new System.Drawing.Size(20, 20);
            this.lblSamplDetected.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Sample Detected?";
            // 
            // lblInfocus
            // 
            this.lblInfocus.BackColor = System.Drawing.Color.LightGreen;
            this.lblInfocus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblInfocus.Location = new System.Drawing.Point(116, 30);
            this.lblInfocus.Name = "lblInfocus";
            this.lblInfocus.Size = new System.Drawing.Size(20, 20);
            this.lblInfocus.TabIndex = 5;
            // 
            // GroupBox3
            // 
            this.GroupBox3.Controls.Add(this.textBox2);
            this.GroupBox3.Controls.Add(this.textBox1);
            this.GroupBox3.Controls.Add(this.pbErrRight);
            this.GroupBox3.Controls.Add(this.pbErrLeft);
            this.GroupBox3.Controls.Add(this.lblUP);
            this.GroupBox3.Controls.Add(this.btnZeroTarget);
            this.GroupBox3.Controls.Add(this.btnSetTarget);
            this.GroupBox3.Controls.Add(this.Label44);
            this.GroupBox3.Controls.Add(this.Label43);
            this.GroupBox3.Controls.Add(this.Label32);
            this.GroupBox3.Controls.Add(this.txtTarget);
            this.GroupBox3.Controls.Add(this.pbAB);
            this.GroupBox3.Controls.Add(this.Label16);
            this.GroupBox3.Controls.Add(this.txtAplusB);
            this.GroupBox3.Controls.Add(this.Label29);
            this.GroupBox3.Controls.Add(this.txtErr);
            this.GroupBox3.Controls.Add(this.pbB);
            this.GroupBox3.Controls.Add(this.pbA);
            this.GroupBox3.Controls.Add(this.Label14);
            this.GroupBox3.Controls.Add(this.Label13);
            this.GroupBox3.Controls.Add(this.Label12);
            this.GroupBox3.Controls.Add(this.txtAminusB);
            this.GroupBox3.Controls.Add(this.txtB);
            this.GroupBox3.Controls.Add(this.txtA);
            this.GroupBox3.Location = new System.Drawing.Point(256, 35);
            this.GroupBox3.Margin = new System.Windows.Forms.Padding(2);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Padding = new System.Windows.Forms.Padding(2);
            this.GroupBox3.Size = new System.Drawing.Size(505, 214);
            this.GroupBox3.TabIndex = 47;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "Measurement";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(21, 82);
            this.textBox2.Margin = new System.Windows.Forms.Padding(2);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(132, 20);
            this.textBox2.TabIndex = 101;
            this.textBox2.Text = "0";
            this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox2.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(21, 52);
            this.textBox1.Margin = new System.Windows.Forms.Padding(2);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(132, 20);
            this.textBox1.TabIndex = 100;
            this.textBox1.Text = "0";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox1.Visible = false;
            // 
            // pbErrRight
            // 
            this.pbErrRight.Location = new System.Drawing.Point(212, 151);
            this.pbErrRight.Margin = new System.Windows.Forms.Padding(2);
            this.pbErrRight.Name = "pbErrRight";
            this.pbErrRight.Size = new System.Drawing.Size(200, 20);
            this.pbErrRight.TabIndex = 99;
            // 
            // pbErrLeft
            // 
            this.pbErrLeft.Location = new System.Drawing.Point(11, 151);
            this.pbErrLeft.Margin = new System.Windows.Forms.Padding(2);
            this.pbErrLeft.Name = "pbErrLeft";
            this.pbErrLeft.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pbErrLeft.RightToLeftLayout = true;
            this.pbErrLeft.Size = new System.Drawing.Size(200, 20);
            this.pbErrLeft.TabIndex = 98;
            // 
            // lblUP
            // 
            this.lblUP.AutoSize = true;
            this.lblUP.Location = new System.Drawing.Point(8, 186);
            this.lblUP.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblUP.Name = "lblUP";
            this.lblUP.Size = new System.Drawing.Size(21, 13);
            this.lblUP.TabIndex = 97;
            this.lblUP.Text = "Up";
            // 
            // btnZeroTarget
            // 
            this.btnZeroTarget.Location = new System.Drawing.Point(156, 179);
            this.btnZeroTarget.Margin = new System.Windows.Forms.Padding(2);
            this.btnZeroTarget.Name = "btnZeroTarget";
            this.btnZeroTarget.Size = new System.Drawing.Size(80, 23);
            this.btnZeroTarget.TabIndex = 21;
            this.btnZeroTarget.Text = "Zero target";
            this.btnZeroTarget.UseVisualStyleBackColor = true;
            this.btnZeroTarget.Click += new System.EventHandler(this.btnZeroTarget_Click);
            // 
            // btnSetTarget
            // 
            this.btnSetTarget.Location = new System.Drawing.Point(238, 179);
            this.btnSetTarget.Margin = new System.Windows.Forms.Padding(2);
            this.btnSetTarget.Name = "btnSetTarget";
            this.btnSetTarget.Size = new System.Drawing.Size(78, 23);
            this.btnSetTarget.TabIndex = 22;
            this.btnSetTarget.Text = "Target";
            this.btnSetTarget.UseVisualStyleBackColor = true;
            this.btnSetTarget.Click += new System.EventHandler(this.btnSetTarget_Click);
            // 
            // Label44
            // 
            this.Label44.AutoSize = true;
            this.Label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label44.Location = new System.Drawing.Point(32, 183);
            this.Label44.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label44.Name = "Label44";
            this.Label44.Size = new System.Drawing.Size(0, 20);
            this.Label44.TabIndex = 95;
            // 
            // Label43
            // 
            this.Label43.AutoSize = true;
            this.Label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label43.Location = new System.Drawing.Point(253, 256);
            this.Label43.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label43.Name = "Label43";
            this.Label43.Size = new System.Drawing.Size(0, 18);
            this.Label43.TabIndex = 94;
            // 
            // Label32
            // 
            this.Label32.AutoSize = true;
            this.Label32.Location = new System.Drawing.Point(365, 183);
            this.Label32.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label32.Name = "Label32";
            this.Label32.Size = new System.Drawing.Size(38, 13);
            this.Label32.TabIndex = 89;
            this.Label32.Text = "Target";
            // 
            // txtTarget
            // 
            this.txtTarget.Location = new System.Drawing.Point(417, 181);
            this.txtTarget.Margin = new System.Windows.Forms.Padding(2);
            this.txtTarget.Name = "txtTarget";
            this.txtTarget.ReadOnly = true;
            this.txtTarget.Size = new System.Drawing.Size(76, 20);
            this.txtTarget.TabIndex = 88;
            this.txtTarget.Text = "0";
            // 
            // pbAB
            // 
            this.pbAB.Location = new System.Drawing.Point(328, 82);
            this.pbAB.Margin = new System.Windows.Forms.Padding(2);
            this.pbAB.Name = "pbAB";
            this.pbAB.Size = new System.Drawing.Size(152, 19);
            this.pbAB.TabIndex = 60;
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Location = new System.Drawing.Point(292, 86);
            this.Label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(27, 13);
            this.Label16.TabIndex = 59;
            this.Label16.Text = "A+B";
            // 
            // txtAplusB
            // 
            this.txtAplusB.Location = new System.Drawing.Point(213, 81);
            this.txtAplusB.Margin = new System.Windows.Forms.Padding(2);
            this.txtAplusB.Name = "txtAplusB";
            this.txtAplusB.ReadOnly = true;
            this.txtAplusB.Size = new System.Drawing.Size(76, 20);
            this.txtAplusB.TabIndex = 58;
            this.txtAplusB.Text = "0";
            this.txtAplusB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label29
            // 
            this.Label29.AutoSize = true;
            this.Label29.Location = new System.Drawing.Point(333, 123);
            this.Label29.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label29.Name = "Label29";
            this.Label29.Size = new System.Drawing.Size(168, 13);
            this.Label29.TabIndex = 55;
            this.Label29.Text = "ERROR = TARGET-((A-B)/(A+B)) ";
            // 
            // txtErr
            // 
            this.txtErr.Location = new System.Drawing.Point(417, 152);
            this.txtErr.Margin = new System.Windows.Forms.Padding(2);
            this.txtErr.Name = "txtErr";
            this.txtErr.ReadOnly = true;
            this.txtErr.Size = new System.Drawing.Size(76, 20);
            this.txtErr.TabIndex = 54;
            this.txtErr.Text = "0";
            // 
            // pbB
            // 
            this.pbB.Location = new System.Drawing.Point(328, 53);
            this.pbB.Margin = new System.Windows.Forms.Padding(2);
            this.pbB.Name = "pbB";
            this.pbB.Size = new System.Drawing.Size(75, 19);
            this.pbB.TabIndex = 50;
            // 
            // pbA
            // 
            this.pbA.Location = new System.Drawing.Point(328, 24);
            this.pbA.Margin = new System.Windows.Forms.Padding(2);
            this.pbA.Name = "pbA";
            this.pbA.Size = new System.Drawing.Size(75, 19);
            this.pbA.TabIndex = 49;
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.Location = new System.Drawing.Point(292, 110);
            this.Label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(24, 13);
            this.Label14.TabIndex = 41;
            this.Label14.Text = "A-B";
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Location = new System.Drawing.Point(292, 56);
            this.Label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(14, 13);
            this.Label13.TabIndex = 40;
            this.Label13.Text = "B";
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Location = new System.Drawing.Point(292, 28);
            this.Label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(14, 13);
            this.Label12.TabIndex = 39;
            this.Label12.Text = "A";
            // 
            // txtAminusB
            // 
            this.txtAminusB.Location = new System.Drawing.Point(213, 107);
            this.txtAminusB.Margin = new System.Windows.Forms.Padding(2);
            this.txtAminusB.Name = "txtAminusB";
            this.txtAminusB.ReadOnly = true;
            this.txtAminusB.Size = new System.Drawing.Size(76, 20);
            this.txtAminusB.TabIndex = 38;
            this.txtAminusB.Text = "0";
            this.txtAminusB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtB
            // 
            this.txtB.Location = new System.Drawing.Point(213, 52);
            this.txtB.Margin = new System.Windows.Forms.Padding(2);
            this.txtB.Name = "txtB";
            this.txtB.ReadOnly = true;
            this.txtB.Size = new System.Drawing.Size(76, 20);
            this.txtB.TabIndex = 37;
            this.txtB.Text = "0";
            this.txtB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtA
            // 
            this.txtA.Location = new System.Drawing.Point(213, 24);
            this.txtA.Margin = new System.Windows.Forms.Padding(2);
            this.txtA.Name = "txtA";
            this.txtA.ReadOnly = true;
            this.txtA.Size = new System.Drawing.Size(76, 20);
            this.txtA.TabIndex = 36;
            this.txtA.Text = "0";
            this.txtA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grpOffset
            // 
            this.grpOffset.Controls.Add(this.txtOffsetPosStep);
            this.grpOffset.Controls.Add(this.btnOffsetPos);
            this.grpOffset.Controls.Add(this.btnOffsetNeg);
            this.grpOffset.Controls.Add(this.label4);
            this.grpOffset.Controls.Add(this.Label42);
            this.grpOffset.Controls.Add(this.txtLensDefaultPos);
            this.grpOffset.Controls.Add(this.Label41);
            this.grpOffset.Controls.Add(this.txtLensCurrentPos);
            this.grpOffset.Location = new System.Drawing.Point(620, 262);
            this.grpOffset.Name = "grpOffset";
            this.grpOffset.Size = new System.Drawing.Size(141, 132);
            this.grpOffset.TabIndex = 10;
            this.grpOffset.TabStop = false;
            this.grpOffset.Text = "Offset Position";
            // 
            // txtOffsetPosStep
            // 
            this.txtOffsetPosStep.Location = new System.Drawing.Point(59, 106);
            this.txtOffsetPosStep.Margin = new System.Windows.Forms.Padding(2);
            this.txtOffsetPosStep.Name = "txtOffsetPosStep";
            this.txtOffsetPosStep.Size = new System.Drawing.Size(70, 20);
            this.txtOffsetPosStep.TabIndex = 84;
            this.txtOffsetPosStep.Text = "100";
            this.txtOffsetPosStep.Validating += new System.ComponentModel.CancelEventHandler(this.txtOffsetPosStep_Validating);
            // 
            // btnOffsetPos
            // 
            this.btnOffsetPos.Location = new System.Drawing.Point(92, 80);
            this.btnOffsetPos.Margin = new System.Windows.Forms.Padding(2);
            this.btnOffsetPos.Name = "btnOffsetPos";
            this.btnOffsetPos.Size = new System.Drawing.Size(36, 20);
            this.btnOffsetPos.TabIndex = 83;
            this.btnOffsetPos.Text = "+";
            this.btnOffsetPos.UseVisualStyleBackColor = true;
            this.btnOffsetPos.Click += new System.EventHandler(this.btnOffsetPos_Click);
            // 
            // btnOffsetNeg
            // 
            this.btnOffsetNeg.Location = new System.Drawing.Point(59, 80);
            this.btnOffsetNeg.Margin = new System.Windows.Forms.Padding(2);
            this.btnOffsetNeg.Name = "btnOffsetNeg";
            this.btnOffsetNeg.Size = new System.Drawing.Size(34, 20);
            this.btnOffsetNeg.TabIndex = 82;
            this.btnOffsetNeg.Text = "-";
            this.btnOffsetNeg.UseVisualStyleBackColor = true;
            this.btnOffsetNeg.Click += new System.EventHandler(this.btnOffsetNeg_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 107);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 81;
            this.label4.Text = "Step -/+";
            // 
            // Label42
            // 
            this.Label42.AutoSize = true;
            this.Label42.Location = new System.Drawing.Point(14, 31);
            this.Label42.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label42.Name = "Label42";
            this.Label42.Size = new System.Drawing.Size(41, 13);
            this.Label42.TabIndex = 79;
            this.Label42.Text = "Default";
            // 
            // txtLensDefaultPos
            // 
            this.txtLensDefaultPos.Location = new System.Drawing.Point(59, 28);
            this.txtLensDefaultPos.Margin = new System.Windows.Forms.Padding(2);
            this.txtLensDefaultPos.Name = "txtLensDefaultPos";
            this.txtLensDefaultPos.ReadOnly = true;
            this.txtLensDefaultPos.Size = new System.Drawing.Size(70, 20);
            this.txtLensDefaultPos.TabIndex = 78;
            this.txtLensDefaultPos.Text = "0";
            // 
            // Label41
            // 
            this.Label41.AutoSize = true;
            this.Label41.Location = new System.Drawing.Point(13, 52);
            this.Label41.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label41.Name = "Label41";
            this.Label41.Size = new System.Drawing.Size(41, 13);
            this.Label41.TabIndex = 77;
            this.Label41.Text = "Current";
            // 
            // txtLensCurrentPos
            // 
            this.txtLensCurrentPos.Location = new System.Drawing.Point(59, 51);
            this.txtLensCurrentPos.Margin = new System.Windows.Forms.Padding(2);
            this.txtLensCurrentPos.Name = "txtLensCurrentPos";
            this.txtLensCurrentPos.ReadOnly = true;
            this.txtLensCurrentPos.Size = new System.Drawing.Size(70, 20);
            this.txtLensCurrentPos.TabIndex = 76;
            this.txtLensCurrentPos.Text = "0";
            // 
            // GroupBox12
            // 
            this.GroupBox12.Controls.Add(this.label3);
            this.GroupBox12.Controls.Add(this.label1);
            this.GroupBox12.Controls.Add(this.txtstepSize);
            this.GroupBox12.Controls.Add(this.btnStepUp);
            this.GroupBox12.Controls.Add(this.btnStepDown);
            this.GroupBox12.Controls.Add(this.Label50);
            this.GroupBox12.Controls.Add(this.btnHome);
            this.GroupBox12.Controls.Add(this.btnSTOP);
            this.GroupBox12.Controls.Add(this.txtLifZValue);
            this.GroupBox12.Controls.Add(this.btnLiftToLoad);
            this.GroupBox12.Controls.Add(this.btnZeroZ);
            this.GroupBox12.Controls.Add(this.txtZpos);
            this.GroupBox12.Location = new System.Drawing.Point(256, 262);
            this.GroupBox12.Margin = new System.Windows.Forms.Padding(2);
            this.GroupBox12.Name = "GroupBox12";
            this.GroupBox12.Padding = new System.Windows.Forms.Padding(2);
            this.GroupBox12.Size = new System.Drawing.Size(215, 310);
            this.GroupBox12.TabIndex = 94;
            this.GroupBox12.TabStop = false;
            this.GroupBox12.Text = "Z-position (x100nm)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(140, 175);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 128;
            this.label3.Text = "Step Size";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(136, 118);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 127;
            this.label1.Text = "Distance ";
            // 
            // txtstepSize
            // 
            this.txtstepSize.Location = new System.Drawing.Point(139, 194);
            this.txtstepSize.Margin = new System.Windows.Forms.Padding(2);
            this.txtstepSize.Name = "txtstepSize";
            this.txtstepSize.Size = new System.Drawing.Size(64, 20);
            this.txtstepSize.TabIndex = 16;
            this.txtstepSize.Text = "100";
            // 
            // btnStepUp
            // 
            this.btnStepUp.Location = new System.Drawing.Point(21, 171);
            this.btnStepUp.Margin = new System.Windows.Forms.Padding(2);
            this.btnStepUp.Name = "btnStepUp";
            this.btnStepUp.Size = new System.Drawing.Size(107, 31);
            this.btnStepUp.TabIndex = 12;
            this.btnStepUp.Text = "Step Up";
            this.btnStepUp.UseVisualStyleBackColor = true;
            this.btnStepUp.Click += new System.EventHandler(this.btnStepUp_Click);
            // 
            // btnStepDown
            // 
            this.btnStepDown.Location = new System.Drawing.Point(21, 208);
            this.btnStepDown.Margin = new System.Windows.Forms.Padding(2);
            this.btnStepDown.Name = "btnStepDown";
            this.btnStepDown.Size = new System.Drawing.Size(107, 32);
            this.btnStepDown.TabIndex = 13;
            this.btnStepDown.Text = "Step Down";
            this.btnStepDown.UseVisualStyleBackColor = true;
            this.btnStepDown.Click += new System.EventHandler(this.btnStepDown_Click);
            // 
            // Label50
            // 
            this.Label50.AutoSize = true;
            this.Label50.Location = new System.Drawing.Point(72, 30);
            this.Label50.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label50.Name = "Label50";
            this.Label50.Size = new System.Drawing.Size(56, 13);
            this.Label50.TabIndex = 126;
            this.Label50.Text = "Z position ";
            // 
            // btnHome
            // 
            this.btnHome.Location = new System.Drawing.Point(21, 92);
            this.btnHome.Margin = new System.Windows.Forms.Padding(2);
            this.btnHome.Name = "btnHome";
            this.btnHome.Size = new System.Drawing.Size(107, 29);
            this.btnHome.TabIndex = 10;
            this.btnHome.Text = "Go Home";
            this.btnHome.UseVisualStyleBackColor = true;
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // btnSTOP
            // 
            this.btnSTOP.BackColor = System.Drawing.Color.IndianRed;
            this.btnSTOP.Location = new System.Drawing.Point(21, 250);
            this.btnSTOP.Margin = new System.Windows.Forms.Padding(2);
            this.btnSTOP.Name = "btnSTOP";
            this.btnSTOP.Size = new System.Drawing.Size(107, 32);
            this.btnSTOP.TabIndex = 20;
            this.btnSTOP.Text = "Halt z";
            this.btnSTOP.UseVisualStyleBackColor = false;
            this.btnSTOP.Click += new System.EventHandler(this.btnSTOP_Click);
            // 
            // txtLifZValue
            // 
            this.txtLifZValue.Location = new System.Drawing.Point(139, 137);
            this.txtLifZValue.Margin = new System.Windows.Forms.Padding(2);
            this.txtLifZValue.Name = "txtLifZValue";
            this.txtLifZValue.Size = new System.Drawing.Size(64, 20);
            this.txtLifZValue.TabIndex = 15;
            this.txtLifZValue.Text = "0";
            // 
            // btnLiftToLoad
            // 
            this.btnLiftToLoad.Location = new System.Drawing.Point(21, 131);
            this.btnLiftToLoad.Margin = new System.Windows.Forms.Padding(2);
            this.btnLiftToLoad.Name = "btnLiftToLoad";
            this.btnLiftToLoad.Size = new System.Drawing.Size(107, 31);
            this.btnLiftToLoad.TabIndex = 11;
            this.btnLiftToLoad.Text = "Lift to load";
            this.btnLiftToLoad.UseVisualStyleBackColor = true;
            this.btnLiftToLoad.Click += new System.EventHandler(this.btnLiftToLoad_Click);
            // 
            // btnZeroZ
            // 
            this.btnZeroZ.Location = new System.Drawing.Point(21, 56);
            this.btnZeroZ.Margin = new System.Windows.Forms.Padding(2);
            this.btnZeroZ.Name = "btnZeroZ";
            this.btnZeroZ.Size = new System.Drawing.Size(107, 32);
            this.btnZeroZ.TabIndex = 9;
            this.btnZeroZ.Text = "Zero z / Set Home";
            this.btnZeroZ.UseVisualStyleBackColor = true;
            this.btnZeroZ.Click += new System.EventHandler(this.btnZeroZ_Click);
            // 
            // txtZpos
            // 
            this.txtZpos.Location = new System.Drawing.Point(139, 27);
            this.txtZpos.Margin = new System.Windows.Forms.Padding(2);
            this.txtZpos.Name = "txtZpos";
            this.txtZpos.ReadOnly = true;
            this.txtZpos.Size = new System.Drawing.Size(64, 20);
            this.txtZpos.TabIndex = 14;
            this.txtZpos.Text = "0";
            // 
            // grpDigipot
            // 
            this.grpDigipot.Controls.Add(this.btnDigLens);
            this.grpDigipot.Controls.Add(this.btnDigFocus);
            this.grpDigipot.Controls.Add(this.btnDigipotSpeed);
            this.grpDigipot.Location = new System.Drawing.Point(488, 262);
            this.grpDigipot.Name = "grpDigipot";
            this.grpDigipot.Size = new System.Drawing.Size(119, 132);
            this.grpDigipot.TabIndex = 91;
            this.grpDigipot.TabStop = false;
            this.grpDigipot.Text = "Digipot Function";
            // 
            // btnDigLens
            // 
            this.btnDigLens.Location = new System.Drawing.Point(20, 49);
            this.btnDigLens.Margin = new System.Windows.Forms.Padding(2);
            this.btnDigLens.Name = "btnDigLens";
            this.btnDigLens.Size = new System.Drawing.Size(78, 20);
            this.btnDigLens.TabIndex = 18;
            this.btnDigLens.Text = "Offset";
            this.btnDigLens.UseVisualStyleBackColor = true;
            this.btnDigLens.Click += new System.EventHandler(this.btnDigLens_Click);
            // 
            // btnDigFocus
            // 
            this.btnDigFocus.Location = new System.Drawing.Point(20, 23);
            this.btnDigFocus.Margin = new System.Windows.Forms.Padding(2);
            this.btnDigFocus.Name = "btnDigFocus";
            this.btnDigFocus.Size = new System.Drawing.Size(78, 20);
            this.btnDigFocus.TabIndex = 17;
            this.btnDigFocus.Text = "Focus";
            this.btnDigFocus.UseVisualStyleBackColor = true;
            this.btnDigFocus.Click += new System.EventHandler(this.btnDigFocus_Click);
            // 
            // btnDigipotSpeed
            // 
            this.btnDigipotSpeed.Location = new System.Drawing.Point(20, 84);
            this.btnDigipotSpeed.Margin = new System.Windows.Forms.Padding(2);
            this.btnDigipotSpeed.Name = "btnDigipotSpeed";
            this.btnDigipotSpeed.Size = new System.Drawing.Size(78, 20);
            this.btnDigipotSpeed.TabIndex = 19;
            this.btnDigipotSpeed.Text = "Speed - 10";
            this.btnDigipotSpeed.UseVisualStyleBackColor = true;
            this.btnDigipotSpeed.Click += new System.EventHandler(this.btnDigipotSpeed_Click);
            // 
            // btnServoOff
            // 
            this.btnServoOff.Location = new System.Drawing.Point(14, 37);
            this.btnServoOff.Margin = new System.Windows.Forms.Padding(2);
            this.btnServoOff.Name = "btnServoOff";
            this.btnServoOff.Size = new System.Drawing.Size(77, 32);
            this.btnServoOff.TabIndex = 7;
            this.btnServoOff.Text = "Servo OFF";
            this.btnServoOff.UseVisualStyleBackColor = true;
            this.btnServoOff.Click += new System.EventHandler(this.btnServoOff_Click);
            // 
            // Label19
            // 
            this.Label19.AutoSize = true;
            this.Label19.Location = new System.Drawing.Point(81, 100);
            this.Label19.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(55, 13);
            this.Label19.TabIndex = 99;
            this.Label19.Text = "Correction";
            // 
            // txtCorrection
            // 
            this.txtCorrection.Location = new System.Drawing.Point(14, 98);
            this.txtCorrection.Margin = new System.Windows.Forms.Padding(2);
            this.txtCorrection.Name = "txtCorrection";
            this.txtCorrection.ReadOnly = true;
            this.txtCorrection.Size = new System.Drawing.Size(64, 20);
            this.txtCorrection.TabIndex = 98;
            this.txtCorrection.Text = "0";
            // 
            // btnServoOn
            // 
            this.btnServoOn.Location = new System.Drawing.Point(95, 37);
            this.btnServoOn.Margin = new System.Windows.Forms.Padding(2);
            this.btnServoOn.Name = "btnServoOn";
            this.btnServoOn.Size = new System.Drawing.Size(77, 32);
            this.btnServoOn.TabIndex = 8;
            this.btnServoOn.Text = "Servo ON";
            this.btnServoOn.UseVisualStyleBackColor = true;
            this.btnServoOn.Click += new System.EventHandler(this.btnServoOn_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(499, 401);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(250, 175);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 100;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnServoOn);
            this.groupBox1.Controls.Add(this.Label19);
            this.groupBox1.Controls.Add(this.btnServoOff);
            this.groupBox1.Controls.Add(this.txtCorrection);
            this.groupBox1.Location = new System.Drawing.Point(14, 427);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(205, 145);
            this.groupBox1.TabIndex = 101;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Servo";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 583);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.grpDigipot);
            this.Controls.Add(this.GroupBox12);
            this.Controls.Add(this.grpOffset);
            this.Controls.Add(this.GroupBox3);
            this.Controls.Add(this.grpFlags);
            this.Controls.Add(this.grpObj);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BriviLix PureFocus850";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.grpObj.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.grpFlags.ResumeLayout(false);
            this.grpFlags.PerformLayout();
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            this.grpOffset.ResumeLayout(false);
            this.grpOffset.PerformLayout();
            this.GroupBox12.ResumeLayout(false);
            this.GroupBox12.PerformLayout();
            this.grpDigipot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox grpObj;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem parametersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToFlashToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadToFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stepperToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem piezoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pIDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem offsetsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuSetDefault;
        private System.Windows.Forms.ToolStripMenuItem mnuSet1;
        private System.Windows.Forms.ToolStripMenuItem mnuSet2;
        private System.Windows.Forms.ToolStripMenuItem mnuSet3;
        private System.Windows.Forms.ToolStripMenuItem mnuSet4;
        private System.Windows.Forms.ToolStripMenuItem gotoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuGetDefault;
        private System.Windows.Forms.ToolStripMenuItem mnuGet1;
        private System.Windows.Forms.ToolStripMenuItem mnuGet2;
        private System.Windows.Forms.ToolStripMenuItem mnuGet3;
        private System.Windows.Forms.ToolStripMenuItem mnuGet4;
        private System.Windows.Forms.ToolStripMenuItem pinholeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem laserToolStripMenuItem;
        private System.Windows.Forms.Button btnObj6;
        private System.Windows.Forms.Button btnObj5;
        private System.Windows.Forms.Button btnObj4;
        private System.Windows.Forms.Button btnObj3;
        private System.Windows.Forms.Button btnObj2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox grpFlags;
        private System.Windows.Forms.Label lblCorrectInterface;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblSamplDetected;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblInfocus;
        internal System.Windows.Forms.GroupBox GroupBox3;
        internal System.Windows.Forms.Label lblUP;
        internal System.Windows.Forms.Button btnZeroTarget;
        internal System.Windows.Forms.Button btnSetTarget;
        internal System.Windows.Forms.Label Label44;
        internal System.Windows.Forms.Label Label43;
        internal System.Windows.Forms.Label Label32;
        internal System.Windows.Forms.TextBox txtTarget;
        internal System.Windows.Forms.ProgressBar pbAB;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.TextBox txtAplusB;
        internal System.Windows.Forms.Label Label29;
        internal System.Windows.Forms.TextBox txtErr;
        internal System.Windows.Forms.ProgressBar pbB;
        internal System.Windows.Forms.ProgressBar pbA;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.TextBox txtAminusB;
        internal System.Windows.Forms.TextBox txtB;
        internal System.Windows.Forms.TextBox txtA;
        private System.Windows.Forms.GroupBox grpOffset;
        internal System.Windows.Forms.Label Label42;
        internal System.Windows.Forms.TextBox txtLensDefaultPos;
        internal System.Windows.Forms.Label Label41;
        internal System.Windows.Forms.TextBox txtLensCurrentPos;
        private System.Windows.Forms.ToolStripMenuItem setupToolStripMenuItem;
        internal System.Windows.Forms.GroupBox GroupBox12;
        internal System.Windows.Forms.Label Label50;
        internal System.Windows.Forms.Button btnHome;
        internal System.Windows.Forms.TextBox txtLifZValue;
        internal System.Windows.Forms.Button btnLiftToLoad;
        internal System.Windows.Forms.Button btnZeroZ;
        internal System.Windows.Forms.TextBox txtZpos;
        internal System.Windows.Forms.Button btnSTOP;
        private System.Windows.Forms.GroupBox grpDigipot;
        internal System.Windows.Forms.Button btnDigipotSpeed;
        private System.Windows.Forms.ToolStripMenuItem zScanToolStripMenuItem;
        internal System.Windows.Forms.TextBox txtstepSize;
        internal System.Windows.Forms.Button btnStepUp;
        internal System.Windows.Forms.Button btnStepDown;
        private System.Windows.Forms.ToolStripMenuItem flagsToolStripMenuItem;
        private System.Windows.Forms.Button btnObj1;
        internal System.Windows.Forms.Button btnServoOff;
        internal System.Windows.Forms.Label Label19;
        internal System.Windows.Forms.TextBox txtCorrection;
        private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zSpeedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gotoFactoryHomeToolStripMenuItem;
        internal System.Windows.Forms.Button btnServoOn;
        internal System.Windows.Forms.Button btnDigLens;
        internal System.Windows.Forms.Button btnDigFocus;
        internal System.Windows.Forms.ProgressBar pbErrRight;
        internal System.Windows.Forms.ProgressBar pbErrLeft;
        private System.Windows.Forms.ToolStripMenuItem createObjectiveSetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem diagToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logDiagnosticToFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoFindToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uPRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem factoryDefaultsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zDInvertedToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBox1;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem logComsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gotoLimittoolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem SliceStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem lineStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox txtOffsetPosStep;
        internal System.Windows.Forms.Button btnOffsetPos;
        internal System.Windows.Forms.Button btnOffsetNeg;
        internal System.Windows.Forms.TextBox textBox2;
        internal System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ToolStripMenuItem timingToolStripMenuItem;
        private System.Windows.Forms.Label lblServoInLimit;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolStripMenuItem servoLimitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MeasureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pulseAnDirectionToolStripMenuItem;
    }
}
