/*
 * Shows a read-only window listing the entries of Program.arrErrWin as text, one per line. The
 * list is drawn on a picture box that fills the form, and on each paint the window title is taken
 * from Program.strErrWInTitle.
 */
#region + Imported Namespaces
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using FarPoint.Win.Spread.DrawingSpace;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;
#endregion

namespace ShipEditor
{
    public class frmErrorWindow : Form
    {
        #region + Local Variables
        private System.ComponentModel.IContainer components;
        private PictureBox picErrWin;
        #endregion

        #region Constructor
        public frmErrorWindow()
        {
            InitializeComponent();
            this.Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);
            // Sets the shared title, which the paint handler copies into this form's caption.
            Program.strErrWInTitle = "Error List";
        }
        #endregion

        #region + Drawing Error Lists
        private void paintErrorList(System.Drawing.Graphics dc)
        {
            // Text starts 10 px from the top-left corner, and each following entry is placed 15 px
            // lower.
            int x = 10;
            int y = 10;
            int z = 15;

            Font myFont = new Font("Tahoma", 8);
            SolidBrush mysolidBrush = new SolidBrush(Color.Black);

            for (int i = 0; i < Program.arrErrWin.Count; i++)
            {
                // Each entry is drawn with its ToString text; entries beyond the visible height
                // are not scrolled into view.
                dc.DrawString(Program.arrErrWin[i].ToString(), myFont, mysolidBrush, x, y + z * i);
            }

        }
        #endregion

        #region + Events
        private void picErrWin_Paint(object sender, PaintEventArgs e)
        {
            // The caption is refreshed on every paint, so changes to the shared title appear at
            // the next repaint.
            this.Text = Program.strErrWInTitle;
            System.Drawing.Graphics dc = e.Graphics;
            paintErrorList(dc);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region + Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.picErrWin = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picErrWin)).BeginInit();
            this.SuspendLayout();

            #region Error Picture Box
            picErrWin.BackColor = System.Drawing.Color.White;
            picErrWin.Dock = DockStyle.Fill;
            picErrWin.Location = new System.Drawing.Point(0, 0);
            picErrWin.Name = "picErrWin";
            picErrWin.Size = new System.Drawing.Size(392, 566);
            picErrWin.TabIndex = 0;
            picErrWin.TabStop = false;
            picErrWin.Paint += new PaintEventHandler(picErrWin_Paint);
            #endregion

            #region Forms
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(392, 566);
            this.Controls.Add(this.picErrWin);
            this.Name = "frmErrorWindow";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Error Window";
            ((System.ComponentModel.ISupportInitialize)(this.picErrWin)).EndInit();

            this.ResumeLayout(false);
            #endregion
        }
        #endregion
    }
}
