// Stand-in for the sheet model of FarPoint Spread for Windows Forms: SheetView with its cells, rows, columns, headers,
// sheet corner, styles, spans, selection, sorting, clipboard and DataTable binding. Drawing and input are in FpSpread.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

namespace FarPoint.Win.Spread
{
    /// <summary>Style settings shared by cells, rows, columns and default/named styles; unset values are inherited.</summary>
    public class StyleInfo
    {
        internal Color? bc, fc; internal CellHorizontalAlignment? ha; internal CellVerticalAlignment? va; internal bool? locked;
        public Color BackColor { get => bc ?? Color.Empty; set => bc = value; }
        public Color ForeColor { get => fc ?? Color.Empty; set => fc = value; }
        public Font Font { get; set; }
        public ICellType CellType { get; set; }
        public CellHorizontalAlignment HorizontalAlignment { get => ha ?? CellHorizontalAlignment.General; set => ha = value; }
        public CellVerticalAlignment VerticalAlignment { get => va ?? CellVerticalAlignment.General; set => va = value; }
        public bool Locked { get => locked ?? false; set => locked = value; }
        public bool CanFocus { get; set; } = true;
        public Color NoteIndicatorColor { get; set; } = Color.Red;
        /// <summary>
        /// Only stored: Part.Eff never looks up a style by this name, so its settings are not
        /// inherited here, unlike Spread, where a style takes any setting it leaves unset from the
        /// named style given as its parent.
        /// </summary>
        public string Parent { get; set; }
        public IRenderer Renderer { get; set; }
        public VisualStyles VisualStyles { get; set; }
    }

    public class Cell : StyleInfo
    {
        internal Part part; internal Row row; internal Column col; internal object val; int cs = 1, rs = 1;
        internal Cell(Part p, Row r, Column c) { part = p; row = r; col = c; }
        public object Value { get => val; set { val = value; part.OnValue(this); } }
        /// <summary>The value as its cell type shows it; setting parses the text by the cell type.</summary>
        public string Text { get => part.TypeOf(this).Format(val); set => Value = part.TypeOf(this).Parse(value); }
        public Column Column => col;
        public int ColumnSpan { get => cs; set { cs = Math.Max(1, value); part.OnSpan(this); } }
        public int RowSpan { get => rs; set { rs = Math.Max(1, value); part.OnSpan(this); } }
        public IBorder Border { get; set; }
        public NoteStyle NoteStyle { get; set; }
        public string Note { get; set; }
        public int TextIndent { get; set; }
    }

    public class Row : StyleInfo
    {
        internal Rows owner; internal float? h; internal int idx; string label;
        internal Row(Rows o) { owner = o; }
        public float Height { get => h ?? owner?.Default.h ?? owner.defSize; set { h = value; owner?.sh?.Dirty(); } }
        public bool Visible { get; set; } = true;
        public string Label
        {
            get => owner?.data == true ? owner.sh.RowLabel(owner.IndexOf(this)) : label;
            set { if (owner?.data == true) owner.sh.rh.Get(owner.IndexOf(this), owner.sh.rhCols.Count - 1).Text = value; else label = value; }
        }
        internal int Index => owner.IndexOf(this);
    }

    public class Column : StyleInfo
    {
        internal Columns owner; internal float? w; internal int idx; string label; bool vis = true;
        internal Column(Columns o) { owner = o; }
        public float Width { get => w ?? owner?.Default.w ?? owner.defSize; set { w = value; owner?.sh?.Dirty(); } }
        public bool Visible { get => vis; set { vis = value; owner?.sh?.Dirty(); } }
        public bool Resizable { get; set; } = true;
        public SortIndicator SortIndicator { get; set; }
        public string Label
        {
            get => owner?.data == true ? owner.sh.GetColumnLabel(owner.sh.chRows.Count - 1, owner.IndexOf(this)) : label;
            set { if (owner?.data == true) owner.sh.ch.Get(owner.sh.chRows.Count - 1, owner.IndexOf(this)).Text = value; else label = value; }
        }
        internal int Index => owner.IndexOf(this);
    }

