/*
 * Maps the fixed 32-byte VESA display device block onto the panel's controls, and back.
 * RefreshControlsValues reads through a zero-padded 32-byte copy and unpacks each bit field
 * through SetIndex and SetValue, which clamp into the control's range. RefreshEDIDStructure packs
 * the controls into a new 32-byte array, keeping only byte 0 from the stored block and leaving
 * byte 29 zero. Index treats no selection as 0. Each scale, such as minus one, hundredths, 1/256
 * or 2 ms units, is applied on read and reversed on write.
 */
using System;
using System.Windows.Forms;

namespace ValvoVio
{
    /// <summary>
    /// VESA display device data block: extended tag 2 and 30 bytes. 2: interface type / lanes,
    /// 3: standard version / release, 4: content protection, 5..6: min clock (6 bits) and max clock
    /// (10 bits) in MHz, 7..10: native pixel counts - 1 (least significant byte first), 11: aspect
    /// ratio - 1 in hundredths, 12: default orientation / rotation / zero pixel / scan direction,
    /// 13: subpixel layout, 14..15: pitches in hundredths of mm, 16: dithering, direct drive,
    /// overdrive not recommended, deinterlacing, 17: audio flags, 18: audio delay (bit 7 negative,
    /// 2 ms units), 19: frame rate conversion / range, 20: native frame rate, 21: interface and
    /// device colour depth - 1, 22: additional primaries count, 23..28: their x, y in 1/256,
    /// 30: response time (bit 7 black to white), 31: overscan H / V in %.
    /// </summary>
    public partial class CEAVESADD
    {
        /// <summary>
        /// These are the x and y of additional primaries 4, 5 and 6, in that order, matching bytes
        /// 23..28.
        /// </summary>
        private NumericUpDown[] Primaries { get { return new[] { numericUpDownPrim4x, numericUpDownPrim4y, numericUpDownPrim5x, numericUpDownPrim5y, numericUpDownPrim6x, numericUpDownPrim6y }; } }

        private static void SetValue(NumericUpDown Box_O, decimal Value_f)
        {
            // Out-of-range values are clamped: a box with Maximum 4 given 15 shows 4.
            Box_O.Value = Math.Max(Box_O.Minimum, Math.Min(Box_O.Maximum, Value_f));
        }

        private static void SetIndex(ComboBox Box_O, int Index_i)
        {
            // Only the top end is clamped; an empty list gives index -1, which means no selection.
            Box_O.SelectedIndex = Math.Min(Index_i, Box_O.Items.Count - 1);
        }

        private static int Index(ComboBox Box_O)
        {
            // No selection (-1) is written as 0.
            return Math.Max(Box_O.SelectedIndex, 0);
        }

        public void RefreshControlsValues()
        {
            byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
            byte[] b = new byte[32];
            // Bytes missing from a short block read as 0.
            Array.Copy(block_UB, b, Math.Min(32, block_UB.Length));
            DisableEvent();
            SetIndex(comboBoxInterfaceType, b[2] >> 4);
            SetValue(numericUpDownLaneNb, b[2] & 0x0F);
            SetValue(numericUpDownStdVersion, b[3] >> 4);
            SetValue(numericUpDownStdRelease, b[3] & 0x0F);
            SetIndex(comboBoxProtection, b[4]);
            SetValue(numericUpDownClkFreqMin, b[5] >> 2);
            // Byte 5 bits 7..2 hold the minimum clock, and the maximum is byte 5 bits 1..0 above
            // byte 6. For example, 0x29 and 0x2C give min 10 and max 0x12C = 300.
            SetValue(numericUpDownClkFreqMax, ((b[5] & 3) << 8) | b[6]);
            // Pixel counts are stored minus one, least significant byte first: 0x7F, 0x07 give
            // 0x077F + 1 = 1920.
            SetValue(numericUpDownHPxlCnt, (b[7] | (b[8] << 8)) + 1);
            SetValue(numericUpDownVertPxlCnt, (b[9] | (b[10] << 8)) + 1);
            // A stored 78 gives an aspect ratio of 1.78.
            SetValue(numericUpDownAspectRatio, b[11] / 100m + 1);
            // Byte 12 packs four 2-bit fields, in bits 7..6, 5..4, 3..2 and 1..0.
            SetIndex(comboBoxDefaultOrientation, b[12] >> 6);
            SetIndex(comboBoxRotationCap, (b[12] >> 4) & 3);
            SetIndex(comboBox0PxlLocation, (b[12] >> 2) & 3);
            SetIndex(comboBoxScanDirection, b[12] & 3);
            SetIndex(comboBoxSubpxlLayout, b[13]);
            SetValue(numericUpDownHorizontalPitch, b[14] / 100m);
            SetValue(numericUpDownVerticalPitch, b[15] / 100m);
            SetIndex(comboBoxDithering, b[16] >> 6);
            // The argument layout here matches the GetChecked call in RefreshEDIDStructure, so
            // each box reads and writes the same bit.
            CEAExtension.SetChecked(b[16], null, null, null, checkBoxDeinterlacing, checkBoxOverdriveNotRecom, checkBoxDirectDrive);
            CEAExtension.SetChecked(b[17], null, null, null, null, null, checkBoxAudioVideoInt, checkBoxSeparateAudioInputs, checkBoxAudioInputOverride);
            // Bit 7 is the sign and bits 6..0 count 2 ms units, so 0x85 shows -10.
            SetValue(numericUpDownAudioDelay, ((b[18] & 0x80) != 0 ? -2 : 2) * (b[18] & 0x7F));
            SetIndex(comboBoxFrameRateConversion, b[19] >> 6);
            SetValue(numericUpDownFrameRateRange, b[19] & 0x3F);
            SetValue(numericUpDownNominalRate, b[20]);
            // Each nibble holds a depth minus one, so 0x77 gives 8 and 8.
            SetValue(numericUpDownColorBitDepthInt, (b[21] >> 4) + 1);
            SetValue(numericUpDownColorBitDepthDev, (b[21] & 0x0F) + 1);
            SetValue(numericUpDownAddChromaNb, b[22] & 3);
            for (int i = 0; i < 6; i++)
            {
                // 1/256 units rounded to three decimals: 128 shows 0.5.
                SetValue(Primaries[i], Math.Round(b[23 + i] / 256m, 3));
            }
            // Both radio buttons are set explicitly from bit 7.
            radioButtonBlackWhite.Checked = (b[30] & 0x80) != 0;
            radioButtonWhiteBlack.Checked = (b[30] & 0x80) == 0;
            SetValue(numericUpDownResponseTimeValue, b[30] & 0x7F);
            SetValue(numericUpDownHorizontalOverscan, b[31] >> 4);
            SetValue(numericUpDownVerticalOverscan, b[31] & 0x0F);
            EnableEvent();
        }

