/*
 * Edits one speaker location descriptor at a time. Descriptors finds every descriptor offset by
 * walking from byte 2, stepping 5 bytes when the Coordinates bit is set and 2 otherwise.
 * RefreshControlsValues shows the descriptor picked in comboBoxDescriptor, and
 * RefreshEDIDStructure rewrites it in place, adding or removing its three coordinate bytes. The
 * add and remove buttons resize the block and then show it again. Offsets are recomputed from the
 * current block on every call, so they follow any size change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ValvoVio
{
	/// <summary>
	/// Speaker location data block: extended tag 20, then one descriptor per speaker: Coordinates
	/// (bit 6), Active (bit 5) and the channel index (bits 4..0), the speaker index, and with
	/// Coordinates the X, Y, Z position (1.6 signed).
	/// </summary>
	public partial class CEASpeakerLocation
	{
		/// <summary>
		/// Offsets of the descriptors in the block.
		/// </summary>
		private static List<int> Descriptors(byte[] Block_UB)
		{
			List<int> offsets = new List<int>();
			// A descriptor needs at least two bytes left in the block. Starting at 2, a header of
			// 0x60 moves to 7, and a header of 0x20 moves to 4.
			for (int pos_i = 2; pos_i + 1 < Block_UB.Length; pos_i += (Block_UB[pos_i] & 0x40) != 0 ? 5 : 2)
			{
				offsets.Add(pos_i);
			}
			return offsets;
		}

		public void RefreshControlsValues()
		{
			byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
			List<int> offsets = Descriptors(block_UB);
			// The flag is saved so that EnableEvent runs only if mEvenDisabled_b was clear on
			// entry.
			bool eventDisabled_b = mEvenDisabled_b;
			DisableEvent();
			CEAExtension.SetNumberItems(comboBoxDescriptor, offsets.Count);
			// This counts the bytes after the two header bytes.
			mSizeUsedInBlock_UB = (byte)(block_UB.Length - 2);
			groupBoxSpeakerLocation.Enabled = buttonremoveDesc.Enabled = offsets.Count > 0;
			// Adding is offered while at most 28 bytes are used; each new descriptor takes 2 more.
			buttonAddDesc.Enabled = mSizeUsedInBlock_UB <= 28;
			if (offsets.Count > 0)
			{
				// With no selection, the first descriptor is shown.
				int pos_i = offsets[Math.Max(comboBoxDescriptor.SelectedIndex, 0)];
				// Coordinates are shown only when all three position bytes lie inside the block.
				bool coordinates_b = (block_UB[pos_i] & 0x40) != 0 && pos_i + 4 < block_UB.Length;
				checkBoxActive.Checked = (block_UB[pos_i] & 0x20) != 0;
				comboBoxChannelIndex.SelectedIndex = block_UB[pos_i] & 0x1F;
				// The speaker index is capped at the last item of the combo box.
				comboBoxSpeakerIndex.SelectedIndex = Math.Min(block_UB[pos_i + 1] & 0x1F, comboBoxSpeakerIndex.Items.Count - 1);
				checkBoxCoordinate.Checked = coordinates_b;
				numericUpDown1.Enabled = numericUpDown2.Enabled = numericUpDown3.Enabled = coordinates_b;
				// Position bytes are signed, so 0xFE shows -2.
				numericUpDown1.Value = coordinates_b ? (sbyte)block_UB[pos_i + 2] : 0;
				numericUpDown2.Value = coordinates_b ? (sbyte)block_UB[pos_i + 3] : 0;
				numericUpDown3.Value = coordinates_b ? (sbyte)block_UB[pos_i + 4] : 0;
			}
			if (!eventDisabled_b)
			{
				EnableEvent();
			}
		}

		/// <summary>
		/// Writes the shown descriptor; Coordinates adds or takes away its three position bytes.
		/// </summary>
		public void RefreshEDIDStructure(object sender, EventArgs e)
		{
			if (mEvenDisabled_b || mCEAExtension_O.EventDisabled)
			{
				return;
			}
			List<byte> block = new List<byte>(mCEAExtension_O.GetDataBlock(mBlockIdx_i));
			List<int> offsets = Descriptors(block.ToArray());
			if (offsets.Count == 0)
			{
				return;
			}
			int pos_i = offsets[Math.Max(comboBoxDescriptor.SelectedIndex, 0)];
			// The old Coordinates bit is read before the header is overwritten, so the right
			// number of bytes is removed below.
			bool hadCoordinates_b = (block[pos_i] & 0x40) != 0;
			block[pos_i] = (byte)((checkBoxCoordinate.Checked ? 0x40 : 0) | (checkBoxActive.Checked ? 0x20 : 0) | Math.Max(comboBoxChannelIndex.SelectedIndex, 0));
			block[pos_i + 1] = (byte)Math.Max(comboBoxSpeakerIndex.SelectedIndex, 0);
			if (hadCoordinates_b)
			{
				// Removing the old position bytes and then inserting new ones resizes this
				// descriptor by 3 either way, and the descriptors after it shift with it.
				block.RemoveRange(pos_i + 2, 3);
			}
			if (checkBoxCoordinate.Checked)
			{
				block.InsertRange(pos_i + 2, new[] { (byte)(sbyte)numericUpDown1.Value, (byte)(sbyte)numericUpDown2.Value, (byte)(sbyte)numericUpDown3.Value });
			}
			mCEAExtension_O.SetDataBlock(mBlockIdx_i, block.ToArray());
		}

		/// <summary>
		/// Appends an active front left speaker on channel 0, without coordinates.
		/// </summary>
		private void buttonAddDesc_Click(object sender, EventArgs e)
		{
			byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
			// The block grows by 2 bytes. 0x20 is the Active bit with channel 0, and 0x00 is
			// speaker index 0.
			if (mCEAExtension_O.ResizeDataBlock(mBlockIdx_i, block_UB.Length + 2, 0x20, 0x00))
			{
				RefreshControlsValues();
				// The new descriptor is selected after the refresh has rebuilt the combo's items.
				comboBoxDescriptor.SelectedIndex = comboBoxDescriptor.Items.Count - 1;
			}
		}

		private void buttonremoveDesc_Click(object sender, EventArgs e)
		{
			byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
			List<int> offsets = Descriptors(block_UB);
			// Cutting the block at the last descriptor's offset removes that descriptor together
			// with any coordinate bytes it has.
			if (offsets.Count > 0 && mCEAExtension_O.ResizeDataBlock(mBlockIdx_i, offsets[offsets.Count - 1]))
			{
				RefreshControlsValues();
			}
		}
	}
}
