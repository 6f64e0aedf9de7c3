/*
 * Builds a fixed dialog around a caller's control, sizing the window from it and placing buttons
 * below.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ValvoVio
{
	/// <summary>
	/// A fixed dialog: its main control, then OK (named buttonOK, giving OKResult) and Cancel
	/// below it on the right.
	/// </summary>
	public class ToolDialog : Form
	{
		protected readonly Button buttonOK = new Button();

		public ToolDialog(string Text_s, Control Main_O, string OK_s, DialogResult OKResult, bool Cancel_b)
		{
			Text = Text_s;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			// The extra 54 in height is the 10-pixel top margin, a 10-pixel gap, the 23-pixel
			// buttons and 11 pixels beneath them.
			ClientSize = new Size(Main_O.Width + 20, Main_O.Height + 54);
			Main_O.Location = new Point(10, 10);
			buttonOK.Name = "buttonOK";
			buttonOK.Text = OK_s;
			buttonOK.DialogResult = OKResult;
			// With Cancel, OK starts at width minus 166, 6 pixels left of Cancel; a 300-wide
			// control gives a 320 client, OK at 154 and Cancel at 235.
			buttonOK.SetBounds(ClientSize.Width - (Cancel_b ? 166 : 85), Main_O.Bottom + 10, 75, 23);
			Controls.AddRange(new Control[] { Main_O, buttonOK });
			AcceptButton = buttonOK;
			if (Cancel_b)
			{
				Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
				buttonCancel.SetBounds(ClientSize.Width - 85, buttonOK.Top, 75, 23);
				Controls.Add(buttonCancel);
				CancelButton = buttonCancel;
			}
		}
	}
}
