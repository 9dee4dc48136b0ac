using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PureFocus850.Tests
{
    /// <summary>
    /// The one main window that all tests share: each Form1 holds commslog.txt open.
    /// </summary>
    public class MainWindow
    {
        public Form1 Main = new Form1();

        public MainWindow()
        {
            Main.mySpeed.setGlobals(Main.GB);
            Main.myServoLimit.setGlobals(Main.GB);
            Main.myFlags.setGlobals(Main.GB);
            Main.myPAD.setGlobals(Main.GB);
        }
    }

    [CollectionDefinition("main window")]
    public class MainWindowCollection : ICollectionFixture<MainWindow> { }
}
