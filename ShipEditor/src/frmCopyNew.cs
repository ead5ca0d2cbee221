/*
 * Lets the user copy an existing vessel file into a new vessel with a new code and name. On load,
 * Dir fills the list view and the alfName code list from the ".vif" files in the SHIP folder and
 * sets sOpenCopy to "Copy". The two TextChanged handlers enable the copy button only for a
 * four-character code not already in alfName plus a non-empty name, and RepeatCode carries the
 * duplicate result between them. CopyNew puts a new Ship in Program.gShip, builds a DataRead on
 * the focused vessel's file, and closes the main form's MDI children, leaving the new code and
 * name in the public fields.
 */
namespace ShipEditor
{
    using Infragistics.Win.Misc;
    using ShipEditor.Classes;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Lists the vessel files in the SHIP folder. The user picks a source vessel, then gives a new
    /// four-character code and a name.
    /// </summary>
    public class frmCopyNew : Form
    {
        public string sCopyVCode;
        public string sCopyVName;
        /// <summary>
        /// This holds every file in the folder, not only the listed ".vif" files.
        /// </summary>
        public FileInfo[] fList;
        /// <summary>
        /// This counts the listed vessels and bounds the duplicate scan over alfName.
        /// </summary>
        public int iCountofLV;
        private string fName;
        private string DBPath;
        public string sOpenCopy;
        /// <summary>
        /// 1 means the typed code matched no listed code, and 0 means it matched one. It starts at
        /// 1 before any code is typed.
        /// </summary>
        public int RepeatCode = 1;
        private ArrayList alfName = new ArrayList();
        private IContainer components;
        private UltraLabel ultraLabel13;
        private UltraLabel ultraLabel14;
        private TextBox txtsVNameCopy;
        private TextBox txtsVCodeCopy;
        private UltraGroupBox ultraGroupBox1;
        private ListView lvCopy;
        private Button btnCopyNew;
        private Button btnCancel;
        private ImageList imageList1;
        private Label lblSelCode;
        private UltraLabel ultraLabel1;

        public frmCopyNew()
        {
            this.InitializeComponent();
            base.Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The caller reads sOpenCopy. "Copy" is set on load, and "No" marks a cancel.
            this.sOpenCopy = "No";
            base.Dispose();
        }

        private void btnCopyNew_Click(object sender, EventArgs e)
        {
            this.CopyNew();
            base.Dispose();
        }

        public void CopyNew()
        {
            // With nothing focused no copy happens, and the dialog reports a cancel.
            if (this.lvCopy.FocusedItem == null)
            {
                this.sOpenCopy = "No";
                return;
            }
            // A fresh Ship replaces the global before the source file is read.
            Program.gShip = new ShipEditor.Classes.Ship();
            this.sCopyVCode = this.txtsVCodeCopy.Text;
            this.sCopyVName = this.txtsVNameCopy.Text;
            // The source is the focused item, not a selection. Dir focuses the first item, so the
            // default is the first listed vessel.
            this.fName = this.lvCopy.FocusedItem.Text + ".vif";
            // The path is DBPath plus the listed code plus ".vif", e.g. "...SHIP\ABCD.vif".
            new DataRead(this.DBPath + this.fName);
            Program.frm.closeMDIChildren();
        }

