/*
 * Shows the current CD's tracks in an editable XPTable grid that can be placed and moved on the
 * main window designer. UpdateControlData fills one row per track and one cell per entry in the
 * column list, and SaveControlData copies edited cell text back into the tracks. The column list
 * and its widths come from the registry through LoadConfiguration, which CreateTableColumns calls
 * before building the columns, and SaveConfiguration writes them back. The nested table class
 * swallows left clicks in design mode to start moving the control, and it hands header-click
 * sorting to the main window control. The column list's order must match the table's column order
 * and every row's cell order, because nearly every method pairs them by index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using Quanorel.Hitbase.DataBaseEngine;
using Quanorel.Hitbase.Configuration;
using Quanorel.Hitbase.Miscellaneous;

using Quanorel.Hitbase.MainWindowDesigner;

using XPTable.Editors;
using XPTable.Sorting;
using XPTable.Models;

using Microsoft.Win32;

using Quanorel.Hitbase.CDUtilities;

namespace Quanorel.Hitbase.MainWindowDesigner.Controls
{
    /// <summary>
    /// Serializing keeps the column list, the flags and the current index, while the table control
    /// itself is excluded by its field attribute.
    /// </summary>
    [Serializable]
    public class HitbaseTrackList : HitbaseControl
    {
        /// <summary>
        /// Table subclass that holds a reference to its owning HitbaseTrackList, so code that only
        /// has the table can reach the owner through IHitbaseControl.
        /// </summary>
        public class MyTrackList : Table, IHitbaseControl
        {
            /// <summary>
            /// Standard Windows message code for a left mouse button press.
            /// </summary>
            const int WM_LBUTTONDOWN = 0x0201;
            HitbaseTrackList hitbaseControl;

            public MyTrackList(HitbaseTrackList ctl)
            {
                this.hitbaseControl = ctl;
            }

            #region IHitbaseControl Members

            public HitbaseControl HitbaseControl
            {
                get { return this.hitbaseControl; }
            }

            #endregion

            /// <summary>
            /// In design mode a left press never reaches the table: the owner is activated and the
            /// click point goes to StartMoving, so no row gets selected and no edit starts while
            /// the control is being moved. Every other message, and every message outside design
            /// mode, goes to the table as usual.
            /// </summary>
            protected override void WndProc(ref Message m)
            {
                if (this.hitbaseControl != null && hitbaseControl.hitbaseMainWindowControl.IsInDesignMode && m.Msg == WM_LBUTTONDOWN)
                {
                    hitbaseControl.SetActive();
                    // The message packs the client-area position with x in the low 16 bits and y
                    // in the high 16 bits, so an LParam of 0x00140032 gives x = 50 and y = 20.
                    UInt16 x = (UInt16)(m.LParam.ToInt32() & 0xffff);
                    UInt16 y = (UInt16)(m.LParam.ToInt32() >> 16 & 0xffff);
                    this.hitbaseControl.StartMoving(this, new Point(x, y));
                    return;
                }
                base.WndProc(ref m);
            }

            /// <summary>
            /// Clicking a header does nothing in design mode. Otherwise the field is looked up by
            /// the same index in the owner's column list, so that list must stay aligned with the
            /// table's columns. The main window control is notified between BeginUpdate and
            /// EndUpdate, so any changes it makes redraw once.
            /// </summary>
            public override void Sort(int index, Column column, System.Windows.Forms.SortOrder sortOrder, bool stable)
            {
                if (!this.hitbaseControl.IsInDesignMode)
                {
                    Field field = ((TrackListColumn)hitbaseControl.TrackListColumns[index]).TrackField;
                    base.Sort(index, column, sortOrder, stable, false);

                    base.BeginUpdate();
                    hitbaseControl.hitbaseMainWindowControl.TrackListHeaderColumnClicked(this, field);
                    base.EndUpdate();
                }
            }
        }

        /// <summary>
        /// Excluded from serialization, so a deserialized copy has a null table, which the
        /// SelectedIndices getter checks for.
        /// </summary>
        [NonSerialized]
        MyTrackList trackList;
        /// <summary>
        /// Selects the registry name prefix used for the column layout and decides whether
        /// non-number columns can be sorted. It only takes effect when the columns are next loaded
        /// or built.
        /// </summary>
        bool virtualTrackList;
        bool gridLines;
        /// <summary>
        /// Ordered TrackListColumn entries. Entry i describes table column i and cell i of every
        /// row, and the fill, save, renumber and edit handlers all depend on this.
        /// </summary>
        ArrayList trackListColumns = new ArrayList();
        /// <summary>
        /// -1 means no row is shown in bold.
        /// </summary>
        int currentIndex = -1;

        /// <summary>
        /// Starts with four default columns (Number 30, Artist 200, Title 200, Length 50 pixels
        /// wide). LoadConfiguration replaces them when stored fields exist. The table gets its
        /// columns later, from CreateTableColumns.
        /// </summary>
        public HitbaseTrackList(MainWindowCDUserControl dlg) : base(dlg)
        {
            trackList = new MyTrackList(this);

            // edit on first click of selected item
            trackList.EditStartAction = XPTable.Editors.EditStartAction.Click | EditStartAction.EditKey;
            trackList.AllowRMBSelection = true;
            trackList.MouseClick += new MouseEventHandler(trackList_MouseClick);
            trackList.DoubleClick += new EventHandler(trackList_DoubleClick);
            trackList.SelectionChanged += new XPTable.Events.SelectionEventHandler(trackList_SelectionChanged);
            trackList.ColumnPropertyChanged += new XPTable.Events.ColumnEventHandler(trackList_ColumnPropertyChanged);
            trackList.GridLineStyle = XPTable.Models.GridLineStyle.Solid;
            trackList.BeginSort += new XPTable.Events.ColumnEventHandler(trackList_BeginSort);
            trackList.EndSort += new XPTable.Events.ColumnEventHandler(trackList_EndSort);
            trackList.EditingStopped += new XPTable.Events.CellEditEventHandler(trackList_EditingStopped);

            Tools.FormatXPTable(trackList);
            trackList.MultiSelect = true;
            trackList.Cursor = Cursors.Default;
            trackList.EnableHeaderContextMenu = false;
            trackList.HeaderStyle = ColumnHeaderStyle.Clickable;

            // init column Track,Title and Length
            this.trackListColumns.Add(new TrackListColumn(dlg.hitbaseDatabase, Field.Number, 30));
            this.trackListColumns.Add(new TrackListColumn(dlg.hitbaseDatabase, Field.Artist, 200));
            this.trackListColumns.Add(new TrackListColumn(dlg.hitbaseDatabase, Field.Title, 200));
            this.trackListColumns.Add(new TrackListColumn(dlg.hitbaseDatabase, Field.Length, 50));

            // Must come after the table is created, because the GridLines setter writes to the
            // table straight away.
            this.GridLines = Settings.Current.ShowGridLines;
        }

        /// <summary>
        /// Hands each finished edit to the main window control as an EndEditEventArgs carrying the
        /// row, the field taken by column index, and the old and new text. If the main control sets
        /// Cancel, that value is copied back into the event so the edit is rejected.
        /// </summary>
        void trackList_EditingStopped(object sender, XPTable.Events.CellEditEventArgs e)
        {
            EndEditEventArgs arg = new EndEditEventArgs();
            arg.Row = e.Row;
            arg.Field = ((TrackListColumn)this.TrackListColumns[e.Column]).TrackField;
            arg.Cancel = false;
            arg.OldText = e.Cell.Text;
            // The new text is only read from an auto-complete editor's text box. With any other
            // editor, such as a checkbox, the new text is the same as the old text.
            string editText = arg.OldText;
            if (e.Editor is XPTable.Editors.AutoCompleteTextCellEditor)
            {
                    editText = ((XPTable.Editors.AutoCompleteTextCellEditor)e.Editor).TextBox.Text;
            }
            arg.NewText = editText;

            hitbaseMainWindowControl.TrackListEditStopped(sender, arg);

            e.Cancel = arg.Cancel;
        }
        
        void trackList_BeginSort(object sender, XPTable.Events.ColumnEventArgs e)
        {
        }

        void trackList_EndSort(object sender, XPTable.Events.ColumnEventArgs e)
        {
        }

        /// <summary>
        /// A width the user drags is copied into the matching column entry, so the next
        /// SaveConfiguration stores it.
        /// </summary>
        private void trackList_ColumnPropertyChanged(object sender, XPTable.Events.ColumnEventArgs e)
        {
            if (e.EventType == XPTable.Events.ColumnEventType.WidthChanged)
            {
                ((TrackListColumn)this.TrackListColumns[e.Index]).Width = e.Column.Width;
            }
        }

        void trackList_ColumnModelChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Double-clicks, like single clicks below, go to the main window control only outside
        /// design mode, so arranging the designer does not trigger track actions.
        /// </summary>
        void trackList_DoubleClick(object sender, EventArgs e)
        {
            if (!this.IsInDesignMode)
            {
                hitbaseMainWindowControl.TrackListDoubleClick(sender, e);
            }
        }
        void trackList_SelectionChanged(object sender, XPTable.Events.SelectionEventArgs e)
        {
        }

        void trackList_MouseClick(object sender, MouseEventArgs e)
        {
            if (!this.IsInDesignMode)
            {
                hitbaseMainWindowControl.TrackListMouseClick(sender, e);
            }
        }

        /// <summary>
        /// Copies every cell of the table back into the tracks, not only the cell that changed.
        /// </summary>
        void textBox_TextChanged(object sender, EventArgs e)
        {
            SaveControlData();
        }

        /// <summary>
        /// Row indices of the current selection.
        /// </summary>
        public int[] SelectedIndices
        {
            get
            {
                // A copy made for the clipboard or undo has no table and no selection.
                return trackList == null ? new int[0] : trackList.SelectedIndicies;
            }
            // Replaces the whole selection. For example, the value {2, 5} selects every cell of
            // rows 2 and 5, from column 0 to the last column.
            set
            {
                trackList.TableModel.Selections.Clear();
                foreach (int i in value)
                {
                    this.trackList.TableModel.Selections.AddCells(i, 0, i, this.trackList.ColumnCount - 1);
                }
            }
        }

        /// <summary>
        /// The table is the control the base class works with.
        /// </summary>
        protected override Control Control
        {
            get
            {
                return this.trackList;
            }
        }

        public override void SetDesignMode(bool activateDesignMode)
        {
            base.SetDesignMode(activateDesignMode);
        }


        /// <summary>
        /// Replacing this list does not rebuild the table's columns. That only happens in
        /// CreateTableColumns.
        /// </summary>
        [Category("Hitbase")]
        public ArrayList TrackListColumns
        {
            get
            {
                return this.trackListColumns;
            }
            set
            {
                this.trackListColumns = value;
            }
        }

        /// <summary>
        /// Stores the flag and applies it to the table at once: true draws both horizontal and
        /// vertical lines, false draws none.
        /// </summary>
        public bool GridLines
        {
            set
            {
                this.gridLines = value;
                if (value)
                {
                    this.trackList.GridLines = XPTable.Models.GridLines.Both;
                }
                else
                {
                    this.trackList.GridLines = XPTable.Models.GridLines.None;
                }
            }
            get
            {
                return this.gridLines;
            }
        }

        public bool VirtualTrackList
        {
            get
            {
                return this.virtualTrackList;
            }
            set
            {
                this.virtualTrackList = value;
            }
        }
        /// <summary>
        /// Returns early when no database is set. The columns are built lazily the first time, when
        /// the table has no column model yet, and this also loads the stored layout. Existing rows
        /// are then cleared and rebuilt from the CD's tracks, one cell per configured column in
        /// list order.
        /// </summary>
        public override void UpdateControlData()
        {
            if (this.hitbaseMainWindowControl.hitbaseDatabase == null)
            {
                return;
            }

            if (this.trackList.ColumnModel == null)
            {
                this.CreateTableColumns();
            }

            if (this.trackList.TableModel.Rows.Count > 0)
            {
                this.trackList.TableModel.Rows.Clear();
            }

            if (this.hitbaseMainWindowControl.theCd.Tracks != null)
            {
                int trackInd = 0;
            
                foreach (Track aTrack in this.hitbaseMainWindowControl.theCd.Tracks)
                {
                    Row track = new Row();
                    int colInd = 0;
                    foreach (TrackListColumn col in this.trackListColumns)
                    {
                        XPTable.Models.Cell tableCell = new XPTable.Models.Cell();
                        string text = "";
                        // Column editability is set only while filling the first track, so a CD
                        // without tracks leaves it unchanged. Number and Length are always
                        // read-only. Artist is editable only on a sampler, because on other CDs
                        // the cell shows the CD's artist. Every other field is editable.
                        if (trackInd == 0)
                        {
                            if (col.TrackField == Field.Number || col.TrackField == Field.Length)
                            {
                                this.trackList.ColumnModel.Columns[colInd].Editable = false;
                            }
                            else if (col.TrackField == Field.Artist)
                            {
                                if (!this.hitbaseMainWindowControl.theCd.Sampler)
                                {
                                    this.trackList.ColumnModel.Columns[colInd].Editable = false;
                                }
                                else
                                {
                                    this.trackList.ColumnModel.Columns[colInd].Editable = true;
                                }
                            }
                            else
                            {
                                this.trackList.ColumnModel.Columns[colInd].Editable = true;
                            }
                        }
                        switch (col.TrackField)
                        {
                            case Field.Number:
                                // The number comes from the track's position in the list, not from
                                // stored data, so the third track shows "3.".
                                text = string.Format("{0}.", trackInd + 1);
                                break;
                            case Field.Title:
                                text = aTrack.Title;
                                break;
                            case Field.Length:
                                text = Misc.GetShortTimeString(aTrack.Length);
                                break;
                            case Field.BPM:
                                text = aTrack.Bpm.ToString();
                                break;
                            case Field.CodedBy:
                                text = aTrack.Codes;
                                break;
                            case Field.Category:
                                text = aTrack.Category;
                                break;
                            case Field.Comment:
                                text = aTrack.Comment;
                                break;
                            case Field.Lyrics:
                                text = aTrack.Lyrics;
                                break;
                            case Field.SoundFilePath:
                                text = aTrack.Soundfile;
                                break;
                            case Field.YearRecorded:
                                // A recorded year of 0 is shown as an empty cell.
                                if (aTrack.YearRecorded != 0)
                                {
                                    text = aTrack.YearRecorded.ToString();
                                }
                                else
                                {
                                    text = "";
                                }
                                break;
                            case Field.Rating:
                                text = aTrack.Rating.ToString();
                                break;
                            case Field.Language:
                                text = aTrack.Language;
                                break;
                            // On a non-sampler every row shows the CD's artist. SaveControlData
                            // writes Artist back only for samplers, so this displayed value never
                            // reaches the tracks.
                            case Field.Artist:
                                if (this.hitbaseMainWindowControl.theCd.Sampler)
                                {
                                    text = aTrack.Artist;
                                }
                                else
                                {
                                    text = this.hitbaseMainWindowControl.theCd.Artist;
                                }
                                break;
                            case Field.Composer:
                                text = aTrack.Composer;
                                break;
                            case Field.UserTrackField1:
                            case Field.UserTrackField2:
                            case Field.UserTrackField3:
                            case Field.UserTrackField4:
                            case Field.UserTrackField5:
                                // The offset from UserTrackField1 is the user field index, which
                                // is 0 for UserTrackField1 itself.
                                object userFieldValue = DataBase.GetUserFieldValue(aTrack, (int)col.TrackField - (int)Field.UserTrackField1);
                                // A flag value sets the cell's checkbox and leaves its text empty.
                                // A null value becomes empty text.
                                if (userFieldValue is CheckState)
                                {
                                    tableCell.CheckState = (CheckState)userFieldValue;
                                }
                                else
                                {
                                    if (userFieldValue != null)
                                    {
                                        text = userFieldValue.ToString();
                                    }
                                    else
                                    {
                                        text = "";
                                    }
                                }
                                break;
                            // Any field without a case here is shown as "???".
                            default:
                                text = "???";
                                break;
                        }
                        tableCell.Text = text;
                        track.Cells.Add(tableCell);
                        colInd++;
                    }
                    trackList.TableModel.Rows.Add(track);
                    trackInd++;
                }
            }
        }

        /// <summary>
        /// Runs only when there are tracks and a table model with at least one row. Tracks and rows
        /// are paired by position, so row i is written into track i whatever order the rows are in.
        /// Number and Length are never written back, and Artist is written only on a sampler.
        /// </summary>
        public override void SaveControlData()
        {
            if (this.hitbaseMainWindowControl.theCd.Tracks != null && this.trackList.TableModel != null && this.trackList.TableModel.Rows.Count > 0)
            {
                int trackInd = 0;
                foreach (Track track in this.hitbaseMainWindowControl.theCd.Tracks)
                {
                    int colInd = 0;
                    foreach (TrackListColumn column in this.trackListColumns)
                    {
                        string text = trackList.TableModel.Rows[trackInd].Cells[colInd].Text;
                        switch (column.TrackField)
                        {
                            case Field.Number:
                                // read only!
                                break;
                            case Field.Title:
                                track.Title = text;
                                break;
                            case Field.Length:
                                break;
                            case Field.Artist:
                                if (this.hitbaseMainWindowControl.theCd.Sampler)
                                {
                                    track.Artist = text;
                                }
                                break;
                            case Field.Composer:
                                track.Composer = text;
                                break;
                            case Field.BPM:
                                // BPM, the recorded year and the rating are stored as integers
                                // parsed by Misc.Atoi from the cell text.
                                track.Bpm = Misc.Atoi(text);
                                break;
                            case Field.CodedBy:
                                track.Codes = text;
                                break;
                            case Field.Category:
                                track.Category = text;
                                break;
                            case Field.Comment:
                                track.Comment = text;
                                break;
                            case Field.Lyrics:
                                track.Lyrics = text;
                                break;
                            case Field.SoundFilePath:
                                track.Soundfile = text;
                                break;
                            case Field.YearRecorded:
                                track.YearRecorded = Misc.Atoi(text);
                                break;
                            case Field.Rating:
                                track.Rating = Misc.Atoi(text);
                                break;
                            case Field.Language:
                                track.Language = text;
                                break;
                            case Field.UserTrackField1:
                            case Field.UserTrackField2:
                            case Field.UserTrackField3:
                            case Field.UserTrackField4:
                            case Field.UserTrackField5:
                                // Whether the checkbox state or the text is stored depends on the
                                // user field's type in the master database, not on the kind of
                                // column.
                                if (DataBase.Master.UserTrackFields[(int)column.TrackField - (int)Field.UserTrackField1].Type == UserFieldType.Flag)
                                {
                                    DataBase.SetUserFieldValue(track, (int)column.TrackField - (int)Field.UserTrackField1, this.trackList.TableModel.Rows[trackInd].Cells[colInd].CheckState);
                                }
                                else
                                {
                                    DataBase.SetUserFieldValue(track, (int)column.TrackField - (int)Field.UserTrackField1, text);
                                }
                                break;
                        }

                        colInd++;
                    }
                    trackInd++;
                }
            }
        }

        /// <summary>
        /// Loads the stored layout first, so the columns reflect the registry. A new empty
        /// TableModel with 20-pixel rows replaces the old one, which drops all existing rows, so
        /// UpdateControlData has to run afterwards. The column model is assigned only after all
        /// columns have been added.
        /// </summary>
        internal void CreateTableColumns()
        {
            LoadConfiguration();

            this.trackList.TableModel = new XPTable.Models.TableModel();

            this.trackList.TableModel.RowHeight = 20;

            XPTable.Models.ColumnModel columnModel = new XPTable.Models.ColumnModel();

            foreach (TrackListColumn col in this.trackListColumns)
            {
                XPTable.Models.Column column = CreateColumnByField(col.TrackField);

                column.Width = col.Width;

                // The number column can never be sorted. Other columns can be sorted only in a
                // virtual list.
                if (col.TrackField == Field.Number)
                {
                    column.Sortable = false;
                }
                else
                {
                    column.Sortable = this.VirtualTrackList;
                }
                // Header captions are the database's display names for the fields.
                column.Text = this.hitbaseMainWindowControl.hitbaseDatabase.GetNameOfField(col.TrackField);
                columnModel.Columns.Add(column);
            }

            this.trackList.ColumnModel = columnModel;
        }

        /// <summary>
        /// User fields of flag type become centered checkbox columns and other user fields plain
        /// text columns. Every built-in field gets an auto-complete text column tied to its field
        /// and the database, which is the editor that trackList_EditingStopped reads new text from.
        /// </summary>
        private XPTable.Models.Column CreateColumnByField(Field field)
        {

            if (field == Field.UserTrackField1 || field == Field.UserTrackField2 || field == Field.UserTrackField3 || field == Field.UserTrackField4 || field == Field.UserTrackField5)
            {
                UserFieldType ut = DataBase.GetUserFieldType(field);
                if (ut == UserFieldType.Flag)
                {
                    CheckBoxColumn checkBoxColumn = new CheckBoxColumn();
                    checkBoxColumn.Alignment = XPTable.Models.ColumnAlignment.Center;
                    return checkBoxColumn;
                }
                else
                {
                    XPTable.Models.TextColumn textColumn = new XPTable.Models.TextColumn();
                    return textColumn;
                }
            }
            else
            {
                AutoCompleteTextColumn textCol = new AutoCompleteTextColumn();
                textCol.Field = field;
                textCol.DataBase = this.hitbaseMainWindowControl.hitbaseDatabase;
                return textCol;
            }
        }

        /// <summary>
        /// Moves the bold highlight. Setting 2 and then 4 turns row 2 back to regular and makes row
        /// 4 bold. Setting -1 only removes the current highlight.
        /// </summary>
        public int CurrentIndex
        {
            set
            {
                if (currentIndex != -1)
                {
                    this.SetRowStyle(currentIndex, false);
                }
                currentIndex = value;
                if (currentIndex != -1)
                {
                    this.SetRowStyle(currentIndex, true);
                }
            }
            get
            {
                return currentIndex;
            }
        }

        /// <summary>
        /// An index at or past the row count is silently ignored. Each cell gets a fresh CellStyle
        /// with a new Font based on the table's font, and the font of the style being replaced is
        /// disposed first. The parameter hides the field of the same name.
        /// </summary>
        void SetRowStyle(int currentIndex, bool bold)
        {
            if (currentIndex >= this.trackList.TableModel.Rows.Count)
                return;
            foreach (XPTable.Models.Cell cell in this.trackList.TableModel.Rows[currentIndex].Cells)
            {
                Font font = new Font(this.trackList.Font, bold ? FontStyle.Bold : FontStyle.Regular);
                cell.CellStyle?.Font?.Dispose();
                cell.CellStyle = new XPTable.Models.CellStyle();
                cell.CellStyle.Font = font;
            }
        }

        /// <summary>
        /// Because oldIndex is 0, every oldIndex / 2 term is 0. When moving down (index greater
        /// than lastIndex), the row above index is made visible, clamped to 0, or the last row when
        /// index is past the end. When moving up, the row below index is made visible. For example,
        /// index 5 with lastIndex 3 shows row 4, and index 2 with lastIndex 6 shows row 3.
        /// </summary>
        public void CenterIndex(int index, int lastIndex)
        {
            int oldIndex = 0;

            int itemCount = this.trackList.RowCount;

            if (index > lastIndex)
            {
                if (index + oldIndex / 2 > itemCount - 1)
                {
                    this.trackList.EnsureVisible(itemCount - 1, 0);
                }
                else
                {
                    this.trackList.EnsureVisible(Math.Max(0, index + oldIndex / 2 - 1), 0);
                }
            }
            else
            {
                if (index - oldIndex / 2 + 1 < 0)
                {
                        this.trackList.EnsureVisible(0, 0);
                }
                else{
                    this.trackList.EnsureVisible(index - oldIndex / 2 + 1, 0);
                }
            }
        }

        /// <summary>
        /// Returns true when the key has been handled. While a cell is being edited, Enter commits,
        /// Escape cancels, Tab and Shift+Tab move to the next or previous editable column, and Up
        /// and Down move the edit to the same column one row away. When the table only has focus,
        /// Delete is passed to the main window control but still returns false, and F2 starts an
        /// edit.
        /// </summary>
        internal bool CheckKey(Keys keyData)
        {
                if (this.trackList.IsEditing)
                {
                    if (keyData == Keys.Enter)
                    {
                        this.trackList.StopEditing();
                        return true;
                    }
                    else if (keyData == Keys.Escape)
                    {
                        this.trackList.CancelEditing();
                        return true;
                    }
                    else if (keyData == Keys.Tab)
                    {
                        CellPos editingCell = this.trackList.EditingCell;
                        int newEditColumn = -1;
                        // The search starts after the current column in the current row. If
                        // nothing editable is found there, the column is reset to -1 so the next
                        // row is scanned from column 0. With the default columns on a non-sampler
                        // only Title is editable, so Tab from Title in row 1 moves to Title in row
                        // 2. If no editable cell remains, editing stays where it is, but the key
                        // is still reported as handled.
                        for (int row = editingCell.Row; row < this.trackList.TableModel.Rows.Count; row++)
                        {
                            for (int col = editingCell.Column + 1; col < this.trackList.ColumnModel.Columns.Count; col++)
                            {
                                XPTable.Models.Column column = this.trackList.ColumnModel.Columns[col];
                                if (column.Editable)
                                {
                                    newEditColumn = col;
                                    break;
                                }
                            }
                            if (newEditColumn >= 0)
                            {
                                break;
                            }
                            editingCell.Column = -1;
                            editingCell.Row++;
                        }
                        if (newEditColumn >= 0)
                        {
                            this.trackList.StopEditing();
                            this.trackList.EditCell(editingCell.Row, newEditColumn);
                        }
                        return true;
                    }
                    else if (keyData == (Keys.Tab | Keys.Shift))
                    {
                        CellPos editingCell = this.trackList.EditingCell;
                        int newEditColumn = -1;
                        // Mirror image of the Tab search: the column is reset to the column count,
                        // so the previous row is scanned from its last column down.
                        for (int row = editingCell.Row; row >= 0; row--)
                        {
                            for (int col = editingCell.Column-1; col >= 0; col--)
                            {
                                XPTable.Models.Column column = this.trackList.ColumnModel.Columns[col];
                                if (column.Editable)
                                {
                                    newEditColumn = col;
                                    break;
                                }
                            }
                            if (newEditColumn >= 0)
                            {
                                break;
                            }
                            editingCell.Column = this.trackList.ColumnModel.Columns.Count;
                            editingCell.Row--;
                        }
                        if (newEditColumn >= 0)
                        {
                            this.trackList.StopEditing();
                            this.trackList.EditCell(editingCell.Row, newEditColumn);
                        }
                        return true;
                    }
                    else if (keyData == Keys.Up)
                    {
                        CellPos editingCell = this.trackList.EditingCell;
                        // Up on the first row and Down on the last row keep editing the same cell
                        // but still consume the key.
                        if (editingCell.Row > 0)
                        {
                            this.trackList.StopEditing();
                            this.trackList.EditCell(editingCell.Row - 1, editingCell.Column);
                        }
                        return true;
                    }
                    else if (keyData == Keys.Down)
                    {
                        CellPos editingCell = this.trackList.EditingCell;
                        if (editingCell.Row < this.trackList.TableModel.Rows.Count - 1)
                        {
                            this.trackList.StopEditing();
                            this.trackList.EditCell(editingCell.Row + 1, editingCell.Column);
                        }
                        return true;
                    }
                }
                else if (this.trackList.Focused)
                {
                    if (keyData == Keys.Delete)
                    {
                        hitbaseMainWindowControl.TrackListDeleteSelectedItem(this, new EventArgs());
                    }
                    else if (keyData == Keys.F2)
                    {
                        // begin editing
                        if (this.trackList.SelectedIndicies.Length > 0)
                        {
                            // Prefers the first selected cell's column in the first selected row
                            // if that column is editable. Otherwise the edit starts in the row's
                            // leftmost editable column. F2 counts as handled whenever the table
                            // has focus, even with nothing selected.
                            if (this.trackList.SelectedItems.Length > 0 && this.trackList.SelectedItems[0].SelectedIndicies.Length > 0 && this.trackList.ColumnModel.Columns[this.trackList.SelectedItems[0].SelectedIndicies[0]].Editable)
                            {
                                this.trackList.EditCell(this.trackList.SelectedIndicies[0], this.trackList.SelectedItems[0].SelectedIndicies[0]);
                                return true;
                            }
                            else
                            {
                                int i = -1;
                                int index = 0;
                                foreach (XPTable.Models.Column column in this.trackList.ColumnModel.Columns)
                                {
                                    if (column.Editable)
                                    {
                                        i = index;
                                        break;
                                    }
                                    index++;
                                }
                                if (i >= 0)
                                {
                                    this.trackList.EditCell(this.trackList.SelectedIndicies[0], i);
                                }
                            }
                        }
                        return true;
                    }
                }
                return false;
        }

        /// <summary>
        /// A virtual list and a CD track list keep separate stored layouts under different name
        /// prefixes.
        /// </summary>
        public void LoadConfiguration()
        {
            if (VirtualTrackList)
            {
                LoadConfiguration("PlayListColumns");
            }
            else
            {
                LoadConfiguration("CDTrackListColumns");
            }
        }

        /// <summary>
        /// Reads two multi-string values, name + "Fields" and name + "Widths", from the Hitbase key
        /// under the current user. Entries are paired by index: field i is shown with width i. The
        /// current list is replaced only when the Fields value exists. Any failure, such as a
        /// missing key (OpenSubKey then returns null), too few widths or non-numeric text, is
        /// caught and shown in a message box. Because the list is cleared first, a failure partway
        /// leaves only the columns added before it.
        /// </summary>
        public void LoadConfiguration(string name)
        {
            try
            {
                string[] trackFields;
                string[] trackWidths;

                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Global.HitbaseRegistryKey))
                {
                    trackFields = (string[])key.GetValue(name+"Fields", null);
                    trackWidths = (string[])key.GetValue(name + "Widths", null);
                }

                if (trackFields != null)
                {
                    TrackListColumns.Clear();
                    for (int i = 0; i < trackFields.Length; i++)
                    {
                        // Each stored entry is the decimal integer value of the Field, cast
                        // directly, so the text "5" becomes the Field whose value is 5.
                        Field field = (Field)(Convert.ToInt32(trackFields[i]));
                        int width = Convert.ToInt32(trackWidths[i]);
                        this.TrackListColumns.Add(new TrackListColumn(hitbaseMainWindowControl.hitbaseDatabase, field, width));
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Error in LoadConfiguration: " + e.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public void SaveConfiguration()
        {
            if (VirtualTrackList)
            {
                SaveConfiguration("PlayListColumns");
            }
            else
            {
                SaveConfiguration("CDTrackListColumns");
            }
        }

        /// <summary>
        /// Writes the same pair of multi-string values that LoadConfiguration reads, in column
        /// order. Two columns 30 and 200 pixels wide give Widths {"30", "200"}, and Fields holds
        /// each column's field as its integer value in text. The key is opened writable, and any
        /// error, including a missing key, is reported in a message box.
        /// </summary>
        public void SaveConfiguration(string name)
        {
            try
            {
                List<string> trackFields = new List<string>();
                List<string> trackWidths = new List<string>();

                foreach (TrackListColumn column in TrackListColumns)
                {
                    trackFields.Add(((int)column.TrackField).ToString());
                    trackWidths.Add(column.Width.ToString());
                }


                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Global.HitbaseRegistryKey, true))
                {
                    key.SetValue(name+"Fields", trackFields.ToArray(), RegistryValueKind.MultiString);
                    key.SetValue(name + "Widths", trackWidths.ToArray(), RegistryValueKind.MultiString);
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show("Error in SaveConfiguration: " + e.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Exchanges two rows in the table only, so the CD's track list keeps its order. Both rows
        /// are then renumbered, which means swapping rows 0 and 3 still shows "1." and "4." from
        /// top to bottom.
        /// </summary>
        public void SwapLines(int index1, int index2)
        {
            Row row = this.trackList.TableModel.Rows[index1];
            this.trackList.TableModel.Rows.SetRow(index1, this.trackList.TableModel.Rows[index2]);
            this.trackList.TableModel.Rows.SetRow(index2, row);
            UpdateTrackNumber(index1);
            UpdateTrackNumber(index2);
        }

        /// <summary>
        /// Rewrites every Number column in this one row from its position.
        /// </summary>
        private void UpdateTrackNumber(int index)
        {
            int colInd = 0;
            foreach (TrackListColumn col in this.trackListColumns)
            {
                Field field = col.TrackField;
                if (field == Field.Number)
                {
                    string text = string.Format("{0}.", index + 1);
                    this.trackList.TableModel.Rows[index].Cells[colInd].Text = text;
                }
                colInd++;
            }
        }

        /// <summary>
        /// Renumbers every row from its position, then invalidates and updates the table so the new
        /// numbers repaint at once.
        /// </summary>
        internal void UpdateTrackNumber()
        {
            int trackInd = 0;
            foreach (Row track in this.trackList.TableModel.Rows)
            {
                int colInd = 0;
                foreach (TrackListColumn col in this.trackListColumns)
                {
                    Field field = col.TrackField;
                    if (field == Field.Number)
                    {
                        string text = string.Format("{0}.", trackInd + 1);
                        track.Cells[colInd].Text = text;
                    }
                    colInd++;
                }
                trackInd++;
            }
            this.trackList.Invalidate();
            this.trackList.Update();
        }

        /// <summary>
        /// Searches every column, case-insensitively, starting at the row after the first selected
        /// row and wrapping around, so each row is checked exactly once and the selected row comes
        /// last. With 5 rows and row 4 selected, the start wraps to row 0. The first match is
        /// selected, focused and scrolled into view. An empty table or no match shows a message and
        /// returns false.
        /// </summary>
        public bool Search(string searchFor)
        {
            int startInd = 0;
            if (trackList.SelectedIndicies.Length > 0)
            {
                startInd = trackList.SelectedIndicies[0]+1;
            }
            if (startInd >= trackList.TableModel.Rows.Count)
            {
                startInd = 0;
            }
            int rowInd = startInd;
            if (trackList.TableModel.Rows.Count > 0)
            {
                do
                {
                    for (int col = 0; col < this.trackList.ColumnModel.Columns.Count; col++)
                    {
                        string text = trackList.TableModel.Rows[rowInd].Cells[col].Text;
                        if (text.IndexOf(searchFor, StringComparison.InvariantCultureIgnoreCase) >= 0)
                        {
                            this.SelectedIndices = new int[] { rowInd };
                            trackList.Focus();
                            trackList.EnsureVisible(rowInd, 0);
                            return true;
                        }
                    }
                    rowInd++;
                    if (rowInd == trackList.TableModel.Rows.Count)
                    {
                        rowInd = 0;
                    }
                } while (rowInd != startInd);
            }

            string strMessage = string.Format(StringTable.SearchStringNotFound, searchFor);
            MessageBox.Show(strMessage, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }
        /// <summary>
        /// Fixed name identifying this kind of control.
        /// </summary>
        public override string ControlName
        {
            get { return "TrackList"; }
        }
    }
}
