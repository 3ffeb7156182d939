// Working stand-in for the unavailable DevExpress spreadsheet component, written for this port.
// This file covers the WinForms side (DevExpress.XtraSpreadsheet and .Menu): SpreadsheetControl
// shows the active worksheet of its workbook in a virtual-mode DataGridView (the grid reads and
// writes the model directly), with sheet tabs when there is more than one sheet, typing, Ctrl+V
// paste of tab/newline text, Delete, a context menu extended through PopupMenuShowing, combo
// drop-downs for cells given a CustomCellInplaceEditor, mouse (double) clicks forwarded with
// control-relative points, and GetCellFromPoint. It is not the vendor's code.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Spreadsheet;

namespace DevExpress.XtraSpreadsheet
{
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        internal PopupMenuShowingEventArgs(SpreadsheetPopupMenu menu) { Menu = menu; }
        public SpreadsheetPopupMenu Menu { get; }
    }

    /// <summary>The grid's context menu; items added to Items during PopupMenuShowing are shown.</summary>
    public class SpreadsheetPopupMenu : ContextMenuStrip { }

    /// <summary>
    /// The grid. Mono's grid begins editing on any key, a lone Ctrl or Shift too, and moves the
    /// selection on any mouse button: so the sheet keys (Ctrl+C, Ctrl+V, Delete) are taken before it
    /// and a right click inside the selection keeps the selection for the context menu.
    /// </summary>
    sealed class SheetGrid : DataGridView
    {
        internal KeyEventHandler SheetKeyDown;

        bool handledKey;

        protected override bool ProcessKeyEventArgs(ref Message m)
        {
            const int WM_KEYDOWN = 0x100, WM_CHAR = 0x102;
            if (m.Msg == WM_CHAR && handledKey) { handledKey = false; return true; } // the character of a taken key
            if (m.Msg == WM_KEYDOWN && !IsCurrentCellInEditMode)
            {
                var e = new KeyEventArgs((Keys)(m.WParam.ToInt64() & 0xFFFF) | ModifierKeys);
                if (e.KeyCode == Keys.ControlKey || e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.Menu) return true;
                SheetKeyDown?.Invoke(this, e);
                if (handledKey = e.Handled) return true;
            }
            return base.ProcessKeyEventArgs(ref m);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            var hit = HitTest(e.X, e.Y);
            if (e.Button == MouseButtons.Right && hit.Type == DataGridViewHitTestType.Cell && this[hit.ColumnIndex, hit.RowIndex].Selected) return;
            base.OnMouseDown(e);
        }
    }

    public class SpreadsheetControl : Control
    {
        readonly Workbook book = new Workbook();
        readonly SheetGrid grid;
        readonly ToolStrip tabs;
        readonly SpreadsheetPopupMenu menu = new SpreadsheetPopupMenu();
        readonly List<Worksheet> tabSheets = new List<Worksheet>();
        ComboBox combo;
        Font boldFont;
        Worksheet shown;
        bool refreshQueued;

        public SpreadsheetControl()
        {
            grid = new SheetGrid
            {
                Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false, AllowUserToOrderColumns = false, RowHeadersWidth = 56,
                SelectionMode = DataGridViewSelectionMode.CellSelect, ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing,
                ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText, ContextMenuStrip = menu,
            };
            grid.CellValueNeeded += (s, e) => e.Value = shown?.Find(e.RowIndex, e.ColumnIndex)?.Value.ToString() ?? "";
            grid.CellValuePushed += (s, e) => shown?.Rows[e.RowIndex][e.ColumnIndex].SetText(e.Value?.ToString());
            grid.CellFormatting += Grid_CellFormatting;
            grid.RowPostPaint += Grid_RowPostPaint;
            grid.SheetKeyDown = Grid_KeyDown;
            grid.CellMouseDown += Grid_CellMouseDown;
            grid.MouseClick += Grid_MouseClick;
            grid.MouseDoubleClick += (s, e) => OnMouseDoubleClick(ToControl(e));
            grid.Scroll += (s, e) => HideCombo();
            grid.CurrentCellChanged += (s, e) => HideCombo();
            menu.Opening += Menu_Opening;
            tabs = new ToolStrip { Dock = DockStyle.Bottom, GripStyle = ToolStripGripStyle.Hidden, Visible = false };
            Controls.Add(grid);
            Controls.Add(tabs);
            book.Changed += (s, e) => QueueRefresh();
        }

        public IWorkbook Document => book;
        public Worksheet ActiveWorksheet => book.Worksheets.ActiveWorksheet;
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public bool LoadDocument(string path)
        {
            bool ok = book.LoadDocument(path);
            RefreshGrid();
            return ok;
        }

        public void BeginUpdate() => book.BeginUpdate();
        public void EndUpdate() => book.EndUpdate();

        /// <summary>The cell under a point in this control's client coordinates, or null.</summary>
        public Cell GetCellFromPoint(Point point)
        {
            var hit = grid.HitTest(point.X - grid.Left, point.Y - grid.Top);
            if (hit.Type != DataGridViewHitTestType.Cell || shown == null) return null;
            return shown.Rows[hit.RowIndex][hit.ColumnIndex];
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); RefreshGrid(); }
        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); if (Visible) RefreshGrid(); }

        void QueueRefresh()
        {
            if (refreshQueued || !IsHandleCreated || IsDisposed) return;
            refreshQueued = true;
            BeginInvoke(new Action(RefreshGrid));
        }

        /// <summary>Brings tabs, row/column counts and widths in line with the model and repaints.</summary>
        void RefreshGrid()
        {
            refreshQueued = false;
            Worksheet ws = book.Worksheets.ActiveWorksheet;
            if (ws == null || IsDisposed) return;
            HideCombo();
            if (ws != shown)
            {
                if (grid.IsCurrentCellInEditMode) grid.EndEdit(); // commit into the sheet being left
                shown = ws;
            }
            else if (grid.IsCurrentCellInEditMode && !grid.IsCurrentCellDirty)
            {
                grid.CancelEdit(); // an untouched editor (e.g. opened by a double click) would show a stale value
                grid.EndEdit();
            }
            RefreshTabs();
            int cols = Math.Max(ws.LastColumn + 6, 26), rows = Math.Max(ws.LastRow + 51, 100);
            int width = ws.DefaultColumnWidth > 0 ? (int)Math.Round(ws.DefaultColumnWidth * 96 / 300) : 80;
            while (grid.ColumnCount > cols) grid.Columns.RemoveAt(grid.ColumnCount - 1);
            while (grid.ColumnCount < cols)
                grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = ColumnName(grid.ColumnCount), SortMode = DataGridViewColumnSortMode.NotSortable });
            foreach (DataGridViewColumn c in grid.Columns) if (c.Width != width) c.Width = width;
            if (grid.RowCount != rows) grid.RowCount = rows;
            grid.Invalidate();
        }

        void RefreshTabs()
        {
            var sheets = book.Worksheets.ToList();
            if (!sheets.SequenceEqual(tabSheets))
            {
                tabSheets.Clear();
                tabSheets.AddRange(sheets);
                tabs.Items.Clear();
                foreach (var sheet in sheets)
                {
                    var w = sheet;
                    tabs.Items.Add(new ToolStripButton(w.Name, null, (s, e) => book.Worksheets.ActiveWorksheet = w));
                }
            }
            for (int i = 0; i < tabSheets.Count; i++) ((ToolStripButton)tabs.Items[i]).Checked = tabSheets[i] == shown;
            tabs.Visible = tabSheets.Count > 1;
        }

        static string ColumnName(int index)
        {
            string s = "";
            for (index++; index > 0; index = (index - 1) / 26) s = (char)('A' + (index - 1) % 26) + s;
            return s;
        }

        void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (shown == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var d = shown.Find(e.RowIndex, e.ColumnIndex);
            if (d != null && !d.Fill.IsEmpty) e.CellStyle.BackColor = d.Fill;
            if (d?.Bold == true || shown.BoldRows.Contains(e.RowIndex) || shown.BoldColumns.Contains(e.ColumnIndex))
                e.CellStyle.Font = boldFont ?? (boldFont = new Font(grid.Font, FontStyle.Bold));
        }

        void Grid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var r = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), grid.Font, r, grid.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (grid.IsCurrentCellInEditMode) return;
            if (e.Control && e.KeyCode == Keys.V) { Paste(); e.Handled = true; }
            else if (e.Control && e.KeyCode == Keys.C) { Copy(); e.Handled = true; }
            else if (e.KeyCode == Keys.Delete) { ClearSelection(); e.Handled = true; }
        }

        /// <summary>Pastes tab/newline separated text with its top-left at the current cell.</summary>
        void Paste()
        {
            var at = grid.CurrentCell;
            string text = Clipboard.ContainsText() ? Clipboard.GetText() : "";
            if (at == null || shown == null || text.Length == 0) return;
            var lines = text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n').ToList();
            if (lines.Count > 1 && lines[lines.Count - 1].Length == 0) lines.RemoveAt(lines.Count - 1);
            book.BeginUpdate();
            try
            {
                for (int i = 0; i < lines.Count; i++)
                {
                    string[] fields = lines[i].Split('\t');
                    for (int j = 0; j < fields.Length; j++) shown.Rows[at.RowIndex + i][at.ColumnIndex + j].SetText(fields[j]);
                }
            }
            finally { book.EndUpdate(); }
        }

        void Copy()
        {
            var data = grid.GetClipboardContent();
            if (data != null) Clipboard.SetDataObject(data);
        }

        void ClearSelection()
        {
            if (shown == null) return;
            book.BeginUpdate();
            try { foreach (DataGridViewCell c in grid.SelectedCells) shown.Rows[c.RowIndex][c.ColumnIndex].SetText(null); }
            finally { book.EndUpdate(); }
        }

        void Grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right click on a cell outside the selection moves the current cell there, as spreadsheets do.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0 && !grid[e.ColumnIndex, e.RowIndex].Selected)
                grid.CurrentCell = grid[e.ColumnIndex, e.RowIndex];
        }

        MouseEventArgs ToControl(MouseEventArgs e) => new MouseEventArgs(e.Button, e.Clicks, e.X + grid.Left, e.Y + grid.Top, e.Delta);

        void Grid_MouseClick(object sender, MouseEventArgs e)
        {
            OnMouseClick(ToControl(e)); // the app may attach an in-place editor here, so look afterwards
            var hit = grid.HitTest(e.X, e.Y);
            // Queued behind the refresh that attaching the editor queues, which would hide it again.
            if (e.Button == MouseButtons.Left && hit.Type == DataGridViewHitTestType.Cell)
                BeginInvoke(new Action(() => ShowCombo(hit.RowIndex, hit.ColumnIndex)));
        }

        void ShowCombo(int row, int col)
        {
            if (shown == null || !shown.CustomCellInplaceEditors.Editors.TryGetValue(Worksheet.Key(row, col), out var values)) return;
            if (combo == null)
            {
                combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Visible = false };
                combo.SelectionChangeCommitted += (s, e) =>
                {
                    if (combo.Tag is Cell target) target.SetText(combo.SelectedItem as string);
                    HideCombo();
                };
                combo.DropDownClosed += (s, e) => BeginInvoke(new Action(HideCombo));
                grid.Controls.Add(combo);
            }
            if (grid.IsCurrentCellInEditMode) grid.EndEdit();
            Cell cell = shown.Rows[row][col];
            combo.Items.Clear();
            foreach (string v in values.Values) combo.Items.Add(v);
            combo.SelectedItem = cell.Value.ToString();
            combo.Tag = cell;
            combo.Bounds = grid.GetCellDisplayRectangle(col, row, false);
            combo.Visible = true;
            combo.Focus();
            combo.DroppedDown = true;
        }

        void HideCombo()
        {
            if (combo == null || !combo.Visible) return;
            combo.Visible = false;
            combo.Tag = null;
            if (!grid.Focused) grid.Focus();
        }

        void Menu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (grid.IsCurrentCellInEditMode) grid.EndEdit();
            menu.Items.Clear();
            menu.Items.Add("Copy", null, (s, a) => Copy());
            menu.Items.Add("Paste", null, (s, a) => Paste());
            menu.Items.Add("Clear Contents", null, (s, a) => ClearSelection());
            PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(menu));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) boldFont?.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraSpreadsheet.Menu
{
    /// <summary>A context menu entry with a caption and a click handler.</summary>
    public class SpreadsheetMenuItem : ToolStripMenuItem
    {
        public SpreadsheetMenuItem(string caption, EventHandler click) : base(caption, null, click) { }
    }
}