        public void RefreshEDIDStructure(object sender, EventArgs e)
        {
            if (mEvenDisabled_b || mCEAExtension_O.EventDisabled)
            {
                return;
            }
            byte[] b = new byte[32];
            b[0] = mCEAExtension_O.GetDataBlock(mBlockIdx_i)[0];
            b[1] = 0x02;
            int max_i = (int)numericUpDownClkFreqMax.Value, h_i = (int)numericUpDownHPxlCnt.Value - 1, v_i = (int)numericUpDownVertPxlCnt.Value - 1;
            int delay_i = (int)numericUpDownAudioDelay.Value;
            b[2] = (byte)((Index(comboBoxInterfaceType) << 4) | (int)numericUpDownLaneNb.Value);
            b[3] = (byte)(((int)numericUpDownStdVersion.Value << 4) | (int)numericUpDownStdRelease.Value);
            b[4] = (byte)Index(comboBoxProtection);
            // The minimum goes into bits 7..2, and the top two bits of the maximum fill bits 1..0,
            // which is the reverse of the read above.
            b[5] = (byte)(((int)numericUpDownClkFreqMin.Value << 2) | (max_i >> 8));
            b[6] = (byte)max_i;
            b[7] = (byte)h_i;
            b[8] = (byte)(h_i >> 8);
            b[9] = (byte)v_i;
            b[10] = (byte)(v_i >> 8);
            // 1.78 is stored as 78; digits beyond hundredths are cut off by the byte conversion.
            b[11] = (byte)((numericUpDownAspectRatio.Value - 1) * 100);
            b[12] = (byte)((Index(comboBoxDefaultOrientation) << 6) | (Index(comboBoxRotationCap) << 4) | (Index(comboBox0PxlLocation) << 2) | Index(comboBoxScanDirection));
            b[13] = (byte)Index(comboBoxSubpxlLayout);
            b[14] = (byte)(numericUpDownHorizontalPitch.Value * 100);
            b[15] = (byte)(numericUpDownVerticalPitch.Value * 100);
            b[16] = (byte)((Index(comboBoxDithering) << 6) | CEAExtension.GetChecked(null, null, null, checkBoxDeinterlacing, checkBoxOverdriveNotRecom, checkBoxDirectDrive));
            b[17] = CEAExtension.GetChecked(null, null, null, null, null, checkBoxAudioVideoInt, checkBoxSeparateAudioInputs, checkBoxAudioInputOverride);
            // -10 ms is stored as 0x80 | 5 = 0x85. An odd magnitude loses 1 ms, so 7 ms is stored
            // as 3 units.
            b[18] = (byte)((delay_i < 0 ? 0x80 : 0) | (Math.Abs(delay_i) / 2));
            b[19] = (byte)((Index(comboBoxFrameRateConversion) << 6) | (int)numericUpDownFrameRateRange.Value);
            b[20] = (byte)numericUpDownNominalRate.Value;
            b[21] = (byte)((((int)numericUpDownColorBitDepthInt.Value - 1) << 4) | ((int)numericUpDownColorBitDepthDev.Value - 1));
            b[22] = (byte)numericUpDownAddChromaNb.Value;
            for (int i = 0; i < 6; i++)
            {
                // 0.5 is stored as 128, and 1.0 would be 256, so it is capped at 255.
                b[23 + i] = (byte)Math.Min(255, Math.Round(Primaries[i].Value * 256));
            }
            // Bit 7 is set for black to white, and bits 6..0 hold the response time.
            b[30] = (byte)((radioButtonBlackWhite.Checked ? 0x80 : 0) | (int)numericUpDownResponseTimeValue.Value);
            b[31] = (byte)(((int)numericUpDownHorizontalOverscan.Value << 4) | (int)numericUpDownVerticalOverscan.Value);
            mCEAExtension_O.SetDataBlock(mBlockIdx_i, b);
        }
    }
}
