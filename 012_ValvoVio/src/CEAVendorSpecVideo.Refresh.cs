/*
 * Shows and writes a vendor-specific video block through the shared CEAVendorSpec helpers. The
 * shift of 1 accounts for the extended tag byte, so the id lies in bytes 2..4 and each "Byte n"
 * box maps to block byte n + 1. Writing overwrites the stored block's id and vendor bytes in
 * place. The add and remove buttons change the length by one byte and then show the block again.
 */
using System;
using System.Windows.Forms;

namespace ValvoVio
{
    /// <summary>
    /// Vendor-specific video data block: extended tag 1, the IEEE id in bytes 2..4, then the
    /// vendor's bytes, "Byte 4" being byte 5 of the block.
    /// </summary>
    public partial class CEAVendorSpecVideo
    {
        public void RefreshControlsValues()
        {
            DisableEvent();
            CEAVendorSpec.ShowVendorBytes(this, mCEAExtension_O.GetDataBlock(mBlockIdx_i), 1, textBoxCEAIEE, buttonAddDesc, buttonremoveDesc);
            EnableEvent();
        }

        public void RefreshEDIDStructure(object sender, EventArgs e)
        {
            if (mEvenDisabled_b || mCEAExtension_O.EventDisabled)
            {
                return;
            }
            byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
            // Only bytes already in the block are written; the length changes only through the
            // buttons.
            CEAVendorSpec.ReadVendorBytes(this, block_UB, 1, textBoxCEAIEE);
            mCEAExtension_O.SetDataBlock(mBlockIdx_i, block_UB);
        }

        private void buttonAddDesc_Click(object sender, EventArgs e)
        {
            CEAVendorSpec.ResizeVendorBytes(mCEAExtension_O, mBlockIdx_i, 1, RefreshControlsValues);
        }

        private void buttonremoveDesc_Click(object sender, EventArgs e)
        {
            CEAVendorSpec.ResizeVendorBytes(mCEAExtension_O, mBlockIdx_i, -1, RefreshControlsValues);
        }
    }
}