    /// <summary>Rows of a sheet or header; Row objects are made when first reached and move with AddRows/RemoveRows/SortRows.</summary>
    public class Rows
    {
        internal List<Row> list = new List<Row>(); internal SheetView sh; internal bool data, dirty; internal float defSize;
        internal Rows(SheetView s, bool isData, float size) { sh = s; data = isData; defSize = size; Default = new Row(null) { h = size }; }
        public Row Default { get; }
        public int Count { get => list.Count; set { Band.Resize(list, value); dirty = true; sh.Dirty(); } }
        public Row this[int i] => Get(i);
        public Row Get(int i) => i < 0 || i >= list.Count ? new Row(this) : list[i] ?? (list[i] = new Row(this) { idx = i });
        internal Row Peek(int i) => i < 0 || i >= list.Count ? null : list[i];
        internal int IndexOf(Row r) { if (dirty) { for (int i = 0; i < list.Count; i++) if (list[i] != null) list[i].idx = i; dirty = false; } return r.idx; }
    }

    public class Columns
    {
        internal List<Column> list = new List<Column>(); internal SheetView sh; internal bool data, dirty; internal float defSize;
        internal Columns(SheetView s, bool isData, float size) { sh = s; data = isData; defSize = size; Default = new Column(null) { w = size }; }
        public Column Default { get; }
        public int Count { get => list.Count; set { Band.Resize(list, value); dirty = true; sh.Dirty(); } }
        public Column this[int i] => Get(i);
        public Column Get(int i) => i < 0 || i >= list.Count ? new Column(this) : list[i] ?? (list[i] = new Column(this) { idx = i });
        internal Column Peek(int i) => i < 0 || i >= list.Count ? null : list[i];
        internal int IndexOf(Column c) { if (dirty) { for (int i = 0; i < list.Count; i++) if (list[i] != null) list[i].idx = i; dirty = false; } return c.idx; }
    }

    static class Band
    {
        internal static void Resize<T>(List<T> list, int n) where T : class
        { n = Math.Max(0, n); if (n < list.Count) list.RemoveRange(n, list.Count - n); else while (list.Count < n) list.Add(null); }
    }

    public class Cells
    {
        readonly Part p; internal Cells(Part part) { p = part; }
        public Cell this[int row, int column] => p.Get(row, column);
        public Cell Get(int row, int column) => p.Get(row, column);
    }

