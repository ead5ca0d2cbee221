// Stand-in for the small types of FarPoint Spread for Windows Forms (namespaces FarPoint.Win, .Spread, .Spread.CellType,
// .Spread.Model, .Spread.DrawingSpace, .Serialization): enums, event arguments, cell types, renderers, skins and print
// settings, with only the members the suite's programs use. Look-only settings are kept but do not change the drawing.
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace FarPoint.Win
{
    /// <summary>
    /// Declares no members in this stub, so a border set on a cell is only stored. In Spread, a
    /// border object implements this interface to draw itself around the cell.
    /// </summary>
    public interface IBorder { }
    public class EmptyBorder : IBorder { }
    public class ComplexBorderSide { public ComplexBorderSideStyle Style; public ComplexBorderSide(ComplexBorderSideStyle style) { Style = style; } }
    /// <summary>
    /// Keeps the one side it is given in Side, unlike Spread's ComplexBorder, whose constructor
    /// with one side uses it for all four edges and which exposes the edges separately as Left,
    /// Top, Right and Bottom.
    /// </summary>
    public class ComplexBorder : IBorder { public ComplexBorderSide Side; public ComplexBorder(ComplexBorderSide side) { Side = side; } }
    public class Picture
    {
        public Image Image; public RenderStyle Style;
        public Picture(Image image, RenderStyle style, Color transparencyColor, int transparencyTolerance, HorizontalAlignment alignHorz, VerticalAlignment alignVert)
        { Image = image; Style = style; TransparencyColor = transparencyColor; TransparencyTolerance = transparencyTolerance; AlignHorz = alignHorz; AlignVert = alignVert; }
        public HorizontalAlignment AlignHorz { get; set; }
        public VerticalAlignment AlignVert { get; set; }
        public Color TransparencyColor { get; set; }
        public int TransparencyTolerance { get; set; }
    }
    public enum AutoSearch { None, SingleCharacter, MultipleCharacter }
    public enum ButtonAlign { Right, Left }
    public enum ComboCharacterSet { Ascii, Alpha, AlphaNumeric, Numeric }
    public enum ComplexBorderSideStyle { None, ThinLine, MediumLine, ThickLine }
    public enum HorizontalAlignment { Left, Center, Right }
    public enum RenderStyle { Normal, Stretch, Tile, StretchAndScale }
    public enum VerticalAlignment { Top, Center, Bottom }
    public enum VisualStyles { Auto, On, Off }
}

namespace FarPoint.Win.Serialization
{
    /// <summary>Only named by a using line in the suite.</summary>
    public class Serializer { }
}

namespace FarPoint.Win.Spread.DrawingSpace
{
    /// <summary>Only named by a using line in the suite.</summary>
    public class PSShape { }
}

namespace FarPoint.Win.Spread.Model
{
    /// <summary>
    /// Declares no members here, so code holding the sheet's model through Models.Data can read
    /// nothing from it. In Spread this interface gives the model's row and column counts and gets
    /// and sets cell values.
    /// </summary>
    public interface ISheetDataModel { }
    public delegate void SheetDataModelEventHandler(object sender, SheetDataModelEventArgs e);
    public class SheetDataModelEventArgs : EventArgs
    {
        public SheetDataModelEventArgs(int row, int column) { Row = row; Column = column; }
        public int Row { get; } public int Column { get; }
        // The stand-in raises one change a cell.
        public int RowCount => 1; public int ColumnCount => 1;
    }
    /// <summary>The sheet's data model: raises Changed whenever a data cell's value changes.</summary>
    public class BaseSheetDataModel : ISheetDataModel
    {
        public event SheetDataModelEventHandler Changed;
        internal bool Watched => Changed != null;
        internal void OnChanged(int row, int column) => Changed?.Invoke(this, new SheetDataModelEventArgs(row, column));
    }
    public class SheetViewModels { internal SheetViewModels(ISheetDataModel data) { Data = data; } public ISheetDataModel Data { get; } }
    public class CellRange
    {
        public CellRange(int row, int column, int rowCount, int columnCount) { Row = row; Column = column; RowCount = rowCount; ColumnCount = columnCount; }
        public int Row { get; } public int Column { get; } public int RowCount { get; } public int ColumnCount { get; }
        /// <summary>
        /// Compares indices literally, so a range that starts at -1 contains no cell. In Spread, -1
        /// as the row or column of a range stands for all rows or all columns, as in a selection of
        /// whole columns or whole rows.
        /// </summary>
        internal bool Contains(int r, int c) => r >= Row && r < Row + RowCount && c >= Column && c < Column + ColumnCount;
    }
    public enum ReferenceStyle { A1, R1C1 }
    public enum SelectionPolicy { Single, Range, MultiRange }
    public enum SelectionUnit { Cell, Row, Column }
    public enum SortIndicator { None, Ascending, Descending }
}

