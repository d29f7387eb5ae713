/*
 * Three small dialogs for the main window designer. FormArrange makes one button per value of the
 * Alignment enum. Each click passes that value to the designer control's AlignSelection. The
 * buttons set no DialogResult, so the window stays open and several alignments can be applied in
 * turn. FormSaveDialog fills a drop-down list from the database's categories, and after OK its
 * SelectedCategoryId turns the chosen text back into an ID through the same database. MessageBoxEx
 * checks the settings before it shows anything and skips the dialog when its key was ticked
 * earlier.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Quanorel.Hitbase.DataBaseEngine;
using Quanorel.Hitbase.MainWindowDesigner.Controls;

namespace Quanorel.Hitbase.MainWindowDesigner
{
    /// <summary>
    /// The arrange dialog: aligns the selected controls to the one selected first.
    /// </summary>
    public class FormArrange : Form
    {
        /// <summary>
        /// The designer control is held only by the click handlers, so each button acts on the
        /// control that opened this window.
        /// </summary>
        public FormArrange(MainWindowCDUserControl dlg)
        {
            Text = StringTable.Align;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            // 6 × 28 + 8 = 176 pixels, enough for six 24-pixel buttons spaced 28 apart plus a
            // 4-pixel margin above and below.
            ClientSize = new Size(170, 6 * 28 + 8);
            StartPosition = FormStartPosition.CenterParent;
            int top = 4;
            foreach (Alignment alignment in Enum.GetValues(typeof(Alignment)))
            {
                // The copy gives each click handler its own alignment value, however the loop
                // variable is captured.
                Alignment align = alignment;
                // Buttons are 162 wide in a 170-wide client area, which leaves 4 pixels on each
                // side; the first sits at y = 4, the second at 32, the third at 60.
                Button button = new Button { Text = alignment.ToString(), Bounds = new Rectangle(4, top, 162, 24) };
                button.Click += delegate { dlg.AlignSelection(align); };
                Controls.Add(button);
                // Moves the next button down by its 24-pixel height plus a 4-pixel gap.
                top += 28;
            }
        }
    }

    /// <summary>
    /// Asks for the category under which the design is saved.
    /// </summary>
    public class FormSaveDialog : Form
    {
        private readonly DataBase dataBase;
        /// <summary>
        /// DropDownList stops free typing, so Text is always empty or one of the listed category
        /// names.
        /// </summary>
        private readonly ComboBox comboBoxCategory = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Bounds = new Rectangle(8, 24, 220, 21) };

        public FormSaveDialog(DataBase db)
        {
            dataBase = db;
            Text = StringTable.DialogDefined;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(236, 90);
            Controls.Add(new Label { Text = StringTable.Category + ":", Bounds = new Rectangle(8, 6, 220, 16) });
            comboBoxCategory.Items.AddRange(db.AvailableCategories.ToArray());
            // Selecting the first entry lets OK work without touching the list; when there are no
            // categories nothing is selected.
            if (comboBoxCategory.Items.Count > 0)
                comboBoxCategory.SelectedIndex = 0;
            Controls.Add(comboBoxCategory);
            // A button with a DialogResult closes the modal form with that result when it is
            // clicked.
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(72, 58, 75, 24) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(153, 58, 75, 24) };
            Controls.Add(ok);
            Controls.Add(cancel);
            // AcceptButton and CancelButton map Enter and Escape to OK and Cancel.
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public int SelectedCategoryId
        {
            // The ID is looked up on every read from the current text, so it is meant to be read
            // after the dialog has closed with OK.
            get { return dataBase.GetCategoryID(comboBoxCategory.Text); }
        }
    }

    /// <summary>
    /// A message box with a "don't show again" box; once ticked, the message stays away,
    /// kept in the settings under its key.
    /// </summary>
    public class MessageBoxEx : Form
    {
        private readonly string key;
        /// <summary>
        /// Docked to the bottom; its caption stays empty until DontAskAgainText is set.
        /// </summary>
        private readonly CheckBox checkBoxDontAskAgain = new CheckBox { Dock = DockStyle.Bottom, Height = 24 };

        public MessageBoxEx(string text, MessageBoxButtons buttons, MessageBoxIcon icon, string key)
        {
            this.key = key;
            // The title is the application's product name, not a caption passed in.
            Text = Application.ProductName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, Padding = new Padding(8) });
            Controls.Add(checkBoxDontAskAgain);
            Panel panel = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Top | AnchorStyles.Right };
            // The position is worked out from the panel's width before docking; the right anchor
            // then keeps the 8-pixel gap as docking stretches the panel across the form.
            ok.Location = new Point(panel.Width - ok.Width - 8, 4);
            panel.Controls.Add(ok);
            // Added last, the panel docks to the very bottom first, the check box docks above it,
            // and the label fills what is left.
            Controls.Add(panel);
            AcceptButton = ok;
        }

        public string DontAskAgainText
        {
            get { return checkBoxDontAskAgain.Text; }
            set { checkBoxDontAskAgain.Text = value; }
        }

        /// <summary>
        /// Declared with new rather than override, so the settings check runs only when the call is
        /// made through a MessageBoxEx reference, not through a Form reference.
        /// </summary>
        public new DialogResult ShowDialog(IWin32Window owner)
        {
            // The setting name is "DontShow" plus the key. Once it is set, the method returns OK
            // at once and no window appears.
            if (Convert.ToBoolean(Configuration.Settings.GetValue("DontShow" + key, false)))
                return DialogResult.OK;
            DialogResult result = base.ShowDialog(owner);
            // The choice is stored whichever way the dialog was closed. This method only sets the
            // value and never clears it.
            if (checkBoxDontAskAgain.Checked)
                Configuration.Settings.SetValue("DontShow" + key, true.ToString());
            return result;
        }
    }
}
