/*
 * Edits an ordered list of video codes for a CEA extension. The user picks a code by name in the
 * combo box or by number in the spinner, and each of the two controls updates the other. The list
 * box shows the same entries as the integer list mVFPList_O, row for row. Remove, Up and Down act
 * on the selected row and make the same change to both lists at the same index. Each change then
 * calls RefreshEDIDStructure with the sender and arguments that triggered it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ValvoVio
{
    public partial class CEAVideoFormatPref : UserControl
    {
        /// <summary>
        /// Codes in display order. Index i must always match row i of listBoxVFPDB, because the
        /// button handlers remove and swap by the selected row in both lists.
        /// </summary>
        private List<int> mVFPList_O;
        private int mCEAExtensionIdx_i;
        private ToolTip mtoolTipHexa;
        private MainForm mMainForm_O;
        private int mBlockIdx_i;
        private Boolean mEvenDisabled_b;
        private CEAExtension mCEAExtension_O;

        public CEAVideoFormatPref(int CEAExtensionIdx_i, int BlockIdx_i, MainForm MainForm_O, ToolTip toolTipHexa, CEAExtension CEAExtension_O)
        {
            mCEAExtensionIdx_i = CEAExtensionIdx_i;
            mtoolTipHexa = toolTipHexa;
            mMainForm_O = MainForm_O;
            mBlockIdx_i = BlockIdx_i;
            mEvenDisabled_b = false;
            mCEAExtension_O = CEAExtension_O;

            // If InitializeComponent or a tooltip call throws before this becomes true, the
            // finally block disposes the partly built control and the exception still propagates.
            Boolean constructed_b = false;
            try {
                InitializeComponent();
                mVFPList_O = new List<int>();

                mtoolTipHexa.SetToolTip(comboBoxVIC, "CEA 861-F Video ID List");
                mtoolTipHexa.SetToolTip(numericUpDownVIC, "Video ID Code");
                mtoolTipHexa.SetToolTip(buttonAddVIC, "Add VIC to the Video Format Preference list");
                mtoolTipHexa.SetToolTip(numericUpDownDTD, "Detailed Timings Descriptor index");
                mtoolTipHexa.SetToolTip(buttonAddDTD, "Add DTD to the Video Format Preference list");

                DisableEvent();

                // Selecting row 0 fires comboBoxVIC_SelectedIndexChanged, which writes 1 into the
                // spinner. The designer already set the spinner to 1, so its value does not change
                // and numericUpDownVIC_ValueChanged does not run.
                comboBoxVIC.SelectedIndex = 0;

                EnableEvent();
                constructed_b = true;
            } finally {
                if (!constructed_b) {
                    base.Dispose(true);
                }
            }
        }

        private void DisableEvent()
        {
            mEvenDisabled_b = true;
        }

        private void EnableEvent()
        {
            mEvenDisabled_b = false;
        }

        private void comboBoxVIC_SelectedIndexChanged(object sender, EventArgs e)
        {
            Decimal valueVIC;

            // Combo row i stands for code i + 1, so row 15 is code 16. The last row, "Other", has
            // no single code, so choosing it leaves the spinner's value unchanged.
            int lastVICIdx_i = (comboBoxVIC.Items.Count - 1);
            if (comboBoxVIC.SelectedIndex != lastVICIdx_i)
            {
                valueVIC = (comboBoxVIC.SelectedIndex + 1);
                numericUpDownVIC.Value = valueVIC;
            }
        }

        private void numericUpDownVIC_ValueChanged(object sender, EventArgs e)
        {
            Int32 minVIC_i = 1;
            Byte VIC_uc;
            Decimal vicValue;

            try
            {
                // Convert.ToByte rounds the decimal and throws OverflowException above 255, which
                // is handled by the catch block. The designer limits the spinner to 1 to 127.
                VIC_uc = Convert.ToByte ( numericUpDownVIC.Value );
                if ( (VIC_uc != 0) && (VIC_uc <= 127) )
                {
                    // Codes 1 to 107 select their own row, so 5 selects row 4. Codes 108 to 127
                    // all select row 107, "Other". The combo handler then writes back the same
                    // value, or nothing for "Other", so the two handlers do not loop.
                    if ( VIC_uc < 108 ) {
                        comboBoxVIC.SelectedIndex = ( VIC_uc - 1 );
                    }
                    else {
                        comboBoxVIC.SelectedIndex = 107;
                    }
                }
                else
                {
                    // An out-of-range code is reported and the spinner is reset to 1, which
                    // selects combo row 0.
                    MessageBox.Show("Video ID Code must be in the range of 1 to 127", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    numericUpDownVIC.Value = minVIC_i;
                }
            }
            catch (Exception )
            {
                MessageBox.Show("Video ID Code must be in the range of 1 to 127", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                vicValue = minVIC_i;
                numericUpDownVIC.Value = vicValue;
            }
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no row is selected, and in that case nothing is removed.
            if (listBoxVFPDB.SelectedIndex >= 0 && listBoxVFPDB.SelectedIndex < mVFPList_O.Count)
            {
                // The stored code is removed first while SelectedIndex still points at the row.
                // The list box row is then removed at the same index, which keeps both lists
                // aligned.
                mVFPList_O.RemoveAt(listBoxVFPDB.SelectedIndex);
                listBoxVFPDB.Items.RemoveAt(listBoxVFPDB.SelectedIndex);
                if (listBoxVFPDB.Items.Count > 0) {
                    buttonUp.Enabled = true;
                    buttonDown.Enabled = true;
                    buttonRemove.Enabled = true;
                }
                else {
                    buttonUp.Enabled = false;
                    buttonDown.Enabled = false;
                    buttonRemove.Enabled = false;
                }
                RefreshEDIDStructure(sender, e);
            }
        }

        private void buttonUp_Click(object sender, EventArgs e)
        {
            if (listBoxVFPDB.SelectedIndex >= 0 && listBoxVFPDB.SelectedIndex < mVFPList_O.Count)
            {
                Int32 index_i;

                index_i = listBoxVFPDB.SelectedIndex;
                // Row 0 cannot move up, so nothing changes and no refresh happens. Otherwise the
                // entry trades places with the row above in both lists. For example, [4, 16, 31]
                // with row 2 selected becomes [4, 31, 16], and the selection follows to row 1.
                if ( index_i > 0 )
                {
                    Byte SVR_UB;
                    String Name_s;

                    SVR_UB = (Byte)mVFPList_O[index_i];
                    mVFPList_O.RemoveAt(index_i);
                    mVFPList_O.Insert((index_i - 1), SVR_UB);
                    Name_s = (String)listBoxVFPDB.Items[index_i];
                    listBoxVFPDB.Items.RemoveAt(index_i);
                    listBoxVFPDB.Items.Insert((index_i - 1), Name_s);
                    listBoxVFPDB.SelectedIndex = (index_i - 1);
                    if (listBoxVFPDB.Items.Count > 0) {
                        buttonUp.Enabled = true;
                        buttonDown.Enabled = true;
                        buttonRemove.Enabled = true;
                    }
                    else {
                        buttonUp.Enabled = false;
                        buttonDown.Enabled = false;
                        buttonRemove.Enabled = false;
                    }
                    RefreshEDIDStructure(sender, e);
                }
            }
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            if (listBoxVFPDB.SelectedIndex >= 0 && listBoxVFPDB.SelectedIndex < mVFPList_O.Count)
            {
                Int32 index_i;

                index_i = listBoxVFPDB.SelectedIndex;
                // The last row cannot move down. For example, [4, 16, 31] with row 0 selected
                // becomes [16, 4, 31], and the selection moves to row 1.
                if ( index_i < ( mVFPList_O.Count - 1 ) )
                {
                    Byte SVR_UB;
                    String Name_s;

                    SVR_UB = (Byte)mVFPList_O[index_i];
                    mVFPList_O.RemoveAt(index_i);
                    mVFPList_O.Insert((index_i + 1), SVR_UB);
                    Name_s = (String)listBoxVFPDB.Items[index_i];
                    listBoxVFPDB.Items.RemoveAt(index_i);
                    listBoxVFPDB.Items.Insert((index_i + 1), Name_s);
                    listBoxVFPDB.SelectedIndex = (index_i + 1);
                    if (listBoxVFPDB.Items.Count > 0) {
                        buttonUp.Enabled = true;
                        buttonDown.Enabled = true;
                        buttonRemove.Enabled = true;
                    }
                    else {
                        buttonUp.Enabled = false;
                        buttonDown.Enabled = false;
                        buttonRemove.Enabled = false;
                    }
                    RefreshEDIDStructure(sender, e);
                }
            }
        }
    }
}
