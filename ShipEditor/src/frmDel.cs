/*
 * Lists the .vif files in the SHIP folder under Program.filePath and deletes the one the user
 * picks. Loading the form calls lvDelrefresh, which sets DBPath and has Dir fill the list view
 * with file names minus their extension, each shown with image index 0. Clicking an entry copies
 * its name into lblDel. The Delete button or a double-click asks for confirmation, then Del
 * removes that file and the form disposes itself.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace ShipEditor
{
	public class frmDel : System.Windows.Forms.Form
	{
		public System.IO.FileInfo[] fList;
		public int iCountofLV;
        private ArrayList alfName = new ArrayList();
		private System.Windows.Forms.Button btnDel;
		private System.Windows.Forms.ListView lvDel;
		private System.Windows.Forms.ImageList imageList2;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		private System.Windows.Forms.Label lblDel;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private System.Windows.Forms.Button btnCan;
		private string fName;
		private string DBPath;
		private string delfile;
		private IContainer components;

		public frmDel()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
			Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);
		}

		/// <summary>
		/// Reads only the files directly inside the folder, and compares the extension with
		/// case-sensitive equality, so a file ending in .VIF is not listed.
		/// </summary>
		public void Dir(String st)
		{
			DirectoryInfo diCur = new DirectoryInfo(st);
			DirectoryInfo[] diSubs = diCur.GetDirectories();
			fList = diCur.GetFiles();
			for(int i = 0 ; i < fList.Length ; i++)
			{
				if(fList[i].Extension == ".vif")
				{
					lvDel.Items.Add(Path.GetFileNameWithoutExtension(fList[i].ToString()));
					alfName.Add(Path.GetFileNameWithoutExtension(fList[i].ToString()));
					lvDel.Items[iCountofLV].ImageIndex = 0;
					iCountofLV++;
				}
				// After the last file is checked, the first entry gets focus and its name fills
				// lblDel, so Delete works without a click; with no matching files, lblDel is left
				// unchanged.
				if(i == (fList.Length - 1) && lvDel.Items.Count > 0)
				{
					lvDel.Items[0].Focused = true;
					lblDel.Text = lvDel.FocusedItem.Text;
				}
			}
		}

		/// <summary>
		/// Builds the path from lblDel, so DBPath must already be set by lvDelrefresh; with DBPath
		/// "D:\SHIP\" and label "ABC" it deletes "D:\SHIP\ABC.vif".
		/// </summary>
		public void Del()
		{
			delfile = lblDel.Text;
			fName = DBPath + lblDel.Text + ".vif";
			File.Delete(fName);
		}

		private void btnCan_Click(object sender, System.EventArgs e)
		{
			this.Dispose();
		}

		private void frmDel_Load(object sender, System.EventArgs e)
		{
			lvDelrefresh();
			// Setting the size, minimum and maximum all to 325 by 330 keeps the window from being
			// resized.
			this.Size = new Size(325,330);
			this.MaximumSize = new Size(325,330);
			this.MinimumSize = new Size(325,330);
		}

		private void lvDel_Click(object sender, System.EventArgs e)
		{
			lblDel.Text = lvDel.FocusedItem.Text;
			delfile = lblDel.Text;
		}

		private void lvDel_DoubleClick(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("Will you delete certainly?", "CAUTION", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				Del();
				// The message after disposal uses delfile, which Del set from lblDel before the
				// form was disposed.
				this.Dispose();
				MessageBox.Show(delfile + " File is Deleted.", "Caution", MessageBoxButtons.OK, MessageBoxIcon.None);
			}
		}

		private void btnDel_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("Will you delete certainly?", "CAUTION", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				Del();
				this.Dispose();
				MessageBox.Show(delfile + " File is Deleted.", "Caution", MessageBoxButtons.OK, MessageBoxIcon.None);
			}
		}

		public void lvDelrefresh()
		{
			DBPath = Program.filePath + "SHIP\\";
			Dir(DBPath);
		}

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form 디자이너에서 생성한 코드
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDel));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.btnDel = new System.Windows.Forms.Button();
            this.lvDel = new System.Windows.Forms.ListView();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblDel = new System.Windows.Forms.Label();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.btnCan = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(180, 266);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(63, 27);
            this.btnDel.TabIndex = 27;
            this.btnDel.Text = "&Delete";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // lvDel
            // 
            this.lvDel.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.lvDel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvDel.GridLines = true;
            this.lvDel.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvDel.LabelWrap = false;
            this.lvDel.LargeImageList = this.imageList2;
            this.lvDel.Location = new System.Drawing.Point(5, 83);
            this.lvDel.MultiSelect = false;
            this.lvDel.Name = "lvDel";
            this.lvDel.Size = new System.Drawing.Size(308, 177);
            this.lvDel.SmallImageList = this.imageList2;
            this.lvDel.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvDel.TabIndex = 26;
            this.lvDel.TileSize = new System.Drawing.Size(4, 4);
            this.lvDel.UseCompatibleStateImageBehavior = false;
            this.lvDel.View = System.Windows.Forms.View.SmallIcon;
            this.lvDel.DoubleClick += new System.EventHandler(this.lvDel_DoubleClick);
            this.lvDel.Click += new System.EventHandler(this.lvDel_Click);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "OpenYONG.jpg");
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.lblDel);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Location = new System.Drawing.Point(5, 5);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(308, 73);
            this.ultraGroupBox2.TabIndex = 25;
            this.ultraGroupBox2.Text = "Delete";
            // 
            // lblDel
            // 
            this.lblDel.BackColor = System.Drawing.Color.LightYellow;
            this.lblDel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDel.Location = new System.Drawing.Point(156, 32);
            this.lblDel.Name = "lblDel";
            this.lblDel.Size = new System.Drawing.Size(120, 21);
            this.lblDel.TabIndex = 12;
            // 
            // ultraLabel1
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(13, 33);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(141, 18);
            this.ultraLabel1.TabIndex = 11;
            this.ultraLabel1.Text = "Delete Vessel Code :";
            // 
            // btnCan
            // 
            this.btnCan.Location = new System.Drawing.Point(249, 266);
            this.btnCan.Name = "btnCan";
            this.btnCan.Size = new System.Drawing.Size(63, 27);
            this.btnCan.TabIndex = 28;
            this.btnCan.Text = "&Cancel";
            this.btnCan.UseVisualStyleBackColor = true;
            this.btnCan.Click += new System.EventHandler(this.btnCan_Click);
            // 
            // frmDel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(317, 296);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.lvDel);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.btnCan);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmDel";
            this.Text = "Delete";
            this.Load += new System.EventHandler(this.frmDel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