namespace FarPoint.Win.Spread.CellType
{
    public interface ICellType { }
    public interface IRenderer { }
    public enum CharacterSet { Ascii, AllIME, AllLetter, ASCIINumeric }

    /// <summary>A cell type formats a value to text, parses edited text back, and is its own renderer.</summary>
    public abstract class BaseCellType : ICellType, IRenderer
    {
        internal virtual string Format(object v) => v == null || v is DBNull ? "" : Convert.ToString(v, CultureInfo.CurrentCulture);
        internal virtual object Parse(string s) => s;
    }
    public abstract class EditBaseCellType : BaseCellType { }
    public class GeneralCellType : EditBaseCellType { }
    public class TextCellType : EditBaseCellType
    {
        public Picture BackgroundImage { get; set; }
        public ButtonAlign ButtonAlign { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public CharacterSet CharacterSet { get; set; }
        public int MaxLength { get; set; } = 255;
        public bool Multiline { get; set; }
        public StringTrimming StringTrim { get; set; }
        public bool WordWrap { get; set; }
    }
    public class NumberCellType : EditBaseCellType
    {
        public int DecimalPlaces { get; set; } = 2;
        public double MaximumValue { get; set; } = 99999999999999;
        public double MinimumValue { get; set; } = -99999999999999;
        public string NullDisplay { get; set; } = "";
        internal override string Format(object v)
        {
            if (v == null || v is DBNull || (v is string s0 && s0.Length == 0)) return NullDisplay ?? "";
            if (v is string s && !double.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out _)) return s;
            return Convert.ToDouble(v, CultureInfo.CurrentCulture).ToString("F" + Math.Max(0, DecimalPlaces), CultureInfo.CurrentCulture);
        }
        internal override object Parse(string s)
        {
            if (string.IsNullOrEmpty(s)) return null;
            if (!double.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out var d)) return s;
            return Math.Max(MinimumValue, Math.Min(MaximumValue, d));
        }
    }
    public class CheckBoxCellType : BaseCellType
    {
        internal static bool IsOn(object v) => v is bool b ? b : v != null && !(v is DBNull) && (v.ToString() == "1" || string.Equals(v.ToString(), "true", StringComparison.OrdinalIgnoreCase));
        internal override string Format(object v) => v == null || v is DBNull ? "" : IsOn(v).ToString();
        internal override object Parse(string s) => string.IsNullOrEmpty(s) ? (object)null : IsOn(s);
    }
    public class ComboBoxCellType : BaseCellType
    {
        public AutoSearch AutoSearch { get; set; }
        public ButtonAlign ButtonAlign { get; set; }
        public ComboCharacterSet CharacterSet { get; set; }
        public bool Editable { get; set; }
        public string[] Items { get; set; } = new string[0];
        public int MaxDrop { get; set; } = 8;
    }
    /// <summary>Header renderers: their colours and font are kept; the headers draw with the header styles.</summary>
    public class ColumnHeaderRenderer : IRenderer
    {
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public string Name { get; set; }
        public RightToLeft RightToLeft { get; set; }
        public double TextRotationAngle { get; set; }
    }
    public class EnhancedColumnHeaderRenderer : ColumnHeaderRenderer { }
    public class RowHeaderRenderer : ColumnHeaderRenderer { }
    public class EnhancedRowHeaderRenderer : RowHeaderRenderer { }
    public class CornerRenderer : ColumnHeaderRenderer { }
    public class EnhancedCornerRenderer : CornerRenderer { }
}