    /// <summary>One area of a sheet (data, column header, row header or corner): its cells keyed by row and column objects.</summary>
    internal class Part
    {
        internal SheetView sh; internal Rows rows; internal Columns cols; internal StyleInfo style; internal Cells cells;
        internal Dictionary<(Row, Column), Cell> map = new Dictionary<(Row, Column), Cell>(); internal HashSet<Cell> spans = new HashSet<Cell>();
        internal GridLine hLine, vLine; internal bool visible = true; internal bool isData, rowStyles = true, colStyles = true;
        internal static readonly GeneralCellType General = new GeneralCellType();
        internal Part(SheetView s, Rows r, Columns c, StyleInfo st, bool data) { sh = s; rows = r; cols = c; style = st; cells = new Cells(this); isData = data; }
        internal Cell Get(int r, int c)
        {
            Row R = rows.Get(r); Column C = cols.Get(c);
            if (!map.TryGetValue((R, C), out var x)) { x = new Cell(this, R, C); if (R.owner == rows && rows.Peek(r) == R && cols.Peek(c) == C) map[(R, C)] = x; }
            return x;
        }
        internal Cell Find(int r, int c) { Row R = rows.Peek(r); Column C = cols.Peek(c); return R == null || C == null ? null : map.TryGetValue((R, C), out var x) ? x : null; }
        /// <summary>Inherited style value: cell, then row, then column, then the defaults.</summary>
        internal object Eff(Cell cell, int r, int c, Func<StyleInfo, object> f)
        {
            foreach (StyleInfo s in new StyleInfo[] { cell, rowStyles ? rows.Peek(r) : null, colStyles ? cols.Peek(c) : null, rowStyles ? rows.Default : null, colStyles ? cols.Default : null, style })
            { if (s == null) continue; var v = f(s); if (v != null && !(v is Color k && k.IsEmpty)) return v; }
            return null;
        }
        internal BaseCellType TypeOf(Cell c)
        {
            if (c.CellType is BaseCellType t) return t;
            int r = c.row.owner == rows ? rows.IndexOf(c.row) : -1, k = c.col.owner == cols ? cols.IndexOf(c.col) : -1;
            return Eff(null, r, k, s => s.CellType) as BaseCellType ?? General;
        }
        internal BaseCellType TypeAt(int r, int c) => (Find(r, c)?.CellType ?? Eff(null, r, c, s => s.CellType)) as BaseCellType ?? General;
        internal string TextAt(int r, int c) { var x = Find(r, c); return x == null ? "" : x.Text; }
        internal void OnValue(Cell c)
        {
            sh.Dirty();
            if (!isData || c.row.owner != rows || c.col.owner != cols) return;
            if (sh.table == null && !sh.model.Watched) return;
            int r = rows.IndexOf(c.row), k = cols.IndexOf(c.col);
            if (sh.table != null && r < sh.table.Rows.Count && k < sh.table.Columns.Count && !sh.loading)
                sh.table.Rows[r][k] = c.val ?? DBNull.Value;
            if (!sh.loading) sh.model.OnChanged(r, k);
        }
        internal void OnSpan(Cell c) { if (c.RowSpan > 1 || c.ColumnSpan > 1) spans.Add(c); else spans.Remove(c); sh.Dirty(); }
        /// <summary>The span anchor covering (r,c) as (row, col, rowCount, colCount), or null.</summary>
        internal CellRange SpanAt(int r, int c)
        {
            foreach (var s in spans)
            {
                if (s.row.owner != rows || s.col.owner != cols || rows.Peek(rows.IndexOf(s.row)) != s.row) continue;
                var rg = new CellRange(rows.IndexOf(s.row), cols.IndexOf(s.col), s.RowSpan, s.ColumnSpan);
                if (rg.Contains(r, c)) return rg;
            }
            return null;
        }
    }

    public class ColumnHeader
    {
        readonly SheetView sh; internal ColumnHeader(SheetView s) { sh = s; }
        public HeaderAutoText AutoText { get; set; } = HeaderAutoText.Letters;
        public Cells Cells => sh.ch.cells;
        public Columns Columns => sh.cols;
        public Rows Rows => sh.chRows;
        public StyleInfo DefaultStyle => sh.ch.style;
        public GridLine HorizontalGridLine { get => sh.ch.hLine; set => sh.ch.hLine = value; }
        public GridLine VerticalGridLine { get => sh.ch.vLine; set => sh.ch.vLine = value; }
        public int RowCount { get => sh.chRows.Count; set => sh.chRows.Count = value; }
        public bool Visible { get => sh.ch.visible; set { sh.ch.visible = value; sh.Dirty(); } }
    }

    public class RowHeader
    {
        readonly SheetView sh; internal RowHeader(SheetView s) { sh = s; }
        public Cells Cells => sh.rh.cells;
        public Columns Columns => sh.rhCols;
        public Rows Rows => sh.rows;
        public StyleInfo DefaultStyle => sh.rh.style;
        public GridLine HorizontalGridLine { get => sh.rh.hLine; set => sh.rh.hLine = value; }
        public GridLine VerticalGridLine { get => sh.rh.vLine; set => sh.rh.vLine = value; }
        public int ColumnCount { get => sh.rhCols.Count; set => sh.rhCols.Count = value; }
        public bool Visible { get => sh.rh.visible; set { sh.rh.visible = value; sh.Dirty(); } }
    }

    public class SheetCorner
    {
        readonly SheetView sh; internal SheetCorner(SheetView s) { sh = s; }
        public Cells Cells => sh.corner.cells;
        public Columns Columns => sh.rhCols;
        public Rows Rows => sh.chRows;
        public int ColumnCount { get => sh.rhCols.Count; set => sh.rhCols.Count = value; }
    }

