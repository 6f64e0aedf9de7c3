/*
 * Maps the 12-byte room configuration block onto check boxes and numeric boxes, and back.
 * RefreshControlsValues reads through a zero-padded 12-byte copy, so a short block shows zeros and
 * any extra bytes are ignored. RefreshEDIDStructure rebuilds all 12 bytes from the controls and
 * takes only byte 0 from the stored block. PresenceBoxes and Values fix the bit and byte order
 * that both directions share.
 */
using System;
using System.Windows.Forms;

namespace ValvoVio
{
    /// <summary>
    /// Room configuration data block: extended tag 19; byte 2 holds Display (bit 7), Speaker
    /// (bit 6), SLD (bit 5) and the speaker count - 1 (bits 4..0), bytes 3..5 the speaker presence
    /// mask, bytes 6..8 X, Y, Z max (decimetres), bytes 9..11 the display X, Y, Z (1.6 signed).
    /// </summary>
    public partial class CEARoomConfiguration
    {
        /// <summary>
        /// Box i is bit i of the 24-bit presence mask in bytes 3..5, so the 20 boxes cover bits
        /// 0..19. A new array is built on every read.
        /// </summary>
        private CheckBox[] PresenceBoxes
        {
            get
            {
                return new[] { checkBoxFLFR, checkBoxLFE1, checkBoxFC, checkBoxBLBR, checkBoxBC, checkBoxFLCFRC, checkBoxRLCRRC, checkBoxFLWFRW,
                    checkBoxTpFLTpFR, checkBoxTpC, checkBoxTpFC, checkBoxLSRS, checkBoxLFE2, checkBoxTpBC, checkBoxSiLSiR, checkBoxTpSiLTpSiR,
                    checkBoxTpBLTpBR, checkBoxBtFC, checkBoxBtFLBtFR, checkBoxTpLSTpRS };
            }
        }

        /// <summary>
        /// The first three boxes are the unsigned bytes 6..8 and the last three the signed bytes
        /// 9..11.
        /// </summary>
        private NumericUpDown[] Values { get { return new[] { numericUpDownXMax, numericUpDownYMax, numericUpDownZMax, numericUpDownDisplayX, numericUpDownDisplayY, numericUpDownDisplayZ }; } }

        public void RefreshControlsValues()
        {
            byte[] b = new byte[12];
            byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
            Array.Copy(block_UB, b, Math.Min(block_UB.Length, b.Length));
            DisableEvent();
            // The presence boxes come first: checking them enables what they govern.
            checkBoxSpeaker.Checked = (b[2] & 0x40) != 0;
            checkBoxSLD.Checked = (b[2] & 0x20) != 0;
            checkBoxDisplay.Checked = (b[2] & 0x80) != 0;
            // The stored value is the count minus one, so 0x1F shows 32. The count shows 0 when
            // Speaker is unchecked.
            numericUpDownSpeakerCount.Value = checkBoxSpeaker.Checked ? (b[2] & 0x1F) + 1 : 0;
            // Bytes 3..5 are combined least significant first into one mask.
            CEAExtension.SetChecked(b[3] | (b[4] << 8) | (b[5] << 16), PresenceBoxes);
            for (int i = 0; i < 6; i++)
            {
                // Maximum dimensions are read unsigned, while display coordinates are
                // reinterpreted as signed, so 0xF0 shows -16.
                Values[i].Value = i < 3 ? b[6 + i] : (sbyte)b[6 + i];
            }
            EnableEvent();
        }

        public void RefreshEDIDStructure(object sender, EventArgs e)
        {
            if (mEvenDisabled_b || mCEAExtension_O.EventDisabled)
            {
                return;
            }
            byte[] b = new byte[12];
            // Only byte 0 is carried over from the stored block; every other byte is rebuilt.
            b[0] = mCEAExtension_O.GetDataBlock(mBlockIdx_i)[0];
            // 0x13 is extended tag 19.
            b[1] = 0x13;
            // The count is stored minus one, floored at 0 and masked to five bits: a count of 0 or
            // 1 gives 0, and 32 gives 31.
            b[2] = (byte)((checkBoxDisplay.Checked ? 0x80 : 0) | (checkBoxSpeaker.Checked ? 0x40 : 0) | (checkBoxSLD.Checked ? 0x20 : 0)
                | (Math.Max((int)numericUpDownSpeakerCount.Value - 1, 0) & 0x1F));
            int mask_i = 0;
            for (int i = 0; i < PresenceBoxes.Length; i++)
            {
                // Checked box i sets bit i, matching the order used by SetChecked on read.
                mask_i |= PresenceBoxes[i].Checked ? 1 << i : 0;
            }
            b[3] = (byte)mask_i;
            b[4] = (byte)(mask_i >> 8);
            b[5] = (byte)(mask_i >> 16);
            for (int i = 0; i < 6; i++)
            {
                // Going through sbyte maps -16 to 0xF0, the inverse of the signed read above.
                b[6 + i] = (byte)(sbyte)Values[i].Value;
            }
            mCEAExtension_O.SetDataBlock(mBlockIdx_i, b);
        }
    }
}
