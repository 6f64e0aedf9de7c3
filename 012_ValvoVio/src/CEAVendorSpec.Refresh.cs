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
        /// <summary>
        /// The id box and the "Byte n" boxes of a vendor-specific panel; Shift_i is 1 for the
        /// extended tag blocks, whose id starts at byte 2.
        /// </summary>
        internal static void ShowVendorBytes(Control Panel_O, byte[] Block_UB, int Shift_i, TextBox IEE_O, Button Add_O, Button Remove_O)
        {
            IEE_O.Text = ((Block_UB[3 + Shift_i] << 16) | (Block_UB[2 + Shift_i] << 8) | Block_UB[1 + Shift_i]).ToString("X6");
            int i = 4;
            for (; Panel_O.Controls.Find("textBoxCEAVendor" + i, true).Length > 0; i++)
            {
                Panel_O.Controls.Find("groupBoxCEAVendor" + i, true)[0].Enabled = i + Shift_i < Block_UB.Length;
                Panel_O.Controls.Find("textBoxCEAVendor" + i, true)[0].Text = (i + Shift_i < Block_UB.Length ? Block_UB[i + Shift_i] : 0).ToString("X2");
            }
            Add_O.Enabled = Block_UB.Length < i + Shift_i;
            Remove_O.Enabled = Block_UB.Length > 4 + Shift_i;
        }

        internal static void ReadVendorBytes(Control Panel_O, byte[] Block_UB, int Shift_i, TextBox IEE_O)
        {
            int id_i = int.Parse(IEE_O.Text, NumberStyles.HexNumber);
            Block_UB[1 + Shift_i] = (byte)id_i;
            Block_UB[2 + Shift_i] = (byte)(id_i >> 8);
            Block_UB[3 + Shift_i] = (byte)(id_i >> 16);
            for (int i = 4 + Shift_i; i < Block_UB.Length; i++)
            {
                Block_UB[i] = byte.Parse(Panel_O.Controls.Find("textBoxCEAVendor" + (i - Shift_i), true)[0].Text, NumberStyles.HexNumber);
            }
        }

        public void RefreshControlsValues()
        {
            DisableEvent();
            ShowVendorBytes(this, mCEAExtension_O.GetDataBlock(mBlockIdx_i), 0, textBoxCEAIEE, buttonAddDesc, buttonremoveDesc);
            EnableEvent();
        }

        public void RefreshEDIDStructure(object sender, EventArgs e)
        {
            if (mEvenDisabled_b || mCEAExtension_O.EventDisabled)
            {
                return;
            }
            byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
            ReadVendorBytes(this, block_UB, 0, textBoxCEAIEE);
            mCEAExtension_O.SetDataBlock(mBlockIdx_i, block_UB);
        }

        /// <summary>
        /// "+" and "-" of the vendor-specific panels: one vendor byte more or less.
        /// </summary>
        internal static void ResizeVendorBytes(CEAExtension CEAExtension_O, int BlockIdx_i, int Delta_i, Action Refresh_O)
        {
            if (CEAExtension_O.ResizeDataBlock(BlockIdx_i, CEAExtension_O.GetDataBlock(BlockIdx_i).Length + Delta_i))
            {
                Refresh_O();
            }
        }

        private void buttonAddDesc_Click(object sender, EventArgs e)
        {
            ResizeVendorBytes(mCEAExtension_O, mBlockIdx_i, 1, RefreshControlsValues);
        }

        private void buttonremoveDesc_Click(object sender, EventArgs e)
        {
            ResizeVendorBytes(mCEAExtension_O, mBlockIdx_i, -1, RefreshControlsValues);
        }
    }
}
