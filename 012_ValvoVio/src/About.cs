using System;
using System.Windows.Forms;

namespace ValvoVio
{
	/// <summary>
	/// Help > About: the program's name and version.
	/// </summary>
	public class About : Form
	{
		public About()
		{
			Text = "About";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = false;
			MinimizeBox = false;
			ClientSize = new System.Drawing.Size(280, 110);
			Label labelName = new Label { Text = "Jalrorel E-EDID Editor", AutoSize = true, Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold) };
			labelName.Location = new System.Drawing.Point(16, 16);
			Label labelVersion = new Label { Text = "Version " + Application.ProductVersion, AutoSize = true, Location = new System.Drawing.Point(16, 42) };
			Button buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
			buttonOK.SetBounds(189, 76, 75, 23);
			Controls.AddRange(new Control[] { labelName, labelVersion, buttonOK });
			AcceptButton = buttonOK;
		}
	}
}
