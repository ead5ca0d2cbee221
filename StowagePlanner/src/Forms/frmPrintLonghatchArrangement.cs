using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Print of the long hatch arrangement: the long-hatch window (opened if it is not) is drawn
    /// as it shows, fitted to a landscape page, on the chosen printer with the copies asked.
    /// </summary>
    public class frmPrintLonghatchArrangement : Form
    {
        ComboBox cmbPrtName;
        NumericUpDown nudCopy;
        Bitmap bmp;

        public frmPrintLonghatchArrangement()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Print Long Hatch Arrangement";
            frmPrintLoadingSummary.AddPrinter(this, out cmbPrtName, out nudCopy);
            this.ClientSize = new Size(380, 75);
            frmWeightCls.AddOkCancel(this, btnOK_Click);
            frmSpecialRemark.MoveButtons(this);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cmbPrtName.SelectedIndex < 0) return;
            Form frm = Program.CheckLoadForm<frmLongHatchArrangement>();
            frm.WindowState = FormWindowState.Maximized;
            frm.Refresh();
            bmp = new Bitmap(frm.ClientSize.Width, frm.ClientSize.Height);
            Draw(frm, Point.Empty);
            PrintDocument pd = new PrintDocument();
            pd.DocumentName = "Long Hatch Arrangement";
            pd.PrinterSettings.PrinterName = cmbPrtName.SelectedItem.ToString();
            pd.PrinterSettings.Copies = (short)nudCopy.Value;
            pd.DefaultPageSettings.Landscape = true;
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
            PageImagePrinter.Print(pd);
            this.Close();
        }

        /// <summary>
        /// Draws the control and, over it, its children from the lowest up, each at its place:
        /// Mono's DrawToBitmap draws the control alone.
        /// </summary>
        private void Draw(Control c, Point at)
        {
            c.DrawToBitmap(bmp, new Rectangle(at, c.Size));
            for (int i = c.Controls.Count - 1; i >= 0; i--) Draw(c.Controls[i], at + (Size)c.Controls[i].Location);
        }

        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle r = e.MarginBounds;
            e.Graphics.DrawString(Program.gGeneral.VName + "  Long Hatch Arrangement", new Font("Tahoma", 12, FontStyle.Bold), Brushes.Black, r.Left, r.Top);
            float scale = Math.Min((float)r.Width / bmp.Width, (float)(r.Height - 30) / bmp.Height);
            e.Graphics.DrawImage(bmp, r.Left, r.Top + 30, bmp.Width * scale, bmp.Height * scale);
            e.HasMorePages = false;
        }
    }
}
