// Part of the XPTable stand-in (see Models.cs): the event types the track list handles.
using System;
using XPTable.Editors;
using XPTable.Models;

namespace XPTable.Events
{
    public enum ColumnEventType { WidthChanged, Sorted }

    public class ColumnEventArgs : EventArgs
    {
        public ColumnEventArgs(Column column, int index, ColumnEventType eventType)
        {
            Column = column;
            Index = index;
            EventType = eventType;
        }

        public Column Column { get; }
        public int Index { get; }
        public ColumnEventType EventType { get; }
    }

    public delegate void ColumnEventHandler(object sender, ColumnEventArgs e);

    public class SelectionEventArgs : EventArgs
    {
    }

    public delegate void SelectionEventHandler(object sender, SelectionEventArgs e);

    public class CellEditEventArgs : EventArgs
    {
        public CellEditEventArgs(Cell cell, TextCellEditor editor, int row, int column)
        {
            Cell = cell;
            Editor = editor;
            Row = row;
            Column = column;
        }

        public Cell Cell { get; }
        public TextCellEditor Editor { get; }
        public int Row { get; }
        public int Column { get; }
        public bool Cancel { get; set; }
    }

    public delegate void CellEditEventHandler(object sender, CellEditEventArgs e);
}

namespace XPTable.Editors
{
    [Flags]
    public enum EditStartAction { DoubleClick = 1, Click = 2, EditKey = 4 }

    /// <summary>
    /// Edits a cell's text in a text box laid over the cell.
    /// </summary>
    public class TextCellEditor
    {
        public System.Windows.Forms.TextBox TextBox { get; } = new System.Windows.Forms.TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
    }

    /// <summary>
    /// A text editor that completes the typed text from the other texts of its column.
    /// </summary>
    public class AutoCompleteTextCellEditor : TextCellEditor
    {
        public AutoCompleteTextCellEditor()
        {
            TextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            TextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
        }
    }
}

namespace XPTable.Sorting
{
    /// <summary>
    /// Compares two rows by the text of one column.
    /// </summary>
    public class RowComparer : System.Collections.Generic.IComparer<Row>
    {
        readonly int column;
        readonly bool descending;

        public RowComparer(int column, System.Windows.Forms.SortOrder order)
        {
            this.column = column;
            descending = order == System.Windows.Forms.SortOrder.Descending;
        }

        public int Compare(Row x, Row y)
        {
            int result = string.Compare(x.Cells[column].Text, y.Cells[column].Text, StringComparison.CurrentCultureIgnoreCase);
            return descending ? -result : result;
        }
    }
}
