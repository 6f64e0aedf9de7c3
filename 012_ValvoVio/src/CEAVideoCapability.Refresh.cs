/*
 * Shows and edits the capability byte (byte 2) of one CEA extension data block.
 * RefreshControlsValues unpacks the byte into two check boxes and three 2-bit combo selections.
 * RefreshEDIDStructure, as the controls' change handler, packs them back and stores the block
 * through the extension object.
 */
using System;
using System.Windows.Forms;

namespace ValvoVio
{
    /// <summary>
    /// Video capability data block: extended tag 0; byte 2 holds QY (bit 7), QS (bit 6) and the
    /// PT, IT and CE overscan behaviours in bits 5..4, 3..2 and 1..0.
    /// </summary>
    public partial class CEAVideoCapability
    {
        public void RefreshControlsValues()
        {
            byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
            // A block too short to hold byte 2 reads as 0, so both boxes show cleared and every
            // combo shows index 0.
            int value_i = block_UB.Length > 2 ? block_UB[2] : 0;
            // Events stay off while the controls are set, so setting them does not call
            // RefreshEDIDStructure and write the block back halfway.
            DisableEvent();
            checkBoxQY.Checked = (value_i & 0x80) != 0;
            checkBoxQS.Checked = (value_i & 0x40) != 0;
            comboBoxSPT.SelectedIndex = (value_i >> 4) & 3;
            comboBoxSIT.SelectedIndex = (value_i >> 2) & 3;
            comboBoxSCE.SelectedIndex = value_i & 3;
            EnableEvent();
        }

        public void RefreshEDIDStructure(object sender, EventArgs e)
        {
            if (mEvenDisabled_b || mCEAExtension_O.EventDisabled)
            {
                return;
            }
            byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
            // Grows the block to at least three bytes, the new bytes being zero, so byte 2 exists;
            // a longer block keeps its other bytes.
            Array.Resize(ref block_UB, Math.Max(block_UB.Length, 3));
            // QY set, QS clear, PT index 2, IT 1, CE 3 gives 0x80 | 0x20 | 0x04 | 0x03 = 0xA7.
            block_UB[2] = (byte)((checkBoxQY.Checked ? 0x80 : 0) | (checkBoxQS.Checked ? 0x40 : 0)
                | (comboBoxSPT.SelectedIndex << 4) | (comboBoxSIT.SelectedIndex << 2) | comboBoxSCE.SelectedIndex);
            mCEAExtension_O.SetDataBlock(mBlockIdx_i, block_UB);
        }
    }
}
