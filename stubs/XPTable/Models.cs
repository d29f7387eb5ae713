// Stand-in for XPTable, the grid under the track list, which no registry serves: a small WinForms
// table written from the track list's calls. It paints the header and rows, selects rows, sorts
// on a header click, lets a cell be edited and raises the events with the cell's old and new text.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using XPTable.Editors;
using XPTable.Events;

namespace XPTable.Models
{
    /// <summary>
    /// Row, column and selection models for the grid. Each collection's Add gives the item a
    /// reference back to its model. Row Add, Clear and SetRow, and Selection.Clear and AddCells,
    /// call TableModel.Changed, which repaints the attached table. Setting a column's Width raises
    /// the table's ColumnPropertyChanged.
    /// </summary>
    public enum GridLines { None, Both }

    public enum GridLineStyle { Solid }

    public enum ColumnAlignment { Left, Center }

    public class CellStyle
    {
        public Font Font { get; set; }
    }

    public class Cell
    {
        public string Text { get; set; } = "";
        public CheckState CheckState { get; set; }
        public CellStyle CellStyle { get; set; }
    }

    public class Row
    {
        internal TableModel TableModel;

        public List<Cell> Cells { get; } = new List<Cell>();

        /// <summary>
        /// The columns of the selected cells of this row.
        /// </summary>
        public int[] SelectedIndicies
        {
            get
            {
                int index = TableModel.Rows.IndexOf(this);
                var columns = new List<int>();
                foreach (CellPos pos in TableModel.Selections.Cells)
                    if (pos.Row == index)
                        columns.Add(pos.Column);
                return columns.ToArray();
            }
        }
    }

    public class RowCollection : List<Row>
    {
        readonly TableModel model;

        internal RowCollection(TableModel model)
        {
            this.model = model;
        }

        public new void Add(Row row)
        {
            row.TableModel = model;
            base.Add(row);
            model.Changed();
        }

        public new void Clear()
        {
            base.Clear();
            model.Selections.Clear();
            model.Changed();
        }

        public void SetRow(int index, Row row)
        {
            this[index] = row;
            model.Changed();
        }
    }

    public class Selection
    {
        internal readonly List<CellPos> Cells = new List<CellPos>();
        internal TableModel Model;

        public void Clear()
        {
            Cells.Clear();
            Model.Changed();
        }

        public void AddCells(int row1, int column1, int row2, int column2)
        {
            for (int r = row1; r <= row2; r++)
                for (int c = column1; c <= column2; c++)
                    Cells.Add(new CellPos(r, c));
            Model.Changed();
        }
    }

    public class TableModel
    {
        internal Table Table;

        public TableModel()
        {
            Rows = new RowCollection(this);
            Selections = new Selection { Model = this };
        }

        public RowCollection Rows { get; }
        public Selection Selections { get; }
        public int RowHeight { get; set; } = 20;

        internal void Changed()
        {
            Table?.Invalidate();
        }
    }

    public class Column
    {
        int width = 75;
        internal ColumnModel Model;

        public string Text { get; set; }
        public bool Editable { get; set; } = true;
        public bool Sortable { get; set; } = true;
        public ColumnAlignment Alignment { get; set; }

        public int Width
        {
            get { return width; }
            set
            {
                width = value;
                Model?.Table?.OnColumnPropertyChanged(new ColumnEventArgs(this, Model.Columns.IndexOf(this), ColumnEventType.WidthChanged));
            }
        }

        /// <summary>
        /// The editor a cell of this column is edited with; null for a column that edits no text.
        /// </summary>
        public virtual TextCellEditor CreateEditor()
        {
            return new TextCellEditor();
        }
    }

    public class TextColumn : Column
    {
    }

    public class CheckBoxColumn : Column
    {
        public override TextCellEditor CreateEditor()
        {
            return null;
        }
    }

    public class ColumnCollection : List<Column>
    {
        readonly ColumnModel model;

        internal ColumnCollection(ColumnModel model)
        {
            this.model = model;
        }

        public new void Add(Column column)
        {
            column.Model = model;
            base.Add(column);
        }
    }

    public class ColumnModel
    {
        internal Table Table;

        public ColumnModel()
        {
            Columns = new ColumnCollection(this);
        }

        public ColumnCollection Columns { get; }
    }

    public struct CellPos
    {
        public CellPos(int row, int column)
        {
            Row = row;
            Column = column;
        }

        public int Row;
        public int Column;
    }
}
