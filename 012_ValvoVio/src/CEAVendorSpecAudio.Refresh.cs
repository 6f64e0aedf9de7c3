/*
 * Shows and writes a vendor-specific audio block through the shared CEAVendorSpec helpers, with a
 * shift of 1. The extended tag byte moves the IEEE id to bytes 2..4 and each "Byte n" box to block
 * byte n + 1. RefreshEDIDStructure writes the id box and the vendor boxes over the stored block
 * and saves it. The "+" and "-" buttons change the block length by one byte and then show the
 * block again.
 */
using System;
using System.Windows.Forms;

namespace ValvoVio
{
    /// <summary>
    /// Vendor-specific audio data block: extended tag 17, the IEEE id in bytes 2..4, then the
    /// vendor's bytes, "Byte 4" being byte 5 of the block.
    /// </summary>
    public partial class CEAVendorSpecAudio
    {
        public void RefreshControlsValues()
        {
            this.DisableEvent();
            CEAVendorSpec.ShowVendorBytes(this, this.mCEAExtension_O.GetDataBlock(this.mBlockIdx_i), 1, this.textBoxCEAIEE, this.buttonAddDesc, this.buttonRemoveDesc);
            this.EnableEvent();
        }

        public void RefreshEDIDStructure(object sender, EventArgs e)
        {
            if (this.mEvenDisabled_b || this.mCEAExtension_O.EventDisabled)
            {
                return;
            }
            byte[] block_UB = this.mCEAExtension_O.GetDataBlock(this.mBlockIdx_i);
            // Bytes are filled in place up to the block's current length, so only the two buttons
            // change how many vendor bytes there are.
            CEAVendorSpec.ReadVendorBytes(this, block_UB, 1, this.textBoxCEAIEE);
            this.mCEAExtension_O.SetDataBlock(this.mBlockIdx_i, block_UB);
        }

        private void buttonAddDesc_Click(object sender, EventArgs e)
        {
            CEAVendorSpec.ResizeVendorBytes(this.mCEAExtension_O, this.mBlockIdx_i, 1, this.RefreshControlsValues);
        }

        private void buttonremoveDesc_Click(object sender, EventArgs e)
        {
            CEAVendorSpec.ResizeVendorBytes(this.mCEAExtension_O, this.mBlockIdx_i, -1, this.RefreshControlsValues);
        }
    }
}