        public void Dir(string st)
        {
            DirectoryInfo info = new DirectoryInfo(st);
            info.GetDirectories();
            this.fList = info.GetFiles();
            int index = 0;
            while (index < this.fList.Length)
            {
                // The extension match is exact, so only ".vif" in lower case is listed.
                if (this.fList[index].Extension == ".vif")
                {
                    this.lvCopy.Items.Add(Path.GetFileNameWithoutExtension(this.fList[index].ToString()));
                    // alfName keeps the codes in file order for the duplicate check. iCountofLV
                    // counts them.
                    this.alfName.Add(Path.GetFileNameWithoutExtension(this.fList[index].ToString()));
                    this.lvCopy.Items[this.iCountofLV].ImageIndex = 0;
                    this.iCountofLV++;
                }
                // This runs once, after the last file, and only if at least one vessel was listed.
                if ((index == (this.fList.Length - 1)) && (this.lvCopy.Items.Count > 0))
                {
                    this.lvCopy.Items[0].Focused = true;
                    this.lblSelCode.Text = this.lvCopy.FocusedItem.Text;
                }
                index++;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmCopyNew_Load(object sender, EventArgs e)
        {
            // filePath is joined without a separator, so it must already end with one.
            this.DBPath = Program.filePath + @"SHIP\";
            this.Dir(this.DBPath);
            // Setting Size, MinimumSize and MaximumSize to the same value keeps the dialog from
            // being resized.
            this.Size = new Size(0x145, 330);
            base.MaximumSize = new Size(0x145, 330);
            base.MinimumSize = new Size(0x145, 330);
            this.sOpenCopy = "Copy";
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmCopyNew));
            this.ultraLabel13 = new UltraLabel();
            this.ultraLabel14 = new UltraLabel();
            this.txtsVNameCopy = new TextBox();
            this.txtsVCodeCopy = new TextBox();
            this.ultraGroupBox1 = new UltraGroupBox();
            this.lblSelCode = new Label();
            this.ultraLabel1 = new UltraLabel();
            this.lvCopy = new ListView();
            this.imageList1 = new ImageList(this.components);
            this.btnCopyNew = new Button();
            this.btnCancel = new Button();
            ((ISupportInitialize) this.ultraGroupBox1).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            base.SuspendLayout();
            appearance.TextHAlignAsString = "Right";
            appearance.TextVAlignAsString = "Middle";
            this.ultraLabel13.Appearance = appearance;
            this.ultraLabel13.AutoSize = true;
            this.ultraLabel13.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.ultraLabel13.Location = new Point(40, 0x36);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new Size(0x7b, 0x10);
            this.ultraLabel13.TabIndex = 10;
            this.ultraLabel13.Text = "New Vessel Name :";
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel14.Appearance = appearance2;
            this.ultraLabel14.AutoSize = true;
            this.ultraLabel14.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.ultraLabel14.Location = new Point(0x2d, 0x1b);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new Size(0x76, 0x10);
            this.ultraLabel14.TabIndex = 11;
            this.ultraLabel14.Text = "New Vessel Code :";
            this.txtsVNameCopy.BackColor = Color.LightYellow;
            this.txtsVNameCopy.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtsVNameCopy.Location = new Point(0xa6, 0x33);
            this.txtsVNameCopy.MaxLength = 20;
            this.txtsVNameCopy.Name = "txtsVNameCopy";
            this.txtsVNameCopy.Size = new Size(0x72, 0x16);
            this.txtsVNameCopy.TabIndex = 1;
            this.txtsVNameCopy.TextChanged += new EventHandler(this.txtsVNameCopy_TextChanged);
            this.txtsVCodeCopy.BackColor = Color.LightYellow;
            this.txtsVCodeCopy.CharacterCasing = CharacterCasing.Upper;
            this.txtsVCodeCopy.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtsVCodeCopy.Location = new Point(0xa6, 0x19);
            this.txtsVCodeCopy.MaxLength = 4;
            this.txtsVCodeCopy.Name = "txtsVCodeCopy";
            this.txtsVCodeCopy.Size = new Size(0x72, 0x16);
            this.txtsVCodeCopy.TabIndex = 0;
            this.txtsVCodeCopy.TextChanged += new EventHandler(this.txtsVCodeCopy_TextChanged);
            this.ultraGroupBox1.Controls.Add(this.lblSelCode);
            this.ultraGroupBox1.Controls.Add(this.txtsVCodeCopy);
            this.ultraGroupBox1.Controls.Add(this.txtsVNameCopy);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox1.Location = new Point(5, 5);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new Size(0x134, 0x6a);
            this.ultraGroupBox1.TabIndex = 12;
            this.ultraGroupBox1.Text = "Vessel Code && Name";
            this.lblSelCode.BorderStyle = BorderStyle.Fixed3D;
            this.lblSelCode.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblSelCode.Location = new Point(0xa6, 0x4d);
            this.lblSelCode.Name = "lblSelCode";
            this.lblSelCode.Size = new Size(0x72, 0x15);
            this.lblSelCode.TabIndex = 14;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.ultraLabel1.Location = new Point(20, 80);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(0x8f, 0x10);
            this.ultraLabel1.TabIndex = 13;
            this.ultraLabel1.Text = "Selected Vessel Code :";
            this.lvCopy.Alignment = ListViewAlignment.Default;
            this.lvCopy.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lvCopy.GridLines = true;
            this.lvCopy.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lvCopy.LabelWrap = false;
            this.lvCopy.LargeImageList = this.imageList1;
            this.lvCopy.Location = new Point(5, 0x75);
            this.lvCopy.MultiSelect = false;
            this.lvCopy.Name = "lvCopy";
            this.lvCopy.Size = new Size(0x134, 0x90);
            this.lvCopy.SmallImageList = this.imageList1;
            this.lvCopy.Sorting = SortOrder.Ascending;
            this.lvCopy.TabIndex = 13;
            this.lvCopy.TileSize = new Size(4, 4);
            this.lvCopy.UseCompatibleStateImageBehavior = false;
            this.lvCopy.View = View.SmallIcon;
            this.lvCopy.DoubleClick += new EventHandler(this.lvCopy_DoubleClick);
            this.lvCopy.Click += new EventHandler(this.lvCopy_Click);
            this.imageList1.ImageStream = (ImageListStreamer) manager.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "OpenYONG.jpg");
            this.btnCopyNew.Enabled = false;
            this.btnCopyNew.Location = new Point(0xad, 0x10a);
            this.btnCopyNew.Name = "btnCopyNew";
            this.btnCopyNew.Size = new Size(70, 0x1b);
            this.btnCopyNew.TabIndex = 14;
            this.btnCopyNew.Text = "&Copy New";
            this.btnCopyNew.UseVisualStyleBackColor = true;
            this.btnCopyNew.Click += new EventHandler(this.btnCopyNew_Click);
            this.btnCancel.Location = new Point(0xf9, 0x10a);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x3f, 0x1b);
            this.btnCancel.TabIndex = 0x10;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x13d, 0x128);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnCopyNew);
            base.Controls.Add(this.lvCopy);
            base.Controls.Add(this.ultraGroupBox1);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Name = "frmCopyNew";
            this.Text = "CopyNew";
            base.Load += new EventHandler(this.frmCopyNew_Load);
            ((ISupportInitialize) this.ultraGroupBox1).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            base.ResumeLayout(false);
        }

        private void lvCopy_Click(object sender, EventArgs e)
        {
            // This mirrors the focused vessel's code into the "Selected Vessel Code" label.
            this.lblSelCode.Text = this.lvCopy.FocusedItem.Text;
        }

        private void lvCopy_DoubleClick(object sender, EventArgs e)
        {
            // A double-click copies the focused vessel directly when the code has four characters
            // and the name is not empty.
            if ((this.txtsVCodeCopy.Text.Length == 4) && (this.txtsVNameCopy.Text.Length != 0) && (this.RepeatCode != 0))
            {
                this.CopyNew();
                base.Dispose();
            }
            else
            {
                // The same caution appears when the code is a duplicate, because RepeatCode is
                // then 0.
                MessageBox.Show("Please, Write in Vessel Code & Name.", "CAUTION", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void txtsVCodeCopy_TextChanged(object sender, EventArgs e)
        {
            // The text box upper-cases input and limits it to four characters. The comparison with
            // file names is ordinal and case-sensitive.
            if (this.txtsVCodeCopy.Text.Length == 4)
            {
                // The reset lets a corrected code clear an earlier duplicate result before the
                // scan runs again.
                this.RepeatCode = 1;
                // For example, with listed codes ABCD and EFGH, typing EFGH first enables the
                // button at ABCD if a name exists, then hits the match at EFGH and disables it.
                // With no vessels listed the loop does not run and the button keeps its previous
                // state.
                for (int i = 0; i < this.iCountofLV; i++)
                {
                    if (this.txtsVCodeCopy.Text != this.alfName[i].ToString())
                    {
                        this.btnCopyNew.Enabled = this.txtsVNameCopy.Text.Length != 0;
                    }
                    else
                    {
                        MessageBox.Show("The Vessel Code already exists.", "CAUTION", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.txtsVCodeCopy.SelectAll();
                        // Jumping past the end stops the loop at the first match. Without this,
                        // later non-matching names would enable the button again.
                        i = this.iCountofLV;
                        this.RepeatCode = 0;
                        this.btnCopyNew.Enabled = false;
                    }
                }
            }
            else
            {
                // A code shorter than four characters always disables copying, whatever the name.
                this.btnCopyNew.Enabled = false;
            }
        }

        private void txtsVNameCopy_TextChanged(object sender, EventArgs e)
        {
            // The button needs a four-character code, a non-empty name and a non-zero RepeatCode.
            this.btnCopyNew.Enabled = (this.txtsVCodeCopy.Text.Length == 4) && ((this.txtsVNameCopy.Text.Length != 0) && (this.RepeatCode != 0));
        }
    }
}
