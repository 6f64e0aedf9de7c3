/*
 * Shows and edits the short video descriptors of a video data block, four per page.
 * ShowDescriptors pages through the bytes after the tag byte and rebuilds the page list only when
 * the page count or the last label changes. It also stores the descriptor count in the pages
 * combo's Tag, which RefreshControlsValues reads to enable the add and remove buttons.
 * ReadDescriptors writes back only the four descriptors on the shown page. Both helpers take the
 * offset of the first descriptor as a parameter.
 */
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
        /// <summary>
        /// Index k in these three arrays is the k-th slot on the shown page.
        /// </summary>
        private TextBox[] CodeBoxes { get { return new[] { textBoxVideoIDCode1, textBoxVideoIDCode2, textBoxVideoIDCode3, textBoxVideoIDCode4 }; } }
        private CheckBox[] NativeBoxes { get { return new[] { checkBoxCEANative1, checkBoxCEANative2, checkBoxCEANative3, checkBoxCEANative4 }; } }
        private GroupBox[] DescriptorBoxes { get { return new[] { groupBoxCEAShortVideoDescriptor1, groupBoxCEAShortVideoDescriptor2, groupBoxCEAShortVideoDescriptor3, groupBoxCEAShortVideoDescriptor4 }; } }

        public void RefreshControlsValues()
        {
            // The flag is saved so that EnableEvent runs only if mEvenDisabled_b was clear on
            // entry.
            bool eventDisabled_b = mEvenDisabled_b;
            DisableEvent();
            ShowDescriptors(mCEAExtension_O.GetDataBlock(mBlockIdx_i), 1, comboBoxCEAShortVideoBlockNbr, DescriptorBoxes, CodeBoxes, NativeBoxes);
            // At least one descriptor must stay. The add limit of 31 keeps the block, tag byte
            // included, at no more than 32 bytes.
            buttonremoveDesc.Enabled = (int)comboBoxCEAShortVideoBlockNbr.Tag > 1;
            buttonAddDesc.Enabled = (int)comboBoxCEAShortVideoBlockNbr.Tag < 31;
            if (!eventDisabled_b)
            {
                EnableEvent();
            }
        }

        /// <summary>
        /// Shows the page of four descriptors chosen in Pages_O ("1-4", "5-8", ... "9-10") from the
        /// descriptors at First_i to the end of Block_UB; Pages_O.Tag keeps their count.
        /// </summary>
        internal static void ShowDescriptors(byte[] Block_UB, int First_i, ComboBox Pages_O, GroupBox[] Groups_O, TextBox[] Codes_O, CheckBox[] Natives_O)
        {
            int count_i = Block_UB.Length - First_i;
            // The page count is the number of descriptors divided by 4, rounded up, with at least
            // one page: 10 descriptors give 3 pages, and 0 give 1.
            int pages_i = Math.Max(1, (count_i + 3) / 4);
            Pages_O.Tag = count_i;
            // Counts of 10 and 11 both need 3 pages but end in "9-10" and "9-11". Comparing the
            // last label catches that change as well.
            if (Pages_O.Items.Count != pages_i || (string)Pages_O.Items[pages_i - 1] != PageText(pages_i - 1, count_i))
            {
                int selected_i = Pages_O.SelectedIndex;
                Pages_O.Items.Clear();
                for (int i = 0; i < pages_i; i++)
                {
                    Pages_O.Items.Add(PageText(i, count_i));
                }
                // The previous page stays selected unless it no longer exists, in which case the
                // last page is selected.
                Pages_O.SelectedIndex = Math.Min(Math.Max(selected_i, 0), pages_i - 1);
            }
            int page_i = Math.Max(Pages_O.SelectedIndex, 0);
            for (int k = 0; k < 4; k++)
            {
                int idx_i = page_i * 4 + k;
                // Slots past the last descriptor are disabled and keep their old text.
                Groups_O[k].Enabled = idx_i < count_i;
                if (idx_i < count_i)
                {
                    byte svd_UB = Block_UB[First_i + idx_i];
                    // Values 129 to 192 are codes 1 to 64 with the native bit set; all other
                    // values are whole codes. For example, 0x90 = 144 shows code 16, marked
                    // native.
                    bool native_b = svd_UB >= 129 && svd_UB <= 192;
                    Codes_O[k].Text = (native_b ? svd_UB & 0x7F : svd_UB).ToString();
                    Natives_O[k].Checked = native_b;
                }
            }
        }

        private static string PageText(int Page_i, int Count_i)
        {
            // Page 2 with 10 descriptors is labelled "9-10"; a count of 0 gives "1-1".
            return (Page_i * 4 + 1) + "-" + Math.Min(Page_i * 4 + 4, Math.Max(Count_i, 1));
        }

        /// <summary>
        /// Writes the shown page of descriptors back into Block_UB.
        /// </summary>
        internal static void ReadDescriptors(byte[] Block_UB, int First_i, ComboBox Pages_O, TextBox[] Codes_O, CheckBox[] Natives_O)
        {
            int page_i = Math.Max(Pages_O.SelectedIndex, 0);
            // The loop stops at the end of the block, so a partial last page writes only the slots
            // it has.
            for (int k = 0; k < 4 && First_i + page_i * 4 + k < Block_UB.Length; k++)
            {
                byte vic_B;
                // A box whose text does not parse as a byte leaves its descriptor unchanged.
                if (byte.TryParse(Codes_O[k].Text, out vic_B))
                {
                    // The native flag applies only to codes 64 and below, so 16 with the box
                    // checked is stored as 144.
                    Block_UB[First_i + page_i * 4 + k] = (byte)(vic_B <= 64 && Natives_O[k].Checked ? vic_B | 0x80 : vic_B);
                }
            }
        }

        public void RefreshEDIDStructure(object sender, EventArgs e)
        {
            if (mEvenDisabled_b || mCEAExtension_O.EventDisabled)
            {
                return;
            }
            byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
            ReadDescriptors(block_UB, 1, comboBoxCEAShortVideoBlockNbr, CodeBoxes, NativeBoxes);
            mCEAExtension_O.SetDataBlock(mBlockIdx_i, block_UB);
        }

        /// <summary>
        /// Appends code 1 and shows the last page, where it lands.
        /// </summary>
        private void buttonAddDesc_Click(object sender, EventArgs e)
        {
            byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
            // The block grows by one byte, and the value 1 is passed for it.
            if (mCEAExtension_O.ResizeDataBlock(mBlockIdx_i, block_UB.Length + 1, 1))
            {
                RefreshControlsValues();
                // The last page is selected after the refresh has rebuilt the page list.
                comboBoxCEAShortVideoBlockNbr.SelectedIndex = comboBoxCEAShortVideoBlockNbr.Items.Count - 1;
            }
        }

        /// <summary>
        /// Takes the last descriptor away.
        /// </summary>
        private void buttonremoveDesc_Click(object sender, EventArgs e)
        {
            // Shortening the block by one byte drops its last descriptor.
            if (mCEAExtension_O.ResizeDataBlock(mBlockIdx_i, mCEAExtension_O.GetDataBlock(mBlockIdx_i).Length - 1))
            {
                RefreshControlsValues();
            }
        }
    }
}
