namespace ValvoVio
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// DisplayID type X video timing data block: extended tag 42; byte 2 holds the descriptor
    /// length (bits 6..4: 0 six bytes, 1 seven bytes), then the descriptors: YCbCr 4:2:0 (bit 7),
    /// 3D stereo (bits 6..5), refresh rate x 1000/1001 or the larger blank (bit 4) and the CVT
    /// formula (bits 2..0: v1.2 standard, v1.1, v1.2 and v1.3 reduced blanking), H active - 1,
    /// V active - 1 (two bytes each, least significant first), refresh rate - 1 (one byte, or two
    /// in the 7-byte descriptors).
    /// </summary>
    public partial class CEADisplayIDTypeX
    {
        private RadioButton[] Formulas { get { return new[] { this.rbCVT12StandardTiming, this.rbCVT11ReducedTiming, this.rbCVT12ReducedTiming, this.rbCVT13ReducedTiming }; } }

        private static int DescriptorLength(byte[] Block_UB)
        {
            return Block_UB.Length > 2 && ((Block_UB[2] >> 4) & 7) == 1 ? 7 : 6;
        }

        public void RefreshControlsValues()
        {
            byte[] block_UB = this.mCEAExtension_O.GetDataBlock(this.mBlockIdx_i);
            int length_i = DescriptorLength(block_UB);
            int count_i = Math.Max(block_UB.Length - 3, 0) / length_i;
            bool eventDisabled_b = this.mEvenDisabled_b;
            this.DisableEvent();
            this.rbDescLength7.Checked = length_i == 7;
            this.rbDescLength6.Checked = length_i == 6;
            CEAExtension.SetNumberItems(this.cbDisplayTypeX_Descriptors, count_i);
            this.gb_CEAVIDX_Timing.Enabled = this.buttonRemoveDescriptor.Enabled = count_i > 0;
            this.buttonAddDescriptor.Enabled = block_UB.Length + length_i <= 32;
            if (count_i > 0)
            {
                int pos_i = 3 + Math.Max(this.cbDisplayTypeX_Descriptors.SelectedIndex, 0) * length_i;
                this.rbYCbCr420_Support.Checked = (block_UB[pos_i] & 0x80) != 0;
                this.rbYCbCr420_NoSupport.Checked = (block_UB[pos_i] & 0x80) == 0;
                new[] { this.rb3DStereoMono, this.rb3DStereoStereo, this.rb3DStereoMonoOrStereo, this.rb3DStereoMono }[(block_UB[pos_i] >> 5) & 3].Checked = true;
                this.rbCVT1.Checked = (block_UB[pos_i] & 0x10) != 0;
                this.rbCVT0.Checked = (block_UB[pos_i] & 0x10) == 0;
                this.Formulas[Math.Min(block_UB[pos_i] & 7, 3)].Checked = true;
                this.ControlCVTAlgorithValues();
                this.tbHActivePixels.Text = ((block_UB[pos_i + 1] | (block_UB[pos_i + 2] << 8)) + 1).ToString();
                this.tbVActiveLines.Text = ((block_UB[pos_i + 3] | (block_UB[pos_i + 4] << 8)) + 1).ToString();
                this.tbRefreshRate.Text = ((length_i == 7 ? block_UB[pos_i + 5] | ((block_UB[pos_i + 6] & 3) << 8) : block_UB[pos_i + 5]) + 1).ToString();
            }
            if (!eventDisabled_b)
            {
                this.EnableEvent();
            }
        }

        /// <summary>
        /// Writes the shown descriptor; a new descriptor length converts them all.
        /// </summary>
        public void RefreshEDIDStructure(object sender, EventArgs e)
        {
            if (this.mEvenDisabled_b || this.mCEAExtension_O.EventDisabled)
            {
                return;
            }
            byte[] block_UB = this.mCEAExtension_O.GetDataBlock(this.mBlockIdx_i);
            int oldLength_i = DescriptorLength(block_UB);
            int length_i = this.rbDescLength7.Checked ? 7 : 6;
            int count_i = Math.Max(block_UB.Length - 3, 0) / oldLength_i;
            List<byte> block = new List<byte> { block_UB[0], 0x2A, (byte)(((block_UB.Length > 2 ? block_UB[2] : 0) & 0x8F) | (length_i == 7 ? 0x10 : 0)) };
            for (int i = 0; i < count_i; i++)
            {
                byte[] descriptor_UB = new byte[length_i];
                Array.Copy(block_UB, 3 + i * oldLength_i, descriptor_UB, 0, Math.Min(oldLength_i, length_i));
                if (i == Math.Max(this.cbDisplayTypeX_Descriptors.SelectedIndex, 0))
                {
                    int h_i = Math.Max(Convert.ToInt32(this.tbHActivePixels.Text), 1) - 1;
                    int v_i = Math.Max(Convert.ToInt32(this.tbVActiveLines.Text), 1) - 1;
                    int rate_i = Math.Max(Convert.ToInt32(this.tbRefreshRate.Text), 1) - 1;
                    descriptor_UB[0] = (byte)((this.rbYCbCr420_Support.Checked ? 0x80 : 0) | (this.Check3DStereoSelection() << 5)
                        | (this.rbCVT1.Checked && this.gbCVTAlgorithm.Enabled ? 0x10 : 0) | Math.Max(Array.FindIndex(this.Formulas, r => r.Checked), 0));
                    descriptor_UB[1] = (byte)h_i;
                    descriptor_UB[2] = (byte)(h_i >> 8);
                    descriptor_UB[3] = (byte)v_i;
                    descriptor_UB[4] = (byte)(v_i >> 8);
                    descriptor_UB[5] = (byte)rate_i;
                    if (length_i == 7)
                    {
                        descriptor_UB[6] = (byte)((rate_i >> 8) & 3);
                    }
                }
                block.AddRange(descriptor_UB);
            }
            this.mCEAExtension_O.SetDataBlock(this.mBlockIdx_i, block.ToArray());
        }

        /// <summary>
        /// Appends a 1920 x 1080 60 Hz CVT v1.2 standard timing and shows it.
        /// </summary>
        private void buttonAddDescriptor_Click(object sender, EventArgs e)
        {
            byte[] block_UB = this.mCEAExtension_O.GetDataBlock(this.mBlockIdx_i);
            int length_i = DescriptorLength(block_UB);
            if (this.mCEAExtension_O.ResizeDataBlock(this.mBlockIdx_i, Math.Max(block_UB.Length, 3) + length_i, 0x00, 0x7F, 0x07, 0x37, 0x04, 59))
            {
                this.RefreshControlsValues();
                this.cbDisplayTypeX_Descriptors.SelectedIndex = this.cbDisplayTypeX_Descriptors.Items.Count - 1;
            }
        }

        private void buttonRemoveDescriptor_Click(object sender, EventArgs e)
        {
            byte[] block_UB = this.mCEAExtension_O.GetDataBlock(this.mBlockIdx_i);
            if (block_UB.Length > 3 && this.mCEAExtension_O.ResizeDataBlock(this.mBlockIdx_i, block_UB.Length - DescriptorLength(block_UB)))
            {
                this.RefreshControlsValues();
            }
        }
    }
}
