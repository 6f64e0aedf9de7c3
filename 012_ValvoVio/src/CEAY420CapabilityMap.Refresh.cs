using System;
using System.Windows.Forms;

namespace ValvoVio
{
    /// <summary>
    /// YCbCr 4:2:0 capability map data block: extended tag 15, then a bit map where bit i of byte
    /// k marks the short video descriptor 8k + i + 1 (counted across the video data blocks) as also
    /// supporting 4:2:0; no map byte means every descriptor does.
    /// </summary>
    public partial class CEAY420CapabilityMap
    {
        public void RefreshControlsValues()
        {
            byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
            DisableEvent();
            listBoxMap.Items.Clear();
            for (int i = 0; i < (block_UB.Length - 2) * 8; i++)
            {
                if ((block_UB[2 + i / 8] & (1 << (i % 8))) != 0)
                {
                    listBoxMap.Items.Add((i + 1).ToString());
                }
            }
            buttonRemove.Enabled = listBoxMap.Items.Count > 0;
            EnableEvent();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            string index_s = numericUpDownSVD.Value.ToString();
            if (!listBoxMap.Items.Contains(index_s))
            {
                listBoxMap.Items.Add(index_s);
                buttonRemove.Enabled = true;
                RefreshEDIDStructure(sender, e);
            }
        }

        public void RefreshEDIDStructure(object sender, EventArgs e)
        {
            if (mEvenDisabled_b || mCEAExtension_O.EventDisabled)
            {
                return;
            }
            int last_i = 0;
            foreach (string item in listBoxMap.Items)
            {
                last_i = Math.Max(last_i, Convert.ToInt32(item));
            }
            byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
            Array.Resize(ref block_UB, 2 + (last_i + 7) / 8);
            Array.Clear(block_UB, 2, block_UB.Length - 2);
            foreach (string item in listBoxMap.Items)
            {
                int i = Convert.ToInt32(item) - 1;
                block_UB[2 + i / 8] |= (byte)(1 << (i % 8));
            }
            mCEAExtension_O.SetDataBlock(mBlockIdx_i, block_UB);
        }
    }
}
