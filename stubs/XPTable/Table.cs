// Part of the XPTable stand-in (see Models.cs): the table control.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using XPTable.Editors;
using XPTable.Events;
using XPTable.Models;
using XPTable.Sorting;

namespace XPTable.Models
{
    /// <summary>
    /// A double-buffered grid that paints a button-style header and the rows from topRow on,
    /// highlighting selected rows and drawing check-box columns as boxes. Mouse handlers turn a row
    /// click into a cell selection (Ctrl adds to it when MultiSelect is on) and a header click into
    /// an ascending sort. A drag within 2 pixels of a header edge sets a column width, and a click
    /// on an already selected row (with EditStartAction including Click) or a double-click calls
    /// EditCell; Up and Down move a whole-row selection. StopEditing raises EditingStopped before
    /// the cell takes the editor's text, and nothing is painted while BeginUpdate calls outnumber
    /// EndUpdate calls.
    /// </summary>
    public class Table : Control
    {
        ColumnModel columnModel;
        TableModel tableModel = new TableModel();
        TextCellEditor editor;
        CellPos editingCell;
        int topRow;
        int updateCount;
        int resizingColumn = -1;

        public Table()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            tableModel.Table = this;
        }

        public event SelectionEventHandler SelectionChanged;
        public event ColumnEventHandler ColumnPropertyChanged;
        public event ColumnEventHandler BeginSort;
        public event ColumnEventHandler EndSort;
        public event CellEditEventHandler EditingStopped;

        public EditStartAction EditStartAction { get; set; } = EditStartAction.DoubleClick;
        public bool AllowRMBSelection { get; set; }
        public bool MultiSelect { get; set; }
        public bool EnableHeaderContextMenu { get; set; }
        public ColumnHeaderStyle HeaderStyle { get; set; } = ColumnHeaderStyle.Clickable;
        public GridLineStyle GridLineStyle { get; set; }

        GridLines gridLines;
        public GridLines GridLines
        {
            get { return gridLines; }
            set { gridLines = value; Invalidate(); }
        }

        public ColumnModel ColumnModel
        {
            get { return columnModel; }
            set { columnModel = value; if (value != null) value.Table = this; Invalidate(); }
        }

        public TableModel TableModel
        {
            get { return tableModel; }
            set { tableModel = value; if (value != null) value.Table = this; topRow = 0; Invalidate(); }
        }

        public int RowCount
        {
            get { return tableModel.Rows.Count; }
        }

        public int ColumnCount
        {
            get { return columnModel == null ? 0 : columnModel.Columns.Count; }
        }

        public int[] SelectedIndicies
        {
            get { return tableModel.Selections.Cells.Select(c => c.Row).Distinct().OrderBy(r => r).ToArray(); }
        }

        public Row[] SelectedItems
        {
            get { return SelectedIndicies.Where(r => r < RowCount).Select(r => tableModel.Rows[r]).ToArray(); }
        }

        public bool IsEditing
        {
            get { return editor != null; }
        }

        public CellPos EditingCell
        {
            get { return editingCell; }
        }

        int HeaderHeight
        {
            get { return HeaderStyle == ColumnHeaderStyle.None ? 0 : Font.Height + 6; }
        }

        int VisibleRows
        {
            get { return Math.Max(1, (Height - HeaderHeight) / tableModel.RowHeight); }
        }

        Rectangle CellRectangle(int row, int column)
        {
            int x = 0;
            for (int i = 0; i < column; i++)
                x += columnModel.Columns[i].Width;
            return new Rectangle(x, HeaderHeight + (row - topRow) * tableModel.RowHeight, columnModel.Columns[column].Width, tableModel.RowHeight);
        }

        int ColumnAt(int x)
        {
            for (int i = 0, left = 0; i < ColumnCount; left += columnModel.Columns[i].Width, i++)
                if (x >= left && x < left + columnModel.Columns[i].Width)
                    return i;
            return -1;
        }

        public void BeginUpdate()
        {
            updateCount++;
        }

