/*
 * Keeps the list box and mVFPList_O, a parallel list of reference codes, in step with bytes 2
 * onward of one CEA data block. RefreshControlsValues rebuilds both lists from the block with
 * events off. Adding a VIC or DTD appends to both lists and calls RefreshEDIDStructure. That call
 * replaces everything after the block's first two bytes with the list's codes, in list order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ValvoVio
{
    /// <summary>
    /// Video format preference data block: extended tag 13, then one short video reference a
    /// byte in order of preference: 1 to 127 a video ID code, 129 to 144 the detailed timing
    /// descriptor 1 to 16.
    /// </summary>
    public partial class CEAVideoFormatPref
    {
        private static string SVRText(int SVR_i)
        {
            // Codes above 128 name a detailed timing descriptor: 131 shows "DTD 3" and 16 shows
            // "VIC 16"; 128 itself shows as "VIC 128".
            return SVR_i > 128 ? "DTD " + (SVR_i - 128) : "VIC " + SVR_i;
        }

        public void RefreshControlsValues()
        {
            byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
            DisableEvent();
            mVFPList_O.Clear();
            listBoxVFPDB.Items.Clear();
            // Starts at 2 because bytes 0 and 1 of the block are kept and are not preference
            // entries.
            for (int i = 2; i < block_UB.Length; i++)
            {
                mVFPList_O.Add(block_UB[i]);
                listBoxVFPDB.Items.Add(SVRText(block_UB[i]));
            }
            // Up, down and remove are usable only while there is at least one entry.
            buttonUp.Enabled = buttonDown.Enabled = buttonRemove.Enabled = listBoxVFPDB.Items.Count > 0;
            EnableEvent();
        }

        private void AddSVR(int SVR_i, EventArgs e)
        {
            mVFPList_O.Add(SVR_i);
            listBoxVFPDB.Items.Add(SVRText(SVR_i));
            buttonUp.Enabled = buttonDown.Enabled = buttonRemove.Enabled = true;
            RefreshEDIDStructure(this, e);
        }

        private void buttonAddVIC_Click(object sender, EventArgs e)
        {
            AddSVR((int)numericUpDownVIC.Value, e);
        }

        private void buttonAddDTD_Click(object sender, EventArgs e)
        {
            // DTD n is stored as 128 + n, matching the split SVRText makes.
            AddSVR(128 + (int)numericUpDownDTD.Value, e);
        }

        public void RefreshEDIDStructure(object sender, EventArgs e)
        {
            if (mEvenDisabled_b || mCEAExtension_O.EventDisabled)
            {
                return;
            }
            List<byte> block = new List<byte>(mCEAExtension_O.GetDataBlock(mBlockIdx_i));
            // Drops every old entry before the list is written, so removed or reordered entries do
            // not remain; the first two bytes stay as read.
            block.RemoveRange(2, block.Count - 2);
            foreach (int svr_i in mVFPList_O)
            {
                // Codes are written in list order, which is the order of preference.
                block.Add((byte)svr_i);
            }
            mCEAExtension_O.SetDataBlock(mBlockIdx_i, block.ToArray());
        }
    }
}
