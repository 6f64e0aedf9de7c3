using System;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace ValvoVio
{
	public partial class MainForm : Form
	{
		public unsafe MainForm()
		{
			InitializeComponent();

			// One native buffer per part of the base block; DeleteUnmanagedComponent frees them.
			mpEDIDStruct_X = (_EDIDSTRUCTURE*)NativeMethods.@new((uint)sizeof(_EDIDSTRUCTURE));
			mpIdManuName_c = (sbyte*)NativeMethods.@new(4);
			mpIdProductCode_c = (sbyte*)NativeMethods.@new(5);
			mpSerialNumber = (uint*)NativeMethods.@new(sizeof(uint));
			mpManuTime_X = (_MANUFACTURETIME*)NativeMethods.@new((uint)sizeof(_MANUFACTURETIME));
			mpVideoInput_X = (_VIDEOINPUTDEF*)NativeMethods.@new((uint)sizeof(_VIDEOINPUTDEF));
			mpGamma_f = (float*)NativeMethods.@new(sizeof(float));
			mpScreenSize_X = (_SCREENSIZE*)NativeMethods.@new((uint)sizeof(_SCREENSIZE));
			mpFeatureSupport_X = (_FEATURESUPPORT*)NativeMethods.@new((uint)sizeof(_FEATURESUPPORT));
			mpChromaPoint_X = (_CHROMAPOINT*)NativeMethods.@new((uint)sizeof(_CHROMAPOINT));
			mpEstablTimings_X = (_ESTABLISHEDTIMINGS*)NativeMethods.@new((uint)sizeof(_ESTABLISHEDTIMINGS));
			mpStandardTimings_X = (_STANDARDTIMING*)NativeMethods.@new((uint)(8 * sizeof(_STANDARDTIMING)));
			mpDetailedTiming_X = (_DETAILEDTIMING*)NativeMethods.@new((uint)sizeof(_DETAILEDTIMING));
			mpDisplayDescriptor_X = (_DISPLAYDESCRIPTOR*)NativeMethods.@new((uint)sizeof(_DISPLAYDESCRIPTOR));

			VideoMaster = new VideoMasterDll();
			InitVideoMaster();

			toolStripStatusLabelVersion.Text = "Version " + Application.ProductVersion;
		}

		private unsafe bool IsVersion14
		{
			get { return mpTable[19] >= 4; }
		}

		/// <summary>
		/// Takes a whole table (base block and extension blocks) as the one being edited and as the
		/// saved one, and shows it.
		/// </summary>
		private unsafe bool LoadTable(byte[] Table_UB)
		{
			if (Table_UB.Length < 128 || Table_UB.Length % 128 != 0)
			{
				MessageBox.Show("An E-EDID table is made of 128-byte blocks", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			NativeMethods.delete(mpTable);
			mTableSize_UL = (uint)Table_UB.Length;
			mSavedTableSize_UL = mTableSize_UL;
			mpTable = (byte*)NativeMethods.@new(mTableSize_UL);
			Marshal.Copy(Table_UB, 0, (IntPtr)mpTable, Table_UB.Length);

			mCEAExtentionsNb_UB = 0;
			mUnknownExtensionsNb_UB = 0;
			for (uint block = 128; block < mTableSize_UL; block += 128)
			{
				if (mpTable[block] == 0x02)
					mCEAExtentionsNb_UB++;
				else
					mUnknownExtensionsNb_UB++;
			}

			RefreshControls();
			RefreshCEAExtensions();

			tabControlGen.Visible = true;
			pictureBox1.Visible = false;
			saveToolStripMenuItem.Enabled = true;
			saveAsToolStripMenuItem.Enabled = true;
			exportToolStripMenuItem.Enabled = true;
			hexaViewerToolStripMenuItem.Enabled = true;
			eDIDVersionToolStripMenuItem.Enabled = true;
			toolStripButtonSave.Enabled = true;
			toolStripButtonHexaViewer.Enabled = true;
			toolStripLabelEDIDExtensions.Enabled = true;
			toolStripButtonCEA.Enabled = true;
			toolStripButtonLoadEDIDToDELTADvi.Enabled = mVideoMasterRxDVIPresent || mVideoMasterTxDVIPresent;
			writeEDIDToDELTAdviToolStripMenuItem.Enabled = toolStripButtonLoadEDIDToDELTADvi.Enabled;

			GenerateRawControls();
			FillRawControls(panelOriginalRaw, mSavedTableSize_UL);
			UpdateHexaViewer(mTableSize_UL);
			HexaViewer_CheckedChanged(this, EventArgs.Empty);
			mModif = false;
			return true;
		}

		private unsafe void FillRawControls(Panel panel, uint TableSize_UL)
		{
			for (uint i = 0; i < TableSize_UL; i++)
			{
				panel.Controls["textBoxRaw" + i].Text = mpTable[i].ToString("X2");
			}
		}

		/// <summary>
		/// Shows the table being edited in the modified hex grid; every caller has just changed it.
		/// </summary>
		public void UpdateHexaViewer(uint TableSize_UL)
		{
			if (panelModifiedRaw.Controls.Find("textBoxRaw" + (TableSize_UL - 1), false).Length == 0
				|| panelModifiedRaw.Controls.Find("textBoxRaw" + TableSize_UL, false).Length != 0)
			{
				GenerateModifiedRawControls();
			}
			FillRawControls(panelModifiedRaw, TableSize_UL);
			if (mLoading == false)
			{
				mModif = true;
			}
		}

		/// <summary>
		/// Shows the table again after its bytes were changed outside the form's fields.
		/// </summary>
		public void RefreshFromTable()
		{
			RefreshControls();
			RefreshCEAExtensions();
			UpdateHexaViewer(mTableSize_UL);
		}

		private void New(object sender, EventArgs e)
		{
			if (LoadTable(mClearedTable))
			{
				FileNameGen = null;
			}
		}

		private void LoadEDID(object sender, EventArgs e)
		{
			if (openFileDialog1.ShowDialog(this) == DialogResult.OK && LoadTable(File.ReadAllBytes(openFileDialog1.FileName)))
			{
				FileNameGen = openFileDialog1.FileName;
			}
		}

		/// <summary>
		/// Writes the table to FileNameGen, asking for a name first when there is none or when
		/// SaveAs is set; the box being edited is validated first, as the toolbar takes no focus.
		/// Returns true when nothing was saved (cancelled or not valid).
		/// </summary>
		private unsafe bool SaveEDID(bool SaveAs)
		{
			if (this.Validate() == false)
			{
				return true;
			}
			if (SaveAs || FileNameGen == null)
			{
				if (saveFileDialog1.ShowDialog(this) != DialogResult.OK)
				{
					return true;
				}
				FileNameGen = saveFileDialog1.FileName;
			}
			mpTable[126] = (byte)(mTableSize_UL / 128 - 1);
			SetDeltaEDID.SetChecksum(mpTable, mTableSize_UL);
			byte[] table = new byte[mTableSize_UL];
			Marshal.Copy((IntPtr)mpTable, table, 0, table.Length);
			File.WriteAllBytes(FileNameGen, table);

			mSavedTableSize_UL = mTableSize_UL;
			GenerateOriginalRawControls();
			FillRawControls(panelOriginalRaw, mSavedTableSize_UL);
			UpdateHexaViewer(mTableSize_UL);
			mModif = false;
			return false;
		}

		/// <summary>
		/// Reads a Phoenix .dat file: the table's bytes in hexadecimal, 16 to a line after "nn |".
		/// </summary>
		private void Import(object sender, EventArgs e)
		{
			if (phoenixOpenFileDialog.ShowDialog(this) != DialogResult.OK)
			{
				return;
			}
			var table = new System.Collections.Generic.List<byte>();
			foreach (string line in File.ReadAllLines(phoenixOpenFileDialog.FileName))
			{
				int bar = line.IndexOf('|');
				if (bar < 0)
				{
					continue;
				}
				foreach (string hex in line.Substring(bar + 1).Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
				{
					table.Add(Convert.ToByte(hex, 16));
				}
			}
			if (LoadTable(table.ToArray()))
			{
				FileNameGen = null;
			}
		}

		private unsafe void Export(object sender, EventArgs e)
		{
			if (this.Validate() == false || phoenixSaveFileDialog.ShowDialog(this) != DialogResult.OK)
			{
				return;
			}
			StringBuilder text = new StringBuilder();
			text.AppendLine("EDID BYTES:");
			text.AppendLine("0x   00 01 02 03 04 05 06 07 08 09 0A 0B 0C 0D 0E 0F");
			text.AppendLine("    ------------------------------------------------");
			for (uint row = 0; row < mTableSize_UL; row += 16)
			{
				text.Append((row / 16).ToString("X2")).Append(" |");
				for (uint i = row; i < row + 16; i++)
				{
					text.Append(' ').Append(mpTable[i].ToString("X2"));
				}
				text.AppendLine();
			}
			File.WriteAllText(phoenixSaveFileDialog.FileName, text.ToString());
		}

		private void toolStripMenuItem13_Click(object sender, EventArgs e)
		{
			SetVersion(3);
		}

		private void toolStripMenuItem14_Click(object sender, EventArgs e)
		{
			SetVersion(4);
		}

		/// <summary>
		/// Switches to E-EDID 1.3 or 1.4 and rewrites the video input and feature bytes, whose bits
		/// differ between the two.
		/// </summary>
		private unsafe void SetVersion(byte Revision_UB)
		{
			SetDeltaEDID.SetRevision(mpTable, Revision_UB, mTableSize_UL);
			RefreshControls();
			VideoInput_Feature_Validated(this, EventArgs.Empty);
			UpdateHexaViewer(mTableSize_UL);
		}
	}
}
