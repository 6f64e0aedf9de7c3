/*
 * Shows an HDMI audio data block in the form and writes it back, editing one 3D audio descriptor
 * at a time, the one chosen in comboBoxDescriptor, plus the single speaker allocation.
 * DescriptorCount caps the declared count at the whole descriptors the block holds. The reader,
 * the writer and the add and remove buttons all use it, so the block keeps the layout 4 + 4n
 * bytes, plus a 4-byte allocation when n > 0. Adding and removing build a new array, store it with
 * SetDataBlock, and reload the controls only when that call returns true.
 */
using System;
using System.Windows.Forms;

namespace ValvoVio
{
    /// <summary>
    /// HDMI audio data block: extended tag 18; byte 2 holds the non-mixed support (bit 2) and the
    /// max stream count - 1 (bits 1..0), byte 3 the number of HDMI 3D audio descriptors. Each
    /// descriptor is 4 bytes: format code (1 L-PCM, 9 one bit audio), channels - 1, sampling
    /// rates, L-PCM bit depths or the format dependent value. With descriptors, a 4-byte 3D
    /// speaker allocation follows, its last byte the allocation type (1 to 3).
    /// </summary>
    public partial class CEAHDMIAudio
    {
        /// <summary>
        /// Index i is bit i of the 24-bit allocation, stored low byte first. Bit 6 has no control
        /// and bits 21..23 are not listed.
        /// </summary>
        private CheckBox[] SpeakerBoxes
        {
            get
            {
                return new[] { checkBoxFLFR, checkBoxLFE1, checkBoxFC, checkBoxBLBR, checkBoxBC, checkBoxFLCFRC, null, checkBoxFLWFRW,
                    checkBoxTpFLTpFR, checkBoxTpC, checkBoxTpFC, checkBoxLSRS, checkBoxLFE2, checkBoxTpBC, checkBoxSiLSiR, checkBoxTpSiLTpSiR,
                    checkBoxTpBLTpBR, checkBoxBtFC, checkBoxBtFLBtFR, checkBoxTpLSTpRS, checkBoxLSdLRd };
            }
        }

        private CheckBox[] RateBoxes { get { return new[] { checkBoxCEA32kHz, checkBoxCEA44kHz, checkBoxCEA48kHz, checkBoxCEA88kHz, checkBoxCEA96kHz, checkBoxCEA176kHz, checkBoxCEA192kHz }; } }

        /// <summary>
        /// The low 3 bits of byte 3, capped at the whole 4-byte groups after the header. For
        /// example, length 14 with byte 3 = 3 gives min(3, 10 / 4) = 2. A block of 3 bytes or fewer
        /// gives 0.
        /// </summary>
        private int DescriptorCount(byte[] Block_UB)
        {
            return Block_UB.Length > 3 ? Math.Min(Block_UB[3] & 0x07, (Block_UB.Length - 4) / 4) : 0;
        }

        public void RefreshControlsValues()
        {
            byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
            int count_i = DescriptorCount(block_UB);
            // If events were already off when this was called, they stay off at the end instead of
            // being turned on.
            bool eventDisabled_b = mEvenDisabled_b;
            DisableEvent();
            comboBoxStreamCount.SelectedIndex = block_UB.Length > 2 ? block_UB[2] & 0x03 : 0;
            checkBoxNonMixedSupport.Checked = block_UB.Length > 2 && (block_UB[2] & 0x04) != 0;
            CEAExtension.SetNumberItems(comboBoxDescriptor, count_i);
            groupBoxDescriptor.Enabled = panelSpeakerAlloc.Enabled = count_i > 0;
            buttonremoveDesc.Enabled = count_i > 0;
            // The count fits in 3 bits, so no more than 7 descriptors can be added.
            buttonAddDesc.Enabled = count_i < 7;
            if (count_i > 0)
            {
                // With no selection, the first descriptor is shown. Selected index 2 starts at
                // byte 12.
                int pos_i = 4 + Math.Max(comboBoxDescriptor.SelectedIndex, 0) * 4;
                groupBoxDescriptor.Text = "HDMI 3D Audio Descriptor " + (Math.Max(comboBoxDescriptor.SelectedIndex, 0) + 1);
                // Only format code 9 counts as one bit audio. Any other code is shown as L-PCM.
                bool lpcm_b = (block_UB[pos_i] & 0x0F) != 9;
                radioButtonLPCM.Checked = lpcm_b;
                radioButtonOneBitAudio.Checked = !lpcm_b;
                // The block stores channels minus one. The value is clamped to the control's
                // maximum.
                numericUpDownCEAMaxNbrChanel.Value = Math.Min((block_UB[pos_i + 1] & 0x1F) + 1, numericUpDownCEAMaxNbrChanel.Maximum);
                CEAExtension.SetChecked(block_UB[pos_i + 2], RateBoxes);
                // Byte 3 holds bit depths for L-PCM and the format-dependent code value otherwise.
                // The unused control is reset.
                CEAExtension.SetChecked(lpcm_b ? block_UB[pos_i + 3] : 0, checkBoxCEA16Bit, checkBoxCEA20Bit, checkBoxCEA24Bit);
                numericUpDownCodeValue.Value = lpcm_b ? 0 : Math.Min(block_UB[pos_i + 3], numericUpDownCodeValue.Maximum);
                int alloc_i = 4 + count_i * 4;
                // The allocation is read only when all 4 of its bytes exist. Otherwise the speaker
                // controls keep their previous states.
                if (alloc_i + 3 < block_UB.Length)
                {
                    CEAExtension.SetChecked(block_UB[alloc_i] | (block_UB[alloc_i + 1] << 8) | (block_UB[alloc_i + 2] << 16), SpeakerBoxes);
                    // Allocation types 1..3 map to indices 0..2, and values out of range are
                    // clamped: 0 gives index 0 and 5 gives index 2.
                    comboBoxSpeakerAlloc.SelectedIndex = Math.Min(Math.Max((block_UB[alloc_i + 3] & 0x0F) - 1, 0), 2);
                }
            }
            if (!eventDisabled_b)
            {
                EnableEvent();
            }
        }

