/*
 * Edits CEA short video descriptors four at a time, with each group holding a format drop-down, a
 * Video ID Code box and a Native checkbox. In each group, the drop-down and the code box keep each
 * other in step through their change handlers, and every format or Native change ends in
 * RefreshEDIDStructure. The block selector chooses which run of four descriptors the groups show;
 * it renames the groups and calls RefreshControlsValues. The constructor stores the caller's
 * indices and the shared MainForm, ToolTip and CEAExtension objects, builds the controls, then
 * sets the first selections while mEvenDisabled_b is raised.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ValvoVio
{
    public partial class CEAVideo : UserControl
    {
        private int mCEAExtensionIdx_i;
        /// <summary>
        /// Raw byte pointer whose length goes with mTableSize_UL; the constructor leaves both at
        /// their defaults, null and 0.
        /// </summary>
        private unsafe byte*         mpTable_B;
        private uint                 mTableSize_UL;
        private ToolTip              mtoolTipHexa;
        private MainForm             mMainForm_O;
        private int                  mBlockIdx_i;
        /// <summary>
        /// Raised by DisableEvent and cleared by EnableEvent; the constructor keeps it raised only
        /// while it sets the starting selections.
        /// </summary>
        private Boolean              mEvenDisabled_b;
        private CEAExtension         mCEAExtension_O;

        /// <summary>
        /// CEAExtensionIdx_i and BlockIdx_i are only stored here. The ToolTip object belongs to the
        /// caller, so the SetToolTip calls below register these controls on that shared instance.
        /// </summary>
        public CEAVideo(int CEAExtensionIdx_i, int BlockIdx_i, MainForm MainForm_O, ToolTip toolTipHexa, CEAExtension CEAExtension_O)
        {
            this.mCEAExtensionIdx_i = CEAExtensionIdx_i;

            mtoolTipHexa = toolTipHexa;

            mMainForm_O = MainForm_O;

            mBlockIdx_i = BlockIdx_i;

            mEvenDisabled_b = false;

            mCEAExtension_O = CEAExtension_O;

            InitializeComponent();

            this.mtoolTipHexa.SetToolTip(this.comboBoxCEAShortVideoBlockNbr, "Actual Video Blocks");
            this.mtoolTipHexa.SetToolTip(this.comboBoxVideoIDLabel4, "CEA 861-F Video ID List");
            this.mtoolTipHexa.SetToolTip(this.checkBoxCEANative4, "Native Format");
            this.mtoolTipHexa.SetToolTip(this.textBoxVideoIDCode4, "Video ID Code");
            this.mtoolTipHexa.SetToolTip(this.comboBoxVideoIDLabel3, "CEA 861-F Video ID List");
            this.mtoolTipHexa.SetToolTip(this.checkBoxCEANative3, "Native Format");
            this.mtoolTipHexa.SetToolTip(this.textBoxVideoIDCode3, "Video ID Code");
            this.mtoolTipHexa.SetToolTip(this.comboBoxVideoIDLabel2, "CEA 861-F Video ID List");
            this.mtoolTipHexa.SetToolTip(this.checkBoxCEANative2, "Native Format");
            this.mtoolTipHexa.SetToolTip(this.textBoxVideoIDCode2, "Video ID Code");
            this.mtoolTipHexa.SetToolTip(this.comboBoxVideoIDLabel1, "CEA 861-F Video ID List");
            this.mtoolTipHexa.SetToolTip(this.textBoxVideoIDCode1, "Video ID Code");
            this.mtoolTipHexa.SetToolTip(this.comboBoxVideoIDLabel1, "CEA 861-F Video ID List");
            this.mtoolTipHexa.SetToolTip(this.checkBoxCEANative1, "Native Format");
            this.mtoolTipHexa.SetToolTip(this.buttonremoveDesc, "Remove Video block");
            this.mtoolTipHexa.SetToolTip(this.buttonAddDesc, "Add Video block");

            // Setting SelectedIndex here fires the handlers wired in InitializeComponent. Each
            // label drop-down moves from no selection (-1) to index 0, so its handler writes "1"
            // into its code box and calls RefreshEDIDStructure. The block selector then titles the
            // groups 1 to 4.
            this.DisableEvent();
            this.comboBoxVideoIDLabel1.SelectedIndex = 0;
            this.comboBoxVideoIDLabel2.SelectedIndex = 0;
            this.comboBoxVideoIDLabel3.SelectedIndex = 0;
            this.comboBoxVideoIDLabel4.SelectedIndex = 0;
            this.comboBoxCEAShortVideoBlockNbr.SelectedIndex = 0;
            this.EnableEvent();
        }

        #region Manage Event

        /// <summary>
        /// Selected index n shows descriptors 4n+1 to 4n+4; for n = 2 the titles become 9, 10, 11
        /// and 12. The designer fills the selector with the single entry "1-1", so n starts at 0.
        /// </summary>
        private void comboBoxCEAShortVideoBlockNbr_SelectedIndexChanged(object sender, EventArgs e)
        {
            groupBoxCEAShortVideoDescriptor1.Text = "Video Descriptor " + (comboBoxCEAShortVideoBlockNbr.SelectedIndex * 4 + 1);
            groupBoxCEAShortVideoDescriptor2.Text = "Video Descriptor " + (comboBoxCEAShortVideoBlockNbr.SelectedIndex * 4 + 2);
            groupBoxCEAShortVideoDescriptor3.Text = "Video Descriptor " + (comboBoxCEAShortVideoBlockNbr.SelectedIndex * 4 + 3);
            groupBoxCEAShortVideoDescriptor4.Text = "Video Descriptor " + ((comboBoxCEAShortVideoBlockNbr.SelectedIndex + 1) * 4);

            RefreshControlsValues();
        }

        /// <summary>
        /// Keeps the code box in step with the chosen format: index i is written as code i+1, so
        /// index 15 (1920x1080p 60Hz) writes "16". The last entry, Other (index 107), leaves the
        /// box untouched, so a typed code that mapped to Other stays as typed.
        /// </summary>
        private void comboBoxVideoIDLabel1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int otherIndex_i = this.comboBoxVideoIDLabel1.Items.Count - 1;

            if (this.comboBoxVideoIDLabel1.SelectedIndex != otherIndex_i)
            {
                int dispIndex_i = this.comboBoxVideoIDLabel1.SelectedIndex + 1;
                this.textBoxVideoIDCode1.Text = dispIndex_i.ToString();
            }

            // Index 64 and above (code 65 onward, plus Other) unchecks Native and locks it. Lower
            // indexes unlock it but keep whatever state it had.
            if (this.comboBoxVideoIDLabel1.SelectedIndex >= 64)
            {
                this.checkBoxCEANative1.Enabled = false;
                this.checkBoxCEANative1.Checked = false;
            }
            else
            {
                this.checkBoxCEANative1.Enabled = true;
            }

            RefreshEDIDStructure(sender, e);
        }

        private void comboBoxVideoIDLabel2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All four drop-downs are filled from the same VideoIdLabels array, so the first one's
            // count of 108 also gives this one's Other index.
            int otherIndex_i = this.comboBoxVideoIDLabel1.Items.Count - 1;

            if (this.comboBoxVideoIDLabel2.SelectedIndex != otherIndex_i)
            {
                int dispIndex_i = this.comboBoxVideoIDLabel2.SelectedIndex + 1;
                this.textBoxVideoIDCode2.Text = dispIndex_i.ToString();
            }

            if (this.comboBoxVideoIDLabel2.SelectedIndex >= 64)
            {
                this.checkBoxCEANative2.Enabled = false;
                this.checkBoxCEANative2.Checked = false;
            }
            else
            {
                this.checkBoxCEANative2.Enabled = true;
            }

            RefreshEDIDStructure(sender, e);
        }
        /// <summary>
        /// Same steps as the first descriptor, applied to the third group's controls.
        /// </summary>
        private void comboBoxVideoIDLabel3_SelectedIndexChanged(object sender, EventArgs e)
        {
            int otherIndex_i = this.comboBoxVideoIDLabel1.Items.Count - 1;

            if (this.comboBoxVideoIDLabel3.SelectedIndex != otherIndex_i)
            {
                int dispIndex_i = this.comboBoxVideoIDLabel3.SelectedIndex + 1;
                this.textBoxVideoIDCode3.Text = dispIndex_i.ToString();
            }

            if (this.comboBoxVideoIDLabel3.SelectedIndex >= 64)
            {
                this.checkBoxCEANative3.Enabled = false;
                this.checkBoxCEANative3.Checked = false;
            }
            else
            {
                this.checkBoxCEANative3.Enabled = true;
            }

            RefreshEDIDStructure(sender, e);
        }

        /// <summary>
        /// Same steps as the first descriptor, applied to the fourth group's controls.
        /// </summary>
        private void comboBoxVideoIDLabel4_SelectedIndexChanged(object sender, EventArgs e)
        {
            int otherIndex_i = this.comboBoxVideoIDLabel1.Items.Count - 1;

            if (this.comboBoxVideoIDLabel4.SelectedIndex != otherIndex_i)
            {
                int dispIndex_i = this.comboBoxVideoIDLabel4.SelectedIndex + 1;
                this.textBoxVideoIDCode4.Text = dispIndex_i.ToString();
            }

            if (this.comboBoxVideoIDLabel4.SelectedIndex >= 64)
            {
                this.checkBoxCEANative4.Enabled = false;
                this.checkBoxCEANative4.Checked = false;
            }
            else
            {
                this.checkBoxCEANative4.Enabled = true;
            }

            RefreshEDIDStructure(sender, e);
        }

        /// <summary>
        /// Parses the typed code as a byte and maps it to a drop-down entry. Any parse failure or
        /// rejected value shows a message and resets the text to "1", which fires this handler
        /// again and selects index 0.
        /// </summary>
        private void textBoxVideoIDCode1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToByte throws on empty text, as when Backspace clears the box, and on
                // values above 255; both cases land in the catch block.
                byte vic_B = Convert.ToByte(this.textBoxVideoIDCode1.Text);
                if (vic_B == 0)
                {
                    MessageBox.Show("Video ID Code must be in range of 1 to 127 or in range of 193 to 253", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.textBoxVideoIDCode1.Text = "1";
                }
                else if ( ((vic_B + 127) & 0x0FF) < 64)
                {
                    // Adding 127 and keeping the low byte maps 129 to 192 onto 0 to 63, so exactly
                    // that range lands here: 150 gives 277 & 255 = 21 and is rejected, while 200
                    // gives 71 and passes. In CEA-861 short video descriptors, 129 to 192 are the
                    // native-flagged forms of codes 1 to 64.
                    MessageBox.Show("Invalid VIC", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.textBoxVideoIDCode1.Text = "1";
                }
                else if (vic_B < 108)
                {
                    // Codes 1 to 107 select their own label at index code-1; for example, 4
                    // selects 1280x720p 60Hz.
                    this.comboBoxVideoIDLabel1.SelectedIndex = vic_B - 1;
                }
                else
                {
                    // The remaining accepted codes (108 to 128 and 193 to 255) select Other, whose
                    // handler leaves the typed text as it is.
                    this.comboBoxVideoIDLabel1.SelectedIndex = 107;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Video ID Code must be in range of 1 to 127 or in range of 193 to 253", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBoxVideoIDCode1.Text = "1";
            }
        }

        /// <summary>
        /// Same validation and mapping as the first code box, for the second group.
        /// </summary>
        private void textBoxVideoIDCode2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                byte vic_B = Convert.ToByte(this.textBoxVideoIDCode2.Text);
                if (vic_B == 0)
                {
                    MessageBox.Show("Video ID Code must be in range of 1 to 127 or in range of 193 to 253", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.textBoxVideoIDCode2.Text = "1";
                }
                else if ( ((vic_B + 127) & 0x0FF) < 64)
                {
                    MessageBox.Show("Invalid VIC", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.textBoxVideoIDCode2.Text = "1";
                }
                else if (vic_B < 108)
                {
                    this.comboBoxVideoIDLabel2.SelectedIndex = vic_B - 1;
                }
                else
                {
                    this.comboBoxVideoIDLabel2.SelectedIndex = 107;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Video ID Code must be in range of 1 to 127 or in range of 193 to 253", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBoxVideoIDCode2.Text = "1";
            }
        }
        /// <summary>
        /// Same validation and mapping as the first code box, for the third group.
        /// </summary>
        private void textBoxVideoIDCode3_TextChanged(object sender, EventArgs e)
        {
            try
            {
                byte vic_B = Convert.ToByte(this.textBoxVideoIDCode3.Text);
                if (vic_B == 0)
                {
                    MessageBox.Show("Video ID Code must be in range of 1 to 127 or in range of 193 to 253", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.textBoxVideoIDCode3.Text = "1";
                }
                else if (((vic_B + 127) & 0x0FF) < 64)
                {
                    MessageBox.Show("Invalid VIC", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.textBoxVideoIDCode3.Text = "1";
                }
                else if (vic_B < 108)
                {
                    this.comboBoxVideoIDLabel3.SelectedIndex = vic_B - 1;
                }
                else
                {
                    this.comboBoxVideoIDLabel3.SelectedIndex = 107;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Video ID Code must be in range of 1 to 127 or in range of 193 to 253", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBoxVideoIDCode3.Text = "1";
            }
        }

        /// <summary>
        /// Same validation and mapping as the first code box, for the fourth group.
        /// </summary>
        private void textBoxVideoIDCode4_TextChanged(object sender, EventArgs e)
        {
            try
            {
                byte vic_B = Convert.ToByte(this.textBoxVideoIDCode4.Text);
                if (vic_B == 0)
                {
                    MessageBox.Show("Video ID Code must be in range of 1 to 127 or in range of 193 to 253", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.textBoxVideoIDCode4.Text = "1";
                }
                else if (((vic_B + 127) & 0x0FF) < 64)
                {
                    MessageBox.Show("Invalid VIC", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.textBoxVideoIDCode4.Text = "1";
                }
                else if (vic_B < 108)
                {
                    this.comboBoxVideoIDLabel4.SelectedIndex = vic_B - 1;
                }
                else
                {
                    this.comboBoxVideoIDLabel4.SelectedIndex = 107;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Video ID Code must be in range of 1 to 127 or in range of 193 to 253", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBoxVideoIDCode4.Text = "1";
            }
        }

        /// <summary>
        /// Shared KeyPress filter for all four code boxes that swallows any key that is neither a
        /// digit nor a control character. Backspace and clipboard shortcuts still pass, so pasted
        /// text reaches TextChanged unfiltered, where Convert.ToByte rejects anything non-numeric.
        /// </summary>
        private void digit_control_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar) != true && Char.IsControl(e.KeyChar) != true)
            {
                e.Handled = true;
            }
         }

        /// <summary>
        /// DisableEvent and EnableEvent only flip mEvenDisabled_b; no handler is detached, so
        /// control events still fire while the flag is raised.
        /// </summary>
        private void DisableEvent()
        {
            this.mEvenDisabled_b = true;
        }
        private void EnableEvent()
        {
            this.mEvenDisabled_b = false;
        }

        #endregion
    }
}
