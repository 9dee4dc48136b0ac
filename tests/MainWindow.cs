using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PureFocus850.Tests
{
    /// <summary>
    /// The one main window that all tests share (each Form1 holds commslog.txt open), started
    /// the program's own way against the controller stand-in, linked as COM9 in the test's
    /// folder. Its poll worker is stopped after the start so tests run each pass themselves.
    /// </summary>
    public class MainWindow : IDisposable
    {
        public Form1 Main;
        /// <summary>
        /// The global settings Form1_Load left in Globals.
        /// </summary>
        public string Started;
        Process stub;

        public MainWindow()
        {
            File.Delete("COM9");
            stub = Process.Start(new ProcessStartInfo("socat", "PTY,link=COM9,raw,echo=0 \"EXEC:mono Controller.exe\"") { UseShellExecute = false });
            while (!File.Exists("COM9")) Thread.Sleep(50);
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // Loads every setting's default first: Mono's first Save() writes an empty string for
            // each setting not yet read.
            foreach (System.Configuration.SettingsProperty setting in Properties.Settings.Default.Properties)
                Properties.Settings.Default[setting.Name].ToString();
            // As after a first start: the settings of an earlier install are not carried over.
            Properties.Settings.Default.UPDATESETTINGS = false;
            Main = new Form1();
            Ui.Call(Main, "Form1_Load");
            Globals gb = Main.GB;
            Started = string.Join("|", gb.driveType + "," + gb.sensorType, gb.ZD, gb.servoSign, gb.UPR, gb.inFocusPeriod,
                gb.servoLimitEnabled + "," + gb.servoLimitPlus + "," + gb.servoLimitMinus, gb.controllerVersion2);
            var worker = (BackgroundWorker)typeof(Form1).GetField("PollStatus", Ui.Members).GetValue(Main);
            worker.ProgressChanged -= (ProgressChangedEventHandler)Delegate.CreateDelegate(typeof(ProgressChangedEventHandler), Main, "PollStatus_ProgressChanged");
            worker.RunWorkerCompleted -= (RunWorkerCompletedEventHandler)Delegate.CreateDelegate(typeof(RunWorkerCompletedEventHandler), Main, "PollStatus_RunWorkerCompleted");
            Main.GB.quitGUI = true;
            while (worker.IsBusy) { Application.DoEvents(); Thread.Sleep(10); }
            Main.GB.quitGUI = false;
        }

        /// <summary>
        /// One pass of the worker loop, then the GUI update it reports.
        /// </summary>
        public void Pass(int times = 1)
        {
            for (int i = 0; i < times; i++)
            {
                Ui.Call(Main, "AppStateMachine");
                Ui.Call(Main, "processCommand");
                Ui.Call(Main, "PollStatus_ProgressChanged", null, null);
            }
        }

        /// <summary>
        /// Runs passes until the condition holds, or fails after about ten seconds.
        /// </summary>
        public void PassUntil(Func<bool> done)
        {
            for (int i = 0; !done(); i++)
            {
                Assert.True(i < 500, "condition not reached");
                Pass();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Passes until Z, or the lens, has stopped, and one more so the window shows it.
        /// </summary>
        public void WaitZ()
        {
            Pass();
            PassUntil(() => Ask("$") == "0");
            Pass();
        }

        public void WaitLens()
        {
            Pass();
            PassUntil(() => Ask("LENS$") == "0");
            Pass();
        }

        public void MoveZ(int z)
        {
            Ask("V," + z);
            WaitZ();
        }

        /// <summary>
        /// Each test starts as the program does, in ABCD mode with the speeds reloaded, and the
        /// stand-in as it left the factory: Z at 0 below the surface at 2000, servo off,
        /// objective 1.
        /// </summary>
        public void Reset()
        {
            Ui.Drain(Main.GB);
            Ask("RESET");
            Ui.Call(Main, "LoadGlobalSettingsFromController");
            Main.GB.lastObj = 0;
            Main.GB.myAppState = Globals.AppState.START;
            Pass(2);
        }

        public string Ask(string cmd)
        {
            return Main.myComms.txrx(cmd, false);
        }

        public void Dispose()
        {
            Main.myComms.close();
            stub.Kill();
        }
    }

    /// <summary>
    /// A test class's hold on the shared window, which is reset before each test.
    /// </summary>
    public abstract class WindowTest
    {
        protected readonly MainWindow window;
        protected readonly Form1 main;
        protected readonly Globals gb;

        protected WindowTest(MainWindow window)
        {
            this.window = window;
            main = window.Main;
            gb = main.GB;
            window.Reset();
        }

        /// <summary>
        /// Clicks a window's handler on the main window, e.g. Click("btnStepUp_Click").
        /// </summary>
        protected void Click(string handler, object sender = null)
        {
            Ui.Call(main, handler, sender, EventArgs.Empty);
        }

        /// <summary>
        /// A new empty folder, as a folder dialog would choose.
        /// </summary>
        protected static string Folder()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }
    }

    [CollectionDefinition("main window")]
    public class MainWindowCollection : ICollectionFixture<MainWindow> { }
}
