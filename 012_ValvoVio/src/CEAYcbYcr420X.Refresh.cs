/*
 * Binds one CEA data block of short video descriptors, starting at byte 2, to four descriptor
 * group boxes and a selector combo box; the shared CEAVideo helpers do the packing.
 * RefreshControlsValues has CEAVideo.ShowDescriptors fill the controls from the block.
 * RefreshEDIDStructure has CEAVideo.ReadDescriptors write the controls into a copy of the block,
 * then stores that copy. The add and remove buttons resize the block by one byte through the
 * extension, then refresh the controls.
 */
using System;
using System.Windows.Forms;

namespace ValvoVio
{
	/// <summary>
	/// YCbCr 4:2:0 video data block: extended tag 14, then short video descriptors laid out as in
	/// the video data block.
	/// </summary>
	public partial class CEAYcbYcr420
	{
		/// <summary>
		/// Each of these properties builds a new array on every read; the four entries line up by
		/// position across the three arrays.
		/// </summary>
		TextBox[] CodeBoxes { get { return new[] { textBox420VideoIDCode1, textBox420VideoIDCode2, textBox420VideoIDCode3, textBox420VideoIDCode4 }; } }
		CheckBox[] NativeBoxes { get { return new[] { checkBoxCEA420Native1, checkBoxCEA420Native2, checkBoxCEA420Native3, checkBoxCEA420Native4 }; } }
		GroupBox[] DescriptorBoxes { get { return new[] { groupBoxCEA420ShortVideoDescriptor1, groupBoxCEA420ShortVideoDescriptor2, groupBoxCEA420ShortVideoDescriptor3, groupBoxCEA420ShortVideoDescriptor4 }; } }

		public void RefreshControlsValues()
		{
			// Saves the caller's event state, so a refresh made while events are already off does
			// not switch them back on when it returns.
			bool eventDisabled_b = mEvenDisabled_b;
			DisableEvent();
			CEAVideo.ShowDescriptors(mCEAExtension_O.GetDataBlock(mBlockIdx_i), 2, comboBoxCEA420ShortVideoBlockNbr, DescriptorBoxes, CodeBoxes, NativeBoxes);
			// The combo box's Tag, read as an int, gates the buttons: remove needs more than 1,
			// add needs fewer than 30.
			buttonremoveDesc.Enabled = (int)comboBoxCEA420ShortVideoBlockNbr.Tag > 1;
			buttonAddDesc.Enabled = (int)comboBoxCEA420ShortVideoBlockNbr.Tag < 30;
			if (!eventDisabled_b)
			{
				EnableEvent();
			}
		}

		public void RefreshEDIDStructure(object sender, EventArgs e)
		{
			if (mEvenDisabled_b || mCEAExtension_O.EventDisabled)
			{
				return;
			}
			byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
			CEAVideo.ReadDescriptors(block_UB, 2, comboBoxCEA420ShortVideoBlockNbr, CodeBoxes, NativeBoxes);
			mCEAExtension_O.SetDataBlock(mBlockIdx_i, block_UB);
		}

		void buttonAddDesc_Click(object sender, EventArgs e)
		{
			// A true result means the block grew by one byte; the refresh rebuilds the selector,
			// and the last entry, the new descriptor, is then selected.
			if (mCEAExtension_O.ResizeDataBlock(mBlockIdx_i, mCEAExtension_O.GetDataBlock(mBlockIdx_i).Length + 1, 1))
			{
				RefreshControlsValues();
				comboBoxCEA420ShortVideoBlockNbr.SelectedIndex = comboBoxCEA420ShortVideoBlockNbr.Items.Count - 1;
			}
		}

		void buttonremoveDesc_Click(object sender, EventArgs e)
		{
			// Shrinks the block by one byte; the controls refresh only when the resize reports
			// success.
			if (mCEAExtension_O.ResizeDataBlock(mBlockIdx_i, mCEAExtension_O.GetDataBlock(mBlockIdx_i).Length - 1))
			{
				RefreshControlsValues();
			}
		}
	}
}
