/*
 * Loads an E-EDID into the main form from two sources: the board through its SDK, and the Windows
 * registry. InitVideoMaster records whether a board and DVI channels are present and enables the
 * read commands to match. ReadEDIDFromJalrorel reads through LoadToJalrorel into a native buffer,
 * copies the reported bytes into a managed array and loads them. RegistryLoad collects every
 * monitor's stored EDID and loads the one the user picks. After a successful load the file name is
 * cleared.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ValvoVio
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Windows keeps each monitor's E-EDID under Enum\DISPLAY\model\instance\Device Parameters.
		/// </summary>
		private const string DisplayEnumKey = @"SYSTEM\CurrentControlSet\Enum\DISPLAY";

		/// <summary>
		/// Loads the board's SDK library and looks for a board with DVI inputs and outputs, which
		/// enable reading and writing E-EDID on the board.
		/// </summary>
		private void InitVideoMaster()
		{
			// The && skips GetBoardNb when the library fails to load, and a false result also
			// stops the loop below at once.
			mVideoMasterPresent = VideoMaster.Load() && VideoMaster.GetBoardNb() > 0;
			for (int i = 0; mVideoMasterPresent && i < VideoMasterDll.ChannelNb; i++)
			{
				// The flags are OR-ed across channels, so one DVI input or output on any channel
				// is enough.
				mVideoMasterRxDVIPresent |= VideoMaster.IsDVIChannel(true, i);
				mVideoMasterTxDVIPresent |= VideoMaster.IsDVIChannel(false, i);
			}
			toolStripButtonReadEDIDFromDELTADvi.Enabled = mVideoMasterRxDVIPresent || mVideoMasterTxDVIPresent;
			readEDIDFromDELTAdviToolStripMenuItem.Enabled = toolStripButtonReadEDIDFromDELTADvi.Enabled;
		}

		private unsafe void ReadEDIDFromJalrorel(object sender, EventArgs e)
		{
			// The buffer is sized for the largest E-EDID the SDK can return, because the real size
			// is known only after the read; the finally block frees it whatever happens.
			byte* buffer = (byte*)NativeMethods.@new(VideoMasterDll.MaxEEDIDSize);
			try
			{
				LoadToJalrorel reader = new LoadToJalrorel(buffer, true);
				if (reader.ShowDialog(this) == DialogResult.OK)
				{
					// Only the EEDIDSize_UL bytes that the read reported are copied and loaded.
					byte[] table = new byte[reader.EEDIDSize_UL];
					Marshal.Copy((IntPtr)buffer, table, 0, table.Length);
					if (LoadTable(table))
					{
						// The loaded table has no file name.
						FileNameGen = null;
					}
				}
			}
			finally
			{
				NativeMethods.delete(buffer);
			}
		}

		/// <summary>
		/// Every monitor entry of the display enumeration key holding an E-EDID, by "model\instance".
		/// </summary>
		private static Dictionary<string, byte[]> GetRegistryEDIDs()
		{
			Dictionary<string, byte[]> edids = new Dictionary<string, byte[]>();
			using (RegistryKey display = Registry.LocalMachine.OpenSubKey(DisplayEnumKey))
			{
				// Without the enumeration key the result is simply an empty dictionary.
				if (display == null)
				{
					return edids;
				}
				foreach (string model in display.GetSubKeyNames())
				{
					using (RegistryKey modelKey = display.OpenSubKey(model))
					{
						foreach (string instance in modelKey.GetSubKeyNames())
						{
							using (RegistryKey parameters = modelKey.OpenSubKey(instance + @"\Device Parameters"))
							{
								// Instances without a Device Parameters key, or whose EDID value
								// is not binary, are skipped.
								byte[] edid = parameters == null ? null : parameters.GetValue("EDID") as byte[];
								if (edid != null)
								{
									// Keys take the form model\instance, which keeps several
									// monitors of one model apart.
									edids[model + @"\" + instance] = edid;
								}
							}
						}
					}
				}
			}
			return edids;
		}

		private void RegistryLoad(object sender, EventArgs e)
		{
			Dictionary<string, byte[]> edids = GetRegistryEDIDs();
			if (edids.Count == 0)
			{
				MessageBox.Show("No E-EDID found in the registry", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			ListBox list = new ListBox { Name = "listBoxMonitors", Width = 280, Height = 110 };
			list.Items.AddRange(new List<string>(edids.Keys).ToArray());
			// The dictionary is not empty at this point, so index 0 exists.
			list.SelectedIndex = 0;
			using (ToolDialog chooser = new ToolDialog("Extract EDID from registry", list, "OK", DialogResult.OK, true))
			{
				// LoadTable runs only on OK, with the bytes stored under the chosen key.
				if (chooser.ShowDialog(this) == DialogResult.OK && LoadTable(edids[(string)list.SelectedItem]))
				{
					FileNameGen = null;
				}
			}
		}
	}
}
