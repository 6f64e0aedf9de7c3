/*
 * A channel chooser dialog around the board SDK wrapper. The constructor loads the library and
 * lists each DVI input, then each DVI output, as text whose last word is the 1-based channel
 * number. The click handler parses that text back into a direction and an index. It then either
 * reads the E-EDID into the caller's buffer, setting EEDIDSize_UL, or writes the table to the
 * channel. The dialog owns its VideoMasterDll instance and disposes of it; the buffer stays the
 * caller's.
 */
using System;
using System.Windows.Forms;

namespace ValvoVio
{
	/// <summary>
	/// Chooses a DVI input or output of the board, then loads the table into it or (Read_b) reads
	/// its E-EDID into the buffer, which has room for VideoMasterDll.MaxEEDIDSize bytes.
	/// </summary>
	public unsafe class LoadToJalrorel : ToolDialog
	{
		private readonly byte* mpTable;
		private readonly bool mRead_b;
		private readonly VideoMasterDll mVideoMaster = new VideoMasterDll();
		private readonly ListBox listBoxChannel;

		/// <summary>Bytes read from the board.</summary>
		public uint EEDIDSize_UL;

		public LoadToJalrorel(byte* pTable, bool Read_b)
			: base(Read_b ? "Read E-EDID from the board" : "Write E-EDID into the board", new ListBox { Name = "listBoxChannel", Width = 240, Height = 116 }, Read_b ? "Read" : "Write", DialogResult.None, true)
		{
			mpTable = pTable;
			mRead_b = Read_b;
			listBoxChannel = (ListBox)Controls["listBoxChannel"];
			buttonOK.Click += new EventHandler(buttonOK_Click);

			if (mVideoMaster.Load())
			{
				for (int i = 0; i < VideoMasterDll.ChannelNb; i++)
				{
					// Inputs are listed before outputs; with no library or no DVI channel the list
					// stays empty and the button stays disabled.
					if (mVideoMaster.IsDVIChannel(true, i))
						listBoxChannel.Items.Add("DVI Input " + (i + 1));
				}
				for (int i = 0; i < VideoMasterDll.ChannelNb; i++)
				{
					if (mVideoMaster.IsDVIChannel(false, i))
						listBoxChannel.Items.Add("DVI Output " + (i + 1));
				}
			}
			if (listBoxChannel.Items.Count > 0)
				listBoxChannel.SelectedIndex = 0;
			buttonOK.Enabled = listBoxChannel.Items.Count > 0;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			string channel = (string)listBoxChannel.SelectedItem;
			bool rx = channel.Contains("Input");
			// The number after the last space, less 1, is the channel index: "DVI Output 3" gives
			// an output at index 2.
			int idx = Convert.ToInt32(channel.Substring(channel.LastIndexOf(' ') + 1)) - 1;
			uint result = mRead_b
				? mVideoMaster.ReadEEDID(rx, idx, mpTable, out EEDIDSize_UL)
				: mVideoMaster.LoadEEDID(rx, idx, mpTable, (uint)(mpTable[126] + 1) * 128);
			// Any non-zero SDK result counts as an error; its code is shown and the dialog stays
			// open.
			if (result != 0)
			{
				MessageBox.Show(channel + ": E-EDID could not be " + (mRead_b ? "read" : "written") + " (error " + result + ")", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			DialogResult = DialogResult.OK;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				mVideoMaster.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
