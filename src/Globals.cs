/*
 * Holds the program's shared state in one mutable object: device readings, servo and search
 * settings, line-sensor buffers, two concurrent command queues and the current AppState. The load
 * and save methods only prompt the user and then record a request. Each one copies myAppState into
 * myLastAppState and then sets myAppState to the requested state. The default pinhole centre and
 * default background live in Properties.Settings as strings, where "0" means not calibrated. The
 * two ask helpers read those settings to decide which prompt to show and whether the operation may
 * go on.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Windows.Forms;

namespace PureFocus850
{
    /// <summary>
    /// One mutable instance, passed to forms such as frmSearch through setGlobals, so every field
    /// change is seen by each holder of that instance.
    /// </summary>
    public class Globals
    {
        //states
        public enum AppState
        {
            /// <summary>
            /// Request methods in this document set LOADFROMFILE, SAVETOFILE and LOADFROMDATABASE,
            /// and frmSearch sets STARTSEARCH and STARTFASTSEARCH, always after saving the old
            /// value in myLastAppState.
            /// </summary>
            START,

            ENTER_ABCD_MODE,
            ABCD,

            ENTER_SINGLE_MODE,
            SINGLE,

            ENTER_LINE_MODE,
            LINE,

            ENTER_AVERAGE_MODE,

            ENTER_AUTOOFFSET_MODE,
            AUTOOFFSET_WAIT_BOTTOMLIMIT,
            AUTOOFFSET_FIND_OFFSET,

            STARTSEARCH,
            ENDSEARCH,

            STARTFASTSEARCH,
            ENDFASTSEARCH,

            SAVETOFILE,
            LOADFROMFILE,
            LOADFROMDATABASE,

            STARTSCAN,
            DOSCAN
        }

        public bool quitGUI;
        public bool updateGui;
        public bool freeze;

        public int currentObj = 1;
        public int servoLocked;
        public int lastObj;

        public string driveType = "S";
        public string sensorType = "S";

        public int Zposition;
        public int ZsearchStart;
        public int ZsearchEnd;

        public int A;
        public int B;
        public int C;
        public int D;

        public double Kp;
        public double Ki;
        public double Kd;
        public int servoSign;

        public int UPR;
        public int ZD;

        public int laserPower;
        public double target;
        public double focusL;
        public double focusR;
        public double focusH;
        public double interfaceH;
        public double interfaceL;
        public int abSetpointEnabled;
        public int abSetpoint;
        public int abSetpointRange;
        public int laserPowerIncrement;

        public bool interfaceCorrectionEnabled;
        public bool interfaceCorrectionUp;
        public bool interfaceCorrectionDown;
        public string interfaceCorrectionDistance = "";

        public int outLimL;
        public int outLimH;

        public double sampleL;
        public double sampleH;
        public int[] lensOffset = new int[6];
        /// <summary>
        /// Sized by Constants.NPOINTS. The constructor fills myData with 1..NPOINTS, so before any
        /// real data it holds a simple ramp.
        /// </summary>
        public int[] myLastData = new int[Constants.NPOINTS];
        public int[] myData = new int[Constants.NPOINTS];
        public int[] pinholeC = new int[Constants.NPOINTS];

        public int lineSensorIntegrationTime;
        public double OutputSignal;
        public double pos;
        public double error;
        public int errorDirectionDuringFastSearch;
        public int samplePresent;
        public int interfaceOK;
        public int inFocus;
        public int focusI;
        public int inhibit;
        public int ABOn;
        public int pinHoleCentre;
        public int pinHoleWidth;
        public int regionDstart;
        public int regionDend;
        public int backgroundA;
        public int backgroundB;
        public int backgroundC;
        public int backgroundD;
        public int lensPos;
        public int lensmotor;
        public int InitialSpeed;
        public int lensStepSize = 100;
        public int SearchPkPk = 10;
        public int SearchSpeed = 100;
        public int SMZ = 100;
        public int SAZ = 100;
        public int zScanStart;
        public int zScanEnd;
        public int zScanCentre;
        public int zScanStepSize;
        public int zScanPos;
        /// <summary>
        /// ConcurrentQueue lets one thread enqueue while another dequeues without an explicit lock.
        /// </summary>
        public ConcurrentQueue<cmdAction> cmdQueue = new ConcurrentQueue<cmdAction>();
        public ConcurrentQueue<cmdAction> cmdGui = new ConcurrentQueue<cmdAction>();
        public int OFspeed = 100;
        public int OFLspeed = 100;
        public int backgroundAverageIndex = -1;
        public DialogResult applyBackGroundGlobally = DialogResult.No;
        public string folderPath = "";
        public string logDatafolderPath = "";
        public string scanDatafolderPath = "";
        public string modeFolderPath = "stepper-slice\\";
        /// <summary>
        /// Seven slots, but clearObjectiveNames and saveObjNamesToSettings touch only indices 1 to
        /// 6, so objectives are numbered from 1 and slot 0 stays as initialised.
        /// </summary>
        public string[] objConfigNames = {"", "", "", "", "", "", "" };
        public bool[] objConfigNameUpdate = new bool[7];
        public string autoHomeStartPos = "";
        public string controllerVersion1 = "";
        public string controllerVersion2 = "";
        public string autoOffsetLaserPower = "";
        public string oldAutoOffsetLaserPower = "";
        public string autoOffsetSearchSpeed = "";
        public AppState myAppState = AppState.START;
        public AppState myLastAppState = AppState.START;
        public bool refreshGraph;
        public int inFocusPeriod = 1;
        public int timeToInFocus = -1;
        public int pinL;
        public int pinC;
        public int pinH;
        public int backgroundAverage;

        public bool saveLastLineScan;
        public bool logDataToFile;
        public bool closelogDataToFile;
        public StreamWriter logDataWriter;
        public StreamWriter scanDataWriter;

        public bool useDefaultPinholeCenter;
        public bool useDefaultBackground;

        public bool logComms;
        //servo limits
        public int servoLimitEnabled;
        public int servoLimitPlus = 100;
        public int servoLimitMinus = 100;
        public int servoInLimit;
        public bool laserPowerCorrectionMutex=false;
        
        /// <summary>
        /// Returns true when the operation may go on. When a centre is calibrated it always returns
        /// true, and the Yes/No answer only sets useDefaultPinholeCenter. It returns false only
        /// when the setting is "0" and the user answers No to the warning.
        /// </summary>
        private bool askAboutDefaultPinHoleCenter()
        {
            // Cleared first so that a true left over from an earlier prompt cannot apply defaults
            // the user did not choose this time.
            useDefaultPinholeCenter = false;
            if (!Properties.Settings.Default.PINHOLECENTRE.Equals("0"))
            {
                if (MessageBox.Show("Do you wish to apply the previously calibrated Default Pinhole Centre to objectives?",
                                    "pinhole centre", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    useDefaultPinholeCenter = true;
                return true;
            }
            else
            {
                if (MessageBox.Show("There is no calibrated Default Pinhole Centre.\r" + 
                                    "System performance may not be optimal.\r" + 
                                    "Default Pinhole Centre can be set from setup menu.\r\r" + 
                                    "Do you still wish to continue with current operation?",
                                    "Default Pinhole Centre", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Same contract as askAboutDefaultPinHoleCenter, applied to the BACKGROUND setting and
        /// useDefaultBackground.
        /// </summary>
        private bool askAboutDefaultBackground()
        {
            useDefaultBackground = false;
            if (!Properties.Settings.Default.BACKGROUND.Equals("0"))
            {
                if (MessageBox.Show("Do you wish to apply the previously calibrated Default Background to objectives?",
                                    "background", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    useDefaultBackground = true;
                return true;
            }
            else
            {
                if (MessageBox.Show("There is no calibrated Default Background.\r" + 
                                    "System performance may not be optimal.\r" +
                                    "Defaultbackground can be set from setup menu.\r\r" +
                                    "Do you still wish to continue with current operation?",
                                    "Default Background", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                return true;
            }
            return false;
        }

        /// <summary>
        /// Example: with NPOINTS of 4, myData becomes {1,2,3,4}. myLastData and pinholeC stay all
        /// zero.
        /// </summary>
        public Globals()
        {
            for (int a = 0; a < Constants.NPOINTS; a++)
            {
                myData[a] = a + 1;
            }

            pinL = pinC = pinH = 0;
            Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
        }

        /// <summary>
        /// Points objectives 1 to 6 back at the default parameter file name. This changes memory
        /// only until saveObjNamesToSettings persists it.
        /// </summary>
        public void clearObjectiveNames()
        {
            objConfigNames[1] = Properties.Settings.Default.DEFAULT_PARAMETER_FILENAME;
            objConfigNames[2] = Properties.Settings.Default.DEFAULT_PARAMETER_FILENAME;
            objConfigNames[3] = Properties.Settings.Default.DEFAULT_PARAMETER_FILENAME;
            objConfigNames[4] = Properties.Settings.Default.DEFAULT_PARAMETER_FILENAME;
            objConfigNames[5] = Properties.Settings.Default.DEFAULT_PARAMETER_FILENAME;
            objConfigNames[6] = Properties.Settings.Default.DEFAULT_PARAMETER_FILENAME;
        }

        /// <summary>
        /// Save() writes the setting to disk at once. Passing "0" makes askAboutDefaultBackground
        /// treat the background as uncalibrated.
        /// </summary>
        public void saveDefaultBackground(string background)
        {
            Properties.Settings.Default.BACKGROUND = background;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Passing "0" here makes askAboutDefaultPinHoleCenter show the "no calibrated centre"
        /// warning.
        /// </summary>
        public void saveDefaultPinHole(string centre)
        {
            Properties.Settings.Default.PINHOLECENTRE = centre;
            Properties.Settings.Default.Save();
        }

        public string getDefaultBackground()
        {
            return Properties.Settings.Default.BACKGROUND;
        }

        /// <summary>
        /// A cancelled dialog or a blank path leaves everything unchanged. folderPath is updated
        /// before the prompts, so it keeps the new folder even if the user then stops at a prompt.
        /// The background prompt appears only if the pinhole prompt lets the operation continue.
        /// </summary>
        public void loadParametersFromFile()
        {
            using (var fbd = new FolderBrowserDialog())
            {
                fbd.SelectedPath = folderPath;
                fbd.Description = "select folder to load parameters from";
                DialogResult result = fbd.ShowDialog();
                if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(fbd.SelectedPath))
                {
                    folderPath = fbd.SelectedPath;
                    if (!askAboutDefaultPinHoleCenter())
                        return;
                    if (!askAboutDefaultBackground())
                        return;
                    myLastAppState = myAppState;
                    myAppState = AppState.LOADFROMFILE;
                }
            }
        }
        /// <summary>
        /// The save path uses neither default, so both flags are cleared. The dialog repeats until
        /// the chosen folder exists, and Cancel at any point returns without a state change.
        /// </summary>
        public void saveParametersToFile()
        {
            useDefaultPinholeCenter = false;
            useDefaultBackground = false;
            do
            {
                using (var fbd = new FolderBrowserDialog())
                {
                    fbd.SelectedPath = folderPath;
                    fbd.Description = "select folder to save parameters to";
                    DialogResult result = fbd.ShowDialog();

                    if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(fbd.SelectedPath))
                    {
                        folderPath = fbd.SelectedPath;
                        // In a do-while, continue jumps to the Directory.Exists test, which ends
                        // the loop once the folder is real.
                        continue;
                    }
                    else
                        return;
                }
            }
            while (!Directory.Exists(folderPath));

            // Warns only when the folder already holds files, since GetFiles ignores subfolders.
            // Any answer but Yes stops the save.
            if ((Directory.GetFiles(folderPath).Length != 0) && (MessageBox.Show("Existing files will be replaced! Continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes))
                return;

            {
                myLastAppState = myAppState;
                myAppState = AppState.SAVETOFILE;
            }
        }

        /// <summary>
        /// No folder is chosen here, but the same two prompts, in the same order, can stop the
        /// load; then it returns false.
        /// </summary>
        public bool loadParametersFromDataBase()
        {
            if (!askAboutDefaultPinHoleCenter())
                return false;
            if (!askAboutDefaultBackground())
                return false;
            myLastAppState = myAppState;
            myAppState = AppState.LOADFROMDATABASE;
            return true;
        }

        /// <summary>
        /// Persists slots 1 to 6 as OBJ1NAME to OBJ6NAME in one Save() call. Slot 0 is never
        /// stored.
        /// </summary>
        public void saveObjNamesToSettings()
        {
            Properties.Settings.Default.OBJ1NAME = objConfigNames[1];
            Properties.Settings.Default.OBJ2NAME = objConfigNames[2];
            Properties.Settings.Default.OBJ3NAME = objConfigNames[3];
            Properties.Settings.Default.OBJ4NAME = objConfigNames[4];
            Properties.Settings.Default.OBJ5NAME = objConfigNames[5];
            Properties.Settings.Default.OBJ6NAME = objConfigNames[6];
            Properties.Settings.Default.Save();
        }
    }
}
