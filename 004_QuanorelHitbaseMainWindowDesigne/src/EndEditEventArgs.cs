/*
 * Carries a finished edit: its row, field, old and new text, and a Cancel flag.
 */
using System;
using Quanorel.Hitbase.DataBaseEngine;
using System.Windows.Forms;

namespace Quanorel.Hitbase.MainWindowDesigner
{
	public class EndEditEventArgs : EventArgs
	{
		public int Row;
		public Field Field;
		public string OldText;
		public string NewText;
		public bool Cancel;
	}
}
