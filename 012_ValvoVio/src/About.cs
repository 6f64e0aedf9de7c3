using System.Windows.Forms;

namespace ValvoVio
{
	/// <summary>
	/// Help > About: the program's name and version.
	/// </summary>
	public class About : ToolDialog
	{
		public About()
			: base("About", new Label { Text = "Jalrorel E-EDID Editor\n\nVersion " + Application.ProductVersion, Width = 300, Height = 60 }, "OK", DialogResult.OK, false)
		{
		}
	}
}