namespace FarPoint.Win.Spread
{
    using FarPoint.Win.Spread.Model;

    public delegate void CellClickEventHandler(object sender, CellClickEventArgs e);
    public delegate void ChangeEventHandler(object sender, ChangeEventArgs e);
    public delegate void EditorNotifyEventHandler(object sender, EditorNotifyEventArgs e);
    public delegate void EnterCellEventHandler(object sender, EnterCellEventArgs e);
    public delegate void LeaveCellEventHandler(object sender, LeaveCellEventArgs e);
    public delegate void SelectionChangingEventHandler(object sender, SelectionChangingEventArgs e);

    public class CellClickEventArgs : EventArgs
    {
        public CellClickEventArgs(int row, int column, MouseButtons button, bool columnHeader, bool rowHeader)
        { Row = row; Column = column; Button = button; ColumnHeader = columnHeader; RowHeader = rowHeader; }
        public int Row { get; } public int Column { get; } public MouseButtons Button { get; }
        public bool ColumnHeader { get; } public bool RowHeader { get; } public bool Cancel { get; set; }
    }
    public class ChangeEventArgs : EventArgs { public ChangeEventArgs(int row, int column) { Row = row; Column = column; } public int Row { get; } public int Column { get; } }
    public class EditorNotifyEventArgs : EventArgs
    {
        public EditorNotifyEventArgs(int row, int column, Control editor) { Row = row; Column = column; EditingControl = editor; }
        public int Row { get; } public int Column { get; } public Control EditingControl { get; }
    }
    public class EnterCellEventArgs : EventArgs { public EnterCellEventArgs(int row, int column) { Row = row; Column = column; } public int Row { get; } public int Column { get; } }
    public class LeaveCellEventArgs : EventArgs
    {
        public LeaveCellEventArgs(int row, int column, int newRow, int newColumn) { Row = row; Column = column; NewRow = newRow; NewColumn = newColumn; }
        public int Row { get; } public int Column { get; } public int NewRow { get; } public int NewColumn { get; } public bool Cancel { get; set; }
    }
    public class SelectionChangingEventArgs : EventArgs { public SelectionChangingEventArgs(CellRange range) { Range = range; } public CellRange Range { get; } }

    public enum CellHorizontalAlignment { General, Left, Center, Right }
    public enum CellVerticalAlignment { General, Top, Center, Bottom }
    public enum CursorType { Normal, LockedCell }
    public enum GridLineType { None, Flat, Thin }
    public enum GridLines { None, Horizontal, Vertical, Both }
    public enum HeaderAutoText { Blank, Numbers, Letters }
    public enum HorizontalPosition { Left, Center, Right, Nearest }
    public enum VerticalPosition { Top, Center, Bottom, Nearest }
    public enum IncludeHeaders { None, RowHeadersCustomOnly, ColumnHeadersCustomOnly, BothCustomOnly }
    public enum NoteStyle { PopupNote, StickyNote, Hidden }
    public enum OperationMode { Normal, ReadOnly, RowMode, SingleSelect, MultiSelect, ExtendedSelect }
    public enum PrintOrientation { Auto, Portrait, Landscape }
    public enum ScrollBarPolicy { AsNeeded, Always, Never }
    public enum ScrollBarTrackPolicy { Off, Vertical, Horizontal, Both, WhenMouseIsOver }
    public enum SelectionBlockOptions { None, Cells, Rows, Columns, Sheet }
    public enum SelectionStyles { None, SelectionColors, SelectionRenderer, Both }

