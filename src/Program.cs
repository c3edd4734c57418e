/*
 * Application entry point: sets up Windows Forms rendering, registers runtime license keys for two
 * component libraries, then runs the main form until it closes.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace LorlaRo
{
    internal static class Program
    {
        /// <summary>
        /// Shared serial port for the whole program, created unconfigured at startup.
        /// </summary>
        internal static SerialPort SerialPort = new SerialPort();

        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            PureComponents.EntrySet.Licensing.RunTimeLicenseKey = "YOUR-ENTRYSET-LICENSE-KEY";
            PureComponents.ActionSet.Licensing.RunTimeLicenseKey = "YOUR-ACTIONSET-LICENSE-KEY";
            Application.Run(new frmMain());
        }
    }
}