    public class SheetViewCollection : IEnumerable
    {
        internal readonly List<SheetView> list = new List<SheetView>(); readonly FpSpread owner;
        internal SheetViewCollection(FpSpread o) { owner = o; }
        public int Count { get => list.Count; set { while (list.Count > value) list.RemoveAt(list.Count - 1); while (list.Count < value) Add(new SheetView()); } }
        public SheetView this[int i] => list[i];
        public void Add(SheetView s) { s.owner = owner; list.Add(s); owner.Invalidate(); }
        public void AddRange(SheetView[] sheets) { foreach (var s in sheets) Add(s); }
        public IEnumerator GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>A sheet: data area, headers, corner, styles, active cell, selection, sorting, clipboard and binding.</summary>
    public class SheetView : ISupportInitialize
    {
        internal FpSpread owner; internal Rows rows, chRows; internal Columns cols, rhCols; internal Part data, ch, rh, corner;
        internal BaseSheetDataModel model; internal DataTable table; internal bool loading;
        internal List<CellRange> sel; internal int activeCol;
        public SheetView() { Reset(); }

        public void Reset()
        {
            rows = new Rows(this, true, 20); cols = new Columns(this, true, 60); chRows = new Rows(this, false, 20); rhCols = new Columns(this, false, 35);
            var hdr = new Func<StyleInfo>(() => new StyleInfo { BackColor = SystemColors.Control, ForeColor = SystemColors.ControlText, HorizontalAlignment = CellHorizontalAlignment.Center, VerticalAlignment = CellVerticalAlignment.Center });
            data = new Part(this, rows, cols, new StyleInfo { BackColor = SystemColors.Window, ForeColor = SystemColors.WindowText }, true);
            // Header areas take the styles of their own header rows/columns, not those of the data rows/columns they share.
            ch = new Part(this, chRows, cols, hdr(), false) { colStyles = false }; rh = new Part(this, rows, rhCols, hdr(), false) { rowStyles = false }; corner = new Part(this, chRows, rhCols, hdr(), false);
            ColumnHeader = new ColumnHeader(this); RowHeader = new RowHeader(this); SheetCorner = new SheetCorner(this);
            model = new BaseSheetDataModel(); Models = new SheetViewModels(model); table = null; sel = new List<CellRange>();
            ActiveRowIndex = activeCol = 0; PrintInfo = new PrintInfo(); SheetCornerStyle = corner.style; OperationMode = OperationMode.Normal;
            rows.Count = 500; cols.Count = 500; chRows.Count = 1; rhCols.Count = 1; SheetName = "Sheet1"; GrayAreaBackColor = SystemColors.ControlDark;
            SelectionBackColor = Color.FromArgb(90, SystemColors.Highlight); SelectionUnit = SelectionUnit.Cell; SelectionPolicy = SelectionPolicy.MultiRange;
        }
        public void BeginInit() { }
        public void EndInit() { Dirty(); }
        internal void Dirty() => owner?.Invalidate();

        public string SheetName { get; set; }
        public Cells Cells => data.cells;
        public Rows Rows => rows;
        public Columns Columns => cols;
        public ColumnHeader ColumnHeader { get; private set; }
        public RowHeader RowHeader { get; private set; }
        public SheetCorner SheetCorner { get; private set; }
        public int RowCount { get => rows.Count; set => rows.Count = value; }
        public int ColumnCount { get => cols.Count; set => cols.Count = value; }
        public int ColumnHeaderRowCount { get => chRows.Count; set => chRows.Count = value; }
        public StyleInfo DefaultStyle => data.style;
        public StyleInfo SheetCornerStyle { get; private set; }
        public SheetViewModels Models { get; private set; }
        public SpreadView[] ContainingViews => owner == null ? new SpreadView[0] : new[] { new SpreadView(owner) };
        public PrintInfo PrintInfo { get; set; }
        public int ActiveRowIndex { get; set; }
        public int ActiveColumnIndex { get => activeCol; set => activeCol = value; }
        public OperationMode OperationMode { get; set; }
        public SelectionUnit SelectionUnit { get; set; }
        public SelectionPolicy SelectionPolicy { get; set; }
        public SelectionStyles SelectionStyle { get; set; } = SelectionStyles.Both;
        public Color SelectionBackColor { get; set; }
        public Color GrayAreaBackColor { get; set; }
        public GridLine HorizontalGridLine { get => data.hLine; set { data.hLine = value; Dirty(); } }
        public GridLine VerticalGridLine { get => data.vLine; set { data.vLine = value; Dirty(); } }
        public GridLine SheetCornerHorizontalGridLine { get => corner.hLine; set => corner.hLine = value; }
        public GridLine SheetCornerVerticalGridLine { get => corner.vLine; set => corner.vLine = value; }
        public int FrozenRowCount { get; set; }
        public bool AllowTableCorner { get; set; }
        public SheetSkin ActiveSkin { get; set; }
        public ReferenceStyle ReferenceStyle { get; set; }