        /// <summary>
        /// Rewrites only the selected descriptor and the allocation. The other descriptors keep
        /// their bytes from the stored block.
        /// </summary>
        public void RefreshEDIDStructure(object sender, EventArgs e)
        {
            if (mEvenDisabled_b || mCEAExtension_O.EventDisabled)
            {
                return;
            }
            byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
            int count_i = DescriptorCount(block_UB);
            // Trims anything beyond the descriptors and allocation, or pads with zeros when the
            // allocation is missing. For example, count 2 gives 16 bytes.
            Array.Resize(ref block_UB, 4 + count_i * 4 + (count_i > 0 ? 4 : 0));
            block_UB[2] = (byte)((checkBoxNonMixedSupport.Checked ? 0x04 : 0) | Math.Max(comboBoxStreamCount.SelectedIndex, 0));
            // Byte 3 is rewritten with the capped count, which drops its upper bits.
            block_UB[3] = (byte)count_i;
            if (count_i > 0)
            {
                int pos_i = 4 + Math.Max(comboBoxDescriptor.SelectedIndex, 0) * 4;
                block_UB[pos_i] = (byte)(radioButtonLPCM.Checked ? 1 : 9);
                block_UB[pos_i + 1] = (byte)((int)numericUpDownCEAMaxNbrChanel.Value - 1);
                block_UB[pos_i + 2] = CEAExtension.GetChecked(RateBoxes);
                block_UB[pos_i + 3] = radioButtonLPCM.Checked ? CEAExtension.GetChecked(checkBoxCEA16Bit, checkBoxCEA20Bit, checkBoxCEA24Bit) : (byte)numericUpDownCodeValue.Value;
                int alloc_i = 4 + count_i * 4;
                int speakers_i = 0;
                CheckBox[] boxes = SpeakerBoxes;
                for (int i = 0; i < boxes.Length; i++)
                {
                    // Only checked boxes that are also enabled set their bit. Bit i matches array
                    // index i, the same order the reader uses.
                    if (boxes[i] != null && boxes[i].Checked && boxes[i].Enabled)
                    {
                        speakers_i |= 1 << i;
                    }
                }
                block_UB[alloc_i] = (byte)speakers_i;
                block_UB[alloc_i + 1] = (byte)(speakers_i >> 8);
                block_UB[alloc_i + 2] = (byte)(speakers_i >> 16);
                block_UB[alloc_i + 3] = (byte)(Math.Max(comboBoxSpeakerAlloc.SelectedIndex, 0) + 1);
            }
            mCEAExtension_O.SetDataBlock(mBlockIdx_i, block_UB);
        }

        /// <summary>
        /// A new descriptor (2-channel 48 kHz 16-bit L-PCM) goes after the others, before the
        /// speaker allocation.
        /// </summary>
        private void buttonAddDesc_Click(object sender, EventArgs e)
        {
            byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
            int count_i = DescriptorCount(block_UB);
            // Room for the header, the old descriptors, one new descriptor and an allocation. For
            // example, count 1 gives 16 bytes.
            byte[] new_UB = new byte[4 + (count_i + 1) * 4 + 4];
            Array.Copy(block_UB, new_UB, Math.Min(block_UB.Length, 4 + count_i * 4));
            Array.Copy(new byte[] { 1, 1, 0x04, 0x01 }, 0, new_UB, 4 + count_i * 4, 4);
            // An existing allocation moves after the new descriptor. The first descriptor gets a
            // default allocation instead: bit 0 set and type 1.
            if (count_i > 0)
            {
                Array.Copy(block_UB, 4 + count_i * 4, new_UB, 4 + (count_i + 1) * 4, 4);
            }
            else
            {
                new_UB[new_UB.Length - 4] = 0x01;
                new_UB[new_UB.Length - 1] = 0x01;
            }
            new_UB[3] = (byte)(count_i + 1);
            if (mCEAExtension_O.SetDataBlock(mBlockIdx_i, new_UB))
            {
                RefreshControlsValues();
                // Selects the new descriptor, which sits at index count_i.
                comboBoxDescriptor.SelectedIndex = count_i;
            }
        }

        /// <summary>
        /// Takes the last descriptor away, and the speaker allocation with the last one.
        /// </summary>
        private void buttonremoveDesc_Click(object sender, EventArgs e)
        {
            byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
            int count_i = DescriptorCount(block_UB);
            if (count_i == 0)
            {
                return;
            }
            // Removing the last descriptor also drops the allocation. Otherwise the allocation
            // moves down 4 bytes: count 2 with 16 bytes becomes 12, with the allocation moved from
            // bytes 12..15 to 8..11.
            byte[] new_UB = new byte[4 + (count_i - 1) * 4 + (count_i > 1 ? 4 : 0)];
            Array.Copy(block_UB, new_UB, 4 + (count_i - 1) * 4);
            if (count_i > 1)
            {
                Array.Copy(block_UB, 4 + count_i * 4, new_UB, 4 + (count_i - 1) * 4, 4);
            }
            new_UB[3] = (byte)(count_i - 1);
            if (mCEAExtension_O.SetDataBlock(mBlockIdx_i, new_UB))
            {
                RefreshControlsValues();
            }
        }
    }
}
