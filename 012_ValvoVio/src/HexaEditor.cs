/*
 * A dialog that lists the main form's table as two-digit hexadecimal bytes, sixteen to a line, in
 * an upper-case monospace text box. On OK it parses every whitespace-separated token back into a
 * byte. Only when all tokens parse and their count equals the table size does it copy them over
 * the table in place and ask the main form to refresh. Otherwise it shows an error and stays open.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace ValvoVio
{
	/// <summary>
	/// Edits the table's bytes as hexadecimal text, 16 to a line; OK writes them back into the
	/// table and refreshes the main form from it.
	/// </summary>
	public unsafe class HexaEditor : ToolDialog
	{
		private readonly MainForm mMainForm_O;
		private readonly TextBox textBoxHexa;

		public HexaEditor(MainForm MainForm_O)
			: base("Hexa Editor", new TextBox { Name = "textBoxHexa", Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, CharacterCasing = CharacterCasing.Upper, Width = 400, Height = 370 }, "OK", DialogResult.None, true)
		{
			mMainForm_O = MainForm_O;
			// The text box is found again by the Name given to it in the base constructor call.
			textBoxHexa = (TextBox)Controls["textBoxHexa"];
			textBoxHexa.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F);
			buttonOK.Click += new EventHandler(buttonOK_Click);

			StringBuilder text = new StringBuilder();
			for (uint i = 0; i < mMainForm_O.mTableSize_UL; i++)
			{
				// Appends a newline after every sixteenth byte (i % 16 == 15) and a space
				// otherwise, so a 256-byte table gives 16 lines.
				text.Append(mMainForm_O.mpTable[i].ToString("X2")).Append(i % 16 == 15 ? Environment.NewLine : " ");
			}
			textBoxHexa.Text = text.ToString();
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			List<byte> table = new List<byte>();
			try
			{
				// Any mix of spaces, tabs and line breaks separates bytes, so the line layout can
				// change freely.
				foreach (string hex in textBoxHexa.Text.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
				{
					table.Add(Convert.ToByte(hex, 16));
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Bytes must be written as two hexadecimal digits", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// The table's size cannot change here; only byte values can be edited.
			if (table.Count != mMainForm_O.mTableSize_UL)
			{
				MessageBox.Show("The table must keep its " + mMainForm_O.mTableSize_UL + " bytes", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			for (int i = 0; i < table.Count; i++)
			{
				// Bytes go straight into the main form's unmanaged table, and nothing is written
				// until both checks have passed.
				mMainForm_O.mpTable[i] = table[i];
			}
			mMainForm_O.RefreshFromTable();
			DialogResult = DialogResult.OK;
		}
	}
}