        /// <summary>Binding: the table's columns and rows are shown; edits are written back into the table.</summary>
        public object DataSource
        {
            get => table;
            set
            {
                // A DataSet binds its first table, and a DataView binds its whole underlying
                // table, so the view's row filter and sort order do not apply here, unlike Spread,
                // which shows the view's rows as the view filters and orders them. Any other kind
                // of source, such as a list, leaves the sheet unbound with its current cells,
                // while Spread also binds list sources.
                table = null; var t = value as DataTable ?? (value as DataView)?.Table ?? (value as DataSet)?.Tables[0];
                if (t == null) return;
                loading = true;
                ColumnCount = t.Columns.Count; RowCount = t.Rows.Count;
                // The table's values are copied into the cells once, when the source is set, and
                // nothing listens to the table afterwards, so rows or values the table gains or
                // changes later are not shown, unlike Spread, which follows the bound source's
                // change notifications.
                for (int c = 0; c < t.Columns.Count; c++) { Columns[c].Label = t.Columns[c].ColumnName; for (int r = 0; r < t.Rows.Count; r++) Cells[r, c].Value = t.Rows[r][c] is DBNull ? null : t.Rows[r][c]; }
                loading = false; table = t; Dirty();
            }
        }

        internal string RowLabel(int r) { var t = rh.TextAt(r, rhCols.Count - 1); return t != "" ? t : (r + 1).ToString(); }
        public string GetColumnLabel(int row, int column)
        {
            var t = ch.TextAt(row, column);
            if (t != "" || row != chRows.Count - 1 || ColumnHeader.AutoText == HeaderAutoText.Blank) return t;
            if (ColumnHeader.AutoText == HeaderAutoText.Numbers) return (column + 1).ToString();
            string s = ""; for (int n = column + 1; n > 0; n = (n - 1) / 26) s = (char)('A' + (n - 1) % 26) + s; return s;
        }
        public int GetPreferredColumnWidth(int column) => (int)GetPreferredColumnWidth(column, false, false, false);
        /// <summary>
        /// ignoreSpans and ignoreEmpty are ignored in this stub, and only each cell's text is
        /// measured, with four pixels added. In Spread these arguments take spanned cells and empty
        /// cells out of the measurement.
        /// </summary>
        public float GetPreferredColumnWidth(int column, bool ignoreHeaders, bool ignoreSpans, bool ignoreEmpty)
        {
            float w = 0; var f = owner?.Font ?? Control.DefaultFont;
            for (int r = 0; r < RowCount; r++) w = Math.Max(w, TextRenderer.MeasureText(data.TextAt(r, column), (Font)data.Eff(data.Find(r, column), r, column, s => s.Font) ?? f).Width);
            if (!ignoreHeaders) for (int r = 0; r < chRows.Count; r++) w = Math.Max(w, TextRenderer.MeasureText(GetColumnLabel(r, column), f).Width);
            return w + 4;
        }
        public void AddRowHeaderSpanCell(int row, int column, int rowCount, int columnCount) { var c = rh.Get(row, column); c.RowSpan = rowCount; c.ColumnSpan = columnCount; }
        public void AddColumnHeaderSpanCell(int row, int column, int rowCount, int columnCount) { var c = ch.Get(row, column); c.RowSpan = rowCount; c.ColumnSpan = columnCount; }
        public void AddRows(int row, int count) { rows.list.InsertRange(Math.Min(row, rows.list.Count), new Row[count]); rows.dirty = true; Dirty(); }
        public void RemoveRows(int row, int count) { rows.list.RemoveRange(row, Math.Min(count, rows.list.Count - row)); rows.dirty = true; Dirty(); }

