/*
 * Checks for a USB lock before starting, showing a message and exiting if the check fails, then
 * runs frmMain. Static fields hold paths and state shared across the app.
 */
using System;
using System.Windows.Forms;
using DataEditor.Classes;
using FarPoint.Win.Spread;

namespace DataEditor
{
    static class Program
    {
        public static FpSpread spdActiveSpread;
        /// <summary>
        /// Resolved against the current working directory at type initialization, so the result
        /// depends on where the process starts.
        /// </summary>
        public static string filePath = System.IO.Path.GetFullPath(@"..\..\..\");
        public static string ICON_CONTAINER_EDITOR_PATH = System.IO.Path.GetFullPath(@"..\..\..\ICON\Container Editor copy.ico");
        public static bool[] bChkCol;
        public static string sCorF = null;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            USBLock objLock = new USBLock();
            if (!objLock.getUSBLock())
            {
                MessageBox.Show("USB Lock not Found");
                return;
            }
            Application.EnableVisualStyles();
            // Must run before any window is created, which is why it precedes constructing
            // frmMain.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
