/*
 * Holds the application's shared state in static fields, which the forms and helpers read and
 * replace, and starts the program. Main calls getUSBLock first and quits after a message if it
 * returns false. Otherwise it creates frmMain, stores it in gFrmMain and runs it as the main
 * window.
 */
using System;
using System.Windows.Forms;

namespace CbfEditor
{
    static class Program
    {
        /// <summary>
        /// Wgg_5 groups weights as X/H/M/L/U, Wgg_3 as H/M/L.
        /// </summary>
        public enum WgtCls { Wgg_5, Wgg_3 }

        /// <summary>
        /// Both paths are resolved once, against the current directory at the time the static
        /// fields are initialized, three folders up.
        /// </summary>
        public static string filePath = System.IO.Path.GetFullPath(@"..\..\..\");
        public static string ICON_CBF_EDITOR_PATH = System.IO.Path.GetFullPath(@"..\..\..\ICON\CBF Editor.ico");
        /// <summary>
        /// These stay null until other code assigns them, so callers such as frmMain's FileOpen
        /// case test for null first.
        /// </summary>
        public static Codes gCode = null;
        public static General gGeneral = null;
        public static FileReadWrite gFileRW = null;
        public static frmMain gFrmMain = null;
        public static frmCBFdetails gFrmCBFdetails = null;
        public static PrintCBF gPrint = null;
        public static System.Drawing.Printing.PrinterSettings gPrinterSettings = null;
        public static WgtCls WggMode = WgtCls.Wgg_5;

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
            Application.SetCompatibleTextRenderingDefault(false);
            // gFrmMain is set before Run because CheckLoadForm makes every child window an MDI
            // child of gFrmMain.
            Program.gFrmMain = new frmMain();
            Application.Run(Program.gFrmMain);
        }
    }
}
