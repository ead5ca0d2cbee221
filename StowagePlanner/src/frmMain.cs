/*
 * Sets up the main planning window and runs its startup sequence. The constructor builds the
 * controls and sets the icon. The Load handler then resets the shared Program.gOption to defaults,
 * creates a hidden progress form centered on this window, sizes the lashing arrays, and refreshes
 * toolbar, profile and stability state. It also loads the stored configuration and writes the
 * assembly version and the hazardous-goods database date into a toolbar label. Startup ends by
 * offering to install a PDF printer when none is found. Other members read shortcut attributes
 * from an XML file and size per-bay arrays from Program.gGeneral.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner.Classes;
using StowagePlanner;
using Infragistics.Win.UltraWinToolbars;
using System.IO;
using System.Xml;
using System.Diagnostics;


namespace StowagePlanner
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Lashing values indexed by bay, row and one of four slots; allocated by Lashing and left
        /// null if no plan form was open when it ran.
        /// </summary>
        public int[, ,] FLashing;
        public int[, ,] ALashing;
        /// <summary>
        /// One value per bay, allocated together with the lashing arrays.
        /// </summary>
        public int[] FBridge;
        public int[] ABridge;
        private UltraToolbarsDockArea _frmMain_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _frmMain_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _frmMain_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _frmMain_Toolbars_Dock_Area_Bottom;

        
        public bool F = false;

        public frmMain()
        {

            InitializeComponent();

            // The icon is read from a file path, so the file must exist when the form is
            // constructed; Icon(string) throws if it does not.
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);

         }

        public void SetStabilityVisible(bool IsVisible)
        {
            utmStability.Toolbars["utbOption"].Visible = IsVisible;
        }

        private void frmMain_Load( object sender, EventArgs e )
        {
            // Resets the shared options before the refresh calls below run, so each load starts
            // from normal container and cargo settings, exact-cell shifting and closed doors.
            Program.gOption.ContainerType = ContainerType.Normal;
            Program.gOption.ContainerSize = ContainerSize.Normal;
            Program.gOption.CargoType = CargoType.Normal;
            Program.gOption.WeightClass = WeightClass.None;
            Program.gOption.HandlingInstruction1 = HandlingInstruction1.None;
            Program.gOption.HandlingInstruction2 = HandlingInstruction2.None;

            Program.gOption.ShiftingCategory = ShiftingCategory.ExactCell;
            Program.gOption.Door = Door.Close;
            Program.gOption.RowNoVisible = true;
            Program.gOption.StackingWeightVisible = false;
            Program.gOption.ClearanceVisible = false;

            Program.gFrmProgress = new Forms.frmProgressBar();
            // Centers the progress form in the client area, e.g. an 800x600 client and a 300x100
            // form give location (250, 250).
            Program.gFrmProgress.Location = new System.Drawing.Point( ( this.ClientSize.Width - Program.gFrmProgress.Width ) / 2, ( this.ClientSize.Height - Program.gFrmProgress.Height ) / 2 );
            Program.gFrmProgress.Visible = false;
            Program.gFrmProgress.TopMost = true;

            // Allocates the lashing arrays only if a plan form is already open; otherwise they
            // keep their previous value.
            Lashing();

            SetStabilityVisible(false);
            SetStabilityVisibleOption();

            RefreshStateButtons();
            RefreshProfile();
            RefreshStability();

            SetShiftButtonsEnabled(false);

            Microsoft.Win32.RegistryKey oRegistry = null;

            oRegistry = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\VB and VBA Program Settings\\\\HiStow");
            // If the settings key is missing or has no subkeys, setConfiguration is called before
            // getConfiguration, so the read below always follows that check.
            if (oRegistry == null || oRegistry.SubKeyCount<1)
            {
                Program.gOption.setConfiguration();
            }


            Program.gOption.getConfiguration();

            ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)this.utmStability.Tools["cmbRate"]).SelectedIndex = (int)Program.gOption.GeneralPlanZoom;


            // update version info
            String version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            String imdgUpdate = "Not Exist";
            // get imdg info
            DirectoryInfo imdgDir = new DirectoryInfo(Program.gOption.DirectoryImdgDB);

            if (imdgDir.Exists)
            {
                // The file path is built by plain concatenation, so DirectoryImdgDB must end with
                // a path separator.
                FileInfo imdgFile = new FileInfo(Program.gOption.DirectoryImdgDB + "IMDG2k.mdb");
                if (imdgFile.Exists)
                {
                    DateTime t = imdgFile.LastWriteTime;
                    // Formats the last write time as a two-digit year followed by month and day
                    // without zero padding; the label keeps "Not Exist" if the folder or file is
                    // absent.
                    imdgUpdate = t.Year.ToString().Substring(2,2) + "/" + t.Month.ToString() + "/" + t.Day.ToString();
                }
            }

            LabelTool versionLabel = (LabelTool)this.utmStability.Tools["Version"];
            versionLabel.SharedProps.Caption = "                         HiStow Ver : " + version + "      IMDG : " + imdgUpdate;
            SetupPDFConversionFile();
        }

        /// <summary>
        /// Returns without prompting if the named PDF printer is already installed or either
        /// installer is missing. Otherwise it asks the user, and on Yes it launches both installers
        /// and asks for a restart.
        /// </summary>
        private void SetupPDFConversionFile()
        {
            try
            {
                System.Drawing.Printing.PrinterSettings.StringCollection printerName = System.Drawing.Printing.PrinterSettings.InstalledPrinters;
                string[] tempPrinter = new string[printerName.Count];

                for (int i = 0; i < printerName.Count; i++)
                {
                    Console.WriteLine(printerName[i].ToString());
                    tempPrinter[i] = printerName[i].ToString();

                    // Stops as soon as the printer name matches exactly; the match is
                    // case-sensitive.
                    if (printerName[i].ToString().Equals("CutePDF Writer")) return;
                   
                }

                String cutePdfPath = Program.gOption.DirectoryPDF + @"\CuteWriter.exe";
                String converterPath = Program.gOption.DirectoryPDF + @"\converter.exe";


                // Both executables must exist in DirectoryPDF before the user is asked anything.
                if (!File.Exists(cutePdfPath) || !File.Exists(converterPath))
                {
                    return;
                }
                
                if (System.Windows.Forms.DialogResult.No == MessageBox.Show("Do you want to setup pdf converter?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    return;

                // Both processes are started without waiting for them to finish, which is why the
                // user is told to restart afterwards.
                Process pdfProcess = System.Diagnostics.Process.Start(cutePdfPath);
                Process converterProcess = System.Diagnostics.Process.Start(converterPath);
                MessageBox.Show("Please restart HiStow after PDF converter Setup", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            
            catch (Exception e)
            {
                // Any exception, including one from printer enumeration or process start, is only
                // written to the console, and form loading continues.
                Console.WriteLine( e.Message );
            }
        }
             

        /// <summary>
        /// Loads a fixed-path XML file with no resolver, so external DTDs and entities are not
        /// fetched. Key and value attributes are selected into two separate lists, so entries pair
        /// up by position only when every shortcut element has both attributes.
        /// </summary>
        void LoadShortcutXML()
        {
            XmlDocument oXdoc = new XmlDocument();
            oXdoc.XmlResolver = null;
            oXdoc.Load("C:\\XMLTEST.xml");
            XmlElement root = oXdoc.DocumentElement;

            // Absolute XPath, so only shortcut elements directly under a histow root element are
            // matched.
            XmlNodeList keys = root.SelectNodes("/histow/shortcut/@key");
            XmlNodeList values = root.SelectNodes("/histow/shortcut/@value");

            foreach (XmlNode key in keys)
            {
                Console.WriteLine(key.Value);
            }
            foreach (XmlNode value in values)
            {
                Console.WriteLine(value.Value);
            }


            foreach(ToolBase it in this.utmStability.Tools)
            {
                
            }
        }

        /// <summary>
        /// Sizes each lashing array as NoBays x DMaxRows x 4, e.g. 20 bays and 10 rows give 800
        /// entries each, and sizes each bridge array to NoBays.
        /// </summary>
        public void Lashing()
        {
            //일단 고정위치 얼라인을 배열화시켜본다
            if (Program.gFrmOpen != null)
            {
                FLashing = new int[Program.gGeneral.NoBays, Program.gGeneral.DMaxRows, 4];
                ALashing = new int[Program.gGeneral.NoBays, Program.gGeneral.DMaxRows, 4];

                FBridge = new int[Program.gGeneral.NoBays];
                ABridge = new int[Program.gGeneral.NoBays];
            }
        }

        private void SetAnswer(UserDialogResult p_sAnswer)
        {
            switch (p_sAnswer)
            {
                case UserDialogResult.OK:
                    break;
                case UserDialogResult.AllOK:
                    break;
                case UserDialogResult.No:
                    break;
                case UserDialogResult.Cancel: 
                    break;
                default:
            		break;
            }

        }

        #region Designer generated code - ignored by the VB Code Converter
        #region " Windows Form Designer generated code "
        private System.ComponentModel.IContainer components = null;

        #endregion
        private System.Windows.Forms.TextBox tbxVoyage;
        private System.Windows.Forms.ComboBox cmbOPR;
        private System.Windows.Forms.TextBox tbxVslName;
        private System.Windows.Forms.TextBox tbxCargo;
        private System.Windows.Forms.TextBox tbxDLV;
        private System.Windows.Forms.TextBox tbxPod2;
        private System.Windows.Forms.TextBox tbxPod;
        private System.Windows.Forms.TextBox tbxPol;
        private System.Windows.Forms.TextBox tbxWgt;
        private System.Windows.Forms.TextBox tbxCntrTyp;
        private System.Windows.Forms.TextBox tbxSize;
        private System.Windows.Forms.TextBox tbxSft;
        private System.Windows.Forms.TextBox tbxOpt2;
        private System.Windows.Forms.TextBox tbxOpt1;
        /// <summary>
        /// Public so that other forms can reach its toolbars and tools, such as the option toolbar
        /// and the version label.
        /// </summary>
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utmStability;
        public System.Windows.Forms.ComboBox cmbBay;
        public System.Windows.Forms.ComboBox cmbRate;
        public System.Windows.Forms.ProgressBar pgbCommon;

        #endregion


        private TextBox tbxVVD;
    }
}
