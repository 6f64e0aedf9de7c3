using System;
using System.Globalization;
using System.Windows.Forms;

namespace ValvoVio
{
    /// <summary>
    /// Vendor-specific data block: tag 3, the 24-bit IEEE registration id in bytes 1..3 (least
    /// significant byte first), then the vendor's bytes 4 to 31, each in "Byte n".
    /// </summary>
    public partial class CEAVendorSpec
    {
        private Control VendorControl(string Name_s, int Byte_i)
        {
            return Controls.Find(Name_s + Byte_i, true)[0];
        }

        public void RefreshControlsValues()
        {
            byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
            DisableEvent();
            textBoxCEAIEE.Text = ((block_UB[3] << 16) | (block_UB[2] << 8) | block_UB[1]).ToString("X6");
            for (int i = 4; i <= 31; i++)
            {
                VendorControl("groupBoxCEAVendor", i).Enabled = i < block_UB.Length;
                VendorControl("textBoxCEAVendor", i).Text = (i < block_UB.Length ? block_UB[i] : 0).ToString("X2");
            }
            buttonAddDesc.Enabled = block_UB.Length < 32;
            buttonremoveDesc.Enabled = block_UB.Length > 4;
            EnableEvent();
        }

        public void RefreshEDIDStructure(object sender, EventArgs e)
        {
            if (mEvenDisabled_b || mCEAExtension_O.EventDisabled)
            {
                return;
            }
            byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
            int id_i = int.Parse(textBoxCEAIEE.Text, NumberStyles.HexNumber);
            block_UB[1] = (byte)id_i;
            block_UB[2] = (byte)(id_i >> 8);
            block_UB[3] = (byte)(id_i >> 16);
            for (int i = 4; i < block_UB.Length; i++)
            {
                block_UB[i] = byte.Parse(VendorControl("textBoxCEAVendor", i).Text, NumberStyles.HexNumber);
            }
            mCEAExtension_O.SetDataBlock(mBlockIdx_i, block_UB);
        }

        private void buttonAddDesc_Click(object sender, EventArgs e)
        {
            if (mCEAExtension_O.ResizeDataBlock(mBlockIdx_i, mCEAExtension_O.GetDataBlock(mBlockIdx_i).Length + 1))
            {
                RefreshControlsValues();
            }
        }

        private void buttonremoveDesc_Click(object sender, EventArgs e)
        {
            if (mCEAExtension_O.ResizeDataBlock(mBlockIdx_i, mCEAExtension_O.GetDataBlock(mBlockIdx_i).Length - 1))
            {
                RefreshControlsValues();
            }
        }
    }
}
