/*
 * Moves colorimetry and metadata bits between the block and its check boxes. RefreshControlsValues
 * loads bytes 2 and 3 into the boxes with events switched off. RefreshEDIDStructure writes the
 * boxes back unless events are disabled here or on the extension.
 */
using System;
using System.Windows.Forms;

namespace ValvoVio
{
    /// <summary>
    /// Colorimetry data block: extended tag 5; byte 2 holds xvYCC601, xvYCC709, sYCC601,
    /// AdobeYCC601, AdobeRGB, BT2020cYCC, BT2020YCC and BT2020RGB in bits 0..7, byte 3 the gamut
    /// metadata profiles MD0..MD3 in bits 0..3.
    /// </summary>
    public partial class CEAColorimetry
    {
        private CheckBox[] ColorimetryBoxes
        {
            // Array position equals bit number, so this order must follow the bit layout of byte
            // 2.
            get { return new[] { checkBoxxvYCC601, checkBoxxvYCC709, checkBoxsYCC601, checkBoxAdobeYCC601, checkBoxAdobeRGB, checkBoxBT2020cYCC, checkBoxBT2020YCC, checkBoxBT2020RGB }; }
        }

        public void RefreshControlsValues()
        {
            byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
            DisableEvent();
            // A block too short to hold byte 2 or byte 3 clears the matching boxes.
            CEAExtension.SetChecked(block_UB.Length > 2 ? block_UB[2] : 0, ColorimetryBoxes);
            CEAExtension.SetChecked(block_UB.Length > 3 ? block_UB[3] : 0, checkBoxMD0, checkBoxMD1, checkBoxMD2, checkBoxMD3);
            EnableEvent();
        }

        public void RefreshEDIDStructure(object sender, EventArgs e)
        {
            if (mEvenDisabled_b || mCEAExtension_O.EventDisabled)
            {
                return;
            }
            byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
            // A short block is grown to 4 bytes so that bytes 2 and 3 can be written; longer
            // blocks keep their size.
            Array.Resize(ref block_UB, Math.Max(block_UB.Length, 4));
            block_UB[2] = CEAExtension.GetChecked(ColorimetryBoxes);
            // Only the low four bits change: 0xA5 with only MD1 checked becomes 0xA2.
            block_UB[3] = (byte)((block_UB[3] & 0xF0) | CEAExtension.GetChecked(checkBoxMD0, checkBoxMD1, checkBoxMD2, checkBoxMD3));
            mCEAExtension_O.SetDataBlock(mBlockIdx_i, block_UB);
        }
    }
}