    public class GridLine
    {
        public GridLine(GridLineType type) : this(type, Color.LightGray) { }
        public GridLine(GridLineType type, Color color) { Type = type; Color = color; }
        public GridLineType Type { get; } public Color Color { get; }
    }
    public interface IFocusIndicatorRenderer { }
    public interface IScrollBarRenderer { }
    public interface ISelectionRenderer { }
    public interface IInterfaceRenderer { }
    public class DefaultFocusIndicatorRenderer : IFocusIndicatorRenderer { public int Thickness { get; set; } = 1; }
    public class EnhancedFocusIndicatorRenderer : IFocusIndicatorRenderer { }
    public class SolidFocusIndicatorRenderer : IFocusIndicatorRenderer { public SolidFocusIndicatorRenderer(Color color, int thickness) { Color = color; Thickness = thickness; } public Color Color; public int Thickness; }
    public class DefaultScrollBarRenderer : IScrollBarRenderer { }
    public class EnhancedScrollBarRenderer : IScrollBarRenderer { }
    public class DefaultSelectionRenderer : ISelectionRenderer { }
    public class DefaultInterfaceRenderer : IInterfaceRenderer { }
    public class EnhancedInterfaceRenderer : DefaultInterfaceRenderer
    {
        public Color ScrollBoxBackgroundColor { get; set; }
        public Color SheetTabLowerActiveColor { get; set; }
        public Color SheetTabLowerNormalColor { get; set; }
        public Color SheetTabUpperActiveColor { get; set; }
        public Color SheetTabUpperNormalColor { get; set; }
        public Color TabStripBackgroundColor { get; set; }
    }
    // The spread's scroll bars never take the focus from the sheet.
    public class HorizontalScrollBar : HScrollBar { public HorizontalScrollBar() { SetStyle(ControlStyles.Selectable, false); TabStop = false; } public IScrollBarRenderer Renderer { get; set; } }
    public class VerticalScrollBar : VScrollBar { public VerticalScrollBar() { SetStyle(ControlStyles.Selectable, false); TabStop = false; } public IScrollBarRenderer Renderer { get; set; } }