        public void EndUpdate()
        {
            if (--updateCount <= 0)
            {
                updateCount = 0;
                Invalidate();
            }
        }

        internal void OnColumnPropertyChanged(ColumnEventArgs e)
        {
            ColumnPropertyChanged?.Invoke(this, e);
            Invalidate();
        }

        public void EnsureVisible(int row, int column)
        {
            if (row < topRow)
                topRow = Math.Max(0, row);
            else if (row >= topRow + VisibleRows)
                topRow = row - VisibleRows + 1;
            Invalidate();
        }

        public virtual void Sort(int index, Column column, SortOrder sortOrder, bool stable)
        {
            Sort(index, column, sortOrder, stable, true);
        }

        /// <summary>
        /// Sorts the rows by the text of a column; a stable sort keeps equal rows in their order.
        /// </summary>
        public void Sort(int index, Column column, SortOrder sortOrder, bool stable, bool raiseEvents)
        {
            if (raiseEvents)
                BeginSort?.Invoke(this, new ColumnEventArgs(column, index, ColumnEventType.Sorted));
            List<Row> sorted = tableModel.Rows.OrderBy(r => r, new RowComparer(index, sortOrder)).ToList();
            for (int i = 0; i < sorted.Count; i++)
                tableModel.Rows[i] = sorted[i];
            tableModel.Selections.Clear();
            if (raiseEvents)
                EndSort?.Invoke(this, new ColumnEventArgs(column, index, ColumnEventType.Sorted));
        }

        /// <summary>
        /// Lays the column's editor over the cell. A column without a text editor isn't edited.
        /// </summary>
        public void EditCell(int row, int column)
        {
            if (row < 0 || row >= RowCount || column < 0 || column >= ColumnCount)
                return;
            StopEditing();
            TextCellEditor newEditor = columnModel.Columns[column].CreateEditor();
            if (newEditor == null)
                return;
            EnsureVisible(row, column);
            if (newEditor is AutoCompleteTextCellEditor)
                newEditor.TextBox.AutoCompleteCustomSource.AddRange(tableModel.Rows.Select(r => r.Cells[column].Text).Distinct().ToArray());
            editor = newEditor;
            editingCell = new CellPos(row, column);
            editor.TextBox.Text = tableModel.Rows[row].Cells[column].Text;
            editor.TextBox.Bounds = CellRectangle(row, column);
            Controls.Add(editor.TextBox);
            editor.TextBox.Focus();
            editor.TextBox.SelectAll();
        }

        /// <summary>
        /// Ends the edit: EditingStopped sees the cell with its old text, and unless a handler
        /// cancels, the cell then takes the editor's text.
        /// </summary>
        public void StopEditing()
        {
            if (editor == null)
                return;
            TextCellEditor stopped = editor;
            Cell cell = tableModel.Rows[editingCell.Row].Cells[editingCell.Column];
            var e = new CellEditEventArgs(cell, stopped, editingCell.Row, editingCell.Column);
            EditingStopped?.Invoke(this, e);
            if (!e.Cancel)
                cell.Text = stopped.TextBox.Text;
            CancelEditing();
        }

