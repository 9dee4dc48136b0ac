/*
 * Connects to the focus controller over a serial link, checks that it answers, loads its global
 * settings, and then runs a BackgroundWorker loop that owns all controller traffic from then on.
 * On each pass the worker runs AppStateMachine, which polls the controller and takes one step of
 * the current GB.myAppState. It then runs processCommand to execute at most one queued command,
 * reports progress, and sleeps for a time chosen by the state. UI handlers never talk to the
 * controller directly: they either enqueue a cmdAction on GB.cmdQueue or set GB.myAppState. The
 * worker sends work back to the UI thread through GB.cmdGui, which PollStatus_ProgressChanged
 * drains. The Globals object GB is the shared state for this form, the worker and every tool
 * window. Closing needs two steps: the first close request cancels the worker, and the worker's
 * completion handler closes the form again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using COMMS;


namespace PureFocus850
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared state read and written by the worker thread, by the UI thread and, through
		/// setGlobals in Form1_Load, by every tool window below.
		/// </summary>
		public Globals GB = new Globals();
		/// <summary>
		/// Used directly by Form1_Load before the worker starts. After that, only worker-side
		/// methods (AppStateMachine, processCommand and the methods they call) exchange data with
		/// it.
		/// </summary>
		public COMMS.Comms myComms = new COMMS.Comms();
		/// <summary>
		/// Each tool window is created once here and is only shown or hidden through Visible, so
		/// its state survives being hidden; it is handed GB in Form1_Load.
		/// </summary>
		public frmSetup mySetup = new frmSetup();
		public frmPID myPID = new frmPID();
		public frmPinhole myPinhole = new frmPinhole();
        public frmServoLimit myServoLimit = new frmServoLimit();
        public frmLaser myLaser = new frmLaser();
		public frmFlags myFlags = new frmFlags();
		public frmSearch mySearch = new frmSearch();
		public frmZScan myScan = new frmZScan();
		public frmSpeed mySpeed = new frmSpeed();
        public frmTiming myTiming = new frmTiming();
        public frmPAD myPAD = new frmPAD();
        
        /// <summary>
        /// Filled in Form1_Load in objective order, so index = objective number − 1; UpdateObj
        /// depends on this order.
        /// </summary>
        public Button[] allObjs = new Button[6];
		private BackgroundWorker PollStatus = new BackgroundWorker();
		/// <summary>
		/// Incremented by LoadPositions each time the lens position read back is non-zero.
		/// </summary>
		private int errCount = 0;
		/// <summary>
		/// Incremented once for every complete line frame read by LoadLine.
		/// </summary>
		private int count = 0;
		/// <summary>
		/// Counts line samples whose value differs from the running per-frame counter in LoadLine;
		/// shown together with framesReceived in textBox1.
		/// </summary>
		public int receiveErrors = 0;
		public int framesReceived = 0;
		/// <summary>
		/// While false, a close request only cancels the worker and is itself cancelled; set to
		/// true wherever the form must really close.
		/// </summary>
		private bool exitApp = false;

		public Form1()
		{
			InitializeComponent();
		}


		/// <summary>
		/// The setup window cannot be toggled while a Z-scan is stepping (DOSCAN).
		/// </summary>
		private void setupToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			if (GB.myAppState != Globals.AppState.DOSCAN) mySetup.Visible = !mySetup.Visible;
		}

		private void pIDToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			myPID.Visible = !myPID.Visible;
		}

		private void pinholeToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			myPinhole.Visible = !myPinhole.Visible;
		}

		private void laserToolStripMenuItem_Click(object sender, EventArgs e)
		{
			myLaser.Visible = !myLaser.Visible;
		}

		private void searchToolStripMenuItem_Click(object sender, EventArgs e)
		{
			mySearch.Visible = !mySearch.Visible;
		}

		private void flagsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			myFlags.Visible = !myFlags.Visible;
		}

		private void zScanToolStripMenuItem_Click(object sender, EventArgs e)
		{
			myScan.Visible = !myScan.Visible;
		}

		/// <summary>
		/// Handler wired to the Search menu item; toggles the search window like the other
		/// tool-window items.
		/// </summary>
		private void searchToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			mySearch.Visible = !mySearch.Visible;
		}



		/// <summary>
		/// Maintains three marker entries in GB.pinholeC (left edge, centre, right edge). It first
		/// zeroes the previous markers, then sets 4095 at the new centre − 1 and at that index ±
		/// pinHoleWidth. Example: centre 100 and width 10 give pinC 99, pinL 89 and pinH 109. Only
		/// pinL is clamped, at 0, so centre − 1 + width must stay inside pinholeC.
		/// </summary>
		public void CalcPinHole()
		{
			// This clears the old centre before pinC is recomputed; the old left and right markers
			// are cleared just after, while pinL and pinH still hold their old values.
			GB.pinholeC[GB.pinC] = 0;
			// The centre value is shifted down by one to index the array.
			GB.pinC = GB.pinHoleCentre - 1;
			GB.pinholeC[GB.pinL] = 0;
			GB.pinholeC[GB.pinH] = 0;
			GB.pinholeC[GB.pinC] = 4095;
			GB.pinL = GB.pinC - GB.pinHoleWidth;
			if (GB.pinL < 0) GB.pinL = 0;
			GB.pinH = GB.pinC + GB.pinHoleWidth;
			GB.pinholeC[GB.pinL] = 4095;
			GB.pinholeC[GB.pinH] = 4095;
		}

		/// <summary>
		/// Sends LIST and reads reply lines until one whose first comma token is END. Each line has
		/// the form KEY,value[,value…], and a known KEY updates the matching GB fields; unknown
		/// keys are ignored. Numbers are parsed with the thread culture, which PollStatus_DoWork
		/// sets to en-GB, so '.' is the decimal point. A short line for a known key throws out to
		/// AppStateMachine's handler.
		/// </summary>
		public void LoadList()
		{
			int i;
			string[] tok;
			myComms.tx("LIST");
			do {
				tok = myComms.rx().Split(',');
				switch (tok[0]) {
					case "KP":
						GB.Kp = Convert.ToDouble(tok[1]);
						break;
					case "KI":
						GB.Ki = Convert.ToDouble(tok[1]);
						break;
					case "KD":
						GB.Kd = Convert.ToDouble(tok[1]);
						break;
					case "LASER":
						GB.laserPower = Convert.ToInt32(tok[1]);
						break;
					case "TARGET":
						GB.target = Convert.ToDouble(tok[1]);
						break;
					case "FOCUSL":
						GB.focusL = Convert.ToDouble(tok[1]);
						break;
					case "FOCUSH":
						GB.focusH = Convert.ToDouble(tok[1]);
						break;
					case "FOCUSR":
						GB.focusR = Convert.ToDouble(tok[1]);
						break;
					case "INTERFACEH":
						GB.interfaceH = Convert.ToDouble(tok[1]);
						break;
					case "INTERFACEL":
						GB.interfaceL = Convert.ToDouble(tok[1]);
						break;
					case "OUTLIM":
						GB.outLimL = Convert.ToInt32(tok[1]);
						GB.outLimH = Convert.ToInt32(tok[2]);
						break;
					case "SAMPLEL":
						GB.sampleL = Convert.ToDouble(tok[1]);
						break;
					case "SAMPLEH":
						GB.sampleH = Convert.ToDouble(tok[1]);
						break;
					case "ABON":
						GB.ABOn = Convert.ToInt32(tok[1]);
						break;
					case "PINHOLE":
						GB.pinHoleCentre = Convert.ToInt32(tok[1]);
						GB.pinHoleWidth = Convert.ToInt32(tok[2]);
						CalcPinHole();
						break;
					// Token 1 of the REGION reply is skipped; only tokens 2 and 3 are stored.
					case "REGION":
						GB.regionDstart = Convert.ToInt32(tok[2]);
						GB.regionDend = Convert.ToInt32(tok[3]);
						break;
					case "BACKGROUND":
						GB.backgroundA = Convert.ToInt32(tok[1]);
						GB.backgroundB = Convert.ToInt32(tok[2]);
						GB.backgroundC = Convert.ToInt32(tok[3]);
						GB.backgroundD = Convert.ToInt32(tok[4]);
						break;
					case "LENSSO":
					    // The slot number in the reply counts from 1, so "LENSSO,1,500" stores 500
					    // in lensOffset[0], which UpdateGUI shows as the default offset.
					    i = Convert.ToInt32(tok[1]) - 1;
					    GB.lensOffset[i] = Convert.ToInt32(tok[2]);
						break;
                    case "SERVOLIMIT":
                        GB.servoLimitEnabled = Convert.ToInt32(tok[1]);
                        GB.servoLimitPlus = Convert.ToInt32(tok[2]);
                        GB.servoLimitMinus = Convert.ToInt32(tok[3]);
                        break;
                    case "EXPOSUREO":
                        GB.lineSensorIntegrationTime = Convert.ToInt32(tok[1]);
                        break;
                    case "ABSET":
                        GB.abSetpointEnabled = Convert.ToInt32(tok[1]);
                        GB.abSetpoint = Convert.ToInt32(tok[2]);
                        GB.abSetpointRange = Convert.ToInt32(tok[3]);
                        GB.laserPowerIncrement= Convert.ToInt32(tok[4]);
                        break;
                    // Token 1 equal to "1" enables the correction. The sign of token 2 picks the
                    // direction, with zero counted as up, and its magnitude is kept as a string.
                    // For example, "INTERFACEC,1,-25" gives enabled, down, "25".
                    case "INTERFACEC":
                        if (tok[1] == "1")
                        {
                            GB.interfaceCorrectionEnabled = true;
                        }
                        else
                        {
                            GB.interfaceCorrectionEnabled = false;
                        }
                        if (Convert.ToInt32(tok[2]) >= 0)
                        {
                            GB.interfaceCorrectionUp = true;
                            GB.interfaceCorrectionDown = false;
                        }
                        else
                        {
                            GB.interfaceCorrectionUp = false;
                            GB.interfaceCorrectionDown = true;
                        }
                        GB.interfaceCorrectionDistance = Math.Abs(Convert.ToInt32(tok[2])).ToString();
                      break;
                        
				}
			} while (!tok[0].Equals("END"));
		}

		/// <summary>
		/// Two commands go out in one write separated by \r, and their replies are read back in the
		/// same order. The first is the servo lock state; the second is a comma line whose first
		/// token is skipped and whose tokens 1–4 are A, B, C and D.
		/// </summary>
		private void LoadABCD()
		{
			string[] tok;
			myComms.tx("SERVO\rABCD");
			GB.servoLocked = Convert.ToInt32(myComms.rx());
			tok = myComms.rx().Split(',');
			GB.A = Convert.ToInt32(tok[1]);
			GB.B = Convert.ToInt32(tok[2]);
			GB.C = Convert.ToInt32(tok[3]);
			GB.D = Convert.ToInt32(tok[4]);
		}

		/// <summary>
		/// Which speed query is sent depends on lensmotor from the previous poll, because lensmotor
		/// is only refreshed by the third reply below. The order of rx calls must match the order
		/// of the commands in the tx string.
		/// </summary>
		private void LoadPositions()
		{
			if (GB.lensmotor == 0)
			{
				myComms.tx("OF\rPZ\rLENS\rLENSP");
				GB.OFspeed = Convert.ToInt32(myComms.rx());
			}
			else
			{
				myComms.tx("OFL\rPZ\rLENS\rLENSP");
				GB.OFLspeed = Convert.ToInt32(myComms.rx());
			}
			GB.Zposition = Convert.ToInt32(myComms.rx());
			GB.lensmotor = Convert.ToInt32(myComms.rx());
			GB.lensPos = Convert.ToInt32(myComms.rx());
			// Counts polls in which the lens was not at position 0.
			if (GB.lensPos != 0) errCount += 1;
		}

		private void LoadPosErrorOutputSignal()
		{
			myComms.tx("POS\rERROR\rOUTPUT");
			GB.pos = Convert.ToDouble(myComms.rx());
			GB.error = Convert.ToDouble(myComms.rx());
			GB.OutputSignal = Convert.ToDouble(myComms.rx());
		}

		/// <summary>
		/// Seven queries are sent in one write; the seven rx calls must stay in the same order as
		/// the command list.
		/// </summary>
		private void LoadFlags()
        {
			myComms.tx("FOCUS\rSAMPLE\rINTERFACE\rFOCUSI\rINHIBIT\rTTIF\rSERVOINLIMIT");
			GB.inFocus = Convert.ToInt32(myComms.rx());
			GB.samplePresent = Convert.ToInt32(myComms.rx());
			GB.interfaceOK = Convert.ToInt32(myComms.rx());
			GB.focusI = Convert.ToInt32(myComms.rx());
			GB.inhibit = Convert.ToInt32(myComms.rx());
			GB.timeToInFocus = Convert.ToInt32(myComms.rx());
            GB.servoInLimit = Convert.ToInt32(myComms.rx());

        }

		/// <summary>
		/// Any exception during the ABSET exchange is ignored, so the previous ABSET values stay in
		/// GB and the LASER query still runs. Unlike the LIST reply, the ABSET reply carries its
		/// values from token 0.
		/// </summary>
		private void LoadLaser()
		{
            string[] tok;
            try
            {
			    myComms.tx("ABSET");
                 tok = myComms.rx().Split(',');
			    GB.abSetpointEnabled = Convert.ToInt32(tok[0]);
                GB.abSetpoint = Convert.ToInt32(tok[1]);
                GB.abSetpointRange = Convert.ToInt32(tok[2]);
                GB.laserPowerIncrement = Convert.ToInt32(tok[3]);
            } catch(Exception) { }
                 
			myComms.tx("LASER");
			tok = myComms.rx().Split(',');
			GB.laserPower = Convert.ToInt32(tok[1]);
		}

		/// <summary>
		/// Requests one line frame with "@,0,1500". The reply arrives as chunks of the form
		/// "x,n,hex", where hex packs n samples of three hex digits each. For example, a chunk
		/// "L,2,00A064" yields 10 and 100. Reading stops after a chunk that carries exactly 28
		/// samples. Each sample has backgroundA subtracted, is clamped at 0 and is added to sum.
		/// The method also drives the 20-frame background average armed by ENTER_AVERAGE_MODE.
		/// </summary>
		private void LoadLine()
		{
			int i;
			int idx;
		    int sum = 0;
			try
            {
                // At the start of an averaging run, backgroundA is zeroed so the 20 averaged
                // frames are raw, not background-subtracted.
                if(GB.backgroundAverageIndex == 20) { GB.backgroundAverage = 0; GB.backgroundA= 0; }

			    string[] tok;
			    int nData, varLength;
                // Running counter compared with each decoded sample; every mismatch adds one to
                // receiveErrors.
                int test = 0;
			    myComms.tx("@,0,1500");
			    idx = 0;
			    framesReceived++;
			    // idx runs across all chunks of the frame, so GB.myData must hold every sample the
			    // controller sends before the 28-sample chunk.
			    do {
				    tok = myComms.rx().Split(',');
				    nData = Convert.ToInt32(tok[1]);
				    // Each sample takes three hex characters, so n samples span n*3 characters of
				    // tok[2].
				    varLength = nData*3;
				    for(i = 0;i < varLength; i+=3) {
					    string str = tok[2].Substring(i, 3);
					    GB.myData[idx] = (int.Parse(str, System.Globalization.NumberStyles.HexNumber));
                        GB.myData[idx] = GB.myData[idx] - GB.backgroundA;
                        if (GB.myData[idx] != test) receiveErrors++;
                        test++;
                        if (GB.myData[idx] < 0) GB.myData[idx] = 0;
                        sum += GB.myData[idx];
					    idx++;
				    }
                } while (nData != 28);
                

			    count++;
                
                if (GB.backgroundAverageIndex > 0)
                {
                    // Adds this frame's mean (integer division by NPOINTS) and counts one frame
                    // down.
                    GB.backgroundAverage += (sum / Constants.NPOINTS);
                    GB.backgroundAverageIndex -= 1;
                }
                // REFRESH is sent after every frame; its reply is ignored.
                myComms.txrx("REFRESH",false);
                if (GB.backgroundAverageIndex == 0)
                {
                    // After 20 frames the summed means are divided by 20 with integer division.
                    // For example, a total of 1010 gives 50, which becomes the new backgroundA.
                    GB.backgroundAverage = GB.backgroundAverage / 20;
                    GB.backgroundA = GB.backgroundAverage;
                    // With "No", the average goes to the current objective only, as the same value
                    // on all four background channels. Otherwise it is stored as the default and
                    // APPLYGLOBALBACKGROUND is queued, which writes it to objectives 1–6.
                    if (GB.applyBackGroundGlobally == System.Windows.Forms.DialogResult.No)
                    {
                        myComms.txrx("BACKGROUND," +
                            GB.backgroundAverage.ToString() + "," +
                            GB.backgroundAverage.ToString() + "," +
                            GB.backgroundAverage.ToString() + "," +
                            GB.backgroundAverage.ToString(), false);
                    }
                    else
                    {
                        GB.saveDefaultBackground(GB.backgroundAverage.ToString());
                        GB.cmdQueue.Enqueue(new cmdAction(Cmd.APPLYGLOBALBACKGROUND));
                    }
                    GB.cmdGui.Enqueue(new cmdAction(Cmd.UDATEBACKGROUND));
                    GB.backgroundAverageIndex = -1; // disable average mode
                }

                // When enabled, LastLineScan.txt is overwritten with every frame, one sample per
                // line.
                if(GB.saveLastLineScan)
                {
                    using (StreamWriter sw2 = new StreamWriter(Path.Combine(GB.folderPath, "LastLineScan.txt"), false))
                    {
                        for (i = 0; i < GB.myData.Length; i++)
                        {
                            sw2.WriteLine(GB.myData[i]);
                        }
                    }
                }
            }

			catch (Exception)
			{
				// On any failure the method waits 300 ms and clears the receive buffer, so
				// leftover chunk lines are not read as replies by the next exchange.
				System.Threading.Thread.Sleep(300);
				myComms.clearRx();
			}
		}

		
		//  =======================  appStateMachine  ==========================

		public void AppStateMachine()
		{

			// Every pass starts by polling: the current objective, ABCD, positions, error, flags
			// and laser. Only then does it run one step of the state switch and queue a GUI
			// refresh. Any exception shows a message and sets quitGUI, which makes
			// PollStatus_DoWork return and so closes the application.
			try {
				string str = myComms.txrx("OBJ", false);
				GB.currentObj = Convert.ToInt32(str);
				// lastObj is updated by UpdateObj on the UI thread. Setting it to 0 elsewhere
				// (LoadFromFile, LoadFromParameters) forces this LIST reload on the next pass.
				if (GB.currentObj != GB.lastObj) {
					LoadList();
					GB.cmdGui.Enqueue(new cmdAction(Cmd.OBJ, GB.currentObj));
                    GB.cmdGui.Enqueue(new cmdAction(Cmd.UDATEBACKGROUND));
                    GB.cmdGui.Enqueue(new cmdAction(Cmd.UPDATEPINHOLE));
				}
				LoadABCD();
				LoadPositions();
				LoadPosErrorOutputSignal();
				LoadFlags();
                LoadLaser();
                // The 21 columns match the header written by
                // logDiagnosticToFileToolStripMenuItem_Click.
                if (GB.logDataToFile)
                {
                    string txtLine = string.Format("{0,-16}{1,-12}{2,-12}{3,-12}{4,-12}{5,-12}{6,-12}{7,-12}{8,-12}{9,-12}{10,-12}{11,-12}{12,-12}{13,-12}{14,-12}{15,-12}{16,-12}{17,-12}{18,-16}{19,-16}{20,-16}"
                    , DateTime.Now.ToString("HH-mm-ss-fff"), GB.laserPower.ToString(), GB.pinHoleWidth.ToString(), GB.pinHoleCentre.ToString()
                    , GB.backgroundA.ToString() , GB.backgroundB.ToString(), GB.backgroundC.ToString(), GB.backgroundD.ToString()
                    , GB.Kp.ToString("0.########"), GB.Ki.ToString("0.########"), GB.Kd.ToString("0.########"), GB.Zposition.ToString(), GB.lensPos.ToString(), GB.target.ToString("0.########")
                    , GB.A.ToString(), GB.B.ToString(), GB.C.ToString(), GB.D.ToString()
                    , GB.pos.ToString("0.########"), GB.error.ToString("0.########"), GB.OutputSignal.ToString("0.########"));
                    GB.logDataWriter.WriteLine(txtLine);
                 }

                // The writer is closed here, on the thread that writes to it; the menu handler
                // only clears logDataToFile and raises this flag.
                if (GB.closelogDataToFile)
                {
                    GB.closelogDataToFile = false;
                    GB.logDataWriter.Close();
                }

                switch (GB.myAppState) {
					// START queues a speed reload and moves on to enter ABCD mode on the next
					// pass.
					case Globals.AppState.START:
						GB.cmdQueue.Enqueue(new cmdAction(Cmd.RELOADSPEED));
						GB.myAppState = Globals.AppState.ENTER_ABCD_MODE;
						break;

					// IDLE STATE FOR ABCD MODE  =======================

					case Globals.AppState.ENTER_ABCD_MODE:
						// After AUTO,2 the state becomes ABCD. ABCD has no case below, so in that
						// state each pass only polls. Any open scan writer is closed here.
						myComms.txrx("AUTO,2", false);
						GB.myAppState = Globals.AppState.ABCD;
						if (GB.scanDataWriter != null) GB.scanDataWriter.Close();
						break;

					// Two commands in one write, so two replies are read before switching to
					// SINGLE.
					case Globals.AppState.ENTER_SINGLE_MODE:
						myComms.tx("SERVO,0\rAUTO,0");
						myComms.rx();
						myComms.rx();
						GB.myAppState = Globals.AppState.SINGLE;
						break;

					// SINGLE captures exactly one line frame and then returns to ABCD mode.
					case Globals.AppState.SINGLE:
						LoadLine();
						GB.refreshGraph = true;
						GB.myAppState = Globals.AppState.ENTER_ABCD_MODE;
						break;

					// Arms the 20-frame background average in LoadLine (index 20) and then streams
					// frames in LINE.
					case Globals.AppState.ENTER_AVERAGE_MODE:
						myComms.txrx("AUTO,0", false);
                        GB.backgroundAverageIndex = 20;
						GB.myAppState = Globals.AppState.LINE;
						break;
					case Globals.AppState.ENTER_LINE_MODE:
						myComms.txrx("AUTO,0", false);
						GB.myAppState = Globals.AppState.LINE;
						break;

					// LINE keeps capturing frames every pass until a handler or command changes
					// the state.
					case Globals.AppState.LINE:
						LoadLine();
						GB.refreshGraph = true;
						break;

					// SaveToFile restores myLastAppState itself, on every path.
					case Globals.AppState.SAVETOFILE:
						SaveToFile();
						break;

					case Globals.AppState.LOADFROMFILE:
						// The current keyboard-lock value is read first and put back after the
						// import. The lock is always restored, because LoadFromFile catches its
						// own exceptions.
						string secure = myComms.txrx("KBDLOCK", false);
						myComms.txrx("KBDLOCK,1", false);
						LoadFromFile();
						myComms.txrx("KBDLOCK," + secure, false);
						break;

					case Globals.AppState.LOADFROMDATABASE:
						string secure2 = myComms.txrx("KBDLOCK", false);
						myComms.txrx("KBDLOCK,1", false);
						// Same lock-and-restore order as the file import; the UI thread is then
						// asked to save the parameter set.
						LoadFromParameters();
						myComms.txrx("KBDLOCK," + secure2, false);
                        GB.cmdGui.Enqueue(new cmdAction(Cmd.SAVESETTINGS));
						break;

					// The servo is turned off and a sweep window centred on the current Z is set.
					// For example, Z 1000 with SearchPkPk 200 gives a start of 900 and an end of
					// 1100; the stage is then sent back to 1000. The current SMZ speed is saved in
					// InitialSpeed so ENDSEARCH can restore it.
					case Globals.AppState.STARTSEARCH:
						myComms.txrx("SERVO,0", false);
						GB.ZsearchStart = GB.Zposition - GB.SearchPkPk / 2;
						GB.ZsearchEnd = GB.Zposition + GB.SearchPkPk / 2;
						GB.InitialSpeed = GB.SMZ;
						myComms.txrx("SMZ," + Convert.ToString(GB.SearchSpeed) + ",U", false);
						myComms.txrx("V," + Convert.ToString(GB.ZsearchStart), false);
						myComms.txrx("V," + Convert.ToString(GB.ZsearchEnd), false);
						myComms.txrx("V," + Convert.ToString(GB.Zposition), false);
						GB.myAppState = Globals.AppState.ENDSEARCH;
						break;

					case Globals.AppState.ENDSEARCH:
						// The sweep is done once Z is idle again, back at the original Z.
						if (myComms.txrx("$", false).Equals("0")) {
							myComms.txrx("SMZ," + Convert.ToString(GB.InitialSpeed) + ",U", false);
							GB.myAppState = Globals.AppState.ENTER_ABCD_MODE;
						} else {
							if (GB.samplePresent == 1) {
								myComms.txrx("SMZ," + Convert.ToString(GB.InitialSpeed) + ",U", false);
								myComms.txrx("I", false);
								myComms.txrx("SERVO,1", false);
								GB.myAppState = Globals.AppState.ENTER_ABCD_MODE;
							}
						}
						break;

					case Globals.AppState.STARTFASTSEARCH:
						// The stage is driven at SearchSpeed with the sign given by
						// errorDirectionDuringFastSearch: −1 moves negative, any other value moves
						// positive.
						if (GB.errorDirectionDuringFastSearch == -1) {
							myComms.txrx("VZ,-" + Convert.ToString(GB.SearchSpeed), false);
						} else {
							myComms.txrx("VZ," + Convert.ToString(GB.SearchSpeed), false);
						}
						GB.myAppState = Globals.AppState.ENDFASTSEARCH;
						break;

					case Globals.AppState.ENDFASTSEARCH:
						int dir = 1;
						if (GB.error < 0)
							dir = -1;
							if (dir != GB.errorDirectionDuringFastSearch) {
							myComms.txrx("I", false);
							myComms.txrx("SERVO,1", false);
							GB.myAppState = Globals.AppState.ENTER_ABCD_MODE;
						}
						break;

					// The servo is turned off and the stage is moved to the first scan position;
					// DOSCAN waits for it to arrive.
					case Globals.AppState.STARTSCAN:
						myComms.txrx("SERVO,0", false);
						GB.zScanPos = GB.zScanStart;
						myComms.txrx("V," + Convert.ToString(GB.zScanPos), false);
						GB.myAppState = Globals.AppState.DOSCAN;
						break;

					case Globals.AppState.DOSCAN:
						// Each step starts only when "$" reports "0". It then captures a line
						// frame, writes it to "<zScanPos>.txt" in the scan folder and appends a
						// summary row to the scan data file.
						if (myComms.txrx("$", false).Equals("0")) {
							LoadLine();
							GB.refreshGraph = true;
							using (System.IO.StreamWriter sw = new System.IO.StreamWriter(System.IO.Path.Combine(GB.scanDatafolderPath, Convert.ToString(GB.zScanPos) + ".txt"), false)) {
								for (int i = 0; i < GB.myData.Length; i++) {
									sw.WriteLine(GB.myData[i]);
								}
							}
							string txtLine = string.Format("{0,-16}{1,-12}{2,-12}{3,-12}{4,-12}{5,-12}{6,-12}{7,-12}"
							, GB.zScanPos, GB.A, GB.B, GB.A - GB.B, GB.A + GB.B, GB.error, GB.C, GB.D);
							GB.scanDataWriter.WriteLine(txtLine);
							bool done = false;
							// The position moves toward zScanEnd. Example: start 0, end 300, step
							// 100 captures 0, 100, 200 and 300, then 400 > 300 ends the scan. With
							// start equal to end, the else branch ends after one capture.
							if (GB.zScanStart < GB.zScanEnd) {
								GB.zScanPos = GB.zScanPos + GB.zScanStepSize;
								if (GB.zScanPos > GB.zScanEnd) done = true;
							} else {
								GB.zScanPos = GB.zScanPos - GB.zScanStepSize;
								if (GB.zScanPos < GB.zScanEnd) done = true;
							}
							if (done) {
								GB.scanDataWriter.Close();
								// The scan returns to whatever state was saved in myLastAppState
								// before it started.
								GB.myAppState = GB.myLastAppState;
							} else {
								myComms.txrx("V," + Convert.ToString(GB.zScanPos), false);
							}
						}
						break;

					case Globals.AppState.ENTER_AUTOOFFSET_MODE:
						// Sets the auto-find laser power, remembers the lens position so it can
						// return there, and drives the lens at a fixed negative velocity.
						int minusSpeed = -51200;
						myComms.txrx("LASER," + GB.autoOffsetLaserPower, false);
						GB.autoHomeStartPos = myComms.txrx("LENSP", false);
						myComms.txrx("LENSV," + minusSpeed, false);
						GB.myAppState = Globals.AppState.AUTOOFFSET_WAIT_BOTTOMLIMIT;
						break;

					case Globals.AppState.AUTOOFFSET_WAIT_BOTTOMLIMIT:
						// Once the lens stops, it is driven back up at the chosen percentage of
						// 25600, using integer arithmetic; for example, 50 gives 12800.
						if (myComms.txrx("LENS$", false).Equals("0")) {
							int plusSpeed = 25600;
							plusSpeed = plusSpeed * Convert.ToInt32(GB.autoOffsetSearchSpeed) / 100;
                            myComms.txrx("LENSV," + plusSpeed, false);
							GB.myAppState = Globals.AppState.AUTOOFFSET_FIND_OFFSET;
						}
						break;

					case Globals.AppState.AUTOOFFSET_FIND_OFFSET:
						// If the lens stops again before an offset is accepted, it returns to the
						// saved start position and "not found" is shown.
						if (myComms.txrx("LENS$", false).Equals("0")) {
							myComms.txrx("LENSG," + GB.autoHomeStartPos, false);
							// The message box runs on its own thread, so the worker keeps polling
							// while it is open.
							Thread t = new Thread(() => { MessageBox.Show("offset not found!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); });
							t.Start();
							myComms.txrx("LASER," + GB.oldAutoOffsetLaserPower, false);
							GB.myAppState = Globals.AppState.ABCD;
						} else {
							// An offset is accepted when C lies inside [focusL, focusH] and the
							// error is strictly within ±0.1. The lens is then stopped where it is,
							// and in both outcomes the laser power is restored and the state goes
							// to ABCD.
							if (GB.focusL <= GB.C & GB.focusH>= GB.C) {
								if ((GB.error>-0.1) & (GB.error<0.1)) {
									myComms.txrx("LENSV,0", false);
									Thread t = new Thread(() => { MessageBox.Show("offset found!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); });
									t.Start();
									myComms.txrx("LASER," + GB.oldAutoOffsetLaserPower, false);
									GB.myAppState = Globals.AppState.ABCD;
								}


							}
						}
						
						break;
				}
				// Each pass asks the UI thread for a refresh. Clearing updateGui makes
				// PollStatus_DoWork sleep 10 ms before the next pass until
				// PollStatus_ProgressChanged has drained the GUI queue and set the flag again.
				GB.cmdGui.Enqueue(new cmdAction(Cmd.UPDATEGUI));
				GB.updateGui = false;
			} catch (Exception e) {
				MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				GB.quitGUI = true;
			}
		}





        /// <summary>
        /// Selects objective obj on the controller and copies the LIST reply lines verbatim into
        /// filename, END included. The controller is left on that objective, which is why
        /// SaveToFile queues OBJ,1 afterwards.
        /// </summary>
        private void WriteObjectiveFile(int obj, string filename)
        {
            string line = "";
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(filename, false))
            {
                myComms.txrx("OBJ," + (obj).ToString(), false);
                myComms.tx("LIST");
                do
                {
                    line = myComms.rx();
                    sw.WriteLine(line);
                } while (!line.Equals("END"));
            }

        }

        /// <summary>
        /// Exports all six objectives plus SYSTEM.txt into GB.folderPath. It first deletes files
        /// whose names contain OBJ1–OBJ6. Objective n with config name "x" is written as "OBJn
        /// x.txt", the naming LoadFromFile relies on. If no parameter file named after the config
        /// exists in the mode folder, a copy also goes to its custom subfolder. When folderPath
        /// does not exist, the method only restores the previous state and returns.
        /// </summary>
        private void SaveToFile()
        {
            try
            {
                if (Directory.Exists(GB.folderPath))
                {
                    string[] fileList = Directory.GetFiles(GB.folderPath);
                    foreach (string str in fileList)
                    {
                        // The check matches any file name containing "OBJ1" … "OBJ6", not only
                        // files this method wrote.
                        for (int i = 1; i < 7; i++)
                        {
                            if (str.Contains("OBJ" + i.ToString()))
                            {
                                File.Delete(str);
                            }
                        }
                    }
                }
                else
                {
                    GB.myAppState = GB.myLastAppState;
                    return;
                }

                // The parameter folder is resolved relative to the process working directory.
                DirectoryInfo dir = new DirectoryInfo(".\\Parameters\\" + GB.modeFolderPath);
                FileInfo[] paramFiles = dir.GetFiles("*.txt");

                for (int i = 1; i < 7; i++)
                {
                    bool fileNotFound = true;
                    foreach (FileInfo file in paramFiles)
                    {
                        if (Path.GetFileNameWithoutExtension(file.Name).Equals(GB.objConfigNames[i]))
                        {
                            fileNotFound = false;
                            break;
                        }
                    }
                    if (fileNotFound)
                    {
                        string path = Path.Combine(".\\Parameters", GB.modeFolderPath, "custom");
                        if (!Directory.Exists(path)) Directory.CreateDirectory(path);
                        WriteObjectiveFile(i, path + "\\" +  GB.objConfigNames[i] + ".txt");
                    }
                    WriteObjectiveFile(i, Path.Combine(GB.folderPath, "OBJ" + i.ToString() + " " + GB.objConfigNames[i] + ".txt"));
                }
                
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(Path.Combine(GB.folderPath,"SYSTEM.txt"), false))
                {
                    // Every SYSTEM.txt line is itself a controller command, because LoadFromFile
                    // sends each line back as written.
                    sw.WriteLine("CONFIG," + GB.driveType + "," + GB.sensorType);
                    sw.WriteLine("EXPOSURE," + myComms.txrx("EXPOSURE", false));
                    if (GB.ZD == 1)
                    {
                        sw.WriteLine("ZD,1");
                    }
                    else
                    {
                        sw.WriteLine("ZD,-1");
                    }

                    sw.WriteLine("SERVODIR," + GB.servoSign.ToString());
                    sw.WriteLine("UPR," + GB.UPR.ToString());
                    sw.WriteLine("PAD," + myComms.txrx("PAD", false));
                    
                }
                MessageBox.Show("Export OK", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // These steps run after the try as well, so the objective and state are reset even
            // after an error message.
            WaitForLensNotBusy();
            GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "OBJ,1"));
            GB.cmdGui.Enqueue(new cmdAction(Cmd.UPDATEGUIOBJNAMES));
            GB.myAppState = GB.myLastAppState;
        }

        /// <summary>
        /// Replaces controller values in a parameter line with locally stored defaults when the
        /// matching flag is set; other lines pass through unchanged. With BACKGROUND setting "120",
        /// "BACKGROUND,5,5,5,5" becomes "BACKGROUND,120,120,120,120". With PINHOLECENTRE "310",
        /// "PINHOLE,300,8" becomes "PINHOLE,310,8", keeping the width.
        /// </summary>
        private string ApplyLocalDefaults(string line)
        {
            if (line.StartsWith("BACKGROUND,"))
            {
                if (GB.useDefaultBackground == true)
                {
                    string temp = "," + PureFocus850.Properties.Settings.Default.BACKGROUND;
                    line = "BACKGROUND" + temp + temp + temp + temp;
                }
            }
            else if (line.StartsWith("PINHOLE,"))
            {
                if (GB.useDefaultPinholeCenter == true)
                {
                    string[] tok = line.Split(',');
                    line = "PINHOLE," + PureFocus850.Properties.Settings.Default.PINHOLECENTRE + "," + tok[2];
                }
            }

            return line;
        }


        /// <summary>
        /// Replays every file in GB.folderPath to the controller. SYSTEM.txt is sent line by line
        /// and the global settings are then read back. Any other file is handled only if its first
        /// line contains "OBJ,". Its lines, starting with that OBJ line, pass through
        /// ApplyLocalDefaults and are sent until END, which is not sent.
        /// </summary>
        private void LoadFromFile()
        {
            string line = "";
            int objSlot = 1;
            {
                try
                {
                    foreach (string path in Directory.GetFiles(GB.folderPath))
                    {
                        using (System.IO.StreamReader sr = new System.IO.StreamReader(path))
                        {
 
                            if (path.Contains("SYSTEM.txt"))
                            {
                                while ((line = sr.ReadLine()) != null)
                                {
                                    myComms.txrx(line, false);
                                }
                                LoadGlobalSettingsFromController();

                            }
                            else
                            {
                                    line = sr.ReadLine();
                                    if (line.Contains("OBJ,"))
                                    {
                                        // The fifth character of the first line is the slot, so
                                        // "OBJ,3" gives 3; only single-digit slots are read
                                        // correctly.
                                        objSlot = line[4] - '0'; // converts '1' to integer 1
                                        // Drops the first five characters of the file name, so
                                        // "OBJ3 name.txt" gives "name". The name is then cut to 34
                                        // characters.
                                        GB.objConfigNames[objSlot] = System.IO.Path.GetFileNameWithoutExtension(path).Substring(5);
                                        if (GB.objConfigNames[objSlot].Length > 34) GB.objConfigNames[objSlot] = GB.objConfigNames[objSlot].Substring(0,34);
                                        do
                                        {
                                            // The first line sent is the OBJ line itself, so the
                                            // controller switches to that objective before its
                                            // parameters arrive.
                                            line = ApplyLocalDefaults(line);
                                            myComms.txrx(line, false);
                                            line = sr.ReadLine();
                                        } while (!line.Equals("END"));
                                    }
                                    
                                }
                            }
                        }
                    MessageBox.Show("Import OK", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception e)
                {
                    // On failure the previous state is restored, and the lens wait, objective
                    // reset and name refresh below are skipped.
                    MessageBox.Show(e.Message);
                    GB.myAppState = GB.myLastAppState;
                    return;
                }
            }
            WaitForLensNotBusy();
                // lastObj 0 makes the next AppStateMachine pass reload LIST and refresh the
                // objective display.
                GB.lastObj = 0;
                GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "OBJ,1"));
            GB.cmdGui.Enqueue(new cmdAction(Cmd.UPDATEGUIOBJNAMES));
            GB.myAppState = GB.myLastAppState;

        }

        /// <summary>
        /// For each objective flagged in objConfigNameUpdate, sends the named parameter file from
        /// the mode folder, falling back to its custom subfolder. Lines starting with an apostrophe
        /// are skipped. The file's OBJ line is replaced by "OBJ,i", so the slot comes from the
        /// loop, not the file. Here the END line is also sent, because the END check follows the
        /// send.
        /// </summary>
        private void LoadFromParameters()
        {
            int i;
            string line = "";
            try
            {
                for (i = 1; i < 7; i++)
                {
                    if (GB.objConfigNameUpdate[i])
                    {
                        string path = Path.Combine(".\\Parameters\\", GB.modeFolderPath, GB.objConfigNames[i] + ".txt");
                        if (File.Exists(path) == false) path = Path.Combine(".\\Parameters\\", GB.modeFolderPath, "custom\\", GB.objConfigNames[i] + ".txt");

                        if (File.Exists(path))
                        {
                            using (System.IO.StreamReader sr = new System.IO.StreamReader(path, false))
                            {
                                do
                                {
                                    line = sr.ReadLine();
                                    if (!(line.StartsWith("'")))
                                    {
                                        if (line.StartsWith("OBJ,"))
                                        {
                                            myComms.txrx("OBJ," + i.ToString(), false);
                                        }
                                        else
                                        {
                                            line = ApplyLocalDefaults(line);
                                            myComms.txrx(line, false);
                                        }
                                    }
                                } while (!line.Equals("END"));
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            WaitForLensNotBusy();
                    GB.lastObj = 0;
                    GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "OBJ,1"));
                    GB.myAppState = GB.myLastAppState;
         }

        /// <summary>
        /// Reads drive/sensor type, focus direction, servo sign, UPR, version strings, in-focus
        /// period and servo limit from the controller. A CONFIG reply matching none of the six
        /// pairs leaves the previous types. Any ZD reply other than "1" is treated as −1.
        /// </summary>
        private void LoadGlobalSettingsFromController()
        {
            string driveConfig = myComms.txrx("CONFIG", false);
            if (driveConfig.Equals("P,S")) { GB.driveType = "P"; GB.sensorType = "S"; }
            if (driveConfig.Equals("P,L")) { GB.driveType = "P"; GB.sensorType = "L"; }
            if (driveConfig.Equals("S,S")) { GB.driveType = "S"; GB.sensorType = "S"; }
            if (driveConfig.Equals("S,L")) { GB.driveType = "S"; GB.sensorType = "L"; }
            if (driveConfig.Equals("H,S")) { GB.driveType = "H"; GB.sensorType = "S"; }
            if (driveConfig.Equals("H,L")) { GB.driveType = "H"; GB.sensorType = "L"; }

            if (myComms.txrx("ZD", false).Equals("1")) GB.ZD = 1; else GB.ZD = -1;
            GB.servoSign = Convert.ToInt32(myComms.txrx("SERVODIR", false));
            GB.UPR = Convert.ToInt32(myComms.txrx("UPR", false));
            GB.controllerVersion1 = myComms.txrx("DATE", false);
            // DATE answers with two lines; the second is read with a plain rx.
            GB.controllerVersion2 = myComms.rx();
            GB.inFocusPeriod = Convert.ToInt32(myComms.txrx("IFP", false));
            string[] tok;
            tok = myComms.txrx("SERVOLIMIT", false).Split(',');
            GB.servoLimitEnabled = Convert.ToInt32(tok[0]);
            GB.servoLimitPlus = Convert.ToInt32(tok[1]);
            GB.servoLimitMinus = Convert.ToInt32(tok[2]);


        }

        private void SetGuiObjNames()
        {
            btnObj1.Text = "1: " + GB.objConfigNames[1];
            btnObj2.Text = "2: " + GB.objConfigNames[2];
            btnObj3.Text = "3: " + GB.objConfigNames[3];
            btnObj4.Text = "4: " + GB.objConfigNames[4];
            btnObj5.Text = "5: " + GB.objConfigNames[5];
            btnObj6.Text = "6: " + GB.objConfigNames[6];
        }

        /// <summary>
        /// Restores saved settings, finds and verifies the controller, and refuses controller
        /// versions below 109. It then loads global settings, wires every tool window to GB, sets
        /// up the objective buttons and bar ranges, and starts the worker in state START. Any
        /// failure or cancelled prompt sets exitApp and closes the form.
        /// </summary>
        private void Form1_Load(System.Object sender, System.EventArgs e)
        {

            string ports = "";
            bool portOpen = false;
            int ChangeVersion = 0;

            // The settings upgrade runs only once: the flag is cleared and saved right after.
            if (PureFocus850.Properties.Settings.Default.UPDATESETTINGS)
            {
                PureFocus850.Properties.Settings.Default.Upgrade();
                PureFocus850.Properties.Settings.Default.UPDATESETTINGS = false;
                PureFocus850.Properties.Settings.Default.Save();
            }

            if (ChangeVersion != 0) PureFocus850.Properties.Settings.Default.Reset();

            ports = PureFocus850.Properties.Settings.Default.PORT;

            // The loop opens the saved port; if opening fails, it asks for another port. Once the
            // port is open, the controller must answer CONTROL with "LF_CU"; otherwise the port is
            // closed and the user is asked again. Cancelling any prompt ends the application.
            do {
                portOpen = myComms.open(ports, 460800, 5000);
                if (portOpen == false)
                {
                    if (InputBox.Show("PureFocus850 Connection", "Enter Com Port:", ref ports) != System.Windows.Forms.DialogResult.OK)
                    {
                        exitApp = true;
                        Close();
                        return;
                    }
                }
                else
                {
     
                    try
                    {
                    // The first CONTROL exchange is discarded, errors included. After a 50 ms
                    // pause the receive buffer is cleared, so the check below reads a fresh reply.
                    myComms.txrx("CONTROL", false);
                           }
                                    catch
                    {

                    }
                    Thread.Sleep(50);
              	    myComms.clearRx();

                    if (myComms.txrx("CONTROL", true).Equals("LF_CU") == false)
                    {
                        myComms.close();
                    if (InputBox.Show("PureFocus850 not found!", "Enter Com Port:", ref ports) != System.Windows.Forms.DialogResult.OK)
                        {
                            exitApp = true;
                            Close();
                            return;
                        }
                        portOpen = false;
                    }			
                }
	        } 
            while (portOpen== false);

			// VER must parse as an integer; a value below 109 stops the application.
			if (Convert.ToInt32(myComms.txrx("VER",false)) < 109)
			{
				MessageBox.Show("You must upgrade controller to Version >= 1.09", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
				exitApp = true;
				Close();
				return;
			}

			// The port name is saved only once a controller has been verified on it.
			PureFocus850.Properties.Settings.Default.PORT = ports;
			PureFocus850.Properties.Settings.Default.Save();

            try
            {
                // The keyboard is unlocked and the global settings are loaded; any failure here
                // ends the application.
                myComms.txrx("KBDLOCK,0", false);
                LoadGlobalSettingsFromController();
			}

            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                exitApp = true;
                Close();
                return;
            }

            mySetup.setGlobals(GB);
            myPID.setGlobals(GB);
            myPinhole.setGlobals(GB);
            myLaser.setGlobals(GB);
            myFlags.setGlobals(GB);
            mySearch.setGlobals(GB);
            myScan.setGlobals(GB);
            mySpeed.setGlobals(GB);
            myTiming.setGlobals(GB);
            myServoLimit.setGlobals(GB);
            myPAD.setGlobals(GB);

            GB.objConfigNames[1] = PureFocus850.Properties.Settings.Default.OBJ1NAME;
            GB.objConfigNames[2] = PureFocus850.Properties.Settings.Default.OBJ2NAME;
            GB.objConfigNames[3] = PureFocus850.Properties.Settings.Default.OBJ3NAME;
            GB.objConfigNames[4] = PureFocus850.Properties.Settings.Default.OBJ4NAME;
            GB.objConfigNames[5] = PureFocus850.Properties.Settings.Default.OBJ5NAME;
            GB.objConfigNames[6] = PureFocus850.Properties.Settings.Default.OBJ6NAME;
            SetGuiObjNames();

            // The order matches the Tag values 1–6 on the buttons and the currentObj − 1 indexing
            // in UpdateObj.
            allObjs[0] = btnObj1;
			allObjs[1] = btnObj2;
			allObjs[2] = btnObj3;
			allObjs[3] = btnObj4;
			allObjs[4] = btnObj5;
			allObjs[5] = btnObj6;

			// The A, B and A+B maxima are replaced on every refresh by LimitBars. The error bars
			// stay at 10000, matching the ×10000 scaling in UpdateGUI.
			pbA.Minimum = 0;
            pbA.Maximum = 500000;
			pbB.Minimum = 0;
            pbB.Maximum = 500000;
            pbAB.Minimum = 0;
            pbAB.Maximum = 1000000;
			pbErrLeft.Minimum = 0;
			pbErrLeft.Maximum = 10000;
			pbErrRight.Minimum = 0;
			pbErrRight.Maximum = 10000;

			GB.myAppState = Globals.AppState.START;

		// now start the background worker thread here
			PollStatus.WorkerReportsProgress = true;
			// ReportProgress needs WorkerReportsProgress, and CancelAsync in Form1_FormClosing
			// needs cancellation support.
			PollStatus.WorkerSupportsCancellation = true;
			PollStatus.ProgressChanged += PollStatus_ProgressChanged;
			PollStatus.DoWork += PollStatus_DoWork;
			PollStatus.RunWorkerCompleted += PollStatus_RunWorkerCompleted;
			PollStatus.RunWorkerAsync();


}

	




        /// <summary>
        /// Sets the pause after each worker pass: 100 ms in ABCD or SINGLE, and 20 ms while
        /// streaming lines, scanning or finding the offset. Transitional states, and any state not
        /// listed, get no pause, so their next step follows at once.
        /// </summary>
        public void HandleSleepEvent()
        {

            switch (GB.myAppState)
            {
                case Globals.AppState.ABCD:
                    Thread.Sleep(100);
                    break;

                case Globals.AppState.SINGLE:
                    Thread.Sleep(100);
                    break;

                case Globals.AppState.LINE:
                    Thread.Sleep(20);
                    break;

                case Globals.AppState.STARTSCAN:
                case Globals.AppState.DOSCAN:
                    Thread.Sleep(20);
                    break;

                case Globals.AppState.AUTOOFFSET_WAIT_BOTTOMLIMIT:
                case Globals.AppState.AUTOOFFSET_FIND_OFFSET:
                    Thread.Sleep(20);
                    break;


                case Globals.AppState.ENTER_ABCD_MODE:
                case Globals.AppState.ENTER_SINGLE_MODE:
                case Globals.AppState.START:
                case Globals.AppState.ENTER_LINE_MODE:

                case Globals.AppState.ENTER_AVERAGE_MODE:
                case Globals.AppState.ENTER_AUTOOFFSET_MODE:
                    break;

                default:
                    break;
            }


        }



        /// <summary>
        /// Runs on the worker thread. The en-GB culture fixes '.' as the decimal separator for
        /// every Convert and ToString call made from here. Each loop pass checks for cancellation,
        /// runs one state-machine pass and one queued command, stops if quitGUI is set, asks the UI
        /// thread to refresh, then sleeps for the state. Returning ends the worker and triggers
        /// PollStatus_RunWorkerCompleted.
        /// </summary>
        private void PollStatus_DoWork(System.Object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            var culture = new CultureInfo("en-GB");
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;

            try
            {
                while (true)
                {
                    // This is how we can test for a cancel.
                    if (PollStatus.CancellationPending)
                    {
                        return;
                    }

                    // A short pause while the UI thread has not yet drained the previous refresh.
                    if (!GB.updateGui) Thread.Sleep(10);
                    AppStateMachine();
                    processCommand();
                    if (GB.quitGUI) return;

                    // The value 1 is not read; the progress handler runs on the UI thread and
                    // drains GB.cmdGui.
                    PollStatus.ReportProgress(1);
                    HandleSleepEvent();
                }
            }

            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }


        private void PollStatus_RunWorkerCompleted(System.Object sender, RunWorkerCompletedEventArgs e)
        {
            // The worker has stopped, so the diagnostic log and scan file it writes can be closed
            // here.
            if (GB.logDataToFile) GB.logDataWriter.Close();
            if (GB.scanDataWriter != null) GB.scanDataWriter.Close();
            // exitApp is set first so that Form1_FormClosing lets this Close go through.
            exitApp = true;
            Close();
        }

        /// <summary>
        /// Runs on the UI thread for Cmd.OBJ. It needs currentObj in 1–6, highlights that button
        /// and resets the others. Setting lastObj stops AppStateMachine from reloading LIST. The
        /// tool windows showing per-objective values are refreshed with true.
        /// </summary>
        void UpdateObj()
        {
            for (int i = 0; i < 6; i++)
                allObjs[i].BackColor = SystemColors.Control;
            allObjs[GB.currentObj - 1].BackColor = Color.LimeGreen;
            GB.lastObj = GB.currentObj;
            myFlags.update(true);
            myPID.update(true);
            myLaser.update(true);
            myPinhole.update(true);
            mySpeed.update(true);
            myServoLimit.update(true);
        }

        /// <summary>
        /// Routine per-pass refresh of the tool windows that show live values.
        /// </summary>
        void UpdateSubForms()
        {
            myFlags.update(false);
            myPinhole.update(false);
            mySetup.update();
            myTiming.update();

        }

        /// <summary>
        /// Sets the bar's Maximum and clamps value into range, so ProgressBar.Value never gets an
        /// out-of-range value. With max 32760, a value of 40000 shows 32760 and −5 shows min. min
        /// is used only for negative input; Minimum itself stays at 0 from Form1_Load.
        /// </summary>
        void LimitBars(ProgressBar pb, int min, int max, int value)
        {
            pb.Maximum = max;
            if( value < 0)
            {
                pb.Value = min;
                return;
            }
            if (value > max)
            {
                pb.Value = max;
                return;
            }
            pb.Value = value;
        }

        /// <summary>
        /// Copies the latest polled values from GB into the controls. Each group sits in its own
        /// try, so a failure in one group shows a message and the later groups still update.
        /// </summary>
        void UpdateGUI()
        {

            try {
				txtA.Text = Convert.ToString(GB.A);
				txtB.Text = Convert.ToString(GB.B);
				txtAminusB.Text = Convert.ToString(GB.A - GB.B);
				txtAplusB.Text = Convert.ToString(GB.A + GB.B);
                txtTarget.Text = GB.target.ToString();
            }
           catch (Exception e1) {
						MessageBox.Show(e1.Message + " updateguiABCD");
				}


            try
            {
                // The bar scale follows the pinhole width: width 8 gives 8 × 4095 = 32760 for A
                // and B, and twice that for A+B.
                LimitBars(pbA, 0, GB.pinHoleWidth * 4095, GB.A);
                LimitBars(pbB, 0, GB.pinHoleWidth * 4095, GB.B);
                LimitBars(pbAB, 0, GB.pinHoleWidth * 4095*2, GB.A+GB.B);
            }
            catch (Exception e1) {
                MessageBox.Show(e1.Message + " updateLimitBars");
            }
            
            try
			{
                // The error is scaled by 10000 and split into two bars by sign. For example, −0.25
                // gives 2500 on the left bar and 0 on the right. Magnitudes above 1 clamp at
                // 10000.
                int barval = Convert.ToInt32(GB.error * 10000);

				if(barval < 0)
                {
                    pbErrRight.Value = 0;
                    if (barval < -10000) { pbErrLeft.Value = 10000; }  else { pbErrLeft.Value = Math.Abs(barval); }
				}

                else
                {
                    pbErrLeft.Value = 0;
                    if (barval>10000) { pbErrRight.Value = 10000; } else { pbErrRight.Value = Math.Abs(barval); }
                }


			} catch (Exception e1) {
						MessageBox.Show(e1.Message + " GB.error = " + GB.error);
					}


			try {
				if (GB.servoLocked != 0) {
					btnServoOff.BackColor = System.Drawing.SystemColors.Control;
					btnServoOn.BackColor = System.Drawing.Color.LightGreen;
				} else {
					btnServoOn.BackColor = System.Drawing.SystemColors.Control;
					btnServoOff.BackColor = System.Drawing.Color.LightGreen;
				}

                txtCorrection.Text= GB.OutputSignal.ToString();

				txtErr.Text = GB.error.ToString("0.########");
                textBox1.Text="frames:"+framesReceived.ToString()+" errors:"+receiveErrors.ToString();
                // With ZD 1, a negative error shows Up and a positive one Down; ZD −1 swaps them,
                // and zero shows "---".
                if (GB.ZD == 1)
				{
					if (GB.error < 0) {
						lblUP.Text = "Up";
					} else if (GB.error > 0) {
						lblUP.Text = "Down";
					} else {
						lblUP.Text = "---";
					}
				} else {
					if (GB.error < 0) {
						lblUP.Text = "Down";
					} else if (GB.error > 0) {
						lblUP.Text = "Up";
					} else {
						lblUP.Text = "---";
					}
				}

				txtZpos.Text = Convert.ToString(GB.Zposition);
				txtLensCurrentPos.Text = Convert.ToString(GB.lensPos);

                if (GB.lensmotor == 1)
                {
                    btnDigFocus.BackColor = System.Drawing.SystemColors.Control;
                    btnDigLens.BackColor = System.Drawing.Color.LightGreen;
                    btnDigipotSpeed.Text = "Speed - " + Convert.ToString(GB.OFLspeed);
                }
                else
                {
                    btnDigFocus.BackColor = System.Drawing.Color.LightGreen;
                    btnDigLens.BackColor = System.Drawing.SystemColors.Control;
                    btnDigipotSpeed.Text = "Speed - " + Convert.ToString(GB.OFspeed);
                }
				if (GB.inFocus == 1) {
					if (lblInfocus.BackColor != System.Drawing.Color.LightGreen)
						lblInfocus.BackColor = System.Drawing.Color.LightGreen;
				} else {
					lblInfocus.BackColor = System.Drawing.SystemColors.Control;
				}
				if (GB.samplePresent == 1) {
					lblSamplDetected.BackColor = System.Drawing.Color.LightGreen;
				} else {
					lblSamplDetected.BackColor = System.Drawing.SystemColors.Control;
				}
				if (GB.interfaceOK == 1) {
					lblCorrectInterface.BackColor = System.Drawing.Color.LightGreen;
				} else {
					lblCorrectInterface.BackColor = System.Drawing.SystemColors.Control;
				}
                if (GB.servoInLimit== 1)
                {
                    lblServoInLimit.BackColor = System.Drawing.Color.LightGreen;
                }
                else
                {
                    lblServoInLimit.BackColor = System.Drawing.SystemColors.Control;
                }
				txtLensDefaultPos.Text = Convert.ToString(GB.lensOffset[0]);
				// The drive type sets the menu checks and which Z controls are available. For "P"
				// and any type other than "H", it also picks modeFolderPath from the sensor type;
				// SaveToFile and LoadFromParameters build their parameter paths from it. "H"
				// leaves modeFolderPath unchanged.
				if (GB.driveType.Equals("H")) {
                    piezoToolStripMenuItem.Checked = false;
					stepperToolStripMenuItem.Checked = false;
					MeasureToolStripMenuItem.Checked = true;
					zScanToolStripMenuItem.Enabled = false;
					searchToolStripMenuItem.Enabled = false;
					zSpeedToolStripMenuItem.Enabled = false;
					myScan.Visible = false;
					mySearch.Visible = false;
					mySpeed.Visible = false;
					myPID.txtOutLim.Enabled = false;
					btnZeroZ.Enabled = false;
				} else if (GB.driveType.Equals("P")){
                    piezoToolStripMenuItem.Checked = true;
					stepperToolStripMenuItem.Checked = false;
                    MeasureToolStripMenuItem.Checked = false;
                    uPRToolStripMenuItem.Text = "Piezo travel";
                    zScanToolStripMenuItem.Enabled = false;
                    searchToolStripMenuItem.Enabled = false;
					zSpeedToolStripMenuItem.Enabled = false;
					myScan.Visible = false;
					mySearch.Visible = false;
					mySpeed.Visible = false;
					myPID.txtOutLim.Enabled = false;
					btnZeroZ.Enabled = false;
					if (GB.sensorType.Equals("S")) 
						GB.modeFolderPath = "piezo-slice\\"; 
					else 
						GB.modeFolderPath = "piezo-line\\";
                }
				else {
                    piezoToolStripMenuItem.Checked = false;
					stepperToolStripMenuItem.Checked = true;
					MeasureToolStripMenuItem.Checked = false;
                    uPRToolStripMenuItem.Text = "Microns per rev of fine focus";
                    zScanToolStripMenuItem.Enabled = true;
					searchToolStripMenuItem.Enabled = true;
					zSpeedToolStripMenuItem.Enabled = true;
					myPID.txtOutLim.Enabled = true;
					btnZeroZ.Enabled = true;
					if (GB.sensorType.Equals("S")) 
						GB.modeFolderPath = "stepper-slice\\"; 
					else 
						GB.modeFolderPath = "stepper-line\\";
				}

				if (GB.sensorType.Equals("S")) {
                    SliceStripMenuItem1.Checked = true;
					lineStripMenuItem2.Checked = false;
				} else {
                    SliceStripMenuItem1.Checked = false;
					lineStripMenuItem2.Checked = true;
				}
                if (GB.ZD == 1)
                {
                    zDInvertedToolStripMenuItem.Checked = false;
                }
                else
                {
                    zDInvertedToolStripMenuItem.Checked = true;
                }
			} catch (Exception e1) {
						MessageBox.Show(e1.Message + " label update");
					}

			UpdateSubForms();
		}

		/// <summary>
		/// Raised on the UI thread by ReportProgress. It handles every queued GUI request, then
		/// sets updateGui so the worker stops its short pre-pass sleep.
		/// </summary>
		void PollStatus_ProgressChanged(System.Object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			while (!GB.cmdGui.IsEmpty) {
				cmdAction item;
				// The UI thread is the only reader of cmdGui in this class, so a non-empty check
				// followed by TryDequeue yields an item.
				GB.cmdGui.TryDequeue(out item);
				if (item.cmd == Cmd.OBJ) {
					UpdateObj();
				} else if (item.cmd == Cmd.UPDATEGUI) {
					UpdateGUI();
				} else if (item.cmd == Cmd.UDATEBACKGROUND) {
					mySetup.upDateBackground();
				} else if (item.cmd == Cmd.UPDATESPEED) {
					mySpeed.update(true);
				} else if (item.cmd == Cmd.UPDATEOUTLIM) {
					myPID.update(true);
                } else if (item.cmd == Cmd.UPDATEPINHOLE) {
                    myPinhole.update(true);
                } else if (item.cmd == Cmd.UPDATEGUIOBJNAMES)
                {
                    SetGuiObjNames();
                }
                else if (item.cmd == Cmd.SAVESETTINGS)
                {
                    GB.saveParametersToFile();
                }
                else if (item.cmd == Cmd.PAD)
                {
                     myPAD.update(item.value1.ToString());
                }
            }
			GB.updateGui = true;
        }




        // ============================== User Input ==================================
        void OBJ(object sender, EventArgs e)
        {
            GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "OBJ," + ((Button)sender).Tag));
        }

        void OBJW(object sender, EventArgs e)
        {
        }

        private void btnZeroTarget_Click(System.Object sender, System.EventArgs e)
        {
			GB.cmdQueue.Enqueue(new cmdAction(Cmd.ZEROTARGET, 0));
		}

        private void btnSetTarget_Click(System.Object sender, System.EventArgs e)
        {
			GB.cmdQueue.Enqueue(new cmdAction(Cmd.SETTARGET, 0));
		}

        private void btnZeroZ_Click(System.Object sender, System.EventArgs e)
        {
			GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "PZ,0"));
		}

        private void btnLiftToLoad_Click(System.Object sender, System.EventArgs e)
        {
			// The lift distance is appended as typed in the text box.
			GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "V," + txtLifZValue.Text));
		}

        /// <summary>
        /// A stepper drive homes to 0. Other drives go to UPR × 10 / 2; for example, UPR 100 gives
        /// "V,500".
        /// </summary>
        private void btnHome_Click(System.Object sender, System.EventArgs e)
        {
            if (GB.driveType == "S")
            {
                GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "V,0"));
            }
            else 
            {
               GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "V," + (GB.UPR * 10 / 2).ToString()));
            }

		}

        private void btnSTOP_Click(System.Object sender, System.EventArgs e)
        {
			GB.cmdQueue.Enqueue(new cmdAction(Cmd.KILL));
		}

        /// <summary>
        /// Steps the active motor's speed by 10 and wraps past 100 back to 10: 90 becomes 100, and
        /// 100 becomes 10.
        /// </summary>
        private void btnDigipotSpeed_Click(System.Object sender, System.EventArgs e)
        {
			if (GB.lensmotor == 0)
			{
				GB.OFspeed = GB.OFspeed + 10;
				if (GB.OFspeed > 100) GB.OFspeed = 10;
				GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "OF," + Convert.ToString(GB.OFspeed)));
			}
			else
			{
				GB.OFLspeed = GB.OFLspeed + 10;
				if (GB.OFLspeed > 100) GB.OFLspeed = 10;
				GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "OFL," + Convert.ToString(GB.OFLspeed)));
			}
		}

		/// <summary>
		/// Polls LENS$ back-to-back until it answers "0", blocking the worker thread until then.
		/// </summary>
		private void WaitForLensNotBusy()
        {
	        string resp = "";
		    do {
			    resp = myComms.txrx("LENS$", false);
		    } while (!resp.Equals("0"));
        }

		/// <summary>
		/// Runs at most one queued command per worker pass, so commands execute in enqueue order,
		/// interleaved with status polls.
		/// </summary>
		private void processCommand()
		{
			string[] tok;
			int i;
			int orig_obj;
			string orig_pos = "";

			if (!GB.cmdQueue.IsEmpty) {
                cmdAction item;
                GB.cmdQueue.TryDequeue(out item);
				switch (item.cmd) {
			        case Cmd.GENERAL:

				        // The command text is sent unchanged and the reply is discarded.
				        myComms.txrx(item.value1.ToString(), false);
				        break;

					// Sends the CONFIG pair and exposure constant matching the current drive and
					// sensor type; a pair matching none sends nothing. The output limits are then
					// re-read, since they are queried again after each configuration.
					case Cmd.CONFIG:
						if (GB.driveType.Equals("S") && GB.sensorType.Equals("S")) {
							myComms.txrx("CONFIG,S,S", false);
							myComms.txrx("EXPOSURE," + Convert.ToString(Constants.SLICE_EXPOSURE), false);
						}
						if (GB.driveType.Equals("S") && GB.sensorType.Equals("L")) {
							myComms.txrx("CONFIG,S,L", false);
							myComms.txrx("EXPOSURE," + Convert.ToString(Constants.LINE_EXPOSURE), false);
						}

						if (GB.driveType.Equals("P") && GB.sensorType.Equals("S")) {
							myComms.txrx("CONFIG,P,S", false);
							myComms.txrx("EXPOSURE," + Convert.ToString(Constants.SLICE_EXPOSURE), false);
						}
						if (GB.driveType.Equals("P") && GB.sensorType.Equals("L")) {
							myComms.txrx("CONFIG,P,L", false);
							myComms.txrx("EXPOSURE," + Convert.ToString(Constants.LINE_EXPOSURE), false);
						}

						if (GB.driveType.Equals("H") && GB.sensorType.Equals("S")) {
							myComms.txrx("CONFIG,H,S", false);
							myComms.txrx("EXPOSURE," + Convert.ToString(Constants.SLICE_EXPOSURE), false);
						}
						if (GB.driveType.Equals("H") && GB.sensorType.Equals("L")) {
							myComms.txrx("CONFIG,H,L", false);
							myComms.txrx("EXPOSURE," + Convert.ToString(Constants.LINE_EXPOSURE), false);
						}
						GB.cmdQueue.Enqueue(new cmdAction(Cmd.RELOADOUTLIM));
						break;

					case Cmd.ZEROTARGET:
						myComms.txrx("TARGET,0", false);
						GB.target = 0;
						break;

					// TARGET with no argument is sent first; the new value is then read back with
					// TARGET,?.
					case Cmd.SETTARGET:
						myComms.txrx("TARGET", false);
						GB.target = Convert.ToDouble(myComms.txrx("TARGET,?", false));
						break;

					case Cmd.RESETSPEED:
						myComms.txrx("SMZ,100", false);
						myComms.txrx("SAZ,100", false);
						GB.cmdQueue.Enqueue(new cmdAction(Cmd.RELOADSPEED));
						break;

                    // After the controller reset, the local pinhole and background defaults and
                    // the objective names are cleared. quitGUI then ends the worker, which closes
                    // the application.
                    case Cmd.FACTORYDEFAULTS:
                        myComms.txrx("RESET", false);
                        GB.saveDefaultPinHole("0");
                        GB.saveDefaultBackground("0");
                        GB.clearObjectiveNames();
                        GB.saveObjNamesToSettings();
						GB.quitGUI = true;
						break;

					case Cmd.RELOADSPEED:
						// Speeds are parsed as doubles and then converted to int, which rounds.
						GB.SMZ = Convert.ToInt32(Convert.ToDouble(myComms.txrx("SMZ,U", false)));
						GB.SAZ = Convert.ToInt32(Convert.ToDouble(myComms.txrx("SAZ,U", false)));
						GB.cmdGui.Enqueue(new cmdAction(Cmd.UPDATESPEED));
						break;

					case Cmd.RELOADOUTLIM:
						myComms.tx("OUTLIM");
						tok = myComms.rx().Split(',');
						GB.outLimL = Convert.ToInt32(tok[0]);
						GB.outLimH = Convert.ToInt32(tok[1]);
						GB.cmdGui.Enqueue(new cmdAction(Cmd.UPDATEOUTLIM));
						break;

                    case Cmd.PAD:
                        string s = "";
                        myComms.tx("PAD");
                        s = myComms.rx();
                        // Replies starting with "E," are dropped; anything else goes to the PAD
                        // window.
                        if (!s.StartsWith("E,"))
                        {
                              GB.cmdGui.Enqueue(new cmdAction(Cmd.PAD, s));
                        }
                        break;

                    // Writes the current backgroundA to all four channels of objectives 1–6. It
                    // then waits for the lens, restores the original objective, waits again and
                    // returns the lens to its previous position.
                    case Cmd.APPLYGLOBALBACKGROUND:
                        string back = "," + GB.backgroundA.ToString();
                        orig_obj = GB.currentObj;
                        orig_pos = myComms.txrx("LENSP", false);
                        for (i = 1; i < 7; i++)
                        {
                            myComms.txrx("OBJ," + i.ToString(), false);
                            myComms.txrx("BACKGROUND" + back + back + back + back, false);
                        }
                        WaitForLensNotBusy();
                        myComms.txrx("OBJ," + orig_obj.ToString(), false);
                        WaitForLensNotBusy();
                        myComms.txrx("LENSG," + orig_pos, false);
                        break;

                    // Keeps the width from the current PINHOLE reply and replaces the centre with
                    // the stored default. It then continues into RELOADPINHOLE to read back the
                    // result.
                    case Cmd.APPLYSINGLEPINHOLE:
                        myComms.tx("PINHOLE");
                        tok = myComms.rx().Split(',');
                        myComms.txrx("PINHOLE," + PureFocus850.Properties.Settings.Default.PINHOLECENTRE + "," + tok[1], false);
                        
                        goto case Cmd.RELOADPINHOLE;

                    // Same centre replacement for each of objectives 1–6, followed by the
                    // objective and lens restore used for the global background.
                    case Cmd.APPLYGLOBALPINHOLE:
                        orig_obj = GB.currentObj;
                        orig_pos = myComms.txrx("LENSP", false);
                        for (i = 1; i < 7; i++)
                        {
                            myComms.txrx("OBJ," + i.ToString(), false);
                            myComms.tx("PINHOLE");
                            tok = myComms.rx().Split(',');
                            myComms.txrx("PINHOLE," + PureFocus850.Properties.Settings.Default.PINHOLECENTRE + "," + tok[1], false);
                        }
                        WaitForLensNotBusy();
                        myComms.txrx("OBJ," + orig_obj.ToString(), false);
                        WaitForLensNotBusy();
                        myComms.txrx("LENSG," + orig_pos, false);
					    goto case Cmd.RELOADPINHOLE;

				// Reads the controller's pinhole, recomputes the markers in CalcPinHole and asks
				// the UI to redraw.
				case Cmd.RELOADPINHOLE:
					myComms.tx("PINHOLE");
                        tok = myComms.rx().Split(',');
                    GB.pinHoleCentre = Convert.ToInt32(tok[0]);
                    GB.pinHoleWidth = Convert.ToInt32(tok[1]);
					CalcPinHole();
					GB.cmdGui.Enqueue(new cmdAction(Cmd.UPDATEPINHOLE));
					break;

				// K is sent first, then the servo is turned off, and the state falls back to ABCD
				// mode.
				case Cmd.KILL:
					myComms.txrx("K", false);
					myComms.txrx("SERVO,0", false);
					GB.myAppState = Globals.AppState.ENTER_ABCD_MODE;
					break;
			}
		}
	}

        /// <summary>
        /// Only the local type changes here; Cmd.CONFIG then sends both drive and sensor types
        /// together.
        /// </summary>
        private void stepperToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GB.driveType = "S";
            GB.cmdQueue.Enqueue(new cmdAction(Cmd.CONFIG));
        }

        private void piezoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GB.driveType = "P";
            GB.cmdQueue.Enqueue(new cmdAction(Cmd.CONFIG));
        }

        private void MeasureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GB.driveType = "H";
            GB.cmdQueue.Enqueue(new cmdAction(Cmd.CONFIG));
        }



        private void SliceStripMenuItem1_Click(object sender, EventArgs e)
        {
            GB.sensorType = "S";
            GB.cmdQueue.Enqueue(new cmdAction(Cmd.CONFIG));
        }

        private void lineStripMenuItem2_Click(object sender, EventArgs e)
        {
            GB.sensorType = "L";
            GB.cmdQueue.Enqueue(new cmdAction(Cmd.CONFIG));
        }

        private void btnStepUp_Click(object sender, EventArgs e)
        {

            // The step size text is sent as typed.
            GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "U," + txtstepSize.Text));
        }

        private void btnStepDown_Click(object sender, EventArgs e)
        {
            GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "D," + txtstepSize.Text));
        }

		/// <summary>
		/// SAVE is only queued, so the message appears before the worker has actually sent it.
		/// </summary>
		private void saveToFlashToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "SAVE"));
            GB.saveObjNamesToSettings();
			MessageBox.Show("Settings saved!");
		}

        private void saveToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GB.saveParametersToFile();
            GB.saveObjNamesToSettings();
            }

        private void loadToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GB.loadParametersFromFile();
            GB.cmdGui.Enqueue(new cmdAction(Cmd.UPDATEGUI));
        }

		/// <summary>
		/// Menu Default maps to slot 1 and menu items 1–4 to slots 2–5, the same 1-based slots
		/// LoadList reads. Only the default slot also updates lensOffset[0] locally, using the
		/// displayed current position.
		/// </summary>
		private void mnuSetDefault_Click(object sender, EventArgs e)
		{
			GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "LENSSO,1"));
			GB.lensOffset[0] = Convert.ToInt32(txtLensCurrentPos.Text);
		}

		private void mnuSet1_Click(object sender, EventArgs e)
		{
			GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "LENSSO,2"));
		}

		private void mnuSet2_Click(object sender, EventArgs e)
		{
			GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "LENSSO,3"));
		}

		private void mnuSet3_Click(object sender, EventArgs e)
		{
			GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "LENSSO,4"));
		}

		private void mnuSet4_Click(object sender, EventArgs e)
		{
			GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "LENSSO,5"));
		}

		/// <summary>
		/// Same slot mapping as the Set items: Default is 1, and 1–4 are 2–5.
		/// </summary>
		private void mnuGetDefault_Click(object sender, EventArgs e)
		{
			GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "LENSGO,1"));
		}

		private void mnuGet1_Click(object sender, EventArgs e)
		{
			GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "LENSGO,2"));
		}

		private void mnuGet2_Click(object sender, EventArgs e)
		{
			GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "LENSGO,3"));
		}

		private void mnuGet3_Click(object sender, EventArgs e)
		{
			GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "LENSGO,4"));
		}

		private void mnuGet4_Click(object sender, EventArgs e)
		{
			GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "LENSGO,5"));
		}

        private void zSpeedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mySpeed.Visible = !mySpeed.Visible;
        }

		private void gotoFactoryHomeToolStripMenuItem_Click(object sender, EventArgs e)
		{
            GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "LENSG,0"));
		}

        /// <summary>
        /// The lens is driven at a fixed positive velocity.
        /// </summary>
        private void gotoLimittoolStripMenuItem_Click(object sender, EventArgs e)
        {
            GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "LENSV,100000"));
        }

        private void logToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void btnServoOff_Click(object sender, EventArgs e)
        {
            GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "SERVO,0"));
        }

        private void btnServoOn_Click(object sender, EventArgs e)
        {
            GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "SERVO,1"));
        }

        private void btnDigFocus_Click(object sender, EventArgs e)
        {
            GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "LENS,0"));
        }

        private void btnDigLens_Click(object sender, EventArgs e)
        {
            GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "LENS,1"));
        }

        /// <summary>
        /// Modal dialog that works directly on GB.
        /// </summary>
        private void createObjectiveSetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLoadFromDataBase frm = new frmLoadFromDataBase(GB);
            frm.ShowDialog();
		}

        /// <summary>
        /// Turning logging off clears logDataToFile and asks the worker to close the writer.
        /// Turning it on creates "LOG &lt;timestamp&gt;.txt" in the chosen folder and writes the
        /// header. logDataToFile is set only after that, so the worker never sees the flag without
        /// a writer.
        /// </summary>
        private void logDiagnosticToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (logDiagnosticToFileToolStripMenuItem.Checked == true)
            {
                logDiagnosticToFileToolStripMenuItem.Checked = false;
                GB.logDataToFile = false;
                GB.closelogDataToFile = true;
            }
            else
            {
                using (System.Windows.Forms.FolderBrowserDialog dlg = new System.Windows.Forms.FolderBrowserDialog())
                {
                    dlg.SelectedPath = GB.logDatafolderPath;
                    if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK & !String.IsNullOrWhiteSpace(dlg.SelectedPath))
                    {
                        string date = DateTime.Now.ToString("MM-dd-HH-mm-ss");
                        GB.logDataWriter = new System.IO.StreamWriter(Path.Combine(dlg.SelectedPath, "LOG " + date + ".txt"), false);
                        string line = string.Format("{0,-16}{1,-12}{2,-12}{3,-12}{4,-12}{5,-12}{6,-12}{7,-12}{8,-12}{9,-12}{10,-12}{11,-12}{12,-12}{13,-12}{14,-12}{15,-12}{16,-12}{17,-12}{18,-16}{19,-16}{20,-16}\n" ,
                            "Time", "Power", "PinWidth","PinCentre","backA", "backB"
                            , "backC", "backD", "KP", "KI","KD","Z-POS","LENS-POS","Target", "A", "B", "C", "D", "Pos", "Error", "Output");
                        GB.logDataWriter.WriteLine(line);
                        GB.logDatafolderPath = dlg.SelectedPath;
                        GB.logDataToFile= true;
                        logDiagnosticToFileToolStripMenuItem.Checked = true;
                    }
                }
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("BriviLix PureFocus850 " + System.Windows.Forms.Application.ProductVersion +"\nController " + GB.controllerVersion2);
		}

        /// <summary>
        /// Allowed only in ABCD. It asks until the user enters an integer from 1 to 100 or cancels.
        /// The current laser power is stored both as the search power and as the power to restore.
        /// The worker starts the search on its next pass.
        /// </summary>
        private void autoFindToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GB.myAppState != Globals.AppState.ABCD)
            {
                MessageBox.Show("Not available in current mode", "mode", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string s = "";

            bool ok = false;
            GB.autoOffsetLaserPower = GB.laserPower.ToString();
            GB.oldAutoOffsetLaserPower = GB.laserPower.ToString();
            s = "100";
            int test = 0;
            do
            {
                if (InputBox.Show("Auto find", "Enter search speed (1-100%):", ref s) == System.Windows.Forms.DialogResult.OK)
                {
                    if ((Int32.TryParse(s, out test)))
                        if (test > 0 & test <= 100) ok = true;
                }
                else
                 {
                    return;
                }
            } while (ok == false);
            GB.autoOffsetSearchSpeed = s;
            GB.myAppState = Globals.AppState.ENTER_AUTOOFFSET_MODE;
        }

        /// <summary>
        /// The prompt wording depends on whether the stepper drive is checked. It repeats until an
        /// integer is entered; cancel leaves UPR unchanged.
        /// </summary>
        private void uPRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string s = GB.UPR.ToString();
            string msg = "";
            string title = "";
            int newVal = 100;
            bool ok = false;
            if (stepperToolStripMenuItem.Checked)
            {
                msg = "Enter microns/rev value for fine focus";
                title = "UPR Setting";
            }
            else
            {
                msg = "Enter travel range of piezo stack in microns";
                title = "Piezo range";
            }
            do
            {
                if (InputBox.Show(title, msg, ref s) != System.Windows.Forms.DialogResult.OK) return;
                ok = int.TryParse(s, out newVal);
            } while (ok == false);
            GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "UPR," + newVal.ToString()));
            GB.UPR = newVal;
        }

        /// <summary>
        /// Only after confirmation is the reset queued; processCommand then ends the application.
        /// </summary>
        private void factoryDefaultsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure? All settings will be lost, save to file first to preserve parameters\r\r" +
                                "The application must quit and be restarted to perform factory reset. Continue?" ,
                "reset", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                GB.cmdQueue.Enqueue(new cmdAction(Cmd.FACTORYDEFAULTS));
            }
        }

        /// <summary>
        /// In piezo mode the stage is first sent to 0. The check mark is then toggled: unchecked
        /// sends ZD,1 and checked sends ZD,−1, and GB.ZD is updated at once.
        /// </summary>
        private void zDInvertedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (piezoToolStripMenuItem.Checked) GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "V,0"));
            zDInvertedToolStripMenuItem.Checked = !zDInvertedToolStripMenuItem.Checked;
            if (zDInvertedToolStripMenuItem.Checked == false)
            {
                GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "ZD,1"));
                GB.ZD = 1;
            }
            else
            {
                GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "ZD,-1"));
                GB.ZD = -1;
            }
			
        }

        /// <summary>
        /// The first close request cancels the worker and keeps the form open.
        /// PollStatus_RunWorkerCompleted then sets exitApp and closes again, and that second
        /// request passes.
        /// </summary>
        private void Form1_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (exitApp == false)
            {
                // Cancel the asynchronous operation.
                if (PollStatus.WorkerSupportsCancellation)
                {
                    PollStatus.CancelAsync();
                }
                e.Cancel = true;
            }
        }

        private void logComsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (logComsToolStripMenuItem.Checked == false)
            {
                logComsToolStripMenuItem.Checked = true;
				myComms.logComms = true;
			}
            else
            {
                logComsToolStripMenuItem.Checked = false;
				myComms.logComms = false;
			}
        }

        private void btnOffsetNeg_Click(object sender, EventArgs e)
        {
            // The target is the last polled lens position minus lensStepSize; for example, 1200
            // and 100 give "LENSG,1100". The + button adds the step instead.
            GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "LENSG," + (GB.lensPos - (GB.lensStepSize)).ToString()));
        }

        private void btnOffsetPos_Click(object sender, EventArgs e)
        {
            GB.cmdQueue.Enqueue(new cmdAction(Cmd.GENERAL, "LENSG," + (GB.lensPos + (GB.lensStepSize)).ToString()));
        }

        /// <summary>
        /// A non-integer entry keeps focus in the box and selects the text. A negative entry is
        /// made positive, so "-50" becomes "50", before being stored in lensStepSize.
        /// </summary>
        private void txtOffsetPosStep_Validating(object sender, CancelEventArgs e)
        {
            int ival;
            TextBox tb = (TextBox)sender;

            if (!Int32.TryParse(tb.Text, out ival))
            {
                // Cancel the event and select the text to be corrected by the user.
                e.Cancel = true;
                tb.Select(0, tb.Text.Length);
                return;
            }
            else
            {
                if(ival < 0)  tb.Text = (-ival).ToString();
            }
            GB.lensStepSize = Convert.ToInt32(tb.Text);
        }

        private void timingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myTiming.Visible = !myTiming.Visible;
        }

        private void servoLimitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myServoLimit.Visible = !myServoLimit.Visible;
        }

        private void pulseAnDirectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myPAD.Visible = !myPAD.Visible;
        }
    }
}
