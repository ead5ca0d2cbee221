using System;
using System.Windows.Forms;
using CodeEditor.Classes;

namespace CodeEditor
{
    static class Program
    {
        public static string ICON_CODE_EDITOR_PATH = System.IO.Path.GetFullPath(@"..\..\..\ICON\Code Editor.ico");
        /// <summary>
        /// The lane code tables being edited (null until a file is opened) and the file they came from.
        /// </summary>
        public static Codes gCode = null;
        public static string sFilename = null;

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
            Application.Run(new frmMain());
        }
    }
}
