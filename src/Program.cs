using System;
using System.Windows.Forms;

namespace PureFocus850
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Must run before any form is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Runs the message loop until Form1 closes.
            Application.Run(new Form1());
        }
    }
}
