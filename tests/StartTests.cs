using Xunit;

namespace PureFocus850.Tests
{
    /// <summary>
    /// The program's start against the controller stand-in, and the poll that follows.
    /// </summary>
    [Collection("main window")]
    public class StartTests : WindowTest
    {
        public StartTests(MainWindow window) : base(window) { }

        [Fact]
        public void StartLoadsTheControllersGlobalSettings()
        {
            // Form1_Load ran in the fixture: CONTROL, VER, KBDLOCK,0, then the stand-in's factory
            // CONFIG, ZD, SERVODIR, UPR, IFP, SERVOLIMIT and DATE's second line.
            Assert.Equal("S,S|1|1|100|1|0,100,100|stand-in, version 110", window.Started);
            Assert.Equal("0", window.Ask("KBDLOCK"));
        }

        [Fact]
        public void OnePollLoadsTheObjectiveReadingsPositionsFlagsAndLaser()
        {
            window.Ask("OBJ,2");
            window.Ask("KP,7");
            window.Ask("PINHOLE,740,90");
            window.Ask("LASER,3000");
            window.Ask("V,1900");
            while (window.Ask("$") != "0" || window.Ask("LENS$") != "0") System.Threading.Thread.Sleep(20);
            gb.lastObj = 0;
            window.Pass();

            Assert.Equal(2, gb.currentObj);
            Assert.Equal(7, gb.Kp);
            Assert.Equal(740, gb.pinHoleCentre);
            Assert.Equal(90, gb.pinHoleWidth);
            Assert.Equal(3000, gb.laserPower);
            Assert.Equal("ABCD," + gb.A + "," + gb.B + "," + gb.C + "," + gb.D, window.Ask("ABCD"));
            Assert.True(gb.A < gb.B);   // below the surface the spot falls on B
            Assert.Equal(1900, gb.Zposition);
            Assert.Equal(window.Ask("SAMPLE"), gb.samplePresent.ToString());
            Assert.Equal(window.Ask("ERROR"), gb.error.ToString("0.######", System.Globalization.CultureInfo.InvariantCulture));
            Assert.Equal(System.Drawing.Color.LimeGreen, window.Main.allObjs[1].BackColor);
        }
    }
}
