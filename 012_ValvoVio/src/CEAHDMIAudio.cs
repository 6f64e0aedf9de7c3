/*
 * Edits an HDMI audio data block through a user control with two tabs: Multi-Stream, and HDMI 3D
 * Audio, which holds descriptor and speaker-allocation controls. The designer wires these
 * controls' change events to RefreshEDIDStructure. The constructor stores the extension and block
 * indexes, the main form, the shared tooltip and the CEAExtension object, and builds the controls.
 * It then selects the first stream-count and allocation entries while the mEvenDisabled_b flag is
 * raised. Handlers that change which controls are enabled do so before asking for a refresh. The
 * speaker-allocation handler saves and restores the flag, so it can run inside a section where the
 * flag is already raised.
 */
using System;
using System.Windows.Forms;

namespace ValvoVio
{
    public partial class CEAHDMIAudio : UserControl
    {
        public CEAHDMIAudio(Int32 CEAExtensionIdx_i, Int32 BlockIdx_i, MainForm MainForm_O, ToolTip toolTipHexa, CEAExtension CEAExtension_O)
        {
            mCEAExtensionIdx_i = CEAExtensionIdx_i;
            mtoolTipHexa = toolTipHexa;
            mMainForm_O = MainForm_O;
            mBlockIdx_i = BlockIdx_i;
            
            mEvenDisabled_b = false;
            mCEAExtension_O = CEAExtension_O;

            // The fields are assigned before InitializeComponent, and mtoolTipHexa must be set
            // before the SetToolTip calls below, because InitializeComponent does not create that
            // tooltip; it is passed in and shared.
            InitializeComponent();

            mtoolTipHexa.SetToolTip(this.comboBoxStreamCount, "Indicates the maximum number of audio streams that the Sink is capable of receiving with Multi-Stream Audio packets");
            mtoolTipHexa.SetToolTip(this.checkBoxNonMixedSupport, "Mixing capability support");
            mtoolTipHexa.SetToolTip(this.comboBoxDescriptor, "Actual Audio Block");
            mtoolTipHexa.SetToolTip(this.buttonAddDesc, "Add HDMI 3D Audio Block");
            mtoolTipHexa.SetToolTip(this.buttonremoveDesc, "Remove HDMI 3D Audio Block");
            mtoolTipHexa.SetToolTip(this.radioButtonLPCM, "Uncompressed Format");
            mtoolTipHexa.SetToolTip(this.radioButtonOneBitAudio, "Compressed Format");
            mtoolTipHexa.SetToolTip(this.numericUpDownCEAMaxNbrChanel, "Maximum number of Channels");
            mtoolTipHexa.SetToolTip(this.comboBoxSpeakerAlloc, "HDMI 3D Speaker Allocation Descriptor");

            // Moving each combo box from no selection to index 0 raises SelectedIndexChanged. The
            // stream-count box runs RefreshEDIDStructure, and the allocation box enables the eight
            // type-0 speaker boxes. The flag stays raised through both and is cleared only by the
            // EnableEvent call here.
            DisableEvent();
            comboBoxStreamCount.SelectedIndex = 0;
            comboBoxSpeakerAlloc.SelectedIndex = 0;
            EnableEvent();
        }

        #region Private functions

        #region Events Managment

        /// <summary>
        /// The flag is a plain flag, not a counter, so an inner DisableEvent/EnableEvent pair would
        /// clear it for the outer caller. That is why comboBoxSpeakerAlloc_SelectedIndexChanged
        /// remembers the prior value instead of calling EnableEvent unconditionally.
        /// </summary>
        private void DisableEvent()
        {
            mEvenDisabled_b = true;
        }

        private void EnableEvent()
        {
            mEvenDisabled_b = false;
        }
        #endregion

        #endregion

        /// <summary>
        /// Only the L-PCM button is wired to this handler. Both format buttons sit in
        /// groupBoxDescriptor, so checking One Bit Audio unchecks L-PCM and raises this same event,
        /// and the else branch serves that format. L-PCM enables the 16/20/24-bit boxes and
        /// disables the format-dependent value (0 to 255); the other format does the reverse.
        /// </summary>
        private void radioButtonLPCM_CheckedChanged(object sender, EventArgs e)
        {
            if(radioButtonLPCM.Checked == true)
            {
                checkBoxCEA16Bit.Enabled = true;
                checkBoxCEA20Bit.Enabled = true;
                checkBoxCEA24Bit.Enabled = true;
                label2.Enabled = false;
                numericUpDownCodeValue.Enabled = false;
            }
            else
            {
                checkBoxCEA16Bit.Enabled = false;
                checkBoxCEA20Bit.Enabled = false;
                checkBoxCEA24Bit.Enabled = false;
                label2.Enabled = true;
                numericUpDownCodeValue.Enabled = true;
            }
            RefreshEDIDStructure(sender, e);
        }

