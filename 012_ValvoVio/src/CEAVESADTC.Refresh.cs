using System;
using System.Globalization;
using System.Windows.Forms;

namespace ValvoVio
{
    /// <summary>
    /// VESA display transfer characteristic data block: tag 5. Byte 1 holds the curve (white, red,
    /// green, blue) in bits 7..6 and sample 0 in bits 5..0; the samples in between follow one a
    /// byte, in quarters of the 0..1023 scale where the last sample, not stored, is 1023. The
    /// sample count, 8, 16 or 32, follows from the block length (7, 15 or 31).
    /// </summary>
    public partial class CEAVESADTC
    {
        private static readonly CultureInfo EnUs = new CultureInfo("en-US"); //NO LOCALIZATION

        private TextBox MeasureBox(int MeasureIdx_i)
        {
            return (TextBox)Controls.Find("textBoxMeasure" + MeasureIdx_i, true)[0];
        }

        public void RefreshControlsValues()
        {
            byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
            int count_i = block_UB.Length == 16 ? 16 : block_UB.Length == 32 ? 32 : 8;
            mActualSpace_i = count_i - 1;
            comboBoxMeasureNb.SelectedIndex = count_i == 8 ? 0 : count_i == 16 ? 1 : 2;
            comboBoxTransferCharact.SelectedIndex = block_UB.Length > 1 ? block_UB[1] >> 6 : 0;
            for (int i = 0; i < count_i; i++)
            {
                int value_i = i == count_i - 1 ? 1023 : i == 0 ? (block_UB.Length > 1 ? block_UB[1] & 0x3F : 0) : (i + 1 < block_UB.Length ? block_UB[i + 1] * 4 : 0);
                MeasureBox(i).Text = (value_i / 1023m).ToString("0.####", EnUs);
            }
        }

        /// <summary>
        /// Called by buttonWrite_Click once every sample is checked.
        /// </summary>
        public void RefreshEDIDStructure(object sender, EventArgs e)
        {
            int count_i = comboBoxMeasureNb.SelectedIndex == 2 ? 32 : comboBoxMeasureNb.SelectedIndex == 1 ? 16 : 8;
            decimal last_f = Convert.ToDecimal(MeasureBox(count_i - 1).Text, EnUs);
            byte[] block_UB = new byte[count_i];
            block_UB[0] = mCEAExtension_O.GetDataBlock(mBlockIdx_i)[0];
            for (int i = 0; i < count_i - 1; i++)
            {
                int value_i = (int)Math.Min(1023, Math.Round(Convert.ToDecimal(MeasureBox(i).Text, EnUs) * 1023 / last_f));
                block_UB[i + 1] = (byte)(i == 0 ? (Math.Max(comboBoxTransferCharact.SelectedIndex, 0) << 6) | value_i : value_i / 4);
            }
            if (mCEAExtension_O.SetDataBlock(mBlockIdx_i, block_UB))
            {
                mActualSpace_i = count_i - 1;
            }
        }
    }
}
