/*
 * Holds the concrete designer controls. Each wrapper creates a nested WinForms control in its
 * constructor that implements IHitbaseControl, so the designer can get from a clicked WinForms
 * control back to its wrapper. The inner control is NonSerialized, so each setter checks it for
 * null. UpdateControlData copies the value of the control's field from the shown CD into the
 * control through GetDataFromCD. SaveControlData writes the value back through SaveDataToCD, and
 * is empty in controls that only display something. AutoCompleteTextColumn is a column type for
 * the XPTable track list, not a wrapper.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Quanorel.Hitbase.DataBaseEngine;
using Quanorel.Hitbase.DataBaseEngine.ParticipantDataSetTableAdapters;

namespace Quanorel.Hitbase.MainWindowDesigner.Controls
{
    /// <summary>
    /// A caption, or with ShowValue the value of its field.
    /// </summary>
    [Serializable]
    public class HitbaseLabel : HitbaseControl
    {
        /// <summary>
        /// The back reference is what IHitbaseControl exposes, so mouse handling and tab-order
        /// walks can find the wrapper from the WinForms control.
        /// </summary>
        public class MyLabel : Label, IHitbaseControl
        {
            public MyLabel(HitbaseControl ctl) { HitbaseControl = ctl; }
            public HitbaseControl HitbaseControl { get; }
        }

        [NonSerialized]
        private MyLabel label;
        private string text;
        private bool showValue;

        public HitbaseLabel(MainWindowCDUserControl dlg) : base(dlg)
        {
            // AutoSize is off so the label keeps the Width and Height set in the designer; the
            // transparent back lets the parent show through unless a BackColor is set.
            label = new MyLabel(this) { AutoSize = false, BackColor = Color.Transparent };
        }

        protected override Control Control
        {
            get { return label; }
        }

        [Category("Hitbase")]
        public string Text
        {
            get { return text; }
            // A deserialized copy never runs the constructor, so label is null there and only the
            // stored text changes.
            set { text = value; if (label != null) label.Text = value; }
        }

        [Category("Hitbase")]
        public bool ShowValue
        {
            get { return showValue; }
            // Only read in UpdateControlData, so a change shows after the next data update.
            set { showValue = value; }
        }

        public override void UpdateControlData()
        {
            // With ShowValue the field's value replaces the caption; Convert.ToString turns a null
            // value, as when no CD is shown, into an empty string.
            label.Text = showValue ? Convert.ToString(GetDataFromCD()) : text;
        }

        /// <summary>
        /// A label edits nothing, so there is nothing to write back.
        /// </summary>
        public override void SaveControlData()
        {
        }
    }

    /// <summary>
    /// Shows and edits the text of its field.
    /// </summary>
    [Serializable]
    public class HitbaseTextBox : HitbaseControl
    {
        public class MyTextBox : TextBox, IHitbaseControl
        {
            public MyTextBox(HitbaseControl ctl) { HitbaseControl = ctl; }
            public HitbaseControl HitbaseControl { get; }
        }

        [NonSerialized]
        private MyTextBox textBox;
        private bool multiline;

        public HitbaseTextBox(MainWindowCDUserControl dlg) : base(dlg)
        {
            textBox = new MyTextBox(this);
        }

        protected override Control Control
        {
            get { return textBox; }
        }

        [Category("Hitbase")]
        public bool Multiline
        {
            get { return multiline; }
            // The null check covers a copy made without a constructor call, where only the stored
            // flag changes.
            set { multiline = value; if (textBox != null) textBox.Multiline = value; }
        }

        public override void UpdateControlData()
        {
            // A null value, as when no CD is shown, becomes an empty text through
            // Convert.ToString.
            textBox.Text = Convert.ToString(GetDataFromCD());
        }

        public override void SaveControlData()
        {
            // The text is saved as a string whatever the field's type; with no CD shown,
            // SaveDataToCD does nothing.
            SaveDataToCD(textBox.Text);
        }
    }

    /// <summary>
    /// A button; outside design mode a click goes to the main window's OnButtonClicked.
    /// </summary>
    [Serializable]
    public class HitbaseButton : HitbaseControl
    {
        public class MyButton : Button, IHitbaseControl
        {
            public MyButton(HitbaseControl ctl) { HitbaseControl = ctl; }
            public HitbaseControl HitbaseControl { get; }
        }

        [NonSerialized]
        private MyButton button;
        private string text;

        public HitbaseButton(MainWindowCDUserControl dlg) : base(dlg)
        {
            button = new MyButton(this);
            // Clicks in design mode are left to the designer's mouse handling; outside it, the
            // host's OnButtonClicked handler, when set, receives the wrapper as the sender.
            button.Click += delegate(object sender, EventArgs e)
            {
                if (!IsInDesignMode && hitbaseMainWindowControl.OnButtonClicked != null)
                    hitbaseMainWindowControl.OnButtonClicked(this, e);
            };
        }

        protected override Control Control
        {
            get { return button; }
        }

        [Category("Hitbase")]
        public string Text
        {
            get { return text; }
            set { text = value; if (button != null) button.Text = value; }
        }

        /// <summary>
        /// A button shows no field value, so both data methods are empty.
        /// </summary>
        public override void UpdateControlData()
        {
        }

        public override void SaveControlData()
        {
        }
    }

    /// <summary>
    /// Edits its field with a list of values that the catalogue property named by
    /// ListValuesPropertyName gives.
    /// </summary>
    [Serializable]
    public class HitbaseComboBox : HitbaseControl
    {
        public class MyComboBox : ComboBox, IHitbaseControl
        {
            public MyComboBox(HitbaseControl ctl) { HitbaseControl = ctl; }
            public HitbaseControl HitbaseControl { get; }
        }

        [NonSerialized]
        private MyComboBox comboBox;
        /// <summary>
        /// DropDown, the ComboBox default, lets the user type a value that is not in the list.
        /// </summary>
        private ComboBoxStyle dropDownStyle = ComboBoxStyle.DropDown;
        private string listValuesPropertyName;

        public HitbaseComboBox(MainWindowCDUserControl dlg) : base(dlg)
        {
            comboBox = new MyComboBox(this);
        }

        protected override Control Control
        {
            get { return comboBox; }
        }

        [Category("Hitbase")]
        public ComboBoxStyle DropDownStyle
        {
            get { return dropDownStyle; }
            set { dropDownStyle = value; if (comboBox != null) comboBox.DropDownStyle = value; }
        }

        [Category("Hitbase")]
        public string ListValuesPropertyName
        {
            get { return listValuesPropertyName; }
            set { listValuesPropertyName = value; }
        }

        /// <summary>
        /// The list is refilled on every update, so values added earlier for another CD do not
        /// linger.
        /// </summary>
        public override void UpdateControlData()
        {
            comboBox.Items.Clear();
            if (DataBase != null && !string.IsNullOrEmpty(listValuesPropertyName))
            {
                // Reads the DataBase property with this name by reflection and adds each element
                // of its value; the name must be a public property of DataBase whose value is
                // enumerable.
                foreach (object value in (IEnumerable)typeof(DataBase).GetProperty(listValuesPropertyName).GetValue(DataBase, null))
                    comboBox.Items.Add(value);
            }
            string text = Convert.ToString(GetDataFromCD());
            // A stored value that the list lacks is appended so that it can be selected; for
            // example, a category Live missing from the list becomes its last item.
            if (!string.IsNullOrEmpty(text) && !comboBox.Items.Contains(text))
                comboBox.Items.Add(text);
            comboBox.SelectedItem = text;
            // Text is set as well, so the edit box shows exactly the CD's value, even an empty one
            // that selects no item.
            comboBox.Text = text;
        }

        public override void SaveControlData()
        {
            // Saves the typed text, so with DropDown style a value outside the list is kept.
            SaveDataToCD(comboBox.Text);
        }
    }

    /// <summary>
    /// A yes/no field; a change of the sampler flag is told to the main window's host.
    /// </summary>
    [Serializable]
    public class HitbaseCheckBox : HitbaseControl
    {
        public class MyCheckBox : CheckBox, IHitbaseControl
        {
            public MyCheckBox(HitbaseControl ctl) { HitbaseControl = ctl; }
            public HitbaseControl HitbaseControl { get; }
        }

        [NonSerialized]
        private MyCheckBox checkBox;
        private string text;

        public HitbaseCheckBox(MainWindowCDUserControl dlg) : base(dlg)
        {
            checkBox = new MyCheckBox(this);
            // Only the sampler flag is saved at once and reported to the host; other fields wait
            // for SaveControlData. While the main window updates all its controls the handler does
            // nothing, so loading a CD neither writes back nor raises OnCDSamplerChanged.
            checkBox.CheckedChanged += delegate(object sender, EventArgs e)
            {
                if (Field == Field.Sampler && !hitbaseMainWindowControl.CurrentUpdatingAllControls)
                {
                    SaveControlData();
                    if (hitbaseMainWindowControl.OnCDSamplerChanged != null)
                        hitbaseMainWindowControl.OnCDSamplerChanged(this, e);
                }
            };
        }

        protected override Control Control
        {
            get { return checkBox; }
        }

        [Category("Hitbase")]
        public string Text
        {
            get { return text; }
            // As with the other captions, a copy made without a constructor only keeps the text.
            set { text = value; if (checkBox != null) checkBox.Text = value; }
        }

        public override void UpdateControlData()
        {
            // Convert.ToBoolean turns null, as when no CD is shown, into false.
            checkBox.Checked = Convert.ToBoolean(GetDataFromCD());
        }

        public override void SaveControlData()
        {
            SaveDataToCD(checkBox.Checked);
        }
    }

    /// <summary>
    /// The rating of the CD, 0 to 10.
    /// </summary>
    [Serializable]
    public class HitbaseRating : HitbaseControl
    {
        public class MyRating : NumericUpDown, IHitbaseControl
        {
            /// <summary>
            /// With NumericUpDown's default Minimum of 0, this gives the range 0 to 10.
            /// </summary>
            public MyRating(HitbaseControl ctl) { HitbaseControl = ctl; Maximum = 10; }
            public HitbaseControl HitbaseControl { get; }
        }

        [NonSerialized]
        private MyRating rating;

        public HitbaseRating(MainWindowCDUserControl dlg) : base(dlg)
        {
            rating = new MyRating(this);
        }

        protected override Control Control
        {
            get { return rating; }
        }

        public override void UpdateControlData()
        {
            // Clamping keeps NumericUpDown.Value from throwing on a stored value outside its
            // range; for example, 12 shows as 10 and -1 as 0, and null converts to 0.
            rating.Value = Math.Max(0, Math.Min(10, Convert.ToInt32(GetDataFromCD())));
        }

        public override void SaveControlData()
        {
            // The decimal Value is narrowed to int before it is stored.
            SaveDataToCD((int)rating.Value);
        }
    }

    /// <summary>
    /// An etched horizontal line.
    /// </summary>
    [Serializable]
    public class HitbaseSeperator : HitbaseControl
    {
        public class MySeperator : Control, IHitbaseControl
        {
            public MySeperator(HitbaseControl ctl) { HitbaseControl = ctl; }
            public HitbaseControl HitbaseControl { get; }

            protected override void OnPaint(PaintEventArgs e)
            {
                // Draws a two-pixel etched line across the full width, centred vertically; with a
                // Height of 20 it starts at y 9.
                ControlPaint.DrawBorder3D(e.Graphics, 0, Height / 2 - 1, Width, 2, Border3DStyle.Etched, Border3DSide.Top);
            }
        }

        [NonSerialized]
        private MySeperator seperator;

        public HitbaseSeperator(MainWindowCDUserControl dlg) : base(dlg)
        {
            seperator = new MySeperator(this);
        }

        protected override Control Control
        {
            get { return seperator; }
        }

        /// <summary>
        /// A separator has no field, so neither data method has work to do.
        /// </summary>
        public override void UpdateControlData()
        {
        }

        public override void SaveControlData()
        {
        }
    }

    /// <summary>
    /// The participants of the shown CD with their person and role.
    /// </summary>
    [Serializable]
    public class HitbaseParticipants : HitbaseControl
    {
        public class MyListView : ListView, IHitbaseControl
        {
            public MyListView(HitbaseControl ctl) { HitbaseControl = ctl; }
            public HitbaseControl HitbaseControl { get; }
        }

        [NonSerialized]
        private MyListView listView;

        public HitbaseParticipants(MainWindowCDUserControl dlg) : base(dlg)
        {
            listView = new MyListView(this) { View = View.Details, FullRowSelect = true };
            // The four columns follow the order of the strings that each row adds in
            // UpdateControlData.
            listView.Columns.Add(StringTable.Name, 150);
            listView.Columns.Add(StringTable.Role, 100);
            listView.Columns.Add(StringTable.TrackNumber, 60);
            listView.Columns.Add(StringTable.Comment, 150);
        }

        protected override Control Control
        {
            get { return listView; }
        }

        public override void UpdateControlData()
        {
            listView.Items.Clear();
            // Clearing comes first, so with no database or no CD the list is empty instead of
            // still showing the previous CD.
            if (DataBase == null || hitbaseMainWindowControl.theCd == null)
                return;
            // Queries the participants of the shown CD by its ID on every update; each null column
            // becomes an empty string, and person and role IDs are turned into names through the
            // database.
            foreach (ConvertDataSet.ParticipantRow row in new ParticipantTableAdapter(DataBase).GetDataByCdId(hitbaseMainWindowControl.theCd.ID))
            {
                listView.Items.Add(new ListViewItem(new string[] {
                    row.IsPersonGroupIDNull() ? "" : DataBase.GetPersonGroupName(row.PersonGroupID),
                    row.IsRoleIDNull() ? "" : DataBase.GetRoleName(row.RoleID),
                    row.IsTrackNumberNull() ? "" : row.TrackNumber.ToString(),
                    row.IsCommentNull() ? "" : row.Comment }));
            }
        }

        /// <summary>
        /// The list only displays participants, so nothing is written back.
        /// </summary>
        public override void SaveControlData()
        {
        }
    }

    /// <summary>
    /// A track list column of a catalogue field, edited with completion from the column's texts.
    /// </summary>
    public class AutoCompleteTextColumn : XPTable.Models.TextColumn
    {
        public Field Field { get; set; }
        public DataBase DataBase { get; set; }

        /// <summary>
        /// Returns a new auto-completing editor on each call, in place of the plain text editor
        /// that a text column uses.
        /// </summary>
        public override XPTable.Editors.TextCellEditor CreateEditor()
        {
            return new XPTable.Editors.AutoCompleteTextCellEditor();
        }
    }
}
