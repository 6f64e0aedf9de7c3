using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValvoVio
{
	public partial class MainForm
	{
		/// <summary>
		/// Byte offset in the table of the CEA extension block CEAExtensionIdx_i (counted among the
		/// blocks tagged 0x02 only), or 0 when there is no such block.
		/// </summary>
		public unsafe uint GetCEAExtensionOffset(int CEAExtensionIdx_i)
		{
			int idx_i = 0;
			for (uint block = 128; block + 128 <= mTableSize_UL; block += 128)
			{
				if (mpTable[block] == 0x02 && idx_i++ == CEAExtensionIdx_i)
				{
					return block;
				}
			}
			return 0;
		}

		/// <summary>
		/// One "CEA Extension" tab per CEA block of the table, built again from the table.
		/// </summary>
		public void RefreshCEAExtensions()
		{
			// Mono loses its selected tab when the selected page goes: the first tab is shown first.
			tabControlGen.SelectedIndex = 0;
			for (int i = tabControlGen.TabPages.Count - 1; i >= 0; i--)
			{
				if (tabControlGen.TabPages[i].Text.Contains("CEA"))
				{
					TabPage page = tabControlGen.TabPages[i];
					tabControlGen.TabPages.RemoveAt(i);
					page.Dispose();
				}
			}
			mCEAExtentionsNb_UB = 0;
			while (GetCEAExtensionOffset(mCEAExtentionsNb_UB) != 0)
			{
				CEAExtension extension = new CEAExtension(this, mCEAExtentionsNb_UB, toolTipHexa);
				TabPage page = new TabPage("CEA Extension " + (mCEAExtentionsNb_UB + 1));
				page.Name = "tabPageCEA" + mCEAExtentionsNb_UB;
				page.Controls.Add(extension);
				tabControlGen.TabPages.Add(page);
				extension.RefreshControlsValue();
				mCEAExtentionsNb_UB++;
			}
		}

		/// <summary>
		/// Takes Removed_i bytes out of the table at Offset_UL (a negative count puts zeroed bytes
		/// in), then sets the extension count and the checksums.
		/// </summary>
		private unsafe void ResizeTable(uint Offset_UL, int Removed_i)
		{
			uint newSize_UL = (uint)(mTableSize_UL - Removed_i);
			byte* newTable = (byte*)NativeMethods.@new(newSize_UL);
			for (uint i = 0; i < newSize_UL; i++)
			{
				if (i < Offset_UL)
				{
					newTable[i] = mpTable[i];
				}
				else if (Removed_i > 0 || i >= Offset_UL - Removed_i)
				{
					newTable[i] = mpTable[i + Removed_i];
				}
			}
			NativeMethods.delete(mpTable);
			mpTable = newTable;
			mTableSize_UL = newSize_UL;
			mpTable[126] = (byte)(mTableSize_UL / 128 - 1);
			SetDeltaEDID.SetChecksum(mpTable, mTableSize_UL);
		}

		/// <summary>
		/// Appends a CEA-861 version 3 block holding no data block and no detailed timing.
		/// </summary>
		private unsafe void toolStripButtonCEA_Click(object sender, EventArgs e)
		{
			uint block = mTableSize_UL;
			ResizeTable(block, -128);
			mpTable[block] = 0x02;
			mpTable[block + 1] = 0x03;
			mpTable[block + 2] = 0x04;
			SetDeltaEDID.SetChecksum(mpTable, mTableSize_UL);
			RefreshCEAExtensions();
			tabControlGen.SelectedIndex = tabControlGen.TabPages.Count - 1;
			UpdateHexaViewer(mTableSize_UL);
		}

		/// <summary>
		/// A click on the "x" that tabControlGen_DrawItem draws on a CEA tab removes that extension.
		/// </summary>
		private void tabControlGen_MouseDown(object sender, MouseEventArgs e)
		{
			int idx_i = 0;
			for (int i = 0; i < tabControlGen.TabPages.Count; i++)
			{
				if (tabControlGen.TabPages[i].Text.Contains("CEA"))
				{
					Rectangle tabRect = tabControlGen.GetTabRect(i);
					Rectangle closeRect = new Rectangle(tabRect.Right - 11, tabRect.Top, 11, tabRect.Height);
					if (closeRect.Contains(e.Location))
					{
						RemoveCEAExtension(idx_i);
						return;
					}
					idx_i++;
				}
			}
		}

		public void RemoveCEAExtension(int CEAExtensionIdx_i)
		{
			uint block = GetCEAExtensionOffset(CEAExtensionIdx_i);
			if (block != 0)
			{
				ResizeTable(block, 128);
				RefreshCEAExtensions();
				UpdateHexaViewer(mTableSize_UL);
			}
		}
	}
}
