/*
 * Backs a WinForms user control for editing a DisplayID type VII timing block inside a CEA
 * extension. It has numeric boxes for pixel clock, active, blank, front porch and sync width, plus
 * an interlace box, an aspect-ratio list, and radio groups for sync polarity, YCbCr 4:2:0 support
 * and 3D stereo. Each numeric box's TextChanged handler parses its text and puts back "0" with a
 * warning on failure, then calls RefreshEDIDStructure. Every other input goes through
 * CheckedChangedEvent_Refresh to the same call. The constructor must build the controls before it
 * selects the first aspect ratio and attaches tooltips.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValvoVio
{
    public partial class CEADisplayIDTypeVII : UserControl
    {
        /// <summary>
        /// CEA extension index passed to the constructor; with mBlockIdx_i it is stored for the
        /// life of the control.
        /// </summary>
        private int mCEAExtensionIdx_i;
        ToolTip mtoolTipHexa;
        MainForm mMainForm_O;
        private int mBlockIdx_i;
        /// <summary>
        /// Set true by DisableEvent and false by EnableEvent; the constructor raises it only while
        /// making the initial aspect-ratio selection.
        /// </summary>
        private bool mEvenDisabled_b;
        CEAExtension mCEAExtension_O;

        #region Creators

        /// <summary>
        /// Control to set and get parameters of the DisplayID type VII CEA extension block
        /// </summary>
        /// <param name="CEAExtensionIdx_i"> Index of the CEA extension containing the block </param>
        /// <param name="BlockIdx_i"> Index of the block </param>
        /// <param name="MainForm_O"> Main form</param>
        /// <param name="toolTipHexa"> Hexadecimal values tooltip </param>
        /// <param name="CEAExtension_O"> Pointer on the CEA extension </param>
        public CEADisplayIDTypeVII(int CEAExtensionIdx_i, int BlockIdx_i, MainForm MainForm_O, ToolTip toolTipHexa, CEAExtension CEAExtension_O)
        {
            mCEAExtensionIdx_i = CEAExtensionIdx_i;
            mtoolTipHexa = toolTipHexa;
            mMainForm_O = MainForm_O;
            mBlockIdx_i = BlockIdx_i;
            mEvenDisabled_b = false;
            mCEAExtension_O = CEAExtension_O;

            // If building the controls or setting tooltips throws, the catch disposes this partly
            // built control and then rethrows the original exception to the caller.
            try
            {
                InitializeComponent();
                // The flag is raised around the initial selection because setting SelectedIndex
                // fires SelectedIndexChanged, which the designer wires to
                // CheckedChangedEvent_Refresh.
                DisableEvent();
                cbAspectRatio.SelectedIndex = 0;
                EnableEvent();

                // Tooltips are registered on the ToolTip instance passed in by the caller, not on
                // one created by this control.
                mtoolTipHexa.SetToolTip(tb_DisplayIDVII_PixelClock, "Pixel Clock (in kHz)");
                mtoolTipHexa.SetToolTip(tb_DisplayIDVII_HActivePixels, "Horizontal Active Image Pixels");
                mtoolTipHexa.SetToolTip(tb_DisplayIDVII_HBlank, "Horizontal Blank Pixels");
                mtoolTipHexa.SetToolTip(tb_DisplayIDVII_HFrontPorch, "Horizontal Offset (Front Porch)");
                mtoolTipHexa.SetToolTip(tb_DisplayIDVII_HSyncWidth, "Horizontal Sync Width");
                mtoolTipHexa.SetToolTip(tb_DisplayIDVII_VActiveLines, "Vertical Active Image Lines");
                mtoolTipHexa.SetToolTip(tb_DisplayIDVII_VBlank, "Vertical Blank Lines");
                mtoolTipHexa.SetToolTip(tb_DisplayIDVII_VFrontPorch, "Vertical Offset (Front Porch)");
                mtoolTipHexa.SetToolTip(tb_DisplayIDVII_VSyncWidth, "Vertical Sync Width");
                mtoolTipHexa.SetToolTip(rb_DisplayIDVII_YCbCr_NoSup, "The timing format does not support YCBCR 4:2:0 sampling mode");
                mtoolTipHexa.SetToolTip(rb_DisplayIDVII_YCbCr_Support, "The timing format shall support both RGB and YCBCR 4:2:0 sampling mode");
                mtoolTipHexa.SetToolTip(cb_DisplayIDVII_Interlaced, "Used to indicate if the timing is interlaced or progressive");
                mtoolTipHexa.SetToolTip(rb_DisplayIDVII_3DStereoMono, "Shall always be displayed in mono");
                mtoolTipHexa.SetToolTip(rb_DisplayIDVII_3DStereoStereo, "Shall always be displayed in stereo");
                mtoolTipHexa.SetToolTip(rb_DisplayIDVII_3DStereoMonoOrStereo, "Shall be displayed in mono or stereo, depending on a user action");
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        #endregion

        #region Getters/Setters

        /// <summary>
        /// Disables events
        /// </summary>
        private void DisableEvent()
        {
            mEvenDisabled_b = true;
        }

        /// <summary>
        /// Enables events
        /// </summary>
        private void EnableEvent()
        {
            mEvenDisabled_b = false;
        }

        #endregion

        #region Event Handlers

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void tb_DisplayIDVII_TextChanged(object sender, EventArgs e)
        {

            // Convert.ToUInt32 throws FormatException for empty or non-digit text and
            // OverflowException above uint range; only those reach the catch. The parsed value is
            // discarded, so this is a check only. MaxLength 8 keeps all-digit input in range, for
            // example 99999999.
            try
            {
                Byte pixel = (Byte)Convert.ToUInt32(tb_DisplayIDVII_PixelClock.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Value must be numbers", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Setting Text raises TextChanged again. "0" parses, so the nested call refreshes
                // once, and this call refreshes again after the catch, giving two refreshes for
                // one bad entry.
                tb_DisplayIDVII_PixelClock.Text = "0";
            }
            RefreshEDIDStructure(sender, e);
        }

        private void tb_DisplayIDVII_HActivePixels_TextChanged(object sender, EventArgs e)
        {
            // Convert.ToUInt16 is the real check, and its result is discarded. MaxLength 5 still
            // lets all-digit text overflow: "70000" exceeds 65535, throws OverflowException and is
            // reset to "0". Clearing the box also throws, because an empty string does not parse.
            try
            {
                Byte pixel = (Byte)Convert.ToUInt16(tb_DisplayIDVII_HActivePixels.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Value must be numbers", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tb_DisplayIDVII_HActivePixels.Text = "0";
            }
            RefreshEDIDStructure(sender, e);
        }

        private void tb_DisplayIDVII_HBlank_TextChanged(object sender, EventArgs e)
        {
            // Same parse-and-reset rule as horizontal active pixels, applied to horizontal blank.
            try
            {
                Byte pixel = (Byte)Convert.ToUInt16(tb_DisplayIDVII_HBlank.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Value must be numbers", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tb_DisplayIDVII_HBlank.Text = "0";
            }
            RefreshEDIDStructure(sender, e);
        }

        private void tb_DisplayIDVII_HFrontPorch_TextChanged(object sender, EventArgs e)
        {
            // Same parse-and-reset rule, applied to horizontal front porch.
            try
            {
                Byte pixel = (Byte)Convert.ToUInt16(tb_DisplayIDVII_HFrontPorch.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Value must be numbers", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tb_DisplayIDVII_HFrontPorch.Text = "0";
            }
            RefreshEDIDStructure(sender, e);
        }

        private void tb_DisplayIDVII_HSyncWidth_TextChanged(object sender, EventArgs e)
        {
            // Same parse-and-reset rule, applied to horizontal sync width.
            try
            {
                Byte pixel = (Byte)Convert.ToUInt16(tb_DisplayIDVII_HSyncWidth.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Value must be numbers", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tb_DisplayIDVII_HSyncWidth.Text = "0";
            }
            RefreshEDIDStructure(sender, e);
        }

        private void tb_DisplayIDVII_VActiveLines_TextChanged(object sender, EventArgs e)
        {
            // Same parse-and-reset rule, applied to vertical active lines; an entry such as
            // "65536" is reset to "0".
            try
            {
                Byte pixel = (Byte)Convert.ToUInt16(tb_DisplayIDVII_VActiveLines.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Value must be numbers", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tb_DisplayIDVII_VActiveLines.Text = "0";
            }
            RefreshEDIDStructure(sender, e);
        }

        private void tb_DisplayIDVII_VBlank_TextChanged(object sender, EventArgs e)
        {
            // Same parse-and-reset rule, applied to vertical blank.
            try
            {
                Byte pixel = (Byte)Convert.ToUInt16(tb_DisplayIDVII_VBlank.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Value must be numbers", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tb_DisplayIDVII_VBlank.Text = "0";
            }
            RefreshEDIDStructure(sender, e);
        }

        private void tb_DisplayIDVII_VFrontPorch_TextChanged(object sender, EventArgs e)
        {
            // Same parse-and-reset rule, applied to vertical front porch.
            try
            {
                Byte pixel = (Byte)Convert.ToUInt16(tb_DisplayIDVII_VFrontPorch.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Value must be numbers", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tb_DisplayIDVII_VFrontPorch.Text = "0";
            }
            RefreshEDIDStructure(sender, e);
        }

        private void tb_DisplayIDVII_VSyncWidth_TextChanged(object sender, EventArgs e)
        {
            // Same parse-and-reset rule, applied to vertical sync width.
            try
            {
                Byte pixel = (Byte)Convert.ToUInt16(tb_DisplayIDVII_VSyncWidth.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Value must be numbers", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tb_DisplayIDVII_VSyncWidth.Text = "0";
            }
            RefreshEDIDStructure(sender, e);
        }


        #endregion

        #region Private methods

        /// <summary>
        /// Process when user check or uncheck a box
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckedChangedEvent_Refresh(object sender, EventArgs e)
        {
            // Shared by the interlace box, the aspect-ratio list and every radio button. Switching
            // a radio button fires CheckedChanged on both the button that clears and the one that
            // sets, so a switch refreshes twice.
            RefreshEDIDStructure(sender, e);     
        }

        /// <summary>
        /// Returns 3D stereo selection
        /// </summary>
        /// <returns> Stereo selection  </returns>
        private byte Check3DStereoSelection()
        {
            // Tests Mono, then Stereo, then Mono or Stereo, returning 0, 1 and 2. If none is
            // checked, the result is 0, the same as Mono; the designer starts with Mono checked.
            if (rb_DisplayIDVII_3DStereoMono.Checked == true)
            {
                return 0;
            }
            else if (rb_DisplayIDVII_3DStereoStereo.Checked == true)
            {
                return 1;
            }
            else if (rb_DisplayIDVII_3DStereoMonoOrStereo.Checked == true)
            {
                return 2;
            }
            return 0;
        }


        #endregion
    }
}