        /// <summary>
        /// Changing the shown descriptor only calls RefreshControlsValues; it does not call
        /// RefreshEDIDStructure.
        /// </summary>
        private void comboBoxDescriptor_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshControlsValues();
        }

        private void comboBoxSpeakerAlloc_SelectedIndexChanged(object sender, EventArgs e)
        {
            Boolean EventIsDisabled_b;

            // Keeps the caller's flag state. During construction the flag is already true, so the
            // test after the switch leaves it raised for the constructor to clear.
            EventIsDisabled_b = mEvenDisabled_b;
            DisableEvent();

            // All twenty boxes are first disabled, so the switch only has to list those a type
            // allows. Their Checked values are left as they are.
            checkBoxFLFR.Enabled = false;
            checkBoxLFE1.Enabled = false;
            checkBoxFC.Enabled = false;
            checkBoxBLBR.Enabled = false;
            checkBoxBC.Enabled = false;
            checkBoxFLCFRC.Enabled = false;
            checkBoxFLWFRW.Enabled = false;
            checkBoxTpFLTpFR.Enabled = false;
            checkBoxTpC.Enabled = false;
            checkBoxTpFC.Enabled = false;
            checkBoxLSRS.Enabled = false;
            checkBoxLFE2.Enabled = false;
            checkBoxTpBC.Enabled = false;
            checkBoxSiLSiR.Enabled = false;
            checkBoxTpSiLTpSiR.Enabled = false;
            checkBoxTpBLTpBR.Enabled = false;
            checkBoxBtFC.Enabled = false;
            checkBoxBtFLBtFR.Enabled = false;
            checkBoxTpLSTpRS.Enabled = false;
            checkBoxLSdLRd.Enabled = false;
            // Index 0 enables 8 boxes. Index 1 enables 16, all except FLW/FRW, LS/RS, TpLS/TpRS
            // and LSd/LRd. Index 2 enables all 20. Any other index, such as -1 with no selection,
            // leaves every box disabled.
            switch (comboBoxSpeakerAlloc.SelectedIndex)
            {
                case 0:
                    checkBoxFLFR.Enabled = true;
                    checkBoxLFE1.Enabled = true;
                    checkBoxFC.Enabled = true;
                    checkBoxBLBR.Enabled = true;
                    checkBoxTpFLTpFR.Enabled = true;
                    checkBoxLSRS.Enabled = true;
                    checkBoxLFE2.Enabled = true;
                    checkBoxTpBC.Enabled = true;
                    break;
                case 1:
                    checkBoxFLFR.Enabled = true;
                    checkBoxLFE1.Enabled = true;
                    checkBoxFC.Enabled = true;
                    checkBoxBLBR.Enabled = true;
                    checkBoxBC.Enabled = true;
                    checkBoxFLCFRC.Enabled = true;
                    checkBoxTpFLTpFR.Enabled = true;
                    checkBoxTpC.Enabled = true;
                    checkBoxTpFC.Enabled = true;
                    checkBoxLFE2.Enabled = true;
                    checkBoxTpBC.Enabled = true;
                    checkBoxSiLSiR.Enabled = true;
                    checkBoxTpSiLTpSiR.Enabled = true;
                    checkBoxTpBLTpBR.Enabled = true;
                    checkBoxBtFC.Enabled = true;
                    checkBoxBtFLBtFR.Enabled = true;
                    break;
                case 2:
                    checkBoxFLFR.Enabled = true;
                    checkBoxLFE1.Enabled = true;
                    checkBoxFC.Enabled = true;
                    checkBoxBLBR.Enabled = true;
                    checkBoxBC.Enabled = true;
                    checkBoxFLCFRC.Enabled = true;
                    checkBoxFLWFRW.Enabled = true;
                    checkBoxTpFLTpFR.Enabled = true;
                    checkBoxTpC.Enabled = true;
                    checkBoxTpFC.Enabled = true;
                    checkBoxLSRS.Enabled = true;
                    checkBoxLFE2.Enabled = true;
                    checkBoxTpBC.Enabled = true;
                    checkBoxSiLSiR.Enabled = true;
                    checkBoxTpSiLTpSiR.Enabled = true;
                    checkBoxTpBLTpBR.Enabled = true;
                    checkBoxBtFC.Enabled = true;
                    checkBoxBtFLBtFR.Enabled = true;
                    checkBoxTpLSTpRS.Enabled = true;
                    checkBoxLSdLRd.Enabled = true;
                    break;
            }
            if (EventIsDisabled_b == false)
            {
                EnableEvent();
            }
            
            // The refresh runs after the flag is restored, whatever the flag's state.
            RefreshEDIDStructure(sender, e);
        }
    }
}