        public void CancelEditing()
        {
            if (editor == null)
                return;
            Controls.Remove(editor.TextBox);
            editor.TextBox.Dispose();
            editor = null;
            Focus();
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            int column = ColumnAt(e.X);
            if (e.Y < HeaderHeight)
            {
                for (int i = 0, right = 0; i < ColumnCount; i++)
                {
                    right += columnModel.Columns[i].Width;
                    if (Math.Abs(e.X - right) <= 2)
                        resizingColumn = i;
                }
                // A header click sorts ascending every time in this stub; XPTable sorts descending
                // when the header of the column it last sorted ascending is clicked again.
                if (resizingColumn < 0 && column >= 0 && HeaderStyle == ColumnHeaderStyle.Clickable && columnModel.Columns[column].Sortable)
                    Sort(column, columnModel.Columns[column], SortOrder.Ascending, true);
                return;
            }
            if (e.Button == MouseButtons.Right && !AllowRMBSelection)
                return;
            int row = topRow + (e.Y - HeaderHeight) / tableModel.RowHeight;
            if (row >= RowCount || column < 0)
                return;
            bool wasSelected = SelectedIndicies.Contains(row);
            StopEditing();
            if (!(MultiSelect && (ModifierKeys & Keys.Control) != 0))
                tableModel.Selections.Cells.Clear();
            tableModel.Selections.AddCells(row, column, row, column);
            SelectionChanged?.Invoke(this, new SelectionEventArgs());
            Column col = columnModel.Columns[column];
            if (col is CheckBoxColumn && col.Editable)
            {
                Cell cell = tableModel.Rows[row].Cells[column];
                cell.CheckState = cell.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
            }
            else if (wasSelected && col.Editable && (EditStartAction & EditStartAction.Click) != 0 && e.Button == MouseButtons.Left)
                EditCell(row, column);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (resizingColumn >= 0 && e.Button == MouseButtons.Left)
                columnModel.Columns[resizingColumn].Width = Math.Max(10, e.X - CellRectangle(0, resizingColumn).Left);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            resizingColumn = -1;
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            int[] selected = SelectedIndicies;
            int column = ColumnAt(e.X);
            if ((EditStartAction & EditStartAction.DoubleClick) != 0 && selected.Length > 0 && column >= 0 && columnModel.Columns[column].Editable)
                EditCell(selected[0], column);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            topRow = Math.Max(0, Math.Min(RowCount - VisibleRows, topRow - Math.Sign(e.Delta)));
            Invalidate();
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Up || keyData == Keys.Down || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            int[] selected = SelectedIndicies;
            int row = selected.Length > 0 ? selected[0] : -1;
            if (e.KeyCode == Keys.Up && row > 0)
                row--;
            else if (e.KeyCode == Keys.Down && row < RowCount - 1)
                row++;
            else
                return;
            tableModel.Selections.Cells.Clear();
            tableModel.Selections.AddCells(row, 0, row, ColumnCount - 1);
            EnsureVisible(row, 0);
            SelectionChanged?.Invoke(this, new SelectionEventArgs());
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (columnModel == null || updateCount > 0)
                return;
            Graphics g = e.Graphics;
            int[] selected = SelectedIndicies;
            for (int c = 0; c < ColumnCount; c++)
            {
                Rectangle header = CellRectangle(topRow, c);
                header = new Rectangle(header.X, 0, header.Width, HeaderHeight);
                ControlPaint.DrawButton(g, header, ButtonState.Normal);
                TextRenderer.DrawText(g, columnModel.Columns[c].Text, Font, header, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            for (int r = topRow; r < RowCount && r < topRow + VisibleRows + 1; r++)
            {
                Row row = tableModel.Rows[r];
                bool isSelected = selected.Contains(r);
                for (int c = 0; c < ColumnCount && c < row.Cells.Count; c++)
                {
                    Rectangle rect = CellRectangle(r, c);
                    Cell cell = row.Cells[c];
                    if (isSelected)
                        g.FillRectangle(SystemBrushes.Highlight, rect);
                    if (columnModel.Columns[c] is CheckBoxColumn)
                        ControlPaint.DrawCheckBox(g, rect.X + (rect.Width - 13) / 2, rect.Y + (rect.Height - 13) / 2, 13, 13, cell.CheckState == CheckState.Checked ? ButtonState.Checked : ButtonState.Normal);
                    else
                        TextRenderer.DrawText(g, cell.Text, cell.CellStyle?.Font ?? Font, rect, isSelected ? SystemColors.HighlightText : ForeColor,
                            TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (columnModel.Columns[c].Alignment == ColumnAlignment.Center ? TextFormatFlags.HorizontalCenter : 0));
                    if (gridLines == GridLines.Both)
                        g.DrawRectangle(SystemPens.ControlLight, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
                }
            }
        }
    }
}
