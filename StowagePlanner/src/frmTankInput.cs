/*
 * Lets the user view and edit the liquid load of every tank. A plan view in picTank draws each
 * tank as a box filled to its volume percent, a grid shows one row per tank, and a side panel
 * offers edit boxes, a vertical gauge, Full and Empty buttons and a list of preset fill
 * percentages. The field preRno holds the selected tank index, which is also its grid row; the
 * grid, picture, gauge, button and edit-box handlers read or move it. The field tankColor is
 * written by gridBcolor and read by its callers right after the call. An edit stores one field in
 * Program.gTank, asks the main form and the plan to recalculate, then redraws the grid row, edit
 * boxes, type totals and pictures. The preset list is read from an INI file on Load and written
 * back on FormClosing, and the window bounds are restored and saved under a fixed key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using System.IO;

namespace StowagePlanner
{
    /// <summary>
    /// Program.gTank must hold at least Program.gGeneral.NoTanks entries, and each tank index
    /// doubles as its grid row index, because tnkLists writes tank n into row n.
    /// </summary>
    public class frmTankInput : Form
    {
        /// <summary>
        /// Outline pens, one per tank type, used by paintTnk for the container boxes. Their colours
        /// are not the same as the fill colours in gridBcolor; for example an FOT tank gets a red
        /// outline but a LightSalmon fill.
        /// </summary>
        Pen pBMT = new Pen(Color.Blue);
        Pen pFOT = new Pen(Color.Red);
        Pen pDOT = new Pen(Color.SkyBlue);
        Pen pLOT = new Pen(Color.Pink);
        Pen pFWT = new Pen(Color.Green);
        Pen pETC = new Pen(Color.Gray);
        /// <summary>
        /// Outline for a tank whose type is the empty string, so that its box is drawn in white on
        /// the white picture.
        /// </summary>
        Pen pBlank = new Pen(Color.White);

        /// <summary>
        /// Index of the selected tank. Because row n holds tank n, the same value is used as the
        /// grid row in SetActiveCell.
        /// </summary>
        int preRno = 0;

        /// <summary>
        /// Screen box of each tank as last drawn by paintTnk. picTank_MouseDown hit-tests against
        /// these, so they are filled by a paint before any click can use them, and they are rebuilt
        /// from scratch on every paint.
        /// </summary>
        PointF[] bPoint;
        SizeF[] bSize;
        /// <summary>
        /// Shared result of gridBcolor. dispGrid, dispText, picLine, totalWGT and the gauge code
        /// read it immediately after calling gridBcolor.
        /// </summary>
        Color tankColor = new Color();

        /// <summary>
        /// True from a left press inside the gauge until the button is released. Only while it is
        /// true does MouseMove turn the pointer position into a volume.
        /// </summary>
        bool isDrag = false;

        /// <summary>
        /// Y coordinate of the top of the gauge fill, in gauge pixels from the top. drawGuage sets
        /// it from VolumeP, and the mouse handlers set it from the pointer before calcVolP converts
        /// it back to a percent.
        /// </summary>
        float guagePos = 0f;

        /// <summary>
        /// Brush for the gauge fill. It is rebuilt in the selected tank's colour whenever the
        /// selection changes through the grid or a picture click.
        /// </summary>
        Brush guageBr = new SolidBrush(Color.White);

        /// <summary>
        /// Position in lsbFillMode of the preset that the last right click applied, or -1 when the
        /// tank's percent matched none. Right clicks on the same tank advance it by one.
        /// </summary>
        int g_iFillIndex = 0;
        
        /// <summary>
        /// The constructor fills the grid using tank 0 as the current tank, so at least one tank
        /// must exist.
        /// </summary>
        public frmTankInput()
        {
            // The designer code must run first, because tnkLists below writes into fpsTnk.
            InitializeComponent();

            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            // Fills every grid row and the six type totals. The totals step also repaints picTank
            // and picFocus.
            RefreshForm();
            // An alpha of 100 out of 255 makes the overlay's second hatch colour partly
            // transparent, so the tank drawn underneath stays visible.
            picFocus.Appearance.BackColor2 = Color.FromArgb(100, Color.Ivory);


            // preRno is still 0 here, so the gauge starts in tank 0's type colour.
            gridBcolor(Program.gTank[preRno].TkType);
            guageBr = new SolidBrush(tankColor);
        }

        /// <summary>
        /// Rebuilds the grid and the totals from the current tank data. It is public so that code
        /// outside the form can call it after the tanks change.
        /// </summary>
        public void RefreshForm()
        {
            tnkLists();
            dispTotalWGT();
        }
        /// <summary>
        /// Turns frame numbers into drawing coordinates. x1 and x2 are the aft and forward frame
        /// distances measured from frame 0. y1 and y2 form a 3-unit band centred on the negated TCG
        /// at the last sounding entry. A tank whose frame number is not found keeps its old x
        /// values.
        /// </summary>
        void setPosition()
        {
            ////Tank 좌표설정
            float maxfpos = 0;
            float movefpos = 3f; //control point 즉 TCG이동거리로 생각하면 됨.
            
            // With no frames there is no frame 0 to read, so maxfpos stays 0. The loop below then
            // finds no frames and leaves x1 and x2 as they were.
            if (Program.gGeneral.NoFrame > 0)
            {
                // Frame 0 is the x origin, so a tank that starts at frame 0 gets x1 = 0.
                maxfpos = Program.gStability.gFrame[0].Dist;
            }

            // Each tank scans the whole frame table. If a frame number occurs twice, the last
            // matching entry sets the value.
            for (int i = 0; i < Program.gGeneral.NoTanks; i++)
            {
                for (int j = 0; j < Program.gGeneral.NoFrame; j++)
                {
                    if (Program.gTank[i].AfFrame == Program.gStability.gFrame[j].FmNo)
                    {
                        // x1 is shifted so that frame 0 sits at 0, while MidBtm keeps the
                        // unshifted distance. Example: frame 0 at -3.2 and an aft frame at 40.0
                        // give x1 = 43.2 and MidBtm = 40.0.
                        Program.gTank[i].x1 = Program.gStability.gFrame[j].Dist - maxfpos;
                        Program.gTank[i].MidBtm = Program.gStability.gFrame[j].Dist;
                    }
                    if (Program.gTank[i].FrFrame == Program.gStability.gFrame[j].FmNo)
                    {
                        // Same rule for the forward end. x2 is still a coordinate here, not a
                        // width; paintTnk and focusRec subtract x1 to get the width.
                        Program.gTank[i].x2 = Program.gStability.gFrame[j].Dist - maxfpos;
                        Program.gTank[i].MidTop = Program.gStability.gFrame[j].Dist;
                    }


                }

                // NoTkVol - 1 is the last entry of the tank's sounding table, so NoTkVol must be
                // at least 1.
                Program.gTank[i].y1 = (float)(-Program.gTank[i].Tcg[Program.gTank[i].NoTkVol - 1]) - movefpos / 2;
                // With movefpos 3 the band is always 3 units tall. Example: a last TCG of 4.5
                // gives y1 = -6.0 and y2 = -3.0, so starboard and port swap sides on screen
                // because of the negation.
                Program.gTank[i].y2 = (float)(-Program.gTank[i].Tcg[Program.gTank[i].NoTkVol - 1]) + movefpos / 2;
            }
        }
        /// <summary>
        /// Draws the frame of the focus overlay, 2 pixels wide, in the selected tank's type colour.
        /// It runs on every repaint of picFocus.
        /// </summary>
        void picLine(Graphics dc)
        {
            string sTP = "";
            Pen linePen = new Pen(Color.Black);
            int penwidth = 2;

            //Indicator
            sTP = Program.gTank[preRno].TkType;
            // Sets tankColor, which the pen on the next line reads. An unknown type keeps whatever
            // colour the previous gridBcolor call left behind.
            gridBcolor(sTP);
            linePen = new Pen(tankColor, penwidth);
            // The rectangle starts at the overlay's own origin, because the Graphics comes from
            // picFocus and not from picTank.
            dc.DrawRectangle(linePen, 0, 0, picFocus.Width, picFocus.Height);
        }
        /// <summary>
        /// Draws every tank as a box in picTank. The box width comes from frame positions scaled so
        /// that Loa spans 95% of the picture width. The vertical extent comes from MidPrt and
        /// MidStb as percentages of the picture height, with 50 at the centre line.
        /// </summary>
        void paintTnk(Graphics dc)
        {
            // Starts as black, but the switch below replaces it for any known type. A tank with an
            // unknown type inherits the pen of the tank before it.
            Pen dp = new Pen(Color.Black);
            SolidBrush fillbr;
            string sTP = "";

            int ntoltank = 0;

            float x1 = 0f, y1 = 0f, x2 = 0f, y2 = 0f;
            float orgx = 0f, orgy = 0f;
            float xplus = 0f, yplus = 0f;

            double xratio = 0;
            double yratio = 0;

            float tankwidth = 0f, scale = 0f;

            float volumeP;


            ntoltank = Program.gGeneral.NoTanks;
            // These factors match tnkView and focusRec: a 2.5% left margin, 75% of the width for
            // the straight hull and 20% for the bow. Changing one of them means changing all three
            // methods, or the boxes, outline and overlay stop lining up.
            orgx = picTank.Width * 0.025f;
            orgy = picTank.Height * 0.05f;
            xplus = picTank.Width * 0.75f;
            tankwidth = picTank.Width * 0.2f;
            scale = picTank.Height;

            // Example: a 660-pixel picture gives (495 + 132) / Loa pixels per metre along the
            // ship.
            xratio = ((float)xplus + tankwidth) / Program.gGeneral.Loa;
            // Pixels per unit of VWidth across the full picture height. The y values based on this
            // are used only for the black TCG box drawn below.
            yratio = (float)scale / Program.gGeneral.VWidth;

            // The arrays are replaced on every paint, so their length always matches NoTanks at
            // the time of the last paint.
            bPoint = new PointF[ntoltank];
            bSize = new SizeF[ntoltank];

            for (int i = 0; i < ntoltank; i++)
            {
                // Any type outside this list keeps the pen of the previous tank.
                switch (Program.gTank[i].TkType)
                {
                    case "BMT":
                        dp = pBMT;
                        break;
                    case "FOT":
                        dp = pFOT;
                        break;
                    case "DOT":
                        dp = pDOT;
                        break;
                    case "LOT":
                        dp = pLOT;
                        break;
                    case "FWT":
                        dp = pFWT;
                        break;
                    case "ETC":
                        dp = pETC;
                        break;
                    case "":
                        dp = pBlank;
                        break;
                }

                // Scales the shifted frame distance from setPosition into pixels and adds the left
                // margin. Example: x1 = 43.2 with 2.5 pixels per metre gives 108 + 16.5 = 124.5.
                x1 = Program.gTank[i].x1 * (float)xratio + orgx;
                y1 = Program.gTank[i].y1 * (float)yratio + (float)picTank.Height * 0.50f;
                // This overwrites the TCG-based y1 above. Example: MidPrt 30 on a 197-pixel
                // picture puts the top at 197 * (50 - 30) * 0.01 = 39.4.
                y1 = (float)picTank.Height * (50 - (float)Program.gTank[i].MidPrt) * 0.01f;
                
                // Subtracting the screen x1 turns the right edge into a width, which DrawRectangle
                // needs.
                x2 = Program.gTank[i].x2 * (float)xratio + orgx - x1;
                y2 = Program.gTank[i].y2 * (float)yratio - Program.gTank[i].y1 * (float)yratio;
                // Height from the port and starboard percentages. Example: MidPrt 30 and MidStb
                // -10 give 197 * 40 * 0.01 = 78.8.
                y2 = (float)picTank.Height * ((float)Program.gTank[i].MidPrt - (float)Program.gTank[i].MidStb) * 0.01f;

                // Saves the container box as drawn, so a click is tested against the port and
                // starboard box and not against the TCG band.
                bPoint[i] = new PointF(x1, y1);
                bSize[i] = new SizeF(x2, y2);

                // Container outline in the type pen. The fill below is inset by one pixel on each
                // side so that it does not cover this line.
                dc.DrawRectangle(dp, x1, y1, x2, y2); //draw tank container

                // Converts the percent to a fraction. 0 gives a zero-height fill and 100 fills the
                // box.
                volumeP = (float)Program.gTank[i].VolumeP * 0.01f;
                // The fill rises from the bottom of the box. Example: 25% of a 78.8 box starts
                // 59.1 below its top and is 19.7 high.
                y1 = y1 + (1f - volumeP) * y2;
                y2 = volumeP * y2;

                sTP = Program.gTank[i].TkType;
                // Sets tankColor for the fill brush on the next line.
                gridBcolor(sTP);

                fillbr = new SolidBrush(tankColor);

                //채우기
                dc.FillRectangle(fillbr, x1 + 1, y1 + 1, x2 - 2, y2 - 2);
                
                // Tanks holding any liquid also get a black box from the TCG-based y values. Its
                // x1 and x2 are still the container's.
                if (volumeP > 0)
                {
                    // Pen for the black TCG band box drawn around each tank that holds liquid.
                    Pen pen01;
                    pen01 = new Pen(Color.Black);

                    // This y is the TCG-based y from setPosition, scaled to the full picture
                    // height and centred at mid-height, so it is independent of MidPrt and MidStb.
                    y1 = Program.gTank[i].y1 * (float)yratio + (float)picTank.Height * 0.50f;
                    y2 = Program.gTank[i].y2 * (float)yratio - Program.gTank[i].y1 * (float)yratio;

                    //전체범위 box
                    dc.DrawRectangle(pen01, x1, y1, x2, y2);
                }

            }
        }
        /// <summary>
        /// Draws the hull outline behind the tanks: a deck line along the top, a bottom line and a
        /// vertical stern line on the left, closed by a half-ellipse bow on the right.
        /// </summary>
        void tnkView(Graphics dc)
        {
            float orgx, orgy;
            float tankhight = 0f;

            float xplus, yplus;

            Pen dp = new Pen(Color.Black);

            orgx = picTank.Width * 0.025f;
            // The outline uses a 2% top margin and spans 96% of the height, so on a 197-pixel
            // picture it runs from 3.94 to 193.06.
            orgy = picTank.Height * 0.02f;

            xplus = picTank.Width * 0.75f;
            // yplus is a horizontal length, 20% of the picture width, and serves as the bow's
            // horizontal radius.
            yplus = picTank.Width * 0.2f;
            tankhight = picTank.Height * 0.96f;

            dc.DrawLine(dp, orgx, orgy, xplus + orgx, orgy);
            dc.DrawLine(dp, orgx, orgy + tankhight, xplus + orgx, orgy + tankhight);
            dc.DrawLine(dp, orgx, orgy, orgx, orgy + tankhight);
            // The bounding box is centred on the end of the straight lines. Starting at 270
            // degrees and sweeping 180 traces the right half. Example: a 660-pixel picture puts
            // the centre at 511.5 and the bow tip at 643.5.
            dc.DrawArc(dp, xplus - yplus + orgx, orgy, yplus * 2, tankhight, 270, 180);
        }
        /// <summary>
        /// Places the translucent picFocus overlay over tank c using the TCG-based band from
        /// setPosition. Its vertical scale uses 90% of the height, while paintTnk uses the full
        /// height.
        /// </summary>
        void focusRec(int c)
        {
            double x1 = 0;
            double y1 = 0;
            double orgx = 0;
            double orgy = 0;
            double xplus = 0;
            double yplus = 0;

            double tankwidth = 0;
            double scale = 0;

            double xratio = 0;
            double yratio = 0;

            double x2 = 0;
            double y2 = 0;

            // Same margins and ratios as paintTnk, so the overlay lines up horizontally with the
            // tank box of the same index.
            orgx = picTank.Width * 0.025f;
            orgy = picTank.Height * 0.05f;
            xplus = picTank.Width * 0.75f;
            tankwidth = picTank.Width * 0.2f;
            scale = picTank.Height * 0.90f;

            xratio = ((float)xplus + tankwidth ) / Program.gGeneral.Loa;
            // Example: a 197-pixel picture and VWidth 30 give 177.3 / 30 = 5.91 pixels per unit,
            // so the 3-unit TCG band becomes about 17.7 pixels and is rounded up to 18.
            yratio = (float)scale / Program.gGeneral.VWidth;

            x1 = Program.gTank[c].x1 * xratio + orgx;
            // The vertical centre is half of the full picture height, while the scale uses 90% of
            // it, so the band is placed around mid-height but drawn slightly shorter.
            y1 = Program.gTank[c].y1 * yratio + (float)picTank.Height * 0.50f;

            x2 = Program.gTank[c].x2 * xratio + orgx - x1;
            y2 = Program.gTank[c].y2 * yratio - Program.gTank[c].y1 * yratio;

            // The overlay is hidden while it moves and resizes, then shown again, so it redraws
            // once at the new place.
            picFocus.Visible = false;
            // Ceiling rounds partial pixels outward so that fractional boxes still get at least
            // one pixel.
            picFocus.Location = new Point((int)Math.Ceiling( x1),(int)Math.Ceiling(y1));
            // A tank whose frames were never matched has x2 equal to x1, which gives a width of 0
            // and an overlay with no visible area.
            picFocus.Size = new Size((int)Math.Ceiling(x2),(int)Math.Ceiling(y2));
            picFocus.Visible = true;
        }
        /// <summary>
        /// Builds the 17-column tank grid. Columns 1, 3, 7 and 12 to 16 are hidden but still filled
        /// by dispGrid. Column 16 holds "M" when the tank is flagged for maximum FSM.
        /// </summary>
        void tnkLists()
        {
            // Column count of the grid, indexed 0 to 16.
            int ntoltank = 17;

            int ntltnk = Program.gGeneral.NoTanks;
            // One text cell type shared by the name and type columns, set further down.
            FarPoint.Win.Spread.CellType.TextCellType ctname = new FarPoint.Win.Spread.CellType.TextCellType();

            FarPoint.Win.Spread.CellType.NumberCellType ctvolumeCum = new FarPoint.Win.Spread.CellType.NumberCellType();
            ctvolumeCum.DecimalPlaces = 2;
            FarPoint.Win.Spread.CellType.NumberCellType ctSg = new FarPoint.Win.Spread.CellType.NumberCellType();
            ctSg.DecimalPlaces = 3;

            // One row per tank. Any extra rows from an earlier fill are dropped when the count
            // shrinks.
            fpsTnk.Sheets[0].Rows.Count = ntltnk;
            fpsTnk.Sheets[0].Columns.Count = ntoltank;

            fpsTnk.Sheets[0].ColumnHeader.Cells[0, 0].Text = "TANK NAME"; // '탱크명
            fpsTnk.Sheets[0].ColumnHeader.Cells[0, 1].Text = "TYPE"; // '탱크종류
            fpsTnk.Sheets[0].Columns[1].Visible = false;
            fpsTnk.Sheets[0].ColumnHeader.Cells[0, 2].Text = "CAPACITY\n(CuM)"; // '탱크용적
            fpsTnk.Sheets[0].ColumnHeader.Cells[0, 3].Text = "VOLUME\n(CuM)"; // '현재적재양
            fpsTnk.Sheets[0].Columns[3].Visible = false;
            fpsTnk.Sheets[0].ColumnHeader.Cells[0, 4].Text = "VOLUME\n(%)"; // '현재적재율
            fpsTnk.Sheets[0].ColumnHeader.Cells[0, 5].Text = "S/G"; // '비중
            fpsTnk.Sheets[0].ColumnHeader.Cells[0, 6].Text = "WEIGHT\n(Mt)"; // '적재량
            fpsTnk.Sheets[0].ColumnHeader.Cells[0, 7].Text = "LEVEL\n(m)"; // '탱크높이
            fpsTnk.Sheets[0].Columns[7].Visible = false;
            fpsTnk.Sheets[0].ColumnHeader.Cells[0, 8].Text = "LCG\n(m)";
            fpsTnk.Sheets[0].ColumnHeader.Cells[0, 9].Text = "VCG\n(m)";
            fpsTnk.Sheets[0].ColumnHeader.Cells[0, 10].Text = "TCG\n(m)";
            fpsTnk.Sheets[0].ColumnHeader.Cells[0, 11].Text = "FSM\n(Mt-m)";
            fpsTnk.Sheets[0].ColumnHeader.Cells[0, 12].Text = "LMT\n(Mt-m)";
            fpsTnk.Sheets[0].Columns[12].Visible = false;
            fpsTnk.Sheets[0].ColumnHeader.Cells[0, 13].Text = "VMT\n(Mt-m)";
            fpsTnk.Sheets[0].Columns[13].Visible = false;
            fpsTnk.Sheets[0].ColumnHeader.Cells[0, 14].Text = "TMT\n(Mt-m)";
            fpsTnk.Sheets[0].Columns[14].Visible = false;
            fpsTnk.Sheets[0].ColumnHeader.Cells[0, 15].Text = "IMT\n(Mt-m)";
            fpsTnk.Sheets[0].Columns[15].Visible = false;
            fpsTnk.Sheets[0].ColumnHeader.Cells[0, 16].Text = "Max\nFSM";
            fpsTnk.Sheets[0].Columns[16].Visible = false;

            fpsTnk.Sheets[0].Columns[1].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;

            // 30 pixels leaves room for the two-line captions that are split with \n.
            fpsTnk.Sheets[0].ColumnHeader.Rows[0].Height = 30;
            

            // Columns 2 to 15 get two decimal places. Column 16 is left out because it holds text.
            for (int j = 2; j < ntoltank - 1; j++)
            {
                fpsTnk.Sheets[0].Columns[j].CellType = ctvolumeCum;
                // Every numeric column gets the same 56-pixel width. Column 0 is widened
                // separately further down.
                fpsTnk.Sheets[0].Columns[j].Width = 56;
            }

            // The last row keeps its default height because the loop stops one row early.
            for (int i = 0; i < fpsTnk.Sheets[0].Rows.Count - 1; i++)
            {
                fpsTnk.Sheets[0].Rows[i].Height = 17;
            }

            // S/G is set after the loop, so it overrides the two-decimal type with three decimal
            // places.
            fpsTnk.Sheets[0].Columns[5].CellType = ctSg;

            // Text type keeps tank names from being read as numbers.
            fpsTnk.Sheets[0].Columns[0].CellType = ctname;

            fpsTnk.Sheets[0].Columns[1].CellType = ctname;

            fpsTnk.Sheets[0].Columns[0].Width = 150;

            // Centres the "M" marker in the hidden Max FSM column.
            fpsTnk.Sheets[0].Columns[16].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;

            int n;
            for (n = 0; n < ntltnk; n++)
            {
                // dispGrid also calls gridBcolor, so tankColor ends up as the colour of the last
                // tank.
                dispGrid(n);
                fpsTnk.Sheets[0].Rows[n].VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            }

            // Cells are locked, so values are only edited through the text boxes, the gauge and
            // the presets.
            fpsTnk.Sheets[0].DefaultStyle.Locked = true;
        }
        /// <summary>
        /// The hull outline is drawn first so that the tank boxes and fills paint over it.
        /// </summary>
        private void picTank_Paint(object sender, PaintEventArgs e)
        {
            tnkView(e.Graphics);
            paintTnk(e.Graphics);
            

        }
        /// <summary>
        /// Writes tank c into row c. A negative c is ignored. It also leaves tankColor set to the tank's
        /// type colour.
        /// </summary>
        void dispGrid(int c)
        {
            string sTP = "";
            string spp = "";

            // Each field is written as raw ToString text, and the column cell types set in
            // tnkLists decide how it is shown.
            if (c > -1)
            {
                // spp stays an empty string when the flag is off, so column 16 is cleared and not
                // left with an old "M".
                if (Program.gTank[c].isMxFsm)
                {
                    spp = "M";
                }

                // Trim removes padding from stored names before they are shown.
                fpsTnk.Sheets[0].Cells[c, 0].Text = Program.gTank[c].Tkname.Trim();
                fpsTnk.Sheets[0].Cells[c, 1].Text = Program.gTank[c].TkType;
                fpsTnk.Sheets[0].Cells[c, 2].Text = Program.gTank[c].Capacity.ToString();
                fpsTnk.Sheets[0].Cells[c, 3].Text = Program.gTank[c].VolumeCuM.ToString();
                fpsTnk.Sheets[0].Cells[c, 4].Text = Program.gTank[c].VolumeP.ToString();
                fpsTnk.Sheets[0].Cells[c, 5].Text = Program.gTank[c].Sg.ToString();
                fpsTnk.Sheets[0].Cells[c, 6].Text = Program.gTank[c].Weigt.ToString();
                fpsTnk.Sheets[0].Cells[c, 7].Text = Program.gTank[c].LevelC.ToString();
                fpsTnk.Sheets[0].Cells[c, 8].Text = Program.gTank[c].LcgC.ToString();
                fpsTnk.Sheets[0].Cells[c, 9].Text = Program.gTank[c].VcgC.ToString();
                fpsTnk.Sheets[0].Cells[c, 10].Text = Program.gTank[c].TcgC.ToString();
                fpsTnk.Sheets[0].Cells[c, 11].Text = Program.gTank[c].FsmC.ToString();
                fpsTnk.Sheets[0].Cells[c, 12].Text = Program.gTank[c].Lmt.ToString();
                fpsTnk.Sheets[0].Cells[c, 13].Text = Program.gTank[c].Vmt.ToString();
                fpsTnk.Sheets[0].Cells[c, 14].Text = Program.gTank[c].Tmt.ToString();
                fpsTnk.Sheets[0].Cells[c, 15].Text = Program.gTank[c].Imt.ToString();
                fpsTnk.Sheets[0].Cells[c, 16].Text = spp;

                sTP = Program.gTank[c].TkType;
                // Sets tankColor as a side effect. tnkLists and other callers may read it
                // afterwards.
                gridBcolor(sTP);
            }
        }

        /// <summary>
        /// gridBcolor runs before the c &gt; -1 check, so a negative c would already fail on the
        /// array index.
        /// </summary>
        void dispText(int c)
        {
            string sTP = "";

            sTP = Program.gTank[c].TkType;
            gridBcolor(sTP);

            if (c > -1)
            {
                // The label shows the tank name on the tank's type colour, which gridBcolor set a
                // few lines above.
                lblTnkName.Text = Program.gTank[c].Tkname.Trim();
                lblTnkName.BackColor = tankColor;
                // The boxes use fixed formats: three decimals for volume, S/G, weight and level,
                // and two for the percent.
                txtVolCBM.Text = Program.gTank[c].VolumeCuM.ToString("0.000");
                txtVolPcnt.Text = Program.gTank[c].VolumeP.ToString("0.00");
                txtSG.Text = Program.gTank[c].Sg.ToString("0.000");
                txtWGT.Text = Program.gTank[c].Weigt.ToString("0.000");
                txtLvl.Text = Program.gTank[c].LevelC.ToString("0.000");
                // Loading the flag into the check box may raise CheckedChanged, which writes the
                // flag back and recalculates.
                chkMxFsm.Checked = Program.gTank[c].isMxFsm;
            }
        }
        /// <summary>
        /// Each setter stores one field and then asks the main form and the plan to recalculate.
        /// The other values of the tank are expected to be derived by that recalculation.
        /// </summary>
        void chgVolCuM(double val)
        {
            Program.gTank[preRno].VolumeCuM = val;

            Program.gFrmMain.RefreshStability();
            Program.gFuncPlan.RefreshAll();
        }
        /// <summary>
        /// Called from txtVolPcnt_KeyPress only after the 0 to 100 check.
        /// </summary>
        void chgVolP(double val)
        {
            Program.gTank[preRno].VolumeP = val;

            Program.gFrmMain.RefreshStability();
            Program.gFuncPlan.RefreshAll();
        }
        /// <summary>
        /// Called from txtSG_KeyPress after the non-negative check. Changing S/G also changes the
        /// weight limit that txtWGT_KeyPress enforces.
        /// </summary>
        void chgSG(double val)
        {
            Program.gTank[preRno].Sg = val;

            Program.gFrmMain.RefreshStability();
            Program.gFuncPlan.RefreshAll();
        }
        /// <summary>
        /// Called from txtWGT_KeyPress only when the weight lies between 0 and Capacity times S/G.
        /// </summary>
        void chgWgt(double val)
        {
            Program.gTank[preRno].Weigt = val;
            Program.gFrmMain.RefreshStability();
            Program.gFuncPlan.RefreshAll();
        }
        /// <summary>
        /// Called from txtLvl_KeyPress only when the level lies between 0 and the last entry of the
        /// tank's Level table.
        /// </summary>
        void chgLvl(double val)
        {
            Program.gTank[preRno].LevelC = val;
            Program.gFrmMain.RefreshStability();
            Program.gFuncPlan.RefreshAll();
        }
        /// <summary>
        /// Sets the shared field tankColor. Callers read tankColor right after calling this. An unknown type
        /// leaves tankColor at its previous value.
        /// </summary>
        void gridBcolor(string tankType)
        {
            // Matching is exact and case-sensitive, so "bmt" or "BMT " hits no case and keeps the
            // previous colour.
            switch (tankType)
            {
                case "BMT":
                    tankColor = Color.DodgerBlue;
                    break;
                case "FOT":
                    tankColor = Color.LightSalmon;
                    break;
                case "DOT":
                    tankColor = Color.SkyBlue;
                    break;
                case "LOT":
                    tankColor = Color.Pink;
                    break;
                case "FWT":
                    tankColor = Color.GreenYellow;
                    break;
                case "ETC":
                    tankColor = Color.Gainsboro;
                    break;
                case "":
                    tankColor = Color.White;
                    break;

            }
        }
        /// <summary>
        /// The tank type is taken from characters 3 to 5 of the label name, so "lblFOT" sums the
        /// tanks of type "FOT". Label names must keep this "lbl" + type pattern.
        /// </summary>
        public void totalWGT(Label lbl)
        {
            string tankType = "";
            int ntoltank = 0;
            double totalWeight = 0;

            ntoltank = Program.gGeneral.NoTanks;
            // The label name must be at least six characters long, or Substring throws. "lblBMT"
            // yields "BMT".
            tankType = lbl.Name.Substring(3, 3);

            // The label takes the colour of its type. The loop below does not change tankColor.
            gridBcolor(tankType);

            for (int i = 0; i < ntoltank; i++)
            {
                // Exact comparison, so a stored type with spaces or different case is left out of
                // every total.
                if (Program.gTank[i].TkType == tankType)
                {
                    totalWeight = totalWeight + Program.gTank[i].Weigt;
                }
            }
            // Example: two FOT tanks of 120.456 and 80.1 t show as "200.56".
            lbl.Text = totalWeight.ToString("0.00");
            lbl.BackColor = tankColor;
        }
        /// <summary>
        /// Only these six types get totals. Tanks of any other type, including the empty type, are
        /// counted in none of them.
        /// </summary>
        void dispTotalWGT()
        {
            totalWGT(lblBMT);
            totalWGT(lblFOT);
            totalWGT(lblDOT);
            totalWGT(lblLOT);
            totalWGT(lblFWT);
            totalWGT(lblETC);

            // picTank is redrawn before picFocus so the focus overlay and its frame line end up on
            // top of the new tank drawing.
            picTank.Refresh(); //'Focus Rec와 라인을 먼저 갱신하기 때문에...
            picFocus.Refresh();
        }
        /// <summary>
        /// Row mode makes any cell change select the whole tank. The gauge brush is rebuilt because
        /// guageBr keeps the colour of the previously selected type.
        /// </summary>
        private void fpsTnk_EnterCell(object sender, FarPoint.Win.Spread.EnterCellEventArgs e)
        {
            // Because the grid runs in row mode, e.Row is the tank index whatever column was
            // entered.
            preRno = e.Row;
            dispText(preRno);
            focusRec(preRno);

            gridBcolor(Program.gTank[preRno].TkType);
            // gridBcolor is called again here because dispText and focusRec may have left
            // tankColor from another call path.
            guageBr = new SolidBrush(tankColor);

            picGuage.Refresh();
        }
        /// <summary>
        /// Counts the '.' characters. The key handlers pass the current text with the typed key
        /// appended, so "1.5" plus '.' counts 2 and the second dot is refused.
        /// </summary>
        int getDotCount(string strValue)
        {
            int dotCnt = 0;
            for (int idx = 0; idx < strValue.Length; idx++)
            {
                if (strValue.ToCharArray()[idx] == '.')
                    dotCnt++;
            }
            return dotCnt;
        }
        /// <summary>
        /// Counts the '-' characters in the same way, so "-3" plus '-' counts 2.
        /// </summary>
        int getMinusCount(string strValue)
        {
            int mCnt = 0;
            for (int idx = 0; idx < strValue.Length; idx++)
            {
                if (strValue.ToCharArray()[idx] == '-')
                    mCnt++;
            }
            return mCnt;
        }
        
        /// <summary>
        /// Filters keys so the text stays a signed decimal. A second '.' or '-' is refused, and '-'
        /// is accepted only in an empty or fully selected box, or at the start. Enter commits the
        /// value and Escape (27) restores the stored value.
        /// </summary>
        private void txtVolCBM_KeyPress(object sender, KeyPressEventArgs e)
        {
            // dv is the parsed entry and v is the upper limit it is checked against.
            double dv, v;

            ////숫자만 입력되도록 필터링합니다.
            if (getDotCount(txtVolCBM.Text + e.KeyChar) >= 2)
            {
                // Once a second dot would appear, only digits and Backspace pass. The same rule in
                // the next branch applies to a second minus.
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else if (getMinusCount(txtVolCBM.Text + e.KeyChar) >= 2)
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else if (txtVolCBM.Text.Length == 0 || txtVolCBM.Text == txtVolCBM.SelectedText || txtVolCBM.SelectionStart == 0)
            {
                // The empty block lets '-' through unchanged at the start. Any other non-digit is
                // refused here, so a leading '.' is blocked and ".5" must be typed as "0.5".
                if (e.KeyChar == '-')
                { }
                else if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else
            {
                // Past the start, '.' and '-' both pass, so text such as "5-" can be typed. On
                // Enter it then fails TryParse and is only selected.
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != '.' && e.KeyChar != '-')
                {
                    e.Handled = true;
                }
            }

            // Enter and Escape are marked handled by every branch above, so they never reach the
            // text. They still reach these checks, because e.Handled only stops the character from
            // being inserted.
            if (e.KeyChar == '\r')
            {
                // An empty box commits 0. Text that is not a number, such as a lone "-", is left
                // in the box and nothing is committed.
                if (txtVolCBM.Text == "")
                    dv = 0;
                else
                    if (!double.TryParse(txtVolCBM.Text, out dv))
                    {
                        // Selecting the bad text lets the next keystroke replace it.
                        txtVolCBM.SelectAll();
                        return;
                    }
                // The limit is the tank's capacity in cubic metres. Example: capacity 350 accepts
                // 350 and rejects 350.01.
                v = Program.gTank[preRno].Capacity;
                // Accepted range is 0 to Capacity inclusive. On success the selection moves to the
                // next row, except on the last row.
                if (dv >= 0)
                {
                    if (dv <= v)
                    {
                        // The value is stored and recalculated before dispGrid, so the row shows
                        // the recalculated figures.
                        chgVolCuM(dv);
                        dispGrid(preRno);
                        // On the last row the selection stays, and dispText below reloads the same
                        // tank.
                        if (preRno < fpsTnk.Sheets[0].Rows.Count - 1)
                        {
                            preRno++;
                            // Setting the active cell keeps the grid in step with the new preRno.
                            // focusRec on the next lines moves the overlay.
                            fpsTnk.Sheets[0].SetActiveCell(preRno, 0);
                            fpsTnk.ShowActiveCell(FarPoint.Win.Spread.VerticalPosition.Center, FarPoint.Win.Spread.HorizontalPosition.Left);
                            focusRec(preRno);
                        }
                        // Loads the newly selected tank into the boxes, so the user can type the
                        // next tank's value at once.
                        dispText(preRno);
                    }
                    else
                        MessageBox.Show("Over the maximum capacity!!!");
                }
                else
                    MessageBox.Show("Input only positive!!!");
                // Runs after any Enter, whether accepted or rejected, so the box is ready to be
                // overwritten.
                txtVolCBM.SelectAll();
            }
            else if (e.KeyChar == 27)
                dispText(preRno);

            // Totals are recomputed on every keystroke, not only after Enter.
            dispTotalWGT();
        }

        /// <summary>
        /// Uses the same keystroke filter as txtVolCBM_KeyPress. Only the limit differs: a fixed
        /// 100 percent instead of the tank's capacity.
        /// </summary>
        private void txtVolPcnt_KeyPress(object sender, KeyPressEventArgs e)
        {
            double dv, v;

            ////숫자만 입력되도록 필터링합니다.
            if (getDotCount(txtVolPcnt.Text + e.KeyChar) >= 2)
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else if (getMinusCount(txtVolPcnt.Text + e.KeyChar) >= 2)
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else if (txtVolPcnt.Text.Length == 0 || txtVolPcnt.Text == txtVolPcnt.SelectedText || txtVolPcnt.SelectionStart == 0)
            {
                if (e.KeyChar == '-')
                { }
                else if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != '.' && e.KeyChar != '-')
                {
                    e.Handled = true;
                }
            }

            // Enter commits and advances to the next row, as in the volume box. An empty box
            // commits 0, which empties the tank.
            if (e.KeyChar == '\r')
            {
                if (txtVolPcnt.Text == "")
                    dv = 0;
                else    
                    if (!double.TryParse(txtVolPcnt.Text, out dv))
                    {
                        txtVolPcnt.SelectAll();
                        return;
                    }
                
                // The percent must lie between 0 and 100 inclusive.
                v = 100;
                if (dv >= 0)
                {
                    if (dv <= v)
                    {
                        // Stores the percent through chgVolP, then shows the recalculated row
                        // before moving on.
                        chgVolP(dv);
                        dispGrid(preRno);

                        if (preRno < fpsTnk.Sheets[0].Rows.Count - 1)
                        {
                            preRno++;
                            fpsTnk.Sheets[0].SetActiveCell(preRno, 0);
                            fpsTnk.ShowActiveCell(FarPoint.Win.Spread.VerticalPosition.Center, FarPoint.Win.Spread.HorizontalPosition.Left);
                            focusRec(preRno);
                        }
                        dispText(preRno);
                    }
                    else
                        MessageBox.Show("Over the maximum capacity!!!");
                }
                else
                    MessageBox.Show("Input only positive!!!");
                txtVolPcnt.SelectAll();
            }
            else if (e.KeyChar == 27)
                dispText(preRno);

            // Totals are refreshed on every keystroke here too.
            dispTotalWGT();
        }

        /// <summary>
        /// Same filter and Enter handling as the volume boxes, but with no upper limit, so any
        /// non-negative S/G is stored.
        /// </summary>
        private void txtSG_KeyPress(object sender, KeyPressEventArgs e)
        {
            double dv;

            ////숫자만 입력되도록 필터링합니다.
            if (getDotCount(txtSG.Text + e.KeyChar) >= 2)
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else if (getMinusCount(txtSG.Text + e.KeyChar) >= 2)
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else if (txtSG.Text.Length == 0 || txtSG.Text == txtSG.SelectedText || txtSG.SelectionStart == 0)
            {
                if (e.KeyChar == '-')
                { }
                else if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != '.' && e.KeyChar != '-')
                {
                    e.Handled = true;
                }
            }

            if (e.KeyChar == '\r')
            {
                if (txtSG.Text == "")
                    dv = 0;
                else
                    if (!double.TryParse(txtSG.Text, out dv))
                    {
                        txtSG.SelectAll();
                        return;
                    }
                // S/G has no upper limit. Only negative values are rejected.
                if (dv >= 0)
                {
                    // A later weight entry is checked against Capacity times this S/G. Setting S/G
                    // to 0 therefore allows only a weight of 0.
                    chgSG(dv);
                    dispGrid(preRno);
                    if (preRno < fpsTnk.Sheets[0].Rows.Count - 1)
                    {
                        preRno++;
                        fpsTnk.Sheets[0].SetActiveCell(preRno, 0);
                        fpsTnk.ShowActiveCell(FarPoint.Win.Spread.VerticalPosition.Center, FarPoint.Win.Spread.HorizontalPosition.Left);
                        focusRec(preRno);
                    }
                    dispText(preRno);
                }
                else
                    MessageBox.Show("Input only positive!!!");
                txtSG.SelectAll();
            }
            else if (e.KeyChar == 27)
                dispText(preRno);

            dispTotalWGT();
        }

        /// <summary>
        /// Same filter and Enter handling as the volume boxes. The limit depends on two stored
        /// fields of the selected tank.
        /// </summary>
        private void txtWGT_KeyPress(object sender, KeyPressEventArgs e)
        {
            double dv, v;

            ////숫자만 입력되도록 필터링합니다.
            
            if (getDotCount(txtWGT.Text + e.KeyChar) >= 2)
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else if (getMinusCount(txtWGT.Text + e.KeyChar) >= 2)
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else if (txtWGT.Text.Length == 0 || txtWGT.Text == txtWGT.SelectedText || txtWGT.SelectionStart == 0)
            {
                if (e.KeyChar == '-')
                { }
                else if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != '.' && e.KeyChar != '-')
                {
                    e.Handled = true;
                }
            }

            if (e.KeyChar == '\r')
            {
                if (txtWGT.Text == "")
                    dv = 0;
                else
                    if (!double.TryParse(txtWGT.Text, out dv))
                    {
                        txtWGT.SelectAll();
                        return;
                    }
                // The maximum weight is Capacity times the current S/G. Example: 500 cubic metres
                // at S/G 1.025 allows 512.5 t. With S/G 0 only a weight of 0 is accepted.
                v = Program.gTank[preRno].Capacity * Program.gTank[preRno].Sg;
                if (dv >= 0)
                {
                    if (dv <= v)
                    {
                        // The weight is stored as entered, and the recalculation is left to derive
                        // the volume and the other values.
                        chgWgt(dv);
                        dispGrid(preRno);
                        if (preRno < fpsTnk.Sheets[0].Rows.Count - 1)
                        {
                            preRno++;
                            fpsTnk.Sheets[0].SetActiveCell(preRno, 0);
                            fpsTnk.ShowActiveCell(FarPoint.Win.Spread.VerticalPosition.Center, FarPoint.Win.Spread.HorizontalPosition.Left);
                            focusRec(preRno);
                        }
                        dispText(preRno);

                    }
                    else
                        MessageBox.Show("Over the maximum Weight!!!");
                }
                else
                    MessageBox.Show("Input only positive!!!");
                txtWGT.SelectAll();
            }
            else if (e.KeyChar == 27)
                dispText(preRno);

            dispTotalWGT();
        }

        /// <summary>
        /// Same filter and Enter handling as the volume boxes. The limit comes from the tank's
        /// sounding table.
        /// </summary>
        private void txtLvl_KeyPress(object sender, KeyPressEventArgs e)
        {
            double dv, v;
            // Index of the last entry in the Level table. NoTkVol must be at least 1 or the lookup
            // below fails.
            int c;

            ////숫자만 입력되도록 필터링합니다.

            if (getDotCount(txtLvl.Text + e.KeyChar) >= 2)
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else if (getMinusCount(txtLvl.Text + e.KeyChar) >= 2)
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else if (txtLvl.Text.Length == 0 || txtLvl.Text == txtLvl.SelectedText || txtLvl.SelectionStart == 0)
            {
                if (e.KeyChar == '-')
                { }
                else if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != '.' && e.KeyChar != '-')
                {
                    e.Handled = true;
                }
            }

            if (e.KeyChar == '\r')
            {
                // The maximum level is the last entry of the tank's Level table, matching the
                // sounding index used in setPosition.
                c = Program.gTank[preRno].NoTkVol - 1;

                if (txtLvl.Text == "")
                    dv = 0;
                else
                    if (!double.TryParse(txtLvl.Text, out dv))
                    {
                        txtLvl.SelectAll();
                        return;
                    }
                // Example: a Level table ending at 12.4 m accepts 12.4 and rejects 12.5.
                v = Program.gTank[preRno].Level[c];
                if (dv >= 0)
                {
                    if (dv <= v)
                    {
                        chgLvl(dv);
                        dispGrid(preRno);
                        if (preRno < fpsTnk.Sheets[0].Rows.Count - 1)
                        {
                            preRno++;
                            fpsTnk.Sheets[0].SetActiveCell(preRno, 0);
                            fpsTnk.ShowActiveCell(FarPoint.Win.Spread.VerticalPosition.Center, FarPoint.Win.Spread.HorizontalPosition.Left);
                            focusRec(preRno);
                        }
                        dispText(preRno);
                    }
                    else
                        MessageBox.Show("Over the maximum level!!!");
                }
                else
                    MessageBox.Show("Input only positive!!!");
                txtLvl.SelectAll();
            }
            else if (e.KeyChar == 27)
                dispText(preRno);

            dispTotalWGT();
        }

        /// <summary>
        /// The list area gets whatever height remains below the top after the bottom group box and
        /// a 40-pixel margin.
        /// </summary>
        private void frmTankInput_Resize(object sender, EventArgs e)
        {
            // picTank keeps the size set in the designer. It is repainted and the overlay is
            // placed again so both follow the new layout.
            picTank.Refresh();
            focusRec(preRno);

            // Example: a 620-pixel form with the 184-pixel group box gives 620 - 184 - 40 = 396
            // for the split container.
            splitContainer1.Height = this.Height - grb1.Height - 40;
        }

        private void picFocus_Paint(object sender, PaintEventArgs e)
        {
            picLine(e.Graphics);
        }

        /// <summary>
        /// paintTnk sizes everything from picTank, so drawing on the panel uses picTank's
        /// coordinates. This also refills bPoint and bSize.
        /// </summary>
        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {
            paintTnk(e.Graphics);
        }
        /// <summary>
        /// Left click only selects the tank under the pointer. Right click selects it and then
        /// advances it to the next preset fill percentage in lsbFillMode, wrapping to the first.
        /// </summary>
        private void picTank_MouseDown(object sender, MouseEventArgs e)
        {
            double x2;
            double y2;
            int ntoltank = 0;
            ntoltank = Program.gGeneral.NoTanks;

            // The left button only selects. It changes no tank data.
            if (e.Button == MouseButtons.Left)
            {
                for (int i = 0; i < ntoltank; i++)
                {
                    // bPoint and bSize hold the boxes from the last paintTnk pass, so hit testing
                    // uses what was drawn most recently. When boxes overlap, the last matching
                    // tank in the list wins.
                    if ((e.X >= bPoint[i].X) && (e.Y >= bPoint[i].Y))
                    {
                        x2 = bPoint[i].X + bSize[i].Width;
                        y2 = bPoint[i].Y + bSize[i].Height;
                        if ((e.X <= x2) && (e.Y <= y2))
                        //'ok..box기준
                        {
                            // Working out g_iFillIndex here lets a later right click on the same
                            // tank continue from the matching preset, because the right-click
                            // branch skips the search when preRno already equals i.
                            preRno = i;
                            // -1 means the current percent matches no preset. The increment below
                            // then makes the first click pick preset 0.
                            g_iFillIndex = -1;
                            if (lsbFillMode.Items.Count > 0)
                            {

                                for (int j = 0; j < lsbFillMode.Items.Count; j++)
                                {
                                    // Presets are parsed as whole numbers and compared exactly
                                    // with VolumeP. A percent such as 33.3 never matches, so
                                    // cycling restarts at the first preset.
                                    if (Program.gTank[preRno].VolumeP == int.Parse(lsbFillMode.Items[j].ToString()))
                                    {
                                        g_iFillIndex = j;

                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

            }
            else if (e.Button == MouseButtons.Right)
            {
                // Records whether any box was hit, so that clicks on empty space change nothing.
                bool isHit = false;
                for (int i = 0; i < ntoltank; i++)
                {
                    if ((e.X >= bPoint[i].X) && (e.Y >= bPoint[i].Y))
                    {
                        x2 = bPoint[i].X + bSize[i].Width;
                        y2 = bPoint[i].Y + bSize[i].Height;
                        if ((e.X <= x2) && (e.Y <= y2))
                        //'ok..box기준
                        {
                            isHit = true;
                            // Right-clicking the tank that is already selected keeps the running
                            // g_iFillIndex, so repeated right clicks step through the presets in
                            // turn.
                            if (preRno != i)
                            {
                                preRno = i;
                                g_iFillIndex = -1;
                                if (lsbFillMode.Items.Count > 0)
                                {

                                    for (int j = 0; j < lsbFillMode.Items.Count; j++)
                                    {
                                        if (Program.gTank[preRno].VolumeP == int.Parse(lsbFillMode.Items[j].ToString()))
                                        {
                                            g_iFillIndex = j;

                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // A right click on no tank box changes no tank.
                if (!isHit) return;

                // Example with presets 0, 50, 100: the index goes 0, 1, 2 and then wraps to 0.
                // With an empty list the index ends at 0 and the volume is left unchanged.
                g_iFillIndex++;

                // Wraps past the last preset. With an empty list the index goes from -1 or 0 to 1,
                // wraps to 0, and the guard below skips the update.
                if (g_iFillIndex >= lsbFillMode.Items.Count)
                    g_iFillIndex = 0;

                if (lsbFillMode.Items.Count > 0)
                {
                    // Every preset must be a whole number, or int.Parse throws.
                    int ss = int.Parse(lsbFillMode.Items[g_iFillIndex].ToString());
                    // The percent is written directly and not through chgVolP, and the
                    // recalculation follows on the next lines.
                    Program.gTank[preRno].VolumeP = ss;
                }
                Program.gFrmMain.RefreshStability();
                Program.gFuncPlan.RefreshAll();
                dispGrid(preRno);
                // Refreshing the totals also repaints picTank, so the new fill level shows at
                // once.
                dispTotalWGT();
            }
            // Moving the grid's active cell also raises EnterCell, which resyncs preRno, the focus
            // box and the gauge brush.
            fpsTnk.Sheets[0].SetActiveCell(preRno, 0);
            fpsTnk.MoveActiveOnFocus = true;
            fpsTnk.ShowActiveCell(FarPoint.Win.Spread.VerticalPosition.Center, FarPoint.Win.Spread.HorizontalPosition.Left);

            // A left click outside every box leaves preRno as it was, so this part simply selects
            // the current tank again.
            gridBcolor(Program.gTank[preRno].TkType);
            guageBr = new SolidBrush(tankColor);

            picGuage.Refresh();
            focusRec(preRno);
            // Loads the selected tank into the edit boxes. This also covers a right-click change,
            // which dispGrid has already shown in the grid.
            dispText(preRno);
        }
        /// <summary>
        /// A click selects the whole box, so typing replaces the value. The click handlers of all
        /// five edit boxes do the same.
        /// </summary>
        private void txtVolCBM_Click(object sender, EventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        private void txtVolPcnt_Click(object sender, EventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        private void txtSG_Click(object sender, EventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        private void txtWGT_Click(object sender, EventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        private void txtLvl_Click(object sender, EventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        /// <summary>
        /// Fills the selected tank to 100 percent without moving the selection.
        /// </summary>
        private void btnFull_Click(object sender, EventArgs e)
        {
            Program.gTank[preRno].VolumeP = 100;

            Program.gFrmMain.RefreshStability();
            Program.gFuncPlan.RefreshAll();
            
            dispGrid(preRno);
            dispText(preRno);
            dispTotalWGT();
            // Repainting the gauge runs picGuage_Paint, which rewrites the grid row, the boxes and
            // the totals once more.
            picGuage.Refresh();
        }

        /// <summary>
        /// Sets the selected tank to 0 percent. The gauge repaint then wipes it white.
        /// </summary>
        private void btnEmpty_Click(object sender, EventArgs e)
        {
            Program.gTank[preRno].VolumeP = 0;

            Program.gFrmMain.RefreshStability();
            Program.gFuncPlan.RefreshAll();

            dispGrid(preRno);
            dispText(preRno);
            dispTotalWGT();
            picGuage.Refresh();
        }

        
        /// <summary>
        /// Moves to the next tank without committing anything typed in the boxes. It stops at the
        /// last row.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {

            if (preRno < fpsTnk.Sheets[0].Rows.Count - 1)
            {
                preRno++;
                fpsTnk.Sheets[0].SetActiveCell(preRno, 0);
                fpsTnk.MoveActiveOnFocus = true;
                fpsTnk.ShowActiveCell(FarPoint.Win.Spread.VerticalPosition.Center, FarPoint.Win.Spread.HorizontalPosition.Left);
                focusRec(preRno);
                dispText(preRno);
                picGuage.Refresh();
            }
        }

        /// <summary>
        /// Moves to the previous tank without committing any typed value. It stops at row 0.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            if (preRno > 0)
            {
                preRno--;
                
                fpsTnk.Sheets[0].SetActiveCell(preRno, 0);
                fpsTnk.MoveActiveOnFocus = true;
                fpsTnk.ShowActiveCell(FarPoint.Win.Spread.VerticalPosition.Center, FarPoint.Win.Spread.HorizontalPosition.Left);
                focusRec(preRno);
                dispText(preRno);
                picGuage.Refresh();
            }
        }

        /// <summary>
        /// The Up and Down arrows move the selected tank while the focus stays in the edit box.
        /// </summary>
        private void txtVolCBM_KeyUp(object sender, KeyEventArgs e)
        {
            // Arrow keys raise no KeyPress event, so row navigation is handled here instead of in
            // the KeyPress filter. Text typed but not committed with Enter is dropped when
            // dispText reloads the boxes.
            if (e.KeyCode == Keys.Down)
            {
                if (preRno < fpsTnk.Sheets[0].Rows.Count - 1)
                {
                    preRno++;
                    fpsTnk.Sheets[0].SetActiveCell(preRno, 0);
                    fpsTnk.ShowActiveCell(FarPoint.Win.Spread.VerticalPosition.Center, FarPoint.Win.Spread.HorizontalPosition.Left);
                    focusRec(preRno);
                    dispText(preRno);
                    picGuage.Refresh();
                }

                (sender as TextBox).SelectAll();
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (preRno > 0)
                {
                    preRno--;
                    fpsTnk.Sheets[0].SetActiveCell(preRno, 0);
                    fpsTnk.ShowActiveCell(FarPoint.Win.Spread.VerticalPosition.Center, FarPoint.Win.Spread.HorizontalPosition.Left);
                    focusRec(preRno);
                    dispText(preRno);
                    picGuage.Refresh();
                }

                (sender as TextBox).SelectAll();
            }
        }

        /// <summary>
        /// Same Up and Down navigation, except that the text is selected only when the row actually
        /// moves. At the first or last row the selection is left alone.
        /// </summary>
        private void txtLvl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (preRno < fpsTnk.Sheets[0].Rows.Count - 1)
                {
                    preRno++;
                    fpsTnk.Sheets[0].SetActiveCell(preRno, 0);
                    fpsTnk.ShowActiveCell(FarPoint.Win.Spread.VerticalPosition.Center, FarPoint.Win.Spread.HorizontalPosition.Left);
                    focusRec(preRno);
                    dispText(preRno);
                    picGuage.Refresh();
                    (sender as TextBox).SelectAll();
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (preRno > 0)
                {
                    preRno--;
                    fpsTnk.Sheets[0].SetActiveCell(preRno, 0);
                    fpsTnk.ShowActiveCell(FarPoint.Win.Spread.VerticalPosition.Center, FarPoint.Win.Spread.HorizontalPosition.Left);
                    focusRec(preRno);
                    dispText(preRno);
                    picGuage.Refresh();
                    (sender as TextBox).SelectAll();
                }
            }
        }

        /// <summary>
        /// Same Up and Down navigation as the volume box. The text is selected after either arrow
        /// even when the row does not change.
        /// </summary>
        private void txtWGT_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (preRno < fpsTnk.Sheets[0].Rows.Count - 1)
                {
                    preRno++;
                    fpsTnk.Sheets[0].SetActiveCell(preRno, 0);
                    fpsTnk.ShowActiveCell(FarPoint.Win.Spread.VerticalPosition.Center, FarPoint.Win.Spread.HorizontalPosition.Left);
                    focusRec(preRno);
                    dispText(preRno);
                    picGuage.Refresh();
                }

                (sender as TextBox).SelectAll();
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (preRno > 0)
                {
                    preRno--;
                    fpsTnk.Sheets[0].SetActiveCell(preRno, 0);
                    fpsTnk.ShowActiveCell(FarPoint.Win.Spread.VerticalPosition.Center, FarPoint.Win.Spread.HorizontalPosition.Left);
                    focusRec(preRno);
                    dispText(preRno);
                    picGuage.Refresh();
                }

                (sender as TextBox).SelectAll();
            }
        }

        /// <summary>
        /// Same Up and Down navigation as the weight box, for the S/G box.
        /// </summary>
        private void txtSG_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (preRno < fpsTnk.Sheets[0].Rows.Count - 1)
                {
                    preRno++;
                    fpsTnk.Sheets[0].SetActiveCell(preRno, 0);
                    fpsTnk.ShowActiveCell(FarPoint.Win.Spread.VerticalPosition.Center, FarPoint.Win.Spread.HorizontalPosition.Left);
                    focusRec(preRno);
                    dispText(preRno);
                    picGuage.Refresh();
                }

                (sender as TextBox).SelectAll();
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (preRno > 0)
                {
                    preRno--;
                    fpsTnk.Sheets[0].SetActiveCell(preRno, 0);
                    fpsTnk.ShowActiveCell(FarPoint.Win.Spread.VerticalPosition.Center, FarPoint.Win.Spread.HorizontalPosition.Left);
                    focusRec(preRno);
                    dispText(preRno);
                    picGuage.Refresh();
                }

                (sender as TextBox).SelectAll();
            }
        }

        /// <summary>
        /// Up and Down navigation for the percent box. Like the level box, it selects the text only
        /// when the row moves.
        /// </summary>
        private void txtVolPcnt_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (preRno < fpsTnk.Sheets[0].Rows.Count - 1)
                {
                    preRno++;
                    fpsTnk.Sheets[0].SetActiveCell(preRno, 0);
                    fpsTnk.ShowActiveCell(FarPoint.Win.Spread.VerticalPosition.Center, FarPoint.Win.Spread.HorizontalPosition.Left);
                    focusRec(preRno);
                    dispText(preRno);
                    (sender as TextBox).SelectAll();
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (preRno > 0)
                {
                    preRno--;
                    fpsTnk.Sheets[0].SetActiveCell(preRno, 0);
                    fpsTnk.ShowActiveCell(FarPoint.Win.Spread.VerticalPosition.Center, FarPoint.Win.Spread.HorizontalPosition.Left);
                    focusRec(preRno);
                    dispText(preRno);
                    picGuage.Refresh();
                    (sender as TextBox).SelectAll();
                }
            }
        }

        /// <summary>
        /// Every CheckedChanged, including those caused by dispText loading another tank, writes
        /// the flag back and triggers a recalculation.
        /// </summary>
        private void chkMxFsm_CheckedChanged(object sender, EventArgs e)
        {
            // The two branches cover both states, so the stored flag always equals Checked after
            // this handler.
            if (chkMxFsm.Checked)
            {
                Program.gTank[preRno].isMxFsm = true;
            }
            else if (!chkMxFsm.Checked)
            {
                Program.gTank[preRno].isMxFsm = false;
            }

            Program.gFrmMain.RefreshStability();
            Program.gFuncPlan.RefreshAll();

            dispGrid(preRno);
            // Reloading the panel sets Checked to the value it already has, which raises no
            // further CheckedChanged.
            dispText(preRno);
            picGuage.Refresh();
        }

        /// <summary>
        /// Draws the gauge scale. picGuage_Paint calls it after the fill, so the ticks stay visible
        /// over the colour.
        /// </summary>
        void initGuage(Graphics dc)
        {
            // Vertical offset that centers the ticks when the border makes ClientRectangle smaller
            // than the control.
            float orgy = (picGuage.Height - picGuage.ClientRectangle.Height)/ 2;
            // Nine ticks at tenths of the height. The fifth one marks half full and is drawn twice
            // as long.
            for (int i = 1; i <= 9; i++)
            {
                // Height / 10 is integer division. Example: a 154-pixel gauge gives steps of 15,
                // so the ticks fall at 15, 30 up to 135 plus the offset, and the long fifth tick
                // is at 75.
                if (i == 5)
                    dc.DrawLine(new Pen(Color.Gray), 0, picGuage.Height / 10 * i + orgy, (float)(picGuage.Width * 0.4), picGuage.Height / 10 * i + orgy);
                else
                    dc.DrawLine(new Pen(Color.Gray), 0, picGuage.Height / 10 * i + orgy, (float)(picGuage.Width * 0.2), picGuage.Height / 10 * i + orgy);
            }
            
        }
        /// <summary>
        /// Reads the VolumeP of the tank at preRno, so the gauge follows the selection. guagePos is
        /// overwritten on every paint, so a pointer position only lasts until calcVolP has turned
        /// it into a percent.
        /// </summary>
        void drawGuage(Graphics dc)
        {
            // Top edge of the fill, measured from the top of the gauge. Example: VolumeP 25 on a
            // 154-pixel gauge gives 154 - 0.25 * 154 = 115.5, so the bottom quarter is filled.
            guagePos = picGuage.Height - (float)(Program.gTank[preRno].VolumeP / 100) * picGuage.Height;

            // At zero percent the whole gauge is wiped white instead of drawing a zero-height
            // fill.
            if (Program.gTank[preRno].VolumeP > 0)
                dc.FillRectangle(guageBr, 0, guagePos, picGuage.Width, picGuage.Height);
            else
                dc.FillRectangle(Brushes.White, 0, 0, picGuage.Width, picGuage.Height);

        }
        /// <summary>
        /// The fill is drawn before the ticks, because a later FillRectangle would cover them.
        /// </summary>
        private void picGuage_Paint(object sender, PaintEventArgs e)
        {
            Graphics grp = e.Graphics;
            drawGuage(grp);
            initGuage(grp);

            // Every repaint of the gauge also rewrites the grid row, the edit boxes and the type
            // totals, so these follow each drag step while the mouse moves.
            dispGrid(preRno);
            dispText(preRno);
            dispTotalWGT();
        }

        /// <summary>
        /// Converts the gauge fill height back to a percent. Example: a 154-pixel gauge clicked at
        /// y = 77 gives height 77, so VolumeP = 77 / 154 * 100 = 50. Clicking the very top (y = 0)
        /// gives 100 and the bottom edge gives 0.
        /// </summary>
        void calcVolP()
        {
            double height;

            // The fill height is measured from the bottom edge, so a smaller y gives a larger
            // volume.
            height = picGuage.Height - guagePos;

            // The percent is stored unrounded, so a drag usually leaves a fraction such as 49.35,
            // which matches no whole-number preset in picTank_MouseDown.
            Program.gTank[preRno].VolumeP = ((height / (float)(picGuage.Height)) * 100);

            Program.gFrmMain.RefreshStability();
            Program.gFuncPlan.RefreshAll();
        }
        

        /// <summary>
        /// Dragging only changes the volume while the pointer stays inside the gauge. Moving
        /// outside keeps the last value until the button is released.
        /// </summary>
        private void picGuage_MouseMove(object sender, MouseEventArgs e)
        {
            if (isDrag)
            {
                if (e.X <= picGuage.Width && e.X >= 0 && e.Y >= 0 && e.Y <= picGuage.Height)
                {
                    guagePos = e.Y;
                    calcVolP();
                }
            }
            // The gauge is repainted on every mouse move, even without a drag. Each repaint also
            // rewrites the grid row, the boxes and the totals.
            picGuage.Refresh();
        }

        /// <summary>
        /// Pressing the left button starts a drag and sets the volume at once to the clicked
        /// height.
        /// </summary>
        private void picGuage_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (e.X <= picGuage.Width && e.X >= 0 && e.Y >= 0 && e.Y <= picGuage.Height)
                {
                    isDrag = true;
                    guagePos = e.Y;
                    calcVolP();
                }
            }
            // Repaints the gauge whatever button was pressed, so it shows the stored volume.
            picGuage.Refresh();
        }

        /// <summary>
        /// Ends the drag. The last value calcVolP stored stays in place.
        /// </summary>
        private void picGuage_MouseUp(object sender, MouseEventArgs e)
        {
            isDrag = false;
            picGuage.Refresh();
        }

        /// <summary>
        /// Position and size are restored under the key "Windows16", and the same key is used when
        /// the form closes.
        /// </summary>
        private void frmTankInput_Load(object sender, EventArgs e)
        {
            // Publishes this instance so that other code can reach the open form. FormClosed
            // clears it again.
            Program.gFrmTnkInput = this;

            string caption = "Windows16";
            int left = this.Left;
            int top = this.Top;
            int width = this.Width;
            int height = this.Height;

            // The current bounds are passed in by reference as the starting values, and whatever
            // comes back is applied on the next lines.
            Program.gFunction.getFormSizeLoc(caption, ref left, ref top, ref width, ref height);

            this.Location = new Point(left, top);
            this.Size = new Size(width, height);

            // Loads the presets after the bounds are restored. The constructor has already filled
            // the grid by then.
            SetTankEditItem();
        }

        /// <summary>
        /// Loads the preset fill percentages, one per non-blank line, from the INI folder three
        /// levels above the working directory. When that file does not exist, 0, 50 and 100 are
        /// used.
        /// </summary>
        private void SetTankEditItem()
        {
            // The path is relative to the current working directory, so it depends on where the
            // program is started from.
            FileInfo fi = new FileInfo(Path.GetFullPath("..\\\\..\\\\..\\\\INI") + "\\" + Program.gTankEditFile);

            if (fi.Exists)
            {
                StreamReader sr = new StreamReader(fi.FullName);

                while (!sr.EndOfStream)
                {
                    string val = sr.ReadLine();
                    // Empty lines are skipped. A line of only spaces is longer than zero, so it is
                    // kept and becomes an empty item after Trim.
                    if(val.Length > 0)
                    {
                        // Items are not checked to be numbers here. picTank_MouseDown parses them
                        // with int.Parse when a tank is clicked.
                        lsbFillMode.Items.Add(val.ToString().Trim());
                    }
                    
                }

                // Closing the reader frees the file before anything tries to rewrite it.
                sr.Close();
            }
            else
            {
                // Defaults used only when the file does not exist: empty, half and full.
                lsbFillMode.Items.Add("0");
                lsbFillMode.Items.Add("50");
                lsbFillMode.Items.Add("100");
            }            
        }

        /// <summary>
        /// Clears the global reference so other code stops calling into this closed form.
        /// </summary>
        private void frmTankInput_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.gFrmTnkInput = null;

            string caption = "Windows16";
            // Stores the bounds under the same key that Load reads, so the next opening restores
            // them.
            Program.gFunction.setFormSizeLoc(caption, this.Left, this.Top, this.Width, this.Height);
        }

        /// <summary>
        /// Empties the preset list. Because the file is rewritten on close, the empty list is also
        /// what gets saved.
        /// </summary>
        private void btnCls_Click(object sender, EventArgs e)
        {
            lsbFillMode.Items.Clear();
        }

        /// <summary>
        /// Removes the selected preset and does nothing when nothing is selected.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lsbFillMode.SelectedIndex > -1)
            {
                lsbFillMode.Items.RemoveAt(lsbFillMode.SelectedIndex);
            }
        }

        /// <summary>
        /// Same path as pressing Enter in tbxInput.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddFillValue();
        }

        /// <summary>
        /// Adds a preset from 0 to 100 unless the same text is already in the list. It goes before
        /// the selected item, or at the end when nothing is selected. A duplicate is detected only
        /// when its text matches exactly, so "050" is not treated as "50".
        /// </summary>
        private void AddFillValue()
        {
            // int.Parse below needs text it can read as an integer, so this check must accept only
            // such text.
            if (Program.gFunction.IsNumber(tbxInput.Text))
            {
                // Example: "120" and "-5" are refused silently and the box keeps its text.
                if (int.Parse(tbxInput.Text) < 0 || int.Parse(tbxInput.Text) > 100)
                    return;
                else
                {
                    for (int i = 0; i < lsbFillMode.Items.Count; i++)
                    {
                        // Compares the stored item with the typed text as strings, which is why
                        // "050" and "50" count as different.
                        if (lsbFillMode.Items[i].Equals(tbxInput.Text))
                        {
                            return;
                        }
                    }
                    if (lsbFillMode.SelectedIndex == -1)
                    {
                        lsbFillMode.Items.Add(tbxInput.Text);
                    }
                    else
                    {
                        // Insert at the selected index pushes the selected item down one place, so
                        // the new preset appears just above it.
                        lsbFillMode.Items.Insert(lsbFillMode.SelectedIndex, tbxInput.Text);
                    }

                    // Clears the box and keeps the focus there, so several presets can be entered
                    // in a row.
                    tbxInput.Text = "";
                    tbxInput.Focus();
                }
            }

        }

        /// <summary>
        /// Return adds the typed value, so the mouse is not needed.
        /// </summary>
        private void tbxInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                AddFillValue();
        }

        /// <summary>
        /// Saves the presets while the form is closing, before FormClosed saves the window bounds.
        /// </summary>
        private void frmTankInput_FormClosing(object sender, FormClosingEventArgs e)
        {
            SetTankEditFile();
        }

        /// <summary>
        /// Rewrites the preset file in full from the list on every close, so clearing the list
        /// saves an empty file, and the defaults are not used next time.
        /// </summary>
        private void SetTankEditFile()
        {
            // Uses the same folder and file name as SetTankEditItem, so the next Load reads
            // exactly what is written here.
            FileInfo fi = new FileInfo(Path.GetFullPath("..\\\\..\\\\..\\\\INI") + "\\" + Program.gTankEditFile);

            if (fi.Exists)
                fi.Delete();

            // CreateNew is safe here only because any existing file was deleted just before.
            FileStream stream = new FileStream(fi.FullName, FileMode.CreateNew, FileAccess.Write);

            // The writer uses the default encoding. Each item is written as one line of its own
            // text.
            StreamWriter sw = new StreamWriter(stream);

            for (int i = 0; i < lsbFillMode.Items.Count; i++)
            {
                // Items keep the text they were added with, so trimmed file values and typed
                // values are saved as they appear in the list.
                sw.WriteLine(lsbFillMode.Items[i].ToString());
            }

            // Closing the writer flushes the buffered lines. The stream is closed after it.
            sw.Close();
            stream.Close();


        }

        /// <summary>
        /// Designer container for components that need disposal, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer components when the form is disposed, then lets the base form
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the event handlers. picTank is fixed at 660
        /// by 197 pixels and supplies every drawing scale. picFocus starts hidden until focusRec
        /// places it. The grid runs in row mode and raises EnterCell. grb1 is docked at the bottom
        /// with a height of 184, which the Resize handler subtracts.
        /// </summary>
        private void InitializeComponent()
        {
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer2 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer2 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer3 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer3 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            FarPoint.Win.Spread.NamedStyle namedStyle1 = new FarPoint.Win.Spread.NamedStyle("ColumnHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle2 = new FarPoint.Win.Spread.NamedStyle("RowHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle3 = new FarPoint.Win.Spread.NamedStyle("CornerEnhanced");
            FarPoint.Win.Spread.CellType.EnhancedCornerRenderer enhancedCornerRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedCornerRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle4 = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType1 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.SpreadSkin spreadSkin1 = new FarPoint.Win.Spread.SpreadSkin();
            FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer enhancedFocusIndicatorRenderer1 = new FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer();
            FarPoint.Win.Spread.EnhancedInterfaceRenderer enhancedInterfaceRenderer1 = new FarPoint.Win.Spread.EnhancedInterfaceRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer1 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.picFocus = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picTank = new System.Windows.Forms.PictureBox();
            this.fpsTnk = new FarPoint.Win.Spread.FpSpread();
            this.fpsTnk_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.grb1 = new System.Windows.Forms.GroupBox();
            this.btnSaveSetting = new System.Windows.Forms.Button();
            this.btnCls = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.tbxInput = new System.Windows.Forms.TextBox();
            this.lsbFillMode = new System.Windows.Forms.ListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.picGuage = new System.Windows.Forms.PictureBox();
            this.chkMxFsm = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnEmpty = new System.Windows.Forms.Button();
            this.btnFull = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblETC = new System.Windows.Forms.Label();
            this.lbl12 = new System.Windows.Forms.Label();
            this.lblFWT = new System.Windows.Forms.Label();
            this.lbl11 = new System.Windows.Forms.Label();
            this.lblLOT = new System.Windows.Forms.Label();
            this.lbl10 = new System.Windows.Forms.Label();
            this.lblDOT = new System.Windows.Forms.Label();
            this.lbl9 = new System.Windows.Forms.Label();
            this.lblFOT = new System.Windows.Forms.Label();
            this.lbl8 = new System.Windows.Forms.Label();
            this.lblBMT = new System.Windows.Forms.Label();
            this.lbl7 = new System.Windows.Forms.Label();
            this.lblTnkName = new System.Windows.Forms.Label();
            this.txtLvl = new System.Windows.Forms.TextBox();
            this.txtWGT = new System.Windows.Forms.TextBox();
            this.txtSG = new System.Windows.Forms.TextBox();
            this.txtVolPcnt = new System.Windows.Forms.TextBox();
            this.txtVolCBM = new System.Windows.Forms.TextBox();
            this.lbl6 = new System.Windows.Forms.Label();
            this.lbl5 = new System.Windows.Forms.Label();
            this.lbl4 = new System.Windows.Forms.Label();
            this.lbl3 = new System.Windows.Forms.Label();
            this.lbl2 = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsTnk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsTnk_Sheet1)).BeginInit();
            this.grb1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGuage)).BeginInit();
            this.SuspendLayout();
            // 
            // enhancedColumnHeaderRenderer2
            // 
            enhancedColumnHeaderRenderer2.Name = "enhancedColumnHeaderRenderer2";
            enhancedColumnHeaderRenderer2.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer2
            // 
            enhancedRowHeaderRenderer2.Name = "enhancedRowHeaderRenderer2";
            enhancedRowHeaderRenderer2.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer1
            // 
            enhancedColumnHeaderRenderer1.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            enhancedColumnHeaderRenderer1.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer1.Name = "enhancedColumnHeaderRenderer1";
            enhancedColumnHeaderRenderer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer1.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer1
            // 
            enhancedRowHeaderRenderer1.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            enhancedRowHeaderRenderer1.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer1.Name = "enhancedRowHeaderRenderer1";
            enhancedRowHeaderRenderer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer1.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer3
            // 
            enhancedColumnHeaderRenderer3.Name = "enhancedColumnHeaderRenderer3";
            enhancedColumnHeaderRenderer3.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer3
            // 
            enhancedRowHeaderRenderer3.Name = "enhancedRowHeaderRenderer3";
            enhancedRowHeaderRenderer3.TextRotationAngle = 0D;
            // 
            // splitContainer1
            // 
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.picFocus);
            this.splitContainer1.Panel1.Controls.Add(this.picTank);
            this.splitContainer1.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel1_Paint);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.fpsTnk);
            this.splitContainer1.Size = new System.Drawing.Size(665, 393);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 0;
            // 
            // picFocus
            // 
            appearance1.BackColor = System.Drawing.Color.Bisque;
            appearance1.BackColor2 = System.Drawing.Color.Ivory;
            appearance1.BackHatchStyle = Infragistics.Win.BackHatchStyle.WideUpwardDiagonal;
            this.picFocus.Appearance = appearance1;
            this.picFocus.BackColor = System.Drawing.Color.Transparent;
            this.picFocus.BorderShadowColor = System.Drawing.Color.Empty;
            this.picFocus.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.picFocus.Location = new System.Drawing.Point(112, 3);
            this.picFocus.Name = "picFocus";
            this.picFocus.Size = new System.Drawing.Size(143, 81);
            this.picFocus.TabIndex = 7;
            this.picFocus.Visible = false;
            this.picFocus.Paint += new System.Windows.Forms.PaintEventHandler(this.picFocus_Paint);
            // 
            // picTank
            // 
            this.picTank.BackColor = System.Drawing.Color.White;
            this.picTank.Location = new System.Drawing.Point(0, 0);
            this.picTank.Name = "picTank";
            this.picTank.Size = new System.Drawing.Size(660, 197);
            this.picTank.TabIndex = 5;
            this.picTank.TabStop = false;
            this.picTank.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picTank_MouseDown);
            this.picTank.Paint += new System.Windows.Forms.PaintEventHandler(this.picTank_Paint);
            // 
            // fpsTnk
            // 
            this.fpsTnk.AccessibleDescription = "fpsTnk, Sheet1, Row 0, Column 0, ";
            this.fpsTnk.BackColor = System.Drawing.SystemColors.Control;
            this.fpsTnk.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.fpsTnk.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpsTnk.Location = new System.Drawing.Point(0, 3);
            this.fpsTnk.Name = "fpsTnk";
            namedStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(220)))), ((int)(((byte)(233)))));
            namedStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle1.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle1.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle1.Renderer = enhancedColumnHeaderRenderer3;
            namedStyle1.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(236)))), ((int)(((byte)(247)))));
            namedStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle2.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle2.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle2.Renderer = enhancedRowHeaderRenderer3;
            namedStyle2.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(196)))), ((int)(((byte)(233)))));
            namedStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle3.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle3.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle3.Renderer = enhancedCornerRenderer1;
            namedStyle3.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle4.BackColor = System.Drawing.SystemColors.Window;
            namedStyle4.CellType = generalCellType1;
            namedStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            namedStyle4.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle4.Renderer = generalCellType1;
            this.fpsTnk.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle1,
            namedStyle2,
            namedStyle3,
            namedStyle4});
            this.fpsTnk.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpsTnk.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Vertical;
            this.fpsTnk.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Rows;
            this.fpsTnk.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpsTnk_Sheet1});
            this.fpsTnk.Size = new System.Drawing.Size(660, 184);
            spreadSkin1.ColumnHeaderDefaultStyle = namedStyle1;
            spreadSkin1.CornerDefaultStyle = namedStyle3;
            spreadSkin1.DefaultStyle = namedStyle4;
            spreadSkin1.FocusRenderer = enhancedFocusIndicatorRenderer1;
            enhancedInterfaceRenderer1.ScrollBoxBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(186)))), ((int)(((byte)(221)))));
            enhancedInterfaceRenderer1.SheetTabLowerActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(210)))), ((int)(((byte)(244)))));
            enhancedInterfaceRenderer1.SheetTabLowerNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(249)))));
            enhancedInterfaceRenderer1.SheetTabUpperActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(244)))));
            enhancedInterfaceRenderer1.SheetTabUpperNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(229)))), ((int)(((byte)(249)))));
            enhancedInterfaceRenderer1.TabStripBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(186)))), ((int)(((byte)(221)))));
            spreadSkin1.InterfaceRenderer = enhancedInterfaceRenderer1;
            spreadSkin1.Name = "CustomSkin3";
            spreadSkin1.RowHeaderDefaultStyle = namedStyle2;
            spreadSkin1.ScrollBarRenderer = enhancedScrollBarRenderer1;
            spreadSkin1.SelectionRenderer = new FarPoint.Win.Spread.DefaultSelectionRenderer();
            this.fpsTnk.Skin = spreadSkin1;
            this.fpsTnk.TabIndex = 3;
            this.fpsTnk.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpsTnk.EnterCell += new FarPoint.Win.Spread.EnterCellEventHandler(this.fpsTnk_EnterCell);
            // 
            // fpsTnk_Sheet1
            // 
            this.fpsTnk_Sheet1.Reset();
            this.fpsTnk_Sheet1.SheetName = "Sheet1";
            this.fpsTnk_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpsTnk_Sheet1.Cells.Get(3, 2).Locked = true;
            this.fpsTnk_Sheet1.OperationMode = FarPoint.Win.Spread.OperationMode.RowMode;
            this.fpsTnk_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpsTnk_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // grb1
            // 
            this.grb1.Controls.Add(this.btnSaveSetting);
            this.grb1.Controls.Add(this.btnCls);
            this.grb1.Controls.Add(this.btnDelete);
            this.grb1.Controls.Add(this.btnAdd);
            this.grb1.Controls.Add(this.tbxInput);
            this.grb1.Controls.Add(this.lsbFillMode);
            this.grb1.Controls.Add(this.label4);
            this.grb1.Controls.Add(this.label3);
            this.grb1.Controls.Add(this.picGuage);
            this.grb1.Controls.Add(this.chkMxFsm);
            this.grb1.Controls.Add(this.label2);
            this.grb1.Controls.Add(this.btnNext);
            this.grb1.Controls.Add(this.btnPreview);
            this.grb1.Controls.Add(this.btnEmpty);
            this.grb1.Controls.Add(this.btnFull);
            this.grb1.Controls.Add(this.label1);
            this.grb1.Controls.Add(this.lblETC);
            this.grb1.Controls.Add(this.lbl12);
            this.grb1.Controls.Add(this.lblFWT);
            this.grb1.Controls.Add(this.lbl11);
            this.grb1.Controls.Add(this.lblLOT);
            this.grb1.Controls.Add(this.lbl10);
            this.grb1.Controls.Add(this.lblDOT);
            this.grb1.Controls.Add(this.lbl9);
            this.grb1.Controls.Add(this.lblFOT);
            this.grb1.Controls.Add(this.lbl8);
            this.grb1.Controls.Add(this.lblBMT);
            this.grb1.Controls.Add(this.lbl7);
            this.grb1.Controls.Add(this.lblTnkName);
            this.grb1.Controls.Add(this.txtLvl);
            this.grb1.Controls.Add(this.txtWGT);
            this.grb1.Controls.Add(this.txtSG);
            this.grb1.Controls.Add(this.txtVolPcnt);
            this.grb1.Controls.Add(this.txtVolCBM);
            this.grb1.Controls.Add(this.lbl6);
            this.grb1.Controls.Add(this.lbl5);
            this.grb1.Controls.Add(this.lbl4);
            this.grb1.Controls.Add(this.lbl3);
            this.grb1.Controls.Add(this.lbl2);
            this.grb1.Controls.Add(this.lbl1);
            this.grb1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grb1.Location = new System.Drawing.Point(0, 391);
            this.grb1.Name = "grb1";
            this.grb1.Size = new System.Drawing.Size(665, 184);
            this.grb1.TabIndex = 8;
            this.grb1.TabStop = false;
            // 
            // btnSaveSetting
            // 
            this.btnSaveSetting.Location = new System.Drawing.Point(607, 125);
            this.btnSaveSetting.Name = "btnSaveSetting";
            this.btnSaveSetting.Size = new System.Drawing.Size(52, 34);
            this.btnSaveSetting.TabIndex = 51;
            this.btnSaveSetting.Text = "Save Setting";
            this.btnSaveSetting.UseVisualStyleBackColor = true;
            this.btnSaveSetting.Visible = false;
            this.btnSaveSetting.Click += new System.EventHandler(this.btnCls_Click);
            // 
            // btnCls
            // 
            this.btnCls.Location = new System.Drawing.Point(607, 97);
            this.btnCls.Name = "btnCls";
            this.btnCls.Size = new System.Drawing.Size(52, 22);
            this.btnCls.TabIndex = 51;
            this.btnCls.Text = "CLS";
            this.btnCls.UseVisualStyleBackColor = true;
            this.btnCls.Click += new System.EventHandler(this.btnCls_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(607, 69);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(52, 22);
            this.btnDelete.TabIndex = 51;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(607, 41);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(52, 22);
            this.btnAdd.TabIndex = 51;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // tbxInput
            // 
            this.tbxInput.Location = new System.Drawing.Point(607, 14);
            this.tbxInput.Name = "tbxInput";
            this.tbxInput.Size = new System.Drawing.Size(52, 21);
            this.tbxInput.TabIndex = 50;
            this.tbxInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxInput_KeyDown);
            // 
            // lsbFillMode
            // 
            this.lsbFillMode.FormattingEnabled = true;
            this.lsbFillMode.Location = new System.Drawing.Point(554, 14);
            this.lsbFillMode.Name = "lsbFillMode";
            this.lsbFillMode.Size = new System.Drawing.Size(47, 160);
            this.lsbFillMode.TabIndex = 49;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(546, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(2, 165);
            this.label4.TabIndex = 48;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(395, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(2, 165);
            this.label3.TabIndex = 46;
            // 
            // picGuage
            // 
            this.picGuage.BackColor = System.Drawing.Color.White;
            this.picGuage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picGuage.Location = new System.Drawing.Point(468, 19);
            this.picGuage.Name = "picGuage";
            this.picGuage.Size = new System.Drawing.Size(28, 154);
            this.picGuage.TabIndex = 45;
            this.picGuage.TabStop = false;
            this.picGuage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picGuage_MouseMove);
            this.picGuage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picGuage_MouseDown);
            this.picGuage.Paint += new System.Windows.Forms.PaintEventHandler(this.picGuage_Paint);
            this.picGuage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picGuage_MouseUp);
            // 
            // chkMxFsm
            // 
            this.chkMxFsm.AutoSize = true;
            this.chkMxFsm.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkMxFsm.Location = new System.Drawing.Point(498, 142);
            this.chkMxFsm.Name = "chkMxFsm";
            this.chkMxFsm.Size = new System.Drawing.Size(50, 31);
            this.chkMxFsm.TabIndex = 44;
            this.chkMxFsm.Text = "MaxFsm";
            this.chkMxFsm.UseVisualStyleBackColor = true;
            this.chkMxFsm.CheckedChanged += new System.EventHandler(this.chkMxFsm_CheckedChanged);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(136, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(2, 165);
            this.label2.TabIndex = 39;
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(318, 50);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(70, 25);
            this.btnNext.TabIndex = 43;
            this.btnNext.Text = "Next↓";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(318, 19);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(70, 25);
            this.btnPreview.TabIndex = 42;
            this.btnPreview.Text = "Prev↑";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnEmpty
            // 
            this.btnEmpty.Location = new System.Drawing.Point(407, 148);
            this.btnEmpty.Name = "btnEmpty";
            this.btnEmpty.Size = new System.Drawing.Size(55, 25);
            this.btnEmpty.TabIndex = 41;
            this.btnEmpty.Text = "Empty";
            this.btnEmpty.UseVisualStyleBackColor = true;
            this.btnEmpty.Click += new System.EventHandler(this.btnEmpty_Click);
            // 
            // btnFull
            // 
            this.btnFull.Location = new System.Drawing.Point(407, 19);
            this.btnFull.Name = "btnFull";
            this.btnFull.Size = new System.Drawing.Size(55, 25);
            this.btnFull.TabIndex = 40;
            this.btnFull.Text = "Full";
            this.btnFull.UseVisualStyleBackColor = true;
            this.btnFull.Click += new System.EventHandler(this.btnFull_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 38;
            this.label1.Text = "Total Weight";
            // 
            // lblETC
            // 
            this.lblETC.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblETC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblETC.Location = new System.Drawing.Point(49, 154);
            this.lblETC.Name = "lblETC";
            this.lblETC.Size = new System.Drawing.Size(77, 21);
            this.lblETC.TabIndex = 37;
            this.lblETC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl12
            // 
            this.lbl12.AutoSize = true;
            this.lbl12.Location = new System.Drawing.Point(13, 158);
            this.lbl12.Name = "lbl12";
            this.lbl12.Size = new System.Drawing.Size(30, 13);
            this.lbl12.TabIndex = 36;
            this.lbl12.Text = "ETC:";
            // 
            // lblFWT
            // 
            this.lblFWT.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblFWT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFWT.Location = new System.Drawing.Point(49, 130);
            this.lblFWT.Name = "lblFWT";
            this.lblFWT.Size = new System.Drawing.Size(77, 21);
            this.lblFWT.TabIndex = 35;
            this.lblFWT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl11
            // 
            this.lbl11.AutoSize = true;
            this.lbl11.Location = new System.Drawing.Point(10, 134);
            this.lbl11.Name = "lbl11";
            this.lbl11.Size = new System.Drawing.Size(33, 13);
            this.lbl11.TabIndex = 34;
            this.lbl11.Text = "FWT:";
            // 
            // lblLOT
            // 
            this.lblLOT.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblLOT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLOT.Location = new System.Drawing.Point(49, 106);
            this.lblLOT.Name = "lblLOT";
            this.lblLOT.Size = new System.Drawing.Size(77, 21);
            this.lblLOT.TabIndex = 33;
            this.lblLOT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl10
            // 
            this.lbl10.AutoSize = true;
            this.lbl10.Location = new System.Drawing.Point(13, 109);
            this.lbl10.Name = "lbl10";
            this.lbl10.Size = new System.Drawing.Size(30, 13);
            this.lbl10.TabIndex = 32;
            this.lbl10.Text = "LOT:";
            // 
            // lblDOT
            // 
            this.lblDOT.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblDOT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDOT.Location = new System.Drawing.Point(49, 82);
            this.lblDOT.Name = "lblDOT";
            this.lblDOT.Size = new System.Drawing.Size(77, 21);
            this.lblDOT.TabIndex = 31;
            this.lblDOT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl9
            // 
            this.lbl9.AutoSize = true;
            this.lbl9.Location = new System.Drawing.Point(11, 85);
            this.lbl9.Name = "lbl9";
            this.lbl9.Size = new System.Drawing.Size(32, 13);
            this.lbl9.TabIndex = 30;
            this.lbl9.Text = "DOT:";
            // 
            // lblFOT
            // 
            this.lblFOT.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblFOT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFOT.Location = new System.Drawing.Point(49, 58);
            this.lblFOT.Name = "lblFOT";
            this.lblFOT.Size = new System.Drawing.Size(77, 21);
            this.lblFOT.TabIndex = 29;
            this.lblFOT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl8
            // 
            this.lbl8.AutoSize = true;
            this.lbl8.Location = new System.Drawing.Point(12, 62);
            this.lbl8.Name = "lbl8";
            this.lbl8.Size = new System.Drawing.Size(31, 13);
            this.lbl8.TabIndex = 28;
            this.lbl8.Text = "FOT:";
            // 
            // lblBMT
            // 
            this.lblBMT.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblBMT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBMT.ForeColor = System.Drawing.Color.Yellow;
            this.lblBMT.Location = new System.Drawing.Point(49, 34);
            this.lblBMT.Name = "lblBMT";
            this.lblBMT.Size = new System.Drawing.Size(77, 21);
            this.lblBMT.TabIndex = 27;
            this.lblBMT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl7
            // 
            this.lbl7.AutoSize = true;
            this.lbl7.Location = new System.Drawing.Point(12, 37);
            this.lbl7.Name = "lbl7";
            this.lbl7.Size = new System.Drawing.Size(31, 13);
            this.lbl7.TabIndex = 26;
            this.lbl7.Text = "BMT:";
            // 
            // lblTnkName
            // 
            this.lblTnkName.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblTnkName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTnkName.Location = new System.Drawing.Point(220, 19);
            this.lblTnkName.Name = "lblTnkName";
            this.lblTnkName.Size = new System.Drawing.Size(90, 21);
            this.lblTnkName.TabIndex = 25;
            this.lblTnkName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLvl
            // 
            this.txtLvl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLvl.Location = new System.Drawing.Point(220, 154);
            this.txtLvl.Name = "txtLvl";
            this.txtLvl.Size = new System.Drawing.Size(90, 21);
            this.txtLvl.TabIndex = 24;
            this.txtLvl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLvl.Click += new System.EventHandler(this.txtLvl_Click);
            this.txtLvl.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLvl_KeyUp);
            this.txtLvl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLvl_KeyPress);
            // 
            // txtWGT
            // 
            this.txtWGT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWGT.Location = new System.Drawing.Point(220, 82);
            this.txtWGT.Name = "txtWGT";
            this.txtWGT.Size = new System.Drawing.Size(90, 21);
            this.txtWGT.TabIndex = 23;
            this.txtWGT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWGT.Click += new System.EventHandler(this.txtWGT_Click);
            this.txtWGT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtWGT_KeyUp);
            this.txtWGT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWGT_KeyPress);
            // 
            // txtSG
            // 
            this.txtSG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSG.Location = new System.Drawing.Point(220, 130);
            this.txtSG.Name = "txtSG";
            this.txtSG.Size = new System.Drawing.Size(90, 21);
            this.txtSG.TabIndex = 22;
            this.txtSG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSG.Click += new System.EventHandler(this.txtSG_Click);
            this.txtSG.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSG_KeyUp);
            this.txtSG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSG_KeyPress);
            // 
            // txtVolPcnt
            // 
            this.txtVolPcnt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVolPcnt.Location = new System.Drawing.Point(220, 106);
            this.txtVolPcnt.Name = "txtVolPcnt";
            this.txtVolPcnt.Size = new System.Drawing.Size(90, 21);
            this.txtVolPcnt.TabIndex = 21;
            this.txtVolPcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVolPcnt.Click += new System.EventHandler(this.txtVolPcnt_Click);
            this.txtVolPcnt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVolPcnt_KeyUp);
            this.txtVolPcnt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVolPcnt_KeyPress);
            // 
            // txtVolCBM
            // 
            this.txtVolCBM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVolCBM.Location = new System.Drawing.Point(220, 58);
            this.txtVolCBM.Name = "txtVolCBM";
            this.txtVolCBM.Size = new System.Drawing.Size(90, 21);
            this.txtVolCBM.TabIndex = 20;
            this.txtVolCBM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVolCBM.Click += new System.EventHandler(this.txtVolCBM_Click);
            this.txtVolCBM.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVolCBM_KeyUp);
            this.txtVolCBM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVolCBM_KeyPress);
            // 
            // lbl6
            // 
            this.lbl6.AutoSize = true;
            this.lbl6.Location = new System.Drawing.Point(181, 158);
            this.lbl6.Name = "lbl6";
            this.lbl6.Size = new System.Drawing.Size(36, 13);
            this.lbl6.TabIndex = 19;
            this.lbl6.Text = "Level:";
            // 
            // lbl5
            // 
            this.lbl5.AutoSize = true;
            this.lbl5.Location = new System.Drawing.Point(157, 84);
            this.lbl5.Name = "lbl5";
            this.lbl5.Size = new System.Drawing.Size(59, 13);
            this.lbl5.TabIndex = 18;
            this.lbl5.Text = "Weight(T):";
            // 
            // lbl4
            // 
            this.lbl4.AutoSize = true;
            this.lbl4.Location = new System.Drawing.Point(186, 132);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(28, 13);
            this.lbl4.TabIndex = 17;
            this.lbl4.Text = "S/G:";
            // 
            // lbl3
            // 
            this.lbl3.AutoSize = true;
            this.lbl3.Location = new System.Drawing.Point(152, 108);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(64, 13);
            this.lbl3.TabIndex = 16;
            this.lbl3.Text = "Volume(%):";
            // 
            // lbl2
            // 
            this.lbl2.AutoSize = true;
            this.lbl2.Location = new System.Drawing.Point(142, 60);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(74, 13);
            this.lbl2.TabIndex = 15;
            this.lbl2.Text = "Volume(CuM):";
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.Location = new System.Drawing.Point(151, 21);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(64, 13);
            this.lbl1.TabIndex = 14;
            this.lbl1.Text = "Tank Name:";
            // 
            // frmTankInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(665, 575);
            this.Controls.Add(this.grb1);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmTankInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = " Tank View";
            this.Load += new System.EventHandler(this.frmTankInput_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTankInput_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTankInput_FormClosing);
            this.Resize += new System.EventHandler(this.frmTankInput_Resize);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picTank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsTnk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsTnk_Sheet1)).EndInit();
            this.grb1.ResumeLayout(false);
            this.grb1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGuage)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Top panel holds the plan view and overlay, bottom panel holds the grid. The splitter is
        /// fixed at 200.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// Plan view surface. paintTnk and tnkView draw on it, and its size drives every ratio.
        /// </summary>
        private System.Windows.Forms.PictureBox picTank;
        /// <summary>
        /// Tank grid with one row per tank. Row n always holds Program.gTank[n].
        /// </summary>
        private FarPoint.Win.Spread.FpSpread fpsTnk;
        private FarPoint.Win.Spread.SheetView fpsTnk_Sheet1;
        private System.Windows.Forms.GroupBox grb1;
        private System.Windows.Forms.Label lblTnkName;
        private System.Windows.Forms.TextBox txtLvl;
        private System.Windows.Forms.TextBox txtWGT;
        private System.Windows.Forms.TextBox txtSG;
        private System.Windows.Forms.TextBox txtVolPcnt;
        private System.Windows.Forms.TextBox txtVolCBM;
        private System.Windows.Forms.Label lbl6;
        private System.Windows.Forms.Label lbl5;
        private System.Windows.Forms.Label lbl4;
        private System.Windows.Forms.Label lbl3;
        private System.Windows.Forms.Label lbl2;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.Label lblLOT;
        private System.Windows.Forms.Label lbl10;
        private System.Windows.Forms.Label lblDOT;
        private System.Windows.Forms.Label lbl9;
        private System.Windows.Forms.Label lblFOT;
        private System.Windows.Forms.Label lbl8;
        /// <summary>
        /// The names of the six total labels follow the "lbl" plus three-letter type pattern that
        /// totalWGT takes apart.
        /// </summary>
        private System.Windows.Forms.Label lblBMT;
        private System.Windows.Forms.Label lbl7;
        private System.Windows.Forms.Label lblETC;
        private System.Windows.Forms.Label lbl12;
        private System.Windows.Forms.Label lblFWT;
        private System.Windows.Forms.Label lbl11;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Hatched overlay that marks the selected tank over picTank. focusRec moves and resizes
        /// it, and picLine draws its coloured frame.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picFocus;
        private System.Windows.Forms.Button btnEmpty;
        private System.Windows.Forms.Button btnFull;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPreview;
        /// <summary>
        /// Mirrors the isMxFsm flag of the selected tank. Every change is written back at once.
        /// </summary>
        private System.Windows.Forms.CheckBox chkMxFsm;
        /// <summary>
        /// Vertical fill gauge. Mouse handlers turn a click or drag inside it into VolumeP.
        /// </summary>
        private System.Windows.Forms.PictureBox picGuage;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Preset fill percentages, stored as text, that right clicks on a tank step through.
        /// </summary>
        private System.Windows.Forms.ListBox lsbFillMode;
        private System.Windows.Forms.Button btnCls;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAdd;
        /// <summary>
        /// Entry box for a new preset, which AddFillValue accepts only as a number from 0 to 100.
        /// </summary>
        private System.Windows.Forms.TextBox tbxInput;
        private System.Windows.Forms.Button btnSaveSetting;
    }
}
