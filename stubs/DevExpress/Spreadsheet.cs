// Working stand-in for the unavailable DevExpress spreadsheet component, written for this port.
// This file covers the document model in DevExpress.Spreadsheet as the app uses it: a workbook of
// named worksheets (a new one holds "Sheet1"), sparse cells reached through Rows[i][j] /
// Columns[j][i] / Range.FromLTRB, cell values (text or number), fill colour, bold, the used range,
// clearing, combo in-place editors, and loading .csv/.xls and saving .xls (the .xls side is NPOI's
// HSSFWorkbook). It is not the vendor's code and only has the members the app calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace DevExpress.Spreadsheet
{
    public interface IWorkbook
    {
        WorksheetCollection Worksheets { get; }
        bool LoadDocument(string path);
        void SaveDocument(string path);
        void BeginUpdate();
        void EndUpdate();
    }

    public enum CustomCellInplaceEditorType { ComboBox }

    /// <summary>A cell's content: empty, text or a number. ToString gives the stored text
    /// (numbers in the invariant culture, round-trip format) and "" when empty.</summary>
    public sealed class CellValue
    {
        internal static readonly CellValue Empty = new CellValue(null, null);
        readonly string text;
        readonly double? number;
        CellValue(string t, double? n) { text = t; number = n; }

        internal bool IsEmpty => number == null && string.IsNullOrEmpty(text);
        internal bool IsNumeric => number != null;
        internal double Number => number ?? 0;

        public static implicit operator CellValue(string s) => string.IsNullOrEmpty(s) ? Empty : new CellValue(s, null);
        public static implicit operator CellValue(double d) => new CellValue(null, d);

        /// <summary>Text from a file or the keyboard: a number if it reads back exactly, else text.</summary>
        internal static CellValue FromText(string s)
        {
            if (string.IsNullOrEmpty(s)) return Empty;
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double d)
                && d.ToString("R", CultureInfo.InvariantCulture) == s) return d;
            return s;
        }

        public override string ToString() => number?.ToString("R", CultureInfo.InvariantCulture) ?? text ?? "";
    }

    public sealed class SpreadsheetFont
    {
        readonly Func<bool> get;
        readonly Action<bool> set;
        internal SpreadsheetFont(Func<bool> get, Action<bool> set) { this.get = get; this.set = set; }
        public bool Bold { get => get(); set => set(value); }
    }

    public sealed class ValueObject
    {
        internal CellRange Source;
        public static ValueObject FromRange(CellRange range) => new ValueObject { Source = range };
        internal IEnumerable<string> Values => Source.Cells().Select(c => c.Value.ToString());
    }

    sealed class CellData
    {
        public CellValue Value = CellValue.Empty;
        public Color Fill = Color.Empty;
        public bool Bold;
        public bool IsBlank => Value.IsEmpty && Fill.IsEmpty && !Bold;
    }

    /// <summary>A rectangle of cells on one worksheet; Row, Column and Cell are special cases.</summary>
    public class CellRange
    {
        internal readonly Worksheet Sheet;
        internal readonly int Top, Left, Bottom, Right;
        internal CellRange(Worksheet ws, int left, int top, int right, int bottom)
        {
            if (left < 0 || top < 0 || right < left || bottom < top || right > Worksheet.MaxColumn || bottom > Worksheet.MaxRow)
                throw new ArgumentOutOfRangeException(null, "Cell indexes out of range.");
            Sheet = ws; Left = left; Top = top; Right = right; Bottom = bottom;
        }

        /// <summary>The i-th cell: along the row or column for a one-row/one-column range, else row by row.</summary>
        public Cell this[int index]
        {
            get
            {
                if (index < 0) throw new ArgumentOutOfRangeException(nameof(index));
                int width = Right - Left + 1;
                if (Top == Bottom) return new Cell(Sheet, Top, Left + index);
                if (width == 1) return new Cell(Sheet, Top + index, Left);
                return new Cell(Sheet, Top + index / width, Left + index % width);
            }
        }

        public int RowIndex => Top;
        public int ColumnIndex => Left;
        public int BottomRowIndex => Bottom;

        public virtual SpreadsheetFont Font => new SpreadsheetFont(
            () => Cells().All(c => c.Font.Bold),
            v => { foreach (var c in Cells()) c.Font.Bold = v; });

        /// <summary>Removes values and formatting.</summary>
        public void Clear() => Sheet.ClearRect(Left, Top, Right, Bottom);

        /// <summary>The cells of the range, clipped to the sheet's used area for whole rows/columns.</summary>
        internal IEnumerable<Cell> Cells()
        {
            int b = Bottom, r = Right;
            if (this is Row || this is Column)
            {
                b = Math.Min(Bottom, Math.Max(Sheet.LastRow, Top));
                r = Math.Min(Right, Math.Max(Sheet.LastColumn, Left));
            }
            for (int i = Top; i <= b; i++)
                for (int j = Left; j <= r; j++) yield return new Cell(Sheet, i, j);
        }
    }

    public sealed class Row : CellRange
    {
        internal Row(Worksheet ws, int row) : base(ws, 0, row, Worksheet.MaxColumn, row) { }
        public override SpreadsheetFont Font => new SpreadsheetFont(() => Sheet.BoldRows.Contains(Top),
            v => { if (v) Sheet.BoldRows.Add(Top); else Sheet.BoldRows.Remove(Top); Sheet.Book.OnChanged(); });
    }

    public sealed class Column : CellRange
    {
        internal Column(Worksheet ws, int col) : base(ws, col, 0, col, Worksheet.MaxRow) { }
        public override SpreadsheetFont Font => new SpreadsheetFont(() => Sheet.BoldColumns.Contains(Left),
            v => { if (v) Sheet.BoldColumns.Add(Left); else Sheet.BoldColumns.Remove(Left); Sheet.Book.OnChanged(); });
    }

    public sealed class Cell : CellRange
    {
        internal Cell(Worksheet ws, int row, int col) : base(ws, col, row, col, row) { }

        public CellValue Value
        {
            get => Sheet.Find(Top, Left)?.Value ?? CellValue.Empty;
            set => Sheet.Update(Top, Left, d => d.Value = value ?? CellValue.Empty);
        }

        /// <summary>Sets typed, pasted or picked text (a number if it reads back exactly).</summary>
        internal void SetText(string text) => Value = CellValue.FromText(text);

        public Color FillColor
        {
            get => Sheet.Find(Top, Left)?.Fill ?? Color.Empty;
            set => Sheet.Update(Top, Left, d => d.Fill = value);
        }

        public override SpreadsheetFont Font => new SpreadsheetFont(() => Sheet.Find(Top, Left)?.Bold ?? false,
            v => Sheet.Update(Top, Left, d => d.Bold = v));
    }

    public sealed class RowCollection
    {
        readonly Worksheet ws;
        internal RowCollection(Worksheet ws) { this.ws = ws; }
        public Row this[int index] => new Row(ws, index);
    }

    public sealed class ColumnCollection
    {
        readonly Worksheet ws;
        internal ColumnCollection(Worksheet ws) { this.ws = ws; }
        public Column this[int index] => new Column(ws, index);
    }

    public sealed class WorksheetRangeProvider
    {
        readonly Worksheet ws;
        internal WorksheetRangeProvider(Worksheet ws) { this.ws = ws; }
        public CellRange FromLTRB(int left, int top, int right, int bottom) => new CellRange(ws, left, top, right, bottom);
    }

    public sealed class CustomCellInplaceEditorCollection
    {
        readonly Worksheet ws;
        internal readonly Dictionary<long, ValueObject> Editors = new Dictionary<long, ValueObject>();
        internal CustomCellInplaceEditorCollection(Worksheet ws) { this.ws = ws; }

        /// <summary>Gives every cell of the range a drop-down of the values. The flag is accepted and ignored.</summary>
        public void Add(CellRange range, CustomCellInplaceEditorType type, ValueObject values, bool valuesOnly)
        {
            foreach (var c in range.Cells()) Editors[Worksheet.Key(c.Top, c.Left)] = values;
            ws.Book.OnChanged();
        }
    }

    public class Worksheet
    {
        internal const int MaxRow = 1048575, MaxColumn = 16383;
        internal static long Key(int row, int col) => (long)row * (MaxColumn + 1) + col;

        internal readonly Workbook Book;
        internal readonly Dictionary<long, CellData> Store = new Dictionary<long, CellData>();
        internal readonly HashSet<int> BoldRows = new HashSet<int>(), BoldColumns = new HashSet<int>();
        int lastRow = -1, lastCol = -1;
        bool boundsDirty;
        float defaultColumnWidth;

        internal Worksheet(Workbook book, string name)
        {
            Book = book; Name = name;
            Rows = new RowCollection(this);
            Columns = new ColumnCollection(this);
            Range = new WorksheetRangeProvider(this);
            CustomCellInplaceEditors = new CustomCellInplaceEditorCollection(this);
        }

        public string Name { get; }
        public RowCollection Rows { get; }
        public ColumnCollection Columns { get; }
        public WorksheetRangeProvider Range { get; }
        public CustomCellInplaceEditorCollection CustomCellInplaceEditors { get; }

        /// <summary>In document units (1/300 inch); 0 means the default width.</summary>
        public float DefaultColumnWidth
        {
            get => defaultColumnWidth;
            set { defaultColumnWidth = value; Book.OnChanged(); }
        }

        /// <summary>From A1 to the last row and column that hold a value (A1 alone for an empty sheet).</summary>
        public CellRange GetUsedRange() => new CellRange(this, 0, 0, Math.Max(LastColumn, 0), Math.Max(LastRow, 0));

        internal int LastRow { get { UpdateBounds(); return lastRow; } }
        internal int LastColumn { get { UpdateBounds(); return lastCol; } }

        void UpdateBounds()
        {
            if (!boundsDirty) return;
            lastRow = lastCol = -1;
            foreach (var kv in Store)
            {
                if (kv.Value.Value.IsEmpty) continue;
                lastRow = Math.Max(lastRow, (int)(kv.Key / (MaxColumn + 1)));
                lastCol = Math.Max(lastCol, (int)(kv.Key % (MaxColumn + 1)));
            }
            boundsDirty = false;
        }

        internal CellData Find(int row, int col) => Store.TryGetValue(Key(row, col), out var d) ? d : null;

        internal void Update(int row, int col, Action<CellData> change)
        {
            long key = Key(row, col);
            if (!Store.TryGetValue(key, out var d)) d = new CellData();
            change(d);
            if (d.IsBlank) Store.Remove(key); else Store[key] = d;
            if (!d.Value.IsEmpty) { if (!boundsDirty) { lastRow = Math.Max(lastRow, row); lastCol = Math.Max(lastCol, col); } }
            else if (row >= lastRow || col >= lastCol) boundsDirty = true;
            Book.OnChanged();
        }

        internal void ClearRect(int left, int top, int right, int bottom)
        {
            foreach (long key in Store.Keys.ToList())
            {
                int r = (int)(key / (MaxColumn + 1)), c = (int)(key % (MaxColumn + 1));
                if (r >= top && r <= bottom && c >= left && c <= right) Store.Remove(key);
            }
            if (left == 0 && right == MaxColumn) BoldRows.RemoveWhere(r => r >= top && r <= bottom);
            if (top == 0 && bottom == MaxRow) BoldColumns.RemoveWhere(c => c >= left && c <= right);
            boundsDirty = true;
            Book.OnChanged();
        }
    }

    public sealed class WorksheetCollection : IEnumerable<Worksheet>
    {
        readonly Workbook book;
        readonly List<Worksheet> list = new List<Worksheet>();
        Worksheet active;
        internal WorksheetCollection(Workbook book) { this.book = book; }

        internal int Count => list.Count;

        public Worksheet this[int index] => list[index];

        public Worksheet this[string name] =>
            Find(name) ?? throw new ArgumentException("The workbook has no worksheet named \"" + name + "\".", nameof(name));

        Worksheet Find(string name) => list.FirstOrDefault(w => string.Equals(w.Name, name, StringComparison.OrdinalIgnoreCase));

        public bool Contains(string name) => Find(name) != null;

        /// <summary>Adds a sheet and makes it the active one.</summary>
        public Worksheet Add(string name)
        {
            if (string.IsNullOrEmpty(name) || Contains(name))
                throw new ArgumentException("A worksheet named \"" + name + "\" already exists or the name is empty.", nameof(name));
            var ws = new Worksheet(book, name);
            list.Add(ws);
            active = ws;
            book.OnChanged();
            return ws;
        }

        public void Remove(Worksheet worksheet)
        {
            int i = list.IndexOf(worksheet);
            if (i < 0) throw new ArgumentException("The worksheet is not in this workbook.");
            if (list.Count == 1) throw new InvalidOperationException("A workbook must keep at least one worksheet.");
            list.RemoveAt(i);
            if (active == worksheet) active = list[Math.Min(i, list.Count - 1)];
            book.OnChanged();
        }

        public Worksheet ActiveWorksheet
        {
            get => active;
            set
            {
                if (value == null || !list.Contains(value)) throw new ArgumentException("The worksheet is not in this workbook.");
                active = value;
                book.OnChanged();
            }
        }

        internal void Replace(List<Worksheet> sheets, int activeIndex)
        {
            list.Clear();
            list.AddRange(sheets);
            active = list[Math.Max(0, Math.Min(activeIndex, list.Count - 1))];
            book.OnChanged();
        }

        public IEnumerator<Worksheet> GetEnumerator() => list.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The workbook behind a SpreadsheetControl. Changed fires after each change made
    /// outside BeginUpdate/EndUpdate, and once when the outermost EndUpdate runs.</summary>
    public sealed class Workbook : IWorkbook
    {
        int updates;
        internal event EventHandler Changed;

        public Workbook()
        {
            Worksheets = new WorksheetCollection(this);
            Worksheets.Add("Sheet1");
        }

        public WorksheetCollection Worksheets { get; }

        public void BeginUpdate() => updates++;

        public void EndUpdate()
        {
            if (updates > 0) updates--; // the app calls EndUpdate once more than BeginUpdate in one place
            if (updates == 0) OnChanged();
        }

        internal void OnChanged()
        {
            if (updates > 0) return;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Replaces all sheets with the file's: .csv (or .txt) gives one sheet named after
        /// the file, anything else is read as .xls. False, with the workbook unchanged, on failure.</summary>
        public bool LoadDocument(string path)
        {
            BeginUpdate();
            try
            {
                string ext = Path.GetExtension(path).ToLowerInvariant();
                var sheets = new List<Worksheet>();
                int activeIndex = 0;
                if (ext == ".csv" || ext == ".txt")
                {
                    var ws = new Worksheet(this, Path.GetFileNameWithoutExtension(path));
                    var rows = ParseCsv(File.ReadAllText(path));
                    for (int r = 0; r < rows.Count; r++)
                        for (int c = 0; c < rows[r].Count; c++)
                            if (rows[r][c].Length > 0) ws.Update(r, c, d => d.Value = CellValue.FromText(rows[r][c]));
                    sheets.Add(ws);
                }
                else
                {
                    HSSFWorkbook wb;
                    using (var fs = File.OpenRead(path)) wb = new HSSFWorkbook(fs);
                    for (int i = 0; i < wb.NumberOfSheets; i++)
                    {
                        ISheet sh = wb.GetSheetAt(i);
                        var ws = new Worksheet(this, sh.SheetName);
                        foreach (IRow row in sh)
                            foreach (ICell cell in row.Cells)
                            {
                                CellValue v = ReadCell(cell);
                                if (!v.IsEmpty) ws.Update(cell.RowIndex, cell.ColumnIndex, d => d.Value = v);
                            }
                        sheets.Add(ws);
                    }
                    activeIndex = wb.ActiveSheetIndex;
                }
                if (sheets.Count == 0) return false;
                Worksheets.Replace(sheets, activeIndex);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                EndUpdate();
            }
        }

        /// <summary>
        /// Formula cells are read as their cached result only, so the formula itself is lost, and
        /// booleans become the text "TRUE" or "FALSE". DevExpress, by contrast, keeps formulas and
        /// boolean cell values when it loads a document.
        /// </summary>
        static CellValue ReadCell(ICell cell)
        {
            var type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.Numeric: return cell.NumericCellValue;
                case CellType.String: return cell.StringCellValue;
                case CellType.Boolean: return cell.BooleanCellValue ? "TRUE" : "FALSE";
                default: return CellValue.Empty;
            }
        }

        /// <summary>Comma-separated lines; fields may be quoted ("" inside quotes is one quote).</summary>
        static List<List<string>> ParseCsv(string text)
        {
            var rows = new List<List<string>>();
            var row = new List<string>();
            var field = new StringBuilder();
            bool quoted = false, any = false;
            for (int i = 0; i < text.Length; i++)
            {
                char ch = text[i];
                if (quoted)
                {
                    if (ch != '"') field.Append(ch);
                    else if (i + 1 < text.Length && text[i + 1] == '"') { field.Append('"'); i++; }
                    else quoted = false;
                }
                else if (ch == '"') { quoted = true; any = true; }
                else if (ch == ',') { row.Add(field.ToString()); field.Clear(); any = true; }
                else if (ch == '\r' || ch == '\n')
                {
                    if (ch == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                    row.Add(field.ToString()); field.Clear();
                    rows.Add(row); row = new List<string>(); any = false;
                }
                else { field.Append(ch); any = true; }
            }
            if (any || field.Length > 0) { row.Add(field.ToString()); rows.Add(row); }
            return rows;
        }

        /// <summary>Writes every sheet (name, text and numbers) as .xls, whatever the extension; a
        /// file that cannot be written throws to the caller.</summary>
        public void SaveDocument(string path)
        {
            // Only sheet names and cell values reach the file. Fill colours, bold cells, rows and
            // columns, the default column width and the combo editors are all dropped, whereas
            // DevExpress saves cell formatting and picks the file format from the extension.
            var wb = new HSSFWorkbook();
            foreach (var ws in Worksheets)
            {
                ISheet sh = wb.CreateSheet(NPOI.SS.Util.WorkbookUtil.CreateSafeSheetName(ws.Name));
                foreach (var kv in ws.Store.OrderBy(k => k.Key))
                {
                    int r = (int)(kv.Key / (Worksheet.MaxColumn + 1)), c = (int)(kv.Key % (Worksheet.MaxColumn + 1));
                    CellValue v = kv.Value.Value;
                    if (v.IsEmpty || r > 65535 || c > 255) continue;
                    ICell cell = (sh.GetRow(r) ?? sh.CreateRow(r)).CreateCell(c);
                    if (v.IsNumeric) cell.SetCellValue(v.Number); else cell.SetCellValue(v.ToString());
                }
            }
            int active = Worksheets.ToList().IndexOf(Worksheets.ActiveWorksheet);
            wb.SetActiveSheet(active);
            wb.SetSelectedTab(active);
            using (var fs = File.Create(path)) wb.Write(fs);
        }
    }
}
