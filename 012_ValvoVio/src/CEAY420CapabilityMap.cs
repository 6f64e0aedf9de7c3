/*
 * Shows a list of video descriptor indices for YCbCr 4:2:0 support and lets the user delete
 * entries from it. The constructor stores the context it is given and attaches tooltips to the
 * index spinner and the Add button. Remove deletes the selected row and then calls
 * RefreshEDIDStructure.
 */
using System;
using System.Windows.Forms;

namespace ValvoVio
{
    public partial class CEAY420CapabilityMap : UserControl
    {
        /// <summary>
        /// Context handed in by the constructor and kept for the life of the control.
        /// </summary>
        private int mCEAExtensionIdx_i;
        private ToolTip mtoolTipHexa;
        private MainForm mMainForm_O;
        private int mBlockIdx_i;
        private Boolean mEvenDisabled_b;
        private CEAExtension mCEAExtension_O;

        public CEAY420CapabilityMap(int CEAExtensionIdx_i, int BlockIdx_i, MainForm MainForm_O, ToolTip toolTipHexa, CEAExtension CEAExtension_O)
        {
            mCEAExtensionIdx_i = CEAExtensionIdx_i;
            mtoolTipHexa = toolTipHexa;
            mMainForm_O = MainForm_O;
            mBlockIdx_i = BlockIdx_i;
            mEvenDisabled_b = false;
            mCEAExtension_O = CEAExtension_O;

            // If setup throws before this becomes true, the finally block disposes the partly
            // built control and the exception still propagates.
            Boolean constructed_b = false;
            try {
                InitializeComponent();

                mtoolTipHexa.SetToolTip(numericUpDownSVD, "Video Descriptor index, listed in one or more regular CEA Video Data Blocks,\nthat supports YCBCR 4:2:0 sampling mode - in addition to other modes such as RGB, YCBCR 4:4:4, and/or YCBCR 4:2:2");
                mtoolTipHexa.SetToolTip(buttonAdd, "Add SVD index to the YCBCR 4:2:0 Capability Map");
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

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and then nothing is removed. Once the
            // last row is gone, Remove disables itself.
            if (listBoxMap.SelectedIndex >= 0)
            {
                listBoxMap.Items.RemoveAt(listBoxMap.SelectedIndex);
                if (listBoxMap.Items.Count > 0) {
                    buttonRemove.Enabled = true;
                }
                else {
                    buttonRemove.Enabled = false;
                }
                RefreshEDIDStructure(sender, e);
            }
        }
    }
}
