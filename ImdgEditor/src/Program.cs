/*
 * Starts the editor only when a USB hardware key is found, and otherwise shows a message and
 * exits. Static fields hold shared data arrays, a helper and folder paths for other code to read.
 */
using System;
using System.Windows.Forms;
using ImdgEditor.Class;
using System.Security.Permissions;
using System.IO;

namespace ImdgEditor
{
    static class Program
    {
        public static ImdgEditor.Class.IMDGClass[] cIMDGClass;
        public static ImdgEditor.Class.ImageClass[] cImageClass;
        public static ImdgEditor.Class.MixedStowageClass[] cMixedStowageClass;
        public static ImdgEditor.Class.SegregationClass[] cSegregationClass;
        public static ImdgEditor.Class.StowageCategoryClass[] cStowageCategoryClass;       
        /// <summary>
        /// Resolved once against the current working directory, so the MDB folder is looked for
        /// three levels above wherever the process starts.
        /// </summary>
        public static string filePath = @Path.GetFullPath(@"..\\..\\..\\MDB\\");
        public static IMDGFunction imdgFunc = new IMDGFunction();
        public static string ICON_IMDG_EDITOR_PATH = @Path.GetFullPath(@"..\\..\\..\\ICON\\IMDG Editor.ico");
        [STAThread]
        static void Main()
        {
            USBLock cHARDWAREKEY = new ImdgEditor.Class.USBLock();
            // Without the key, Main returns before any visual style setup or form creation.
            if (!cHARDWAREKEY.getUSBLock())
            {
                MessageBox.Show("USB Lock not Found");
                return;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ImdgEditor.Main());
        }        
    }
}
