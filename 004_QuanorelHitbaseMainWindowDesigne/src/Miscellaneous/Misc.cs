using System;
using System.Drawing;
using System.Windows.Forms;

namespace Quanorel.Hitbase.Miscellaneous
{
    public static class Misc
    {
        /// <summary>
        /// A length in milliseconds as minutes and seconds, e.g. 185000 gives "3:05".
        /// </summary>
        public static string GetShortTimeString(int milliseconds)
        {
            int seconds = milliseconds / 1000;
            return string.Format("{0}:{1:00}", seconds / 60, seconds % 60);
        }

        /// <summary>
        /// The number at the start of the text, or 0 when it starts with none.
        /// </summary>
        public static int Atoi(string text)
        {
            text = (text ?? "").Trim();
            int length = 0;
            if (length < text.Length && (text[0] == '-' || text[0] == '+'))
                length++;
            while (length < text.Length && char.IsDigit(text[length]))
                length++;
            int value;
            return int.TryParse(text.Substring(0, length), out value) ? value : 0;
        }
    }

    /// <summary>
    /// A tool strip that takes a click even while its window isn't active.
    /// </summary>
    public class ToolStripEx : ToolStrip
    {
        const int WM_MOUSEACTIVATE = 0x21;
        const int MA_ACTIVATE = 1;
        const int MA_ACTIVATEANDEAT = 2;

        public bool ClickThrough { get; set; }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (ClickThrough && m.Msg == WM_MOUSEACTIVATE && m.Result == (IntPtr)MA_ACTIVATEANDEAT)
                m.Result = (IntPtr)MA_ACTIVATE;
        }
    }
}

namespace Quanorel.Hitbase.CDUtilities
{
    public static class Tools
    {
        /// <summary>
        /// Gives a table the program's look.
        /// </summary>
        public static void FormatXPTable(XPTable.Models.Table table)
        {
            table.Font = SystemFonts.MessageBoxFont;
            table.BackColor = SystemColors.Window;
            table.ForeColor = SystemColors.WindowText;
        }
    }
}