    /// <summary>A sheet skin: its settings are kept (look-only).</summary>
    public class SheetSkin
    {
        public object[] Settings;
        public SheetSkin(string name, Color backColor, Color cellBackColor, Color cellForeColor, Color gridLineColor, GridLines gridLines,
            Color headerBackColor, Color headerForeColor, Color selectionBackColor, Color selectionForeColor, Color grayAreaBackColor,
            Color cornerBackColor, bool colorHeaders, bool showGridLines, bool headerGradient, bool useHeaderColors, bool selectionColors)
        { Settings = new object[] { name, backColor, cellBackColor, cellForeColor, gridLineColor, gridLines, headerBackColor, headerForeColor, selectionBackColor, selectionForeColor, grayAreaBackColor, cornerBackColor, colorHeaders, showGridLines, headerGradient, useHeaderColors, selectionColors }; }
        public SheetSkin(string name, Color backColor, Color cellBackColor, Color cellForeColor, Color gridLineColor, GridLines gridLines,
            Color headerBackColor, Color headerForeColor, Color selectionBackColor, Color selectionForeColor, Color grayAreaBackColor,
            Color cornerBackColor, bool colorHeaders, bool showGridLines, bool headerGradient, bool useHeaderColors, bool selectionColors,
            string defaultStyle, string columnHeaderStyle, string rowHeaderStyle, string cornerStyle)
            : this(name, backColor, cellBackColor, cellForeColor, gridLineColor, gridLines, headerBackColor, headerForeColor, selectionBackColor, selectionForeColor, grayAreaBackColor, cornerBackColor, colorHeaders, showGridLines, headerGradient, useHeaderColors, selectionColors) { }
    }
    /// <summary>A spread skin: its settings are kept (look-only).</summary>
    public class SpreadSkin
    {
        public string Name { get; set; }
        public NamedStyle ColumnHeaderDefaultStyle { get; set; }
        public NamedStyle CornerDefaultStyle { get; set; }
        public NamedStyle DefaultStyle { get; set; }
        public NamedStyle RowHeaderDefaultStyle { get; set; }
        public IFocusIndicatorRenderer FocusRenderer { get; set; }
        public IInterfaceRenderer InterfaceRenderer { get; set; }
        public IScrollBarRenderer ScrollBarRenderer { get; set; }
        public ISelectionRenderer SelectionRenderer { get; set; }
    }
    public class NamedStyle : StyleInfo { public NamedStyle(string name) { Name = name; } public string Name { get; set; } }
    public class NamedStyleCollection : CollectionBase { public void AddRange(NamedStyle[] styles) { foreach (var s in styles) List.Add(s); } }
    public class SortInfo
    {
        public SortInfo(int index, bool ascending, IComparer comparer) { Index = index; Ascending = ascending; Comparer = comparer; }
        public int Index { get; } public bool Ascending { get; } public IComparer Comparer { get; }
    }
    public class SpreadView { internal SpreadView(FpSpread owner) { Owner = owner; } public FpSpread Owner { get; } }
    public class PrintMargin { public int Bottom { get; set; } public int Footer { get; set; } public int Header { get; set; } public int Left { get; set; } public int Right { get; set; } public int Top { get; set; } }
    /// <summary>Print settings. Header/Footer take the print codes /l /c /r /n /p /pc /fz"n" /fb1 /fu1 /fi1.</summary>
    public class PrintInfo
    {
        public string Footer { get; set; } = "";
        public string Header { get; set; } = "";
        public PrintMargin Margin { get; set; } = new PrintMargin();
        public PrintOrientation Orientation { get; set; }
        public bool Preview { get; set; }
        public bool ShowPrintDialog { get; set; }
        public bool UseSmartPrint { get; set; }
        public float ZoomFactor { get; set; } = 1f;
    }
    /// <summary>Page setup dialog for one sheet's PrintInfo (orientation, zoom, header, footer); Print and Preview buttons when asked for.</summary>
    public class PageSetup : Form
    {
        public PageSetup(FpSpread spread, int sheet, bool showPrint, bool showPreview)
        {
            var s = spread.Sheets[sheet]; var info = s.PrintInfo ?? (s.PrintInfo = new PrintInfo());
            Text = "Page Setup"; FormBorderStyle = FormBorderStyle.FixedDialog; MaximizeBox = MinimizeBox = false; StartPosition = FormStartPosition.CenterParent; ClientSize = new Size(310, 160);
            var orient = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(100, 10), Width = 120 };
            orient.Items.AddRange(new object[] { PrintOrientation.Auto, PrintOrientation.Portrait, PrintOrientation.Landscape }); orient.SelectedItem = info.Orientation;
            var zoom = new NumericUpDown { Location = new Point(100, 38), Width = 120, Minimum = 10, Maximum = 400, Value = (decimal)Math.Max(10, Math.Min(400, info.ZoomFactor * 100)) };
            var header = new TextBox { Location = new Point(100, 66), Width = 200, Text = info.Header };
            var footer = new TextBox { Location = new Point(100, 94), Width = 200, Text = info.Footer };
            string[] names = { "Orientation", "Zoom (%)", "Header", "Footer" };
            for (int i = 0; i < 4; i++) Controls.Add(new Label { Text = names[i], Location = new Point(10, 13 + 28 * i), AutoSize = true });
            Controls.AddRange(new Control[] { orient, zoom, header, footer });
            void Apply() { info.Orientation = (PrintOrientation)orient.SelectedItem; info.ZoomFactor = (float)zoom.Value / 100f; info.Header = header.Text; info.Footer = footer.Text; }
            void Output(bool preview) { Apply(); bool p = info.Preview, d = info.ShowPrintDialog; info.Preview = preview; info.ShowPrintDialog = !preview; spread.PrintSheet(sheet); info.Preview = p; info.ShowPrintDialog = d; }
            var ok = new Button { Text = "OK", Location = new Point(10, 125), DialogResult = DialogResult.OK }; ok.Click += (o, e) => Apply();
            var cancel = new Button { Text = "Cancel", Location = new Point(85, 125), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { ok, cancel }); AcceptButton = ok; CancelButton = cancel;
            if (showPrint) { var b = new Button { Text = "Print...", Location = new Point(160, 125) }; b.Click += (o, e) => Output(false); Controls.Add(b); }
            if (showPreview) { var b = new Button { Text = "Preview", Location = new Point(235, 125) }; b.Click += (o, e) => Output(true); Controls.Add(b); }
        }
    }
}
