/*
 * A form that shows each bay's deck-row TCG values in a spread grid and lets the user edit them,
 * writing every edit straight back into Program.gBay. The constructor fills the grid from gBay
 * through frmTCGDDisp and then hooks the data model's Changed event. Cell edits also reach gBay
 * through the Change and TextChanged handlers, and the TextChanged handler relies on the cell that
 * EnterCell recorded. The CheckData button clears Program.arrErrWin, opens or reuses the shared
 * error window and runs chkTCGD. The Graph button opens or reuses the shared TCG graph window when
 * LOA and the frame count are set.
 */
namespace ShipEditor
{
    using FarPoint.Win;
    using FarPoint.Win.Spread;
    using FarPoint.Win.Spread.CellType;
    using FarPoint.Win.Spread.Model;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinToolbars;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmTCGDeckTable : Form
    {
        private UltraToolbarsDockArea _frmTCGDeckTable_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _frmTCGDeckTable_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _frmTCGDeckTable_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _frmTCGDeckTable_Toolbars_Dock_Area_Top;
        private UltraToolbarsManager utmTCGDeck;
        /// <summary>
        /// Grid column of the last cell entered, set in fpsTCGD_EnterCell and read by
        /// fpsTCGD_TextChanged; it starts at 0.
        /// </summary>
        private int preCNo;
        /// <summary>
        /// Grid row (bay index) of the last cell entered, paired with preCNo.
        /// </summary>
        private int preRNo;
        private FpSpread fpsTCGD;
        private SheetView fpsTCGD_Sheet1;
        private IContainer components;

        public frmTCGDeckTable()
        {
            this.InitializeComponent();
            base.Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);
            this.frmTCGDDisp();
            // The cast assumes the active sheet's data model is a BaseSheetDataModel.
            BaseSheetDataModel model = (BaseSheetDataModel)this.fpsTCGD.ActiveSheet.Models.Data;
            // The handler is attached only after frmTCGDDisp has filled the grid, so the initial
            // fill does not write back into gBay.
            model.Changed += new SheetDataModelEventHandler(this.model_DataModelChanged);
        }

        /// <summary>
        /// Checks bays 0 to iNoBays-1 and adds one error line per failing bay to Program.arrErrWin.
        /// It compares every entry of dRowInf, not only the iDMaxRows entries shown in the grid.
        /// For example, TCGs 5.0, 3.0, 4.0 fail at j = 2 because 4.0 &gt; 3.0.
        /// </summary>
        private void chkTCGD()
        {
            for (int i = 0; i < Program.gShip.iNoBays; i++)
            {
                string text = "";
                for (int j = 1; j < Program.gBay[i].dRowInf.Length; j++)
                {
                    // A bay is flagged when any row's TCG is greater than the row before it. Blank
                    // cells hold 0 and take part in the comparison, and a bay gets one message
                    // however many rows fail.
                    if (Program.gBay[i].dRowInf[j].fTcg > Program.gBay[i].dRowInf[j - 1].fTcg)
                    {
                        text = " TCG";
                    }
                }
                if (text != "")
                {
                    // The bay number is trimmed so padding does not appear inside the parentheses.
                    text = "bay No. = (" + Program.gBay[i].sBayNo.Trim() + ")" + text + " Error";
                    Program.arrErrWin.Add(text);
                }
            }
            // The O.K. lines are added only when the list is empty, so the caller must clear
            // arrErrWin first, as btnCheckData does.
            if (Program.arrErrWin.Count == 0)
            {
                string item = "TCG Deck Check";
                Program.arrErrWin.Add(item);
                item = "O.K.";
                Program.arrErrWin.Add(item);
            }
        }

        /// <summary>
        /// The grid row is the bay index and the grid column is the dRowInf index. float.Parse uses
        /// the current culture and throws a FormatException on text it cannot read, while blank
        /// text becomes 0.
        /// </summary>
        private void fpsTCGD_Change(object sender, ChangeEventArgs e)
        {
            Program.gBay[e.Row].dRowInf[e.Column].fTcg = float.Parse(this.fpsTCGD.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : this.fpsTCGD.Sheets[0].Cells[e.Row, e.Column].Text);
        }

        /// <summary>
        /// Column headers take sNo from bay e.Row for columns 0 to iDMaxRows-1.
        /// </summary>
        private void fpsTCGD_EnterCell(object sender, EnterCellEventArgs e)
        {
            for (int i = 0; i < Program.gShip.iDMaxRows; i++)
            {
                // Row numbering can differ by bay, so the headers are relabelled whenever the user
                // enters a cell.
                this.fpsTCGD.Sheets[0].ColumnHeader.Cells[0, i].Text = Program.gBay[e.Row].dRowInf[i].sNo;
            }
            // These are remembered so that fpsTCGD_TextChanged knows which cell to write.
            this.preRNo = e.Row;
            this.preCNo = e.Column;
        }

