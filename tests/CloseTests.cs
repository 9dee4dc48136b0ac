/*
 * xUnit tests in the "main window" collection that drive close handlers through Ui helpers, which
 * reach members by name. The first test runs Form1's PollStatus BackgroundWorker. It checks that a
 * user close of the main window is cancelled while the worker is asked to stop, and that exitApp
 * is set once the worker has completed. The second test checks that each sub-window lets a Windows
 * shutdown through and cancels a user close.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PureFocus850.Tests
{
    [Collection("main window")]
    public class CloseTests
    {
        readonly MainWindow window;

        public CloseTests(MainWindow window)
        {
            this.window = window;
        }

        [Fact]
        public void ClosingStopsTheWorkerThenTheWindowCloses()
        {
            Form1 main = window.Main;
            var worker = Ui.Field<BackgroundWorker>(main, "PollStatus");
            // Attaches Form1's PollStatus_RunWorkerCompleted to the worker by name, so the
            // completion path being checked runs when the worker ends.
            worker.RunWorkerCompleted += (RunWorkerCompletedEventHandler)Delegate.CreateDelegate(typeof(RunWorkerCompletedEventHandler), main, "PollStatus_RunWorkerCompleted");
            // BackgroundWorker raises RunWorkerCompleted through the synchronization context
            // current at RunWorkerAsync. With this context, the completion is posted as a message
            // that the DoEvents calls below process.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            worker.RunWorkerAsync();
            var closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
            Ui.Call(main, "Form1_FormClosing", main, closing);
            Assert.True(closing.Cancel, "cancel");
            Assert.True(worker.CancellationPending, "pending");
            // Pumps messages until the worker stops. The extra DoEvents lets the posted completion
            // run before exitApp is read.
            while (worker.IsBusy) { Application.DoEvents(); Thread.Sleep(10); }
            Application.DoEvents();
            Assert.True(Ui.Field<bool>(main, "exitApp"));
        }

        [Fact]
        public void SubWindowsHideOnTheUsersCloseAndLetAShutdownThrough()
        {
            Form1 main = window.Main;
            foreach (Form form in new Form[] { main.mySetup, main.myPID, main.myPinhole, main.myServoLimit, main.myLaser,
                main.myFlags, main.mySearch, main.myScan, main.mySpeed, main.myTiming, main.myPAD })
            {
                // Each handler is found by the pattern TypeName_FormClosing.
                string handler = form.GetType().Name + "_FormClosing";
                var shutdown = new FormClosingEventArgs(CloseReason.WindowsShutDown, false);
                Ui.Call(form, handler, form, shutdown);
                Assert.False(shutdown.Cancel, handler);
                var user = new FormClosingEventArgs(CloseReason.UserClosing, false);
                Ui.Call(form, handler, form, user);
                Assert.True(user.Cancel, handler);
            }
        }
    }
}
