using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace StowagePlanner.Controls
{
    /// <summary>
    /// Draws only a rectangular outline and lets whatever lies beneath show through.
    /// </summary>
    public class transPanel : System.Windows.Forms.UserControl
    {
        Random r = new Random();

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public transPanel()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        private Pen _P;
        /// <summary>
        /// Write-only. It must be set before the first paint, since OnPaint draws with it and
        /// DrawRectangle throws on a null pen.
        /// </summary>
        public Pen P
        {
            set { _P = value; }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams result;
                result = base.CreateParams;
                // Assigning instead of OR-ing replaces every extended style from the base with
                // WS_EX_TRANSPARENT alone, so windows beneath paint first.
                result.ExStyle = 0x00000020; //WS_EX_TRANSPARENT
                return result;
            }
        }

        /// <summary>
        /// Repaints the parent area under the panel, children included, so the content showing
        /// through is redrawn.
        /// </summary>
        protected void InvalidateEx()
        {
            if (Parent == null)
                return;
            Rectangle rc = new Rectangle(this.Location, this.Size);
            Parent.Invalidate(rc, true);
        }

        /// <summary>
        /// An unpainted background keeps the parent's pixels visible.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            //do not allow the background to be painted 
        }

        /// <summary>
        /// Width - 2 and Height - 2 keep the right and bottom edges inside the client area.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            //do your transparent painting here 
            pe.Graphics.DrawRectangle(_P, 0, 0, Width - 2, Height - 2);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
    }

}
