using System;
using System.Globalization;
using System.Windows.Forms;

namespace ValvoVio
{
	/// <summary>
	/// DisplayID type VIII video timing data block: extended tag 35; byte 2 holds YCbCr 4:2:0
	/// support (bit 7) and the timing code size (bit 3 set: two-byte codes, least significant byte
	/// first), then the timing codes, "Byte 1" being byte 3 of the block.
	/// </summary>
	public partial class CEADisplayIDTypeVIII
	{
		int CodeSize
		{
			get { return rbTimeCodeSize_2byte.Checked ? 2 : 1; }
		}

		public void RefreshControlsValues()
		{
			byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
			int flags_i = block_UB.Length > 2 ? block_UB[2] : 0;
			DisableEvent();
			rbYCbCR420_Support.Checked = (flags_i & 0x80) != 0;
			rbYCbCR420_NoSupport.Checked = (flags_i & 0x80) == 0;
			rbTimeCodeSize_2byte.Checked = (flags_i & 0x08) != 0;
			rbTimeCodeSize_1byte.Checked = (flags_i & 0x08) == 0;
			IsTimeCodeSize_2byte_B = (flags_i & 0x08) != 0 ? 1 : 0;
			for (int i = 1; i <= 28; i++)
			{
				Controls.Find("gbByte" + i, true)[0].Enabled = i + 2 < block_UB.Length;
				Controls.Find("tbByte" + i, true)[0].Text = (i + 2 < block_UB.Length ? block_UB[i + 2] : 0).ToString("X2");
			}
			buttonAdd.Enabled = block_UB.Length + CodeSize <= 31;
			buttonRemove.Enabled = block_UB.Length > 3;
			EnableEvent();
		}

		public void RefreshEDIDStructure(object sender, EventArgs e)
		{
			if (mEvenDisabled_b || mCEAExtension_O.EventDisabled)
			{
				return;
			}
			byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
			// Two-byte codes take the bytes in pairs.
			Array.Resize(ref block_UB, Math.Max(3, 3 + (block_UB.Length - 3 + CodeSize - 1) / CodeSize * CodeSize));
			block_UB[2] = (byte)((block_UB[2] & 0x77) | (rbYCbCR420_Support.Checked ? 0x80 : 0) | (CodeSize == 2 ? 0x08 : 0));
			for (int i = 3; i < block_UB.Length; i++)
			{
				block_UB[i] = byte.Parse(Controls.Find("tbByte" + (i - 2), true)[0].Text, NumberStyles.HexNumber);
			}
			mCEAExtension_O.SetDataBlock(mBlockIdx_i, block_UB);
		}

		private void rbTimeCodeSize_CheckedChangedEvent_Refresh(object sender, EventArgs e)
		{
			IsTimeCodeSize_2byte_B = rbTimeCodeSize_2byte.Checked ? 1 : 0;
			RefreshEDIDStructure(sender, e);
			RefreshControlsValues();
		}

		private void buttonAdd_Click(object sender, EventArgs e)
		{
			if (mCEAExtension_O.ResizeDataBlock(mBlockIdx_i, mCEAExtension_O.GetDataBlock(mBlockIdx_i).Length + CodeSize))
			{
				RefreshControlsValues();
			}
		}

		private void buttonRemove_Click(object sender, EventArgs e)
		{
			if (mCEAExtension_O.ResizeDataBlock(mBlockIdx_i, Math.Max(3, mCEAExtension_O.GetDataBlock(mBlockIdx_i).Length - CodeSize)))
			{
				RefreshControlsValues();
			}
		}
	}
}
