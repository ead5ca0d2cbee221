/*
 * Lets the user pick a vessel code and a route code, both taken from file names in the SHIP and
 * CODE folders under Program.filePath, and then opens a loading file for them. On load, Dir fills
 * both lists and preselects the codes saved in the registry. Open saves the new choice back,
 * resolves the route code to a file, asks for an ASC or OBL file and starts a frmDataEditor as an
 * MDI child of this form's owner. The Open button and the route double-click call Open and then
 * dispose this form, whether or not an editor was opened.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using DataEditor.Forms;

namespace DataEditor
{
    public partial class frmOpen : Form
    {
        /// <summary>
        /// Holds the files of the last folder Dir listed: the SHIP files, then the CODE files once
        /// that folder is found.
        /// </summary>
        public FileInfo[] fList;
        /// <summary>
        /// Counts items added by Dir. It is reset to zero before the route pass, so after a full
        /// run it holds the number of route codes.
        /// </summary>
        public int iCountofLV;
        
        public frmOpen()
        {
            InitializeComponent();
            this.Icon = new System.Drawing.Icon(Program.ICON_CONTAINER_EDITOR_PATH);            
        }

        private void frmOpen_Load(object sender, EventArgs e)
        {
            string FilePath = Program.filePath + "SHIP\\";
            string RoutePath = Program.filePath + "CODE\\";

            this.Dir(FilePath, RoutePath);            
        }

        /// <summary>
        /// Fills the vessel list with the distinct first four characters of each file name in shipPath
        /// and the route list with the distinct upper-cased extensions of files in routePath. It then
        /// preselects the codes saved in the registry. If shipPath does not exist, neither list is
        /// filled.
        /// </summary>
        public void Dir(string shipPath, string routePath)
        {
            RegistryKey rk = null;
            // CreateSubKey opens the key, or creates it if absent. GetValue returns null for a
            // value never saved; a null code passes the != "" test but matches no item, so nothing
            // is preselected.
            rk = Registry.CurrentUser.CreateSubKey(@"Software\VB and VBA Program Settings\\HiStow\\Configuration");
            string Scode = (string)rk.GetValue("PreviousScode");
            string Lane  = (string)rk.GetValue("PreviousLane");

            DirectoryInfo d = new DirectoryInfo(shipPath);
            
            if (d.Exists == false)                
              return;

            fList = d.GetFiles();

            for (int i = 0; i < fList.Length; i++)
            {
                if (fList[i].Name.Length >= 4)
                {
                    // The vessel code is the first four characters of the file name, so ABCD1.ASC
                    // and ABCD2.ASC give one entry, ABCD; shorter names are ignored.
                    String str = fList[i].Name.Substring(0, 4);
                    if (!lvNew.Items.Contains(str))
                    {
                        lvNew.Items.Add(str);
                        iCountofLV++;
                    }
                }
            }

            lvNew.SelectedIndex = -1;
            if (Scode != "" && lvNew.Items.Count > 0)
            {
                for (int i = 0; i < lvNew.Items.Count; i++)
                {
                    if (Scode == lvNew.Items[i].ToString())
                    {
                        lvNew.SelectedIndex = i;
                        break;
                    }
                }
            }

            d = new DirectoryInfo(routePath);

            if (d.Exists == false)
                return;

            fList = d.GetFiles();
            iCountofLV = 0;
            for (int i = 0; i < fList.Length; i++)
            {
                String ext = Path.GetExtension(fList[i].ToString());
                // Path.GetExtension returns the last extension with its dot, so .r01 becomes R01;
                // names without an extension are skipped.
                if (ext.Length < 2)
                    continue;
                String str = ext.Substring(1).ToUpper(); 
                if (!lvRoute.Items.Contains(str))
                {
                    lvRoute.Items.Add(str);
                    iCountofLV++;
                }
            }

            lvRoute.SelectedIndex = -1;
            if (Lane != "" && lvRoute.Items.Count > 0)
            {
                for (int i = 0; i < lvRoute.Items.Count; i++)
                {
                    if (Lane == lvRoute.Items[i].ToString())
                    {
                        lvRoute.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Saves the selection for the next session and resolves the route code to a full path
        /// under CODE. It then asks for a loading file and opens it in an editor owned by this
        /// form's owner. Does nothing unless both lists have a selection.
        /// </summary>
        public void Open()
        {
            if (lvNew.SelectedItem == null || lvRoute.SelectedItem == null)
                return;
            string selectedVessel = lvNew.SelectedItem.ToString();
            string selectedRoute  = lvRoute.SelectedItem.ToString();

            RegistryKey rk = null;
            rk = Registry.CurrentUser.CreateSubKey(@"Software\VB and VBA Program Settings\\HiStow\\Configuration");
            // The choice is saved before the file dialog, so it is kept even if the user then
            // cancels.
            rk.SetValue("PreviousScode", selectedVessel);
            rk.SetValue("PreviousLane", selectedRoute);

            string codeDir = Path.GetFullPath(Program.filePath + "CODE\\");

            DirectoryInfo di = new DirectoryInfo(codeDir);
            FileInfo[] allRoutes = di.GetFiles();           
            
            foreach (FileInfo fi in allRoutes)
            {
                // Matches the upper-cased text after the first dot, up to any next dot. If no file
                // matches, selectedRoute keeps the bare code and is passed to the editor as is.
                string[] routetemp = fi.Name.Split('.');
                if (routetemp.Length > 1 && routetemp[1].ToUpper().Equals(selectedRoute))
                {
                    selectedRoute = codeDir + fi.Name;
                    break;
                }
            }

            // lvNew.Text is the selected vessel code, so the dialog opens in DATA under that code;
            // an empty result means it was cancelled, and nothing opens.
            string selectedVVD = SelASCFileName(lvNew.Text);

            if (!"".Equals(selectedVVD))
            {
                string[] FileNameTemp = selectedVVD.Split('\\');
                string _FileName = FileNameTemp[FileNameTemp.Length - 1];
                // ChkExistForm returns false when an editor already shows this file name, so the
                // name alone, not the folder, decides what counts as already open.
                if (ChkExistForm(_FileName).Equals(false))
                {
                    MessageBox.Show("This file opened already", "Information", MessageBoxButtons.OK);
                    return;
                }

                frmDataEditor child = new frmDataEditor(selectedVVD, selectedRoute);
                child.MdiParent = this.Owner;
                // The editor's Text must stay equal to the bare file name, because ChkExistForm
                // finds open files by comparing it.
                child.Text = _FileName;; // 현재 편집중인 파일의 파일명.
                child.Show();                
            }
        }

        /// <summary>
        /// Returns true when no frmDataEditor among the owner's MDI children has a title equal to
        /// p_sFilename. If the owner is not a frmMain, the check is skipped and true is returned.
        /// </summary>
        private bool ChkExistForm(string p_sFilename)
        {
            bool bRet = true;

            if (this.Owner is frmMain)
            {
                Form[] forms = this.Owner.MdiChildren;
                if (forms.Length > 0)
                {
                    for (int i = 0; i < forms.Length; i++)
                    {
                        if (forms[i] is frmDataEditor && forms[i].Text.Equals(p_sFilename))
                        {
                            bRet = false;
                            break;
                        }
                    }
                }
            }
            
            return bRet;
        }

        /// <summary>
        /// Select file for Loading data
        /// </summary>
        /// <returns></returns>
        private string SelASCFileName(string p_sSelVVD)
        {
            string rtn = "";
            OpenFileDialog dlgFileSelect = new OpenFileDialog();
            dlgFileSelect.InitialDirectory = Program.filePath + "DATA" + "\\" + p_sSelVVD;

            dlgFileSelect.Title = "Load ASC File";
            dlgFileSelect.Filter = "ASC Files (*.ASC) | *.ASC|OBL Files (*.OBL)|*.OBL";
            
            if (dlgFileSelect.ShowDialog() == DialogResult.OK)
            {
                #region Read File for create Load table
                rtn = dlgFileSelect.FileName;
                #endregion
            }
            return rtn;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // The form is disposed after Open whatever Open did, so a cancelled or refused open
            // also closes this picker.
            Open();  

            this.Dispose();
        }

        private void lvNew_DoubleClick(object sender, EventArgs e)
        {
            Open();  
            this.Dispose();
        }

        private void closeMDIChildren()
        {
            foreach (Form childForm in MdiChildren)
            {
                childForm.Dispose();
            }
        }

        private void lvRoute_DoubleClick(object sender, EventArgs e)
        {            
                Open();
                this.Dispose();            
        }
    }
}