        // Selection and active cell
        public CellRange GetSelection(int index) => index >= 0 && index < sel.Count ? sel[index] : null;
        public int SelectionCount => sel.Count;
        public void AddSelection(int row, int column, int rowCount, int columnCount) { sel.Add(new CellRange(row, column, rowCount, columnCount)); Dirty(); }
        public void ClearSelection() { sel.Clear(); Dirty(); }
        public void SetActiveCell(int row, int column) { ActiveRowIndex = row; activeCol = column; Dirty(); }

        // Sorting: rows move as a whole (their cells, styles and row header) in a stable order.
        public void SortRows(int column, bool ascending, bool showIndicator)
        {
            SortRows(0, RowCount, new[] { new SortInfo(column, ascending, Comparer.Default) });
            if (showIndicator) for (int c = 0; c < ColumnCount; c++) Columns[c].SortIndicator = c != column ? SortIndicator.None : ascending ? SortIndicator.Ascending : SortIndicator.Descending;
        }
        public void SortRows(int row, int count, SortInfo[] sortInfo)
        {
            count = Math.Min(count, RowCount - row);
            var part = Enumerable.Range(row, count).Select(r => (r, Row: rows.Get(r))).ToList();
            part.Sort((a, b) =>
            {
                foreach (var si in sortInfo)
                {
                    int d = (si.Comparer ?? Comparer.Default).Compare(SortKey(a.r, si.Index), SortKey(b.r, si.Index));
                    if (d != 0) return si.Ascending ? d : -d;
                }
                return a.r.CompareTo(b.r);
            });
            for (int i = 0; i < count; i++) rows.list[row + i] = part[i].Row;
            rows.dirty = true; Dirty();
            if (table != null) { loading = true; for (int r = row; r < row + count && r < table.Rows.Count; r++) for (int c = 0; c < table.Columns.Count; c++) table.Rows[r][c] = data.Find(r, c)?.val ?? DBNull.Value; loading = false; }
        }

        // A general cell holds typed numbers as numbers (and blank as no value), so they sort by value.
        object SortKey(int r, int c)
        {
            var v = data.Find(r, c)?.val;
            if (!(v is string t) || !(data.TypeAt(r, c) is GeneralCellType)) return v;
            return t.Length == 0 ? null : double.TryParse(t, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.CurrentCulture, out var d) ? (object)d : t;
        }

        // Clipboard: tab-separated text of the first selection (or the active cell).
        CellRange Block() => GetSelection(0) ?? new CellRange(ActiveRowIndex, activeCol, 1, 1);
        public void ClipboardCopy()
        {
            var b = Block(); var sb = new StringBuilder();
            for (int r = b.Row; r < b.Row + b.RowCount; r++) sb.Append(string.Join("\t", Enumerable.Range(b.Column, b.ColumnCount).Select(c => data.TextAt(r, c)))).Append("\r\n");
            Clipboard.SetDataObject(sb.ToString(), true);
        }
        public void ClipboardCut()
        {
            ClipboardCopy(); var b = Block();
            for (int r = b.Row; r < b.Row + b.RowCount; r++) for (int c = b.Column; c < b.Column + b.ColumnCount; c++) if (data.Find(r, c) != null) Cells[r, c].Value = null;
        }
        public void ClipboardPaste()
        {
            var text = Clipboard.GetText(); if (string.IsNullOrEmpty(text)) return;
            var lines = text.Replace("\r\n", "\n").TrimEnd('\n').Split('\n'); var b = Block();
            for (int i = 0; i < lines.Length && b.Row + i < RowCount; i++)
            {
                var f = lines[i].Split('\t');
                for (int j = 0; j < f.Length && b.Column + j < ColumnCount; j++) Cells[b.Row + i, b.Column + j].Text = f[j];
            }
        }
    }
}
