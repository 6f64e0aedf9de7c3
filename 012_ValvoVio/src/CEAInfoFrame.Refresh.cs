/*
 * Decodes an InfoFrame data block into the form's lists and encodes it back. RefreshControlsValues
 * walks the short descriptors after the header and fills two parallel lists, the type codes and
 * the IEEE ids, together with the list box that shows them. buttonAdd_Click appends to those same
 * three lists and then calls RefreshEDIDStructure. That method keeps the header bytes, puts the
 * VSIF count in byte 3 and rebuilds every descriptor from the lists. Index i in each list refers
 * to the same descriptor, so they must always be changed together.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace ValvoVio
{
    /// <summary>
    /// InfoFrame data block: extended tag 32; byte 2 the processing descriptor header (bits 7..5
    /// the count of bytes after byte 3), byte 3 the number of additional vendor-specific
    /// InfoFrames, then one short descriptor per InfoFrame type: bits 7..5 its payload length,
    /// bits 4..0 the type code (1 vendor-specific, followed by its IEEE id, least significant
    /// byte first; 2 to 7 the types of listBoxInfoFrameTypes).
    /// </summary>
    public partial class CEAInfoFrame
    {
        private string DescriptorText(int Code_i, uint IEERegId_u)
        {
            // Type code n shows entry n - 1 of listBoxInfoFrameTypes, clamped into range. Code 3
            // shows index 2, code 0 shows the first entry, and a code past the list shows the last
            // one.
            string text_s = (string)listBoxInfoFrameTypes.Items[Math.Min(Math.Max(Code_i - 1, 0), listBoxInfoFrameTypes.Items.Count - 1)];
            // Only vendor-specific descriptors (code 1) show their id, as six hex digits; an id of
            // 0xABCD is shown as "(00ABCD)".
            return Code_i == 1 ? text_s + " (" + IEERegId_u.ToString("X6") + ")" : text_s;
        }

        public void RefreshControlsValues()
        {
            byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
            DisableEvent();
            // All three collections are cleared together so that their indexes stay aligned during
            // the rebuild below.
            mInfoFrameCodeList_O.Clear();
            mIEERegIdList_O.Clear();
            listBoxShortInfoFrameDesc.Items.Clear();
            // Byte 3 is capped at the control's Maximum, and a block of three bytes or fewer shows
            // 0.
            numericUpDownAddVSIF.Value = block_UB.Length > 3 ? Math.Min(block_UB[3], numericUpDownAddVSIF.Maximum) : 0;
            // Descriptors start after byte 3 plus the byte count in bits 7..5 of byte 2. For
            // example, byte 2 = 0x40 means two extra bytes, so the first descriptor is at 6. A
            // block without byte 2 starts at its end, and the loop does not run.
            int pos_i = block_UB.Length > 2 ? 4 + (block_UB[2] >> 5) : block_UB.Length;
            while (pos_i < block_UB.Length)
            {
                int code_i = block_UB[pos_i] & 0x1F;
                // The three bytes after a code 1 header form the id, least significant first:
                // 0x03, 0x0C, 0x00 give 0x000C03. If the block ends before all three bytes, the id
                // is 0.
                uint id_u = code_i == 1 && pos_i + 3 < block_UB.Length ? (uint)(block_UB[pos_i + 1] | (block_UB[pos_i + 2] << 8) | (block_UB[pos_i + 3] << 16)) : 0;
                mInfoFrameCodeList_O.Add(code_i);
                mIEERegIdList_O.Add(id_u);
                listBoxShortInfoFrameDesc.Items.Add(DescriptorText(code_i, id_u));
                // Each step skips the header byte plus the payload length in bits 7..5, so 0x61
                // advances 4 bytes. The step is at least 1, which guarantees the loop ends.
                pos_i += 1 + (block_UB[pos_i] >> 5);
            }
            // Moving and removing are offered only while at least one descriptor is listed.
            buttonUp.Enabled = buttonDown.Enabled = buttonRemove.Enabled = listBoxShortInfoFrameDesc.Items.Count > 0;
            EnableEvent();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (listBoxInfoFrameTypes.SelectedIndex >= 0)
            {
                // Selected index i becomes code i + 1, the inverse of DescriptorText's mapping.
                int code_i = listBoxInfoFrameTypes.SelectedIndex + 1;
                // The id box is read as hex only for code 1. Text that is not hex makes uint.Parse
                // throw before any list is changed.
                uint id_u = code_i == 1 ? uint.Parse(textBoxCEAIEE.Text, NumberStyles.HexNumber) : 0;
                mInfoFrameCodeList_O.Add(code_i);
                mIEERegIdList_O.Add(id_u);
                listBoxShortInfoFrameDesc.Items.Add(DescriptorText(code_i, id_u));
                buttonUp.Enabled = buttonDown.Enabled = buttonRemove.Enabled = true;
                // The block is rewritten at once so that it matches the lists.
                RefreshEDIDStructure(sender, e);
            }
        }

        public void RefreshEDIDStructure(object sender, EventArgs e)
        {
            if (mEvenDisabled_b || mCEAExtension_O.EventDisabled)
            {
                return;
            }
            byte[] old_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
            // The header length is 4 plus the extra byte count from byte 2. A block too short to
            // hold byte 2 is treated as a 4-byte header.
            int header_i = old_UB.Length > 2 ? 4 + (old_UB[2] >> 5) : 4;
            List<byte> block = new List<byte>(old_UB);
            // Everything after the header is dropped; Min and Max keep both arguments valid when
            // the block is shorter than the header.
            block.RemoveRange(Math.Min(header_i, block.Count), Math.Max(block.Count - header_i, 0));
            // Padding to four bytes guarantees that block[3] exists for the VSIF count.
            while (block.Count < 4)
            {
                block.Add(0);
            }
            block[3] = (byte)numericUpDownAddVSIF.Value;
            for (int i = 0; i < mInfoFrameCodeList_O.Count; i++)
            {
                uint id_u = mIEERegIdList_O[i];
                // Code 1 is written as 0x61 (payload length 3, type 1) followed by its id, least
                // significant byte first. Every other code becomes a single byte with payload
                // length 0.
                block.AddRange(mInfoFrameCodeList_O[i] == 1
                    ? new byte[] { (byte)(0x60 | 1), (byte)id_u, (byte)(id_u >> 8), (byte)(id_u >> 16) }
                    : new byte[] { (byte)mInfoFrameCodeList_O[i] });
            }
            mCEAExtension_O.SetDataBlock(mBlockIdx_i, block.ToArray());
        }
    }
}
