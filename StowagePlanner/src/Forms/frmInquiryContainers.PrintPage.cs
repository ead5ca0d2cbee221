/*
 * Renders the container inquiry results for printing through a PrintDocument. pd_PrintPage runs
 * once per page: it calls PaintDocument to draw the header and a slice of the prepared text lines
 * in pList, then draws the footer and decides whether another page follows. The form field intPage
 * is the shared page cursor, so it must be zero when a print job starts. PaintDocument reads it
 * before pd_PrintPage increments it. Page 0 carries the title, voyage details, active filter
 * settings and up to 55 body lines; each later page repeats the first two pList lines and then
 * holds up to 60 lines.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace StowagePlanner.Forms
{
    /// 
    /// 일반 조회 검색
    /// 
    public partial class frmInquiryContainers : System.Windows.Forms.Form
    {
        #region Method : 프린터 처리

        private void pd_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Without voyage or profile data nothing is drawn and HasMorePages keeps its false
            // default, so the job ends on a blank page.
            if (Program.gVoyageDescription == null) return;
            if (Program.gProfile == null) return;

            Graphics g = e.Graphics;
            
            // PaintDocument also recomputes m_bound, which the footer below depends on, so it has
            // to run first.
            PaintDocument(g);

            // HasMorePages is decided from the zero-based page index before the increment below.
            // For example, 200 lines gives (200 + 4) / 60 = 3, so pages 0 to 3 print, four pages
            // in all.
            if (!(intPage + 1  >  ((pList.Count + 4) / 60)))
            {
                e.HasMorePages = true;
            }
            
            // After the increment intPage is one-based, so the number drawn below is the human
            // page number, and the next event paints the following slice.
            intPage++;

            PointF pntFooter;
            pntFooter   = new PointF();
            string str  = intPage.ToString();

            // The rule is drawn two text heights plus 10 pixels above the bottom of m_bound, just
            // over the footer row.
            g.DrawLine(Pens.Black, m_bound.Left, m_bound.Height-(g.MeasureString(str, DataFont).Height*2)-10,
                m_bound.Left + m_bound.Width , m_bound.Height - (g.MeasureString(str, DataFont).Height*2)-10);
            // The page number is centred on m_bound's width, without adding its left offset.
            pntFooter.X = m_bound.Width / 2 - g.MeasureString(str, DataFont).Width / 2;
            pntFooter.Y = m_bound.Height - g.MeasureString(str, DataFont).Height * 2;
            g.DrawString(str, DataFont, Brushes.Black, pntFooter);
            
            str = DateTime.Now.ToShortDateString();
            // The date shares the page number's Y and is right-aligned to m_bound's width.
            pntFooter.X = m_bound.Width - g.MeasureString(str, DataFont).Width;
            g.DrawString(str, DataFont, Brushes.Black, pntFooter);


            // This is the same test as the earlier one, applied after the increment. When the page
            // just printed was the last, HasMorePages is forced false.
            if (intPage > ((pList.Count + 4) / 60))
            {
                e.HasMorePages = false;
            }
        }

        private void pd_EndPrint(System.Object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        private void PaintDocument(Graphics g)
        {
            // Pixel units make the fixed offsets used below (20, 50, 100 and intMarTmp) pixel
            // distances.
            g.PageUnit = GraphicsUnit.Pixel;
            // The visible area is narrowed by 50 pixels on the right, and every horizontal rule
            // spans this narrower width.
            m_bound = new Rectangle((int)g.VisibleClipBounds.X,
                            (int)g.VisibleClipBounds.Y,
                            (int)g.VisibleClipBounds.Width- 50,
                            (int)g.VisibleClipBounds.Height);
            // margin
            int intX = m_bound.X + 20;
            int intTmp = intX;
            // Page 0 content starts 100 pixels below the top of the printable area.
            int intY = m_bound.Y + 100;
            int intTmpY = intY;
            int intMarTmp = 10;
            string str = "";

            #region draw the title.

            // The title and filter header appear only on the first page.
            if (intPage == 0)
            {
                // Only tabIdx values 0 to 2 have a title; any other value leaves str empty, so an
                // empty title is centred.
                switch (this.tabIdx)
                {
                    case 0:
                        str = "General Containers(Summary & Detail List)";
                        break;
                    case 1:
                        str = "General Containers(Summary)";
                        break;
                    case 2:
                        str = "General Containers(Detail)";
                        break;
                }
                intTmp = (m_bound.Width - (int)g.MeasureString(str, NameFont).Width) / 2;
                g.DrawString(str, NameFont, Brushes.Black, intTmp, intTmpY);
                intTmpY += (int)g.MeasureString(str, NameFont).Height + intMarTmp * 2;

                intTmp = intX;
                str = Program.gVoyageDescription.VesselName;
                g.DrawString(str, vslFont, Brushes.Black, intTmp,  intTmpY);

                // Port and date go at three quarters of the width, on the same rows as the vessel
                // name and the voyage number.
                intTmp = (m_bound.Width)* 3 / 4;
                str = "Port : " + Program.gVoyageDescription.DeparturePort;
                g.DrawString(str, vslFont, Brushes.Black, intTmp, intTmpY);
                intTmpY += (int)g.MeasureString(str, vslFont).Height + intMarTmp;

                intTmp = intX;
                str = "Voy No. : " + Program.gVoyageDescription.Voyage;
                g.DrawString(str, vslFont, Brushes.Black, intTmp ,intTmpY);

                intTmp = (m_bound.Width)* 3 / 4;
                str = "Date : " + Program.gVoyageDescription.DepartureDate;
                g.DrawString(str, vslFont, Brushes.Black, intTmp, intTmpY);
                intTmpY += (int)g.MeasureString(str, vslFont).Height * 2;

                intTmp = intX;
                g.DrawLine(Pens.Black, m_bound.Left, intTmpY, m_bound.Left + m_bound.Width, intTmpY);
                intTmpY += intMarTmp*2;

                #region Cargo Type Setting
                string strCargo = "";

                // The text is ALL both when no cargo box is checked and when every box is checked.
                // cbxBundleInclude counts toward these two tests but adds no label in the branch
                // below.
                if (!cbxCargo_Full.Checked && !cbxCargo_Empty.Checked && !cbxCargo_RF.Checked
                    && !cbxCargo_DG.Checked && !cbxCargo_BB.Checked && !cbxCargo_AK.Checked
                    && !cbxCargo_FR.Checked && !cbxBundleInclude.Checked)
                {
                    strCargo = "ALL";
                }
                else if (cbxCargo_Full.Checked && cbxCargo_Empty.Checked && cbxCargo_RF.Checked
                    && cbxCargo_DG.Checked && cbxCargo_BB.Checked && cbxCargo_AK.Checked
                    && cbxCargo_FR.Checked && cbxBundleInclude.Checked)
                {
                    strCargo = "ALL";
                }
                else
                {
                    // Every label after ST carries its " / " separator in front. When Full is
                    // unchecked the text therefore starts with the separator: Empty and RF alone
                    // give " / MT / RF".
                    if (cbxCargo_Full.Checked) strCargo = "ST";
                    if (cbxCargo_Empty.Checked) strCargo = strCargo + " / MT";
                    if (cbxCargo_RF.Checked) strCargo = strCargo + " / RF";
                    if (cbxCargo_DG.Checked) strCargo = strCargo + " / HA";
                    if (cbxCargo_BB.Checked) strCargo = strCargo + " / BB";
                    if (cbxCargo_AK.Checked) strCargo = strCargo + " / AK";
                    if (cbxCargo_FR.Checked) strCargo = strCargo + " / BN";
                }

                // The label is padded to 14 characters to match the Attribute row. POL and POD are
                // padded to 15, so the four fields share one line.
                str = "Cargo Type".PadRight(14, ' ') + " : " + strCargo;
                str += "".PadLeft(12,' ') + "POL : " + Program.gProfile.POL.PadRight(15, ' ');
                str += "POD : " + Program.gProfile.POD.PadRight(15,' ');
                str += "OPR : " + Program.gProfile.Opr;
                g.DrawString(str, DataFont, Brushes.Black, intTmp, intTmpY);
                intTmp = intX;
                intTmpY += (int)g.MeasureString(str, DataFont).Height + intMarTmp;
                #endregion

                string strAttr = "";
                // The first checked radio button in this order sets the attribute text; if none is
                // checked it stays empty.
                if (rbtnData_Gen.Checked) strAttr = "General";
                else if (rbtnData_OverDim.Checked) strAttr = "Over Dimensioned";
                else if (rbtnData_OverSlot.Checked) strAttr = "Over Slotted";
                else if (rbtnData_Spc.Checked) strAttr = "Special Remark";
                else if (rbtnData_CodHist.Checked) strAttr = "COD History";
                else if (rbtnCode_SftHis.Checked) strAttr = "Shifting History";               
                else if (rbtnData_vgm.Checked) strAttr = "VGM";

                str = "Attribute".PadRight(14, ' ') + " : " + strAttr;

                // Each enabled filter adds a line. PadRight(16) counts the two newline characters,
                // so the visible label is padded to 14, lined up with Attribute.
                if (cbxDest.Checked) str = str + "\r\nDestination".PadRight(16, ' ') + " : " + tbxDest.Text;
                if (cbxHeavyCargo.Checked) str = str + "\r\nCargo Weight".PadRight(16, ' ') + " : " +
                                                numHeavy.Value.ToString() + " or above";
                if (cbxTpSz.Checked) str = str + "\r\nType / Size".PadRight(16, ' ')  + " : " + tbxTyp.Text + tbxSiz.Text;
                if (cbxWgtArrange.Checked) str = str + "\r\nWeight Arrange".PadRight(16, ' ') + " : " + tbxWgtMin.Text + " and " + tbxWgtMax.Text;
                if (cbxPOR.Checked) str = str + "\r\nCheck with POR".PadRight(16, ' ') + " : " + tbxPOR.Text;
                if (cbxCntFEcntr.Checked) str += "\r\n" + "Count Full/Empty Containers in Summary Respectively";
                // The whole multi-line block is drawn in one call. Measuring the same string gives
                // its full height, so Y moves past every line.
                g.DrawString(str,DataFont, Brushes.Black, intTmp, intTmpY);
                intTmp = intX;
                intTmpY += (int)g.MeasureString(str, DataFont).Height + intMarTmp;

                g.DrawLine(Pens.Black, m_bound.Left, intTmpY, m_bound.Left + m_bound.Width, intTmpY);
                // "Temp" is only used to measure one text line, giving a gap of two line heights
                // before the body.
                str = "Temp";
                intTmpY += (int)g.MeasureString(str, DataFont).Height * 2;
            }
            else
            {
                // Continuation pages start their body a tenth of the page height down, which
                // leaves room for the two repeated lines drawn above it.
                intTmpY = m_bound.Height/10;
            }
            #endregion

            intTmp = intX;

            #region draw the body.
            if (intPage == 0)
            {
                // On page 0 intPage + j is just j, so pList[0] to pList[54] are printed, as far as
                // the list reaches.
                for (int j = 0; j < 55; j++)
                {
                    if (intPage + j < pList.Count)
                    {
                        str = pList[intPage + j].ToString();
                        g.DrawString(str, DataFont, Brushes.Black, intTmp, intTmpY);
                        intTmpY += (int)g.MeasureString(str, DataFont).Height + intMarTmp;
                    }
                }
            }
            else
            {
                for (int j = 0; j < 60; j++)
                {
                    if (j == 0)
                    {
                        // At j == 0 the first two pList entries are redrawn two rows and one row
                        // above the start, so every continuation page repeats them. This needs at
                        // least two entries, which holds because a second page prints only when
                        // (Count + 4) / 60 >= 1, that is, at least 56 lines.
                        str = pList[0].ToString();
                        g.DrawString(str, DataFont, Brushes.Black, intTmp, intTmpY - ((int)g.MeasureString(str, DataFont).Height + intMarTmp) * 2);
                        str = pList[1].ToString();
                        g.DrawString(str, DataFont, Brushes.Black, intTmp, intTmpY - ((int)g.MeasureString(str, DataFont).Height + intMarTmp) * 1);
                    }
                    // The index skips the 55 lines of page 0 and 60 lines per later page: page 1
                    // covers 55 to 114 and page 2 covers 115 to 174. Indices past the end are
                    // skipped, so the last page prints short.
                    if (55 + ((intPage - 1) * 60 + j) < pList.Count)
                    {
                        str = pList[ 55 + ((intPage - 1) * 60 + j)].ToString();
                        g.DrawString(str, DataFont, Brushes.Black, intTmp, intTmpY);
                        intTmpY += (int)g.MeasureString(str, DataFont).Height + intMarTmp;
                    }
                }
            }
            #endregion
        }
        #endregion
        
        #region Windows Form Designer generated code

        /// 
        /// Clean up any resources being used.
        /// 
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose call, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Form Event

        private void groupBox2_Enter(object sender, System.EventArgs e)
        {
        }        
        #endregion
    }
}