        private void fpsTCGD_TextChanged(object sender, EventArgs e)
        {
            // This writes to the cell last entered, so it depends on EnterCell having set preRNo
            // and preCNo.
            Program.gBay[this.preRNo].dRowInf[this.preCNo].fTcg = float.Parse(this.fpsTCGD.Sheets[0].Cells[this.preRNo, this.preCNo].Text == "" ? "0" : this.fpsTCGD.Sheets[0].Cells[this.preRNo, this.preCNo].Text);
        }

        /// <summary>
        /// Sizes the sheet to iNoBays rows by iDMaxRows columns, formats the columns, labels the
        /// headers and copies each fTcg into its cell as text. The header loop reads gBay[0], so at
        /// least one bay must exist.
        /// </summary>
        private void frmTCGDDisp()
        {
            int iNoBays = Program.gShip.iNoBays;
            int iDMaxRows = Program.gShip.iDMaxRows;
            // A single number cell type instance is shared by all columns.
            NumberCellType type = new NumberCellType();
            type.DecimalPlaces = 3;
            // Sheet rows are bays and sheet columns index dRowInf, so every bay needs at least
            // iDMaxRows entries.
            this.fpsTCGD.Sheets[0].Columns.Count = iDMaxRows;
            this.fpsTCGD.Sheets[0].Rows.Count = iNoBays;
            this.fpsTCGD.Sheets[0].SheetCorner.Cells[0, 0].Text = "Bay No.";
            this.fpsTCGD.Sheets[0].SheetCorner.Rows[0].Height = 30f;
            for (int i = 0; i < iDMaxRows; i++)
            {
                this.fpsTCGD.Sheets[0].Columns[i].CellType = type;
                this.fpsTCGD.Sheets[0].Cells[0, i].Column.Width = 60f;
                // Headers start with bay 0's row numbers and are relabelled per bay in
                // fpsTCGD_EnterCell.
                this.fpsTCGD.Sheets[0].ColumnHeader.Cells[0, i].Text = Program.gBay[0].dRowInf[i].sNo;
                this.fpsTCGD.Sheets[0].Columns[i].HorizontalAlignment = CellHorizontalAlignment.Right;
            }
            for (int j = 0; j < iNoBays; j++)
            {
                // Row headers show sBayNo untrimmed, unlike the error text in chkTCGD.
                this.fpsTCGD.Sheets[0].RowHeader.Cells[j, 0].Text = Program.gBay[j].sBayNo;
                for (int k = 0; k < iDMaxRows; k++)
                {
                    // A stored 0 is shown as blank, and the edit handlers turn a blank back into
                    // 0, so the round trip keeps 0.
                    if (Program.gBay[j].dRowInf[k].fTcg == 0f)
                    {
                        this.fpsTCGD.Sheets[0].Cells[j, k].Text = "";
                    }
                    else
                    {
                        // ToString and the handlers' float.Parse both use the current culture, so
                        // the displayed text parses back.
                        this.fpsTCGD.Sheets[0].Cells[j, k].Text = Program.gBay[j].dRowInf[k].fTcg.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// The shared error window is disposed only when it exists and is visible. Program.frmErWin
        /// keeps the reference, and the CheckData branch replaces it once it is no longer visible.
        /// </summary>
        private void frmTCGDeckTable_FormClosed(object sender, FormClosedEventArgs e)
        {
            if ((Program.frmErWin != null) && Program.frmErWin.Visible)
            {
                Program.frmErWin.Dispose();
            }
        }

        /// <summary>
        /// This is designer layout. The spread fills the form below a 26-pixel (0x1a) top dock
        /// area. The toolbar holds tools keyed btnCheckData and btnGraph, which are the keys
        /// utmTCGDeck_ToolClick matches. All of the form's event handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer cellType = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer renderer2 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer renderer3 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.NamedStyle style = new FarPoint.Win.Spread.NamedStyle("RowHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle style2 = new FarPoint.Win.Spread.NamedStyle("ColumnHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle style3 = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.SpreadSkin skin = new FarPoint.Win.Spread.SpreadSkin();
            FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer renderer5 = new FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer();
            FarPoint.Win.Spread.EnhancedInterfaceRenderer renderer6 = new FarPoint.Win.Spread.EnhancedInterfaceRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer renderer7 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            Infragistics.Win.UltraWinToolbars.UltraToolbar toolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbTCG");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCheckData");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnGraph");
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool tool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnGraph");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool tool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCheckData");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.fpsTCGD = new FpSpread();
            this.fpsTCGD_Sheet1 = new SheetView();
            this.utmTCGDeck = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmTCGDeckTable_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmTCGDeckTable_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmTCGDeckTable_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmTCGDeckTable_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((ISupportInitialize)this.fpsTCGD).BeginInit();
            ((ISupportInitialize)this.fpsTCGD_Sheet1).BeginInit();
            ((ISupportInitialize)this.utmTCGDeck).BeginInit();
            base.SuspendLayout();
            cellType.BackColor = SystemColors.Control;
            cellType.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            cellType.ForeColor = SystemColors.ControlText;
            cellType.Name = "enhancedColumnHeaderRenderer1";
            cellType.RightToLeft = RightToLeft.No;
            cellType.TextRotationAngle = 0.0;
            renderer2.Name = "enhancedColumnHeaderRenderer2";
            renderer2.TextRotationAngle = 0.0;
            renderer3.Name = "enhancedRowHeaderRenderer1";
            renderer3.TextRotationAngle = 0.0;
            this.fpsTCGD.AccessibleDescription = "";
            this.fpsTCGD.BackColor = SystemColors.Control;
            this.fpsTCGD.Dock = DockStyle.Fill;
            this.fpsTCGD.EditModeReplace = true;
            this.fpsTCGD.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpsTCGD.Location = new Point(0, 0x1a);
            this.fpsTCGD.Name = "fpsTCGD";
            style.BackColor = Color.FromArgb(0xe4, 0xec, 0xf7);
            style.ForeColor = SystemColors.ControlText;
            style.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            style.NoteIndicatorColor = Color.Red;
            style.Renderer = renderer3;
            style.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            style2.BackColor = Color.FromArgb(0xd3, 220, 0xe9);
            style2.ForeColor = SystemColors.ControlText;
            style2.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            style2.NoteIndicatorColor = Color.Red;
            style2.Renderer = renderer2;
            style2.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            style3.BackColor = SystemColors.Window;
            style3.CellType = generalCellType;
            style3.ForeColor = SystemColors.WindowText;
            style3.NoteIndicatorColor = Color.Red;
            style3.Renderer = generalCellType;
            this.fpsTCGD.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] { style, style2, style3 });
            this.fpsTCGD.RightToLeft = RightToLeft.No;
            this.fpsTCGD.Sheets.AddRange(new SheetView[] { this.fpsTCGD_Sheet1 });
            this.fpsTCGD.Size = new Size(0x408, 640);
            skin.ColumnHeaderDefaultStyle = style2;
            skin.CornerDefaultStyle = style2;
            skin.DefaultStyle = style3;
            skin.FocusRenderer = renderer5;
            renderer6.ScrollBoxBackgroundColor = Color.FromArgb(0xa1, 0xba, 0xdd);
            renderer6.SheetTabLowerActiveColor = Color.FromArgb(0xb7, 210, 0xf4);
            renderer6.SheetTabLowerNormalColor = Color.FromArgb(0xd9, 0xe7, 0xf9);
            renderer6.SheetTabUpperActiveColor = Color.FromArgb(0xd8, 0xe4, 0xf4);
            renderer6.SheetTabUpperNormalColor = Color.FromArgb(0xd5, 0xe5, 0xf9);
            renderer6.TabStripBackgroundColor = Color.FromArgb(0xa1, 0xba, 0xdd);
            skin.InterfaceRenderer = renderer6;
            skin.Name = "CustomSkin3";
            skin.RowHeaderDefaultStyle = style;
            skin.ScrollBarRenderer = renderer7;
            skin.SelectionRenderer = new FarPoint.Win.Spread.DefaultSelectionRenderer();
            this.fpsTCGD.Skin = skin;
            this.fpsTCGD.TabIndex = 0;
            this.fpsTCGD.TextChanged += new EventHandler(this.fpsTCGD_TextChanged);
            this.fpsTCGD.Change += new ChangeEventHandler(this.fpsTCGD_Change);
            this.fpsTCGD.EnterCell += new EnterCellEventHandler(this.fpsTCGD_EnterCell);
            this.fpsTCGD_Sheet1.Reset();
            this.fpsTCGD_Sheet1.SheetName = "Sheet1";
            this.fpsTCGD_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpsTCGD_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpsTCGD_Sheet1.SheetCornerStyle.NoteIndicatorColor = Color.Red;
            this.fpsTCGD_Sheet1.SheetCornerStyle.Parent = "ColumnHeaderEnhanced";
            this.fpsTCGD_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            this.utmTCGDeck.DesignerFlags = 1;
            this.utmTCGDeck.DockWithinContainer = this;
            this.utmTCGDeck.DockWithinContainerBaseType = typeof(Form);
            this.utmTCGDeck.LockToolbars = true;
            this.utmTCGDeck.ShowQuickCustomizeButton = false;
            this.utmTCGDeck.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            toolbar.DockedColumn = 0;
            toolbar.DockedRow = 0;
            toolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { tool, tool2 });
            appearance.ImageBackground = Properties.Resources.Top_BG;
            toolbar.Settings.Appearance = appearance;
            toolbar.Settings.FillEntireRow = DefaultableBoolean.True;
            toolbar.Text = "utbTCG";
            this.utmTCGDeck.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { toolbar });
            appearance2.Image = Properties.Resources.sort16;
            tool3.SharedProps.AppearancesSmall.Appearance = appearance2;
            tool3.SharedProps.Caption = "Graph";
            appearance3.Image = Properties.Resources.Check;
            tool4.SharedProps.AppearancesSmall.Appearance = appearance3;
            tool4.SharedProps.Caption = "CheckData";
            this.utmTCGDeck.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { tool3, tool4 });
            this.utmTCGDeck.ToolClick += new ToolClickEventHandler(this.utmTCGDeck_ToolClick);
            this._frmTCGDeckTable_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            this._frmTCGDeckTable_Toolbars_Dock_Area_Left.BackColor = Color.FromArgb(0x9e, 190, 0xf5);
            this._frmTCGDeckTable_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            this._frmTCGDeckTable_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            this._frmTCGDeckTable_Toolbars_Dock_Area_Left.Location = new Point(0, 0x1a);
            this._frmTCGDeckTable_Toolbars_Dock_Area_Left.Name = "_frmTCGDeckTable_Toolbars_Dock_Area_Left";
            this._frmTCGDeckTable_Toolbars_Dock_Area_Left.Size = new Size(0, 640);
            this._frmTCGDeckTable_Toolbars_Dock_Area_Left.ToolbarsManager = this.utmTCGDeck;
            this._frmTCGDeckTable_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            this._frmTCGDeckTable_Toolbars_Dock_Area_Right.BackColor = Color.FromArgb(0x9e, 190, 0xf5);
            this._frmTCGDeckTable_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            this._frmTCGDeckTable_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            this._frmTCGDeckTable_Toolbars_Dock_Area_Right.Location = new Point(0x408, 0x1a);
            this._frmTCGDeckTable_Toolbars_Dock_Area_Right.Name = "_frmTCGDeckTable_Toolbars_Dock_Area_Right";
            this._frmTCGDeckTable_Toolbars_Dock_Area_Right.Size = new Size(0, 640);
            this._frmTCGDeckTable_Toolbars_Dock_Area_Right.ToolbarsManager = this.utmTCGDeck;
            this._frmTCGDeckTable_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            this._frmTCGDeckTable_Toolbars_Dock_Area_Top.BackColor = Color.FromArgb(0x9e, 190, 0xf5);
            this._frmTCGDeckTable_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            this._frmTCGDeckTable_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            this._frmTCGDeckTable_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            this._frmTCGDeckTable_Toolbars_Dock_Area_Top.Name = "_frmTCGDeckTable_Toolbars_Dock_Area_Top";
            this._frmTCGDeckTable_Toolbars_Dock_Area_Top.Size = new Size(0x408, 0x1a);
            this._frmTCGDeckTable_Toolbars_Dock_Area_Top.ToolbarsManager = this.utmTCGDeck;
            this._frmTCGDeckTable_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            this._frmTCGDeckTable_Toolbars_Dock_Area_Bottom.BackColor = Color.FromArgb(0x9e, 190, 0xf5);
            this._frmTCGDeckTable_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            this._frmTCGDeckTable_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            this._frmTCGDeckTable_Toolbars_Dock_Area_Bottom.Location = new Point(0, 0x29a);
            this._frmTCGDeckTable_Toolbars_Dock_Area_Bottom.Name = "_frmTCGDeckTable_Toolbars_Dock_Area_Bottom";
            this._frmTCGDeckTable_Toolbars_Dock_Area_Bottom.Size = new Size(0x408, 0);
            this._frmTCGDeckTable_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utmTCGDeck;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x408, 0x29a);
            base.Controls.Add(this.fpsTCGD);
            base.Controls.Add(this._frmTCGDeckTable_Toolbars_Dock_Area_Left);
            base.Controls.Add(this._frmTCGDeckTable_Toolbars_Dock_Area_Right);
            base.Controls.Add(this._frmTCGDeckTable_Toolbars_Dock_Area_Top);
            base.Controls.Add(this._frmTCGDeckTable_Toolbars_Dock_Area_Bottom);
            base.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Name = "frmTCGDeckTable";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "TCG of Deck Table";
            base.FormClosed += new FormClosedEventHandler(this.frmTCGDeckTable_FormClosed);
            ((ISupportInitialize)this.fpsTCGD).EndInit();
            ((ISupportInitialize)this.fpsTCGD_Sheet1).EndInit();
            ((ISupportInitialize)this.utmTCGDeck).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Writes back every cell in the changed block. For example, a change at row 2, column 1
        /// that covers 2 rows by 3 columns updates gBay[2..3].dRowInf[1..3]. Blank cells become 0.
        /// </summary>
        private void model_DataModelChanged(object sender, SheetDataModelEventArgs e)
        {
            // Negative indices cannot address gBay, so a change that is not tied to one cell is
            // skipped.
            if ((e.Row >= 0) && (e.Column >= 0))
            {
                for (int iR = e.Row; iR < e.Row + e.RowCount; iR++)
                {
                    for (int iC = e.Column; iC < e.Column + e.ColumnCount; iC++)
                    {
                        Program.gBay[iR].dRowInf[iC].fTcg = float.Parse(this.fpsTCGD.Sheets[0].Cells[iR, iC].Text == "" ? "0" : this.fpsTCGD.Sheets[0].Cells[iR, iC].Text);
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the components container, which owns utmTCGDeck, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Dispatches on the tool key, and any other key does nothing.
        /// </summary>
        private void utmTCGDeck_ToolClick(object sender, ToolClickEventArgs e)
        {
            string key;
            if ((key = e.Tool.Key) != null)
            {
                if (key == "btnCheckData")
                {
                    // The list is cleared before each check so that results from earlier checks do
                    // not pile up.
                    Program.arrErrWin.Clear();
                    // A closed error window is no longer visible, so a new one is created in that
                    // case.
                    if ((Program.frmErWin == null) || !Program.frmErWin.Visible)
                    {
                        // The new error window becomes a child of Program.frm and is placed at its
                        // top-left corner.
                        Program.frmErWin = new frmErrorWindow();
                        Program.frmErWin.MdiParent = Program.frm;
                        Program.frmErWin.Left = 0;
                        Program.frmErWin.Top = 0;
                        Program.frmErWin.Show();
                    }
                    // The check runs after the window exists, and then the window is focused and
                    // repainted.
                    this.chkTCGD();
                    Program.frmErWin.Focus();
                    Program.frmErWin.Refresh();
                }
                else if (key == "btnGraph")
                {
                    // The graph needs a non-zero LOA and at least one frame, and otherwise the
                    // missing items are reported.
                    if ((Program.gShip.fLoa != 0f) && (Program.gShip.iNoFrame > 0))
                    {
                        // An existing graph window that is still visible is reused. Otherwise a
                        // new frmTCGGraph(0) is created, whether the reference is null or the old
                        // window has been closed.
                        if (Program.frmTCGG == null)
                        {
                            Program.frmTCGG = new frmTCGGraph(0);
                            Program.frmTCGG.MdiParent = Program.frm;
                            Program.frmTCGG.Left = 0;
                            Program.frmTCGG.Top = 0;
                            Program.frmTCGG.Show();
                        }
                        else if (!Program.frmTCGG.Visible)
                        {
                            Program.frmTCGG = new frmTCGGraph(0);
                            Program.frmTCGG.MdiParent = Program.frm;
                            Program.frmTCGG.Left = 0;
                            Program.frmTCGG.Top = 0;
                            Program.frmTCGG.Show();
                        }
                        Program.frmTCGG.Focus();
                    }
                    else
                    {
                        // The message names each missing item. For example, LOA 0 and iNoFrame 0
                        // give "#LOA #Frame  information is not exist."
                        string strErrMsg = "";
                        if (Program.gShip.fLoa == 0f)
                        {
                            strErrMsg = "#LOA ";
                        }
                        if (Program.gShip.iNoFrame == 0)
                        {
                            strErrMsg = strErrMsg + "#Frame ";
                        }
                        MessageBox.Show(strErrMsg + " information is not exist.", "TCG Graph Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }
    }
}
