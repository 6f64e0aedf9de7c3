using System;
using System.Windows.Forms;

namespace ValvoVio
{
    /// <summary>
    /// Video data block: tag 2, then one short video descriptor a byte. Codes 1 to 64 carry the
    /// native flag in bit 7 (129 to 192); 65 to 127 and 193 to 253 are whole bytes.
    /// </summary>
    public partial class CEAVideo
    {
        private TextBox[] CodeBoxes { get { return new[] { textBoxVideoIDCode1, textBoxVideoIDCode2, textBoxVideoIDCode3, textBoxVideoIDCode4 }; } }
        private CheckBox[] NativeBoxes { get { return new[] { checkBoxCEANative1, checkBoxCEANative2, checkBoxCEANative3, checkBoxCEANative4 }; } }
        private GroupBox[] DescriptorBoxes { get { return new[] { groupBoxCEAShortVideoDescriptor1, groupBoxCEAShortVideoDescriptor2, groupBoxCEAShortVideoDescriptor3, groupBoxCEAShortVideoDescriptor4 }; } }

        public void RefreshControlsValues()
        {
            byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
            int count_i = block_UB.Length - 1;
            bool eventDisabled_b = mEvenDisabled_b;
            DisableEvent();
            // One page of the combo per four descriptors: "1-4", "5-8", ... "9-10".
            int pages_i = Math.Max(1, (count_i + 3) / 4);
            if (comboBoxCEAShortVideoBlockNbr.Items.Count != pages_i || (string)comboBoxCEAShortVideoBlockNbr.Items[pages_i - 1] != PageText(pages_i - 1, count_i))
            {
                int selected_i = comboBoxCEAShortVideoBlockNbr.SelectedIndex;
                comboBoxCEAShortVideoBlockNbr.Items.Clear();
                for (int i = 0; i < pages_i; i++)
                {
                    comboBoxCEAShortVideoBlockNbr.Items.Add(PageText(i, count_i));
                }
                comboBoxCEAShortVideoBlockNbr.SelectedIndex = Math.Min(Math.Max(selected_i, 0), pages_i - 1);
            }
            int page_i = Math.Max(comboBoxCEAShortVideoBlockNbr.SelectedIndex, 0);
            for (int k = 0; k < 4; k++)
            {
                int idx_i = page_i * 4 + k;
                DescriptorBoxes[k].Enabled = idx_i < count_i;
                if (idx_i < count_i)
                {
                    byte svd_UB = block_UB[1 + idx_i];
                    bool native_b = svd_UB >= 129 && svd_UB <= 192;
                    CodeBoxes[k].Text = (native_b ? svd_UB & 0x7F : svd_UB).ToString();
                    NativeBoxes[k].Checked = native_b;
                }
            }
            buttonremoveDesc.Enabled = count_i > 1;
            buttonAddDesc.Enabled = count_i < 31;
            if (!eventDisabled_b)
            {
                EnableEvent();
            }
        }

        private static string PageText(int Page_i, int Count_i)
        {
            return (Page_i * 4 + 1) + "-" + Math.Min(Page_i * 4 + 4, Math.Max(Count_i, 1));
        }

        public void RefreshEDIDStructure(object sender, EventArgs e)
        {
            if (mEvenDisabled_b || mCEAExtension_O.EventDisabled)
            {
                return;
            }
            byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
            int page_i = Math.Max(comboBoxCEAShortVideoBlockNbr.SelectedIndex, 0);
            for (int k = 0; k < 4 && page_i * 4 + k < block_UB.Length - 1; k++)
            {
                byte vic_B;
                if (byte.TryParse(CodeBoxes[k].Text, out vic_B))
                {
                    block_UB[1 + page_i * 4 + k] = (byte)(vic_B <= 64 && NativeBoxes[k].Checked ? vic_B | 0x80 : vic_B);
                }
            }
            mCEAExtension_O.SetDataBlock(mBlockIdx_i, block_UB);
        }

        /// <summary>
        /// Appends code 1 and shows the last page, where it lands.
        /// </summary>
        private void buttonAddDesc_Click(object sender, EventArgs e)
        {
            byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
            if (mCEAExtension_O.ResizeDataBlock(mBlockIdx_i, block_UB.Length + 1, 1))
            {
                RefreshControlsValues();
                comboBoxCEAShortVideoBlockNbr.SelectedIndex = comboBoxCEAShortVideoBlockNbr.Items.Count - 1;
            }
        }

        /// <summary>
        /// Takes the last descriptor away.
        /// </summary>
        private void buttonremoveDesc_Click(object sender, EventArgs e)
        {
            if (mCEAExtension_O.ResizeDataBlock(mBlockIdx_i, mCEAExtension_O.GetDataBlock(mBlockIdx_i).Length - 1))
            {
                RefreshControlsValues();
            }
        }
    }
}
