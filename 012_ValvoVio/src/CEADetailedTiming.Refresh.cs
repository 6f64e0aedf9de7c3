namespace ValvoVio
{
    using System;
    using System.Globalization;
    using System.Windows.Forms;

    public partial class CEADetailedTiming
    {
        private static readonly CultureInfo EnUs = new CultureInfo("en-US"); //NO LOCALIZATION

        /// <summary>
        /// Shows the descriptor chosen in comboBoxCEADetNbr.
        /// </summary>
        public unsafe void RefreshControlsValues()
        {
            if (comboBoxCEADetNbr.SelectedIndex < 0 || comboBoxCEADetNbr.SelectedIndex >= mCEAExtension_O.DTDCount)
            {
                return;
            }
            bool eventDisabled_b = mEvenDisabled_b;
            DisableEvent();
            fixed (byte* p = mCEAExtension_O.GetDTD(comboBoxCEADetNbr.SelectedIndex))
            {
                _DETAILEDTIMING* dt = (_DETAILEDTIMING*)p;
                int hActive = dt->HActive, hBlank = dt->HBlank;
                int vActive = dt->VActive, vBlank = dt->VBlank;
                textBoxCEAPxlClk.Text = (dt->PixelClock_UW / 100.0).ToString("0.00", EnUs);
                textBoxCEAHActPxl.Text = hActive.ToString();
                textBoxCEAHBlank.Text = hBlank.ToString();
                textBoxCEAVActPxl.Text = vActive.ToString();
                textBoxCEAVBl.Text = vBlank.ToString();
                textBoxCEAHFPorch.Text = dt->HFPorch.ToString();
                textBoxCEAHSyncWidth.Text = dt->HSyncWidth.ToString();
                textBoxCEAVFPorch.Text = dt->VFPorch.ToString();
                textBoxCEAVSyncWidth.Text = dt->VSyncWidth.ToString();
                textBoxCEAHSize.Text = dt->HImSize.ToString();
                textBoxCEAVSize.Text = dt->VImSize.ToString();
                textBoxCEAHBorder.Text = dt->HBorder_UB.ToString();
                textBoxCEAVBorder.Text = dt->VBorder_UB.ToString();
                int flags = dt->Flags_UB;
                checkBoxCEAInterlaced.Checked = (flags & 0x80) != 0;
                // Stereo: bits 6..5 with bit 0; 00x is none.
                RadioButton[] stereo = { radioButtonCEANoStereo, radioButtonCEANoStereo, radioButtonCEAFSR, radioButtonCEA2WayR, radioButtonCEAFSL, radioButtonCEA2WayL, radioButtonCEA4Way, radioButtonCEASBS };
                stereo[((flags >> 4) & 6) | (flags & 1)].Checked = true;
                new[] { radioButtonCEAAnal, radioButtonCEABipolarAnal, radioButtonCEADigitComp, radioButtonCEADigitSep }[(flags >> 3) & 3].Checked = true;
                checkBoxCEASyncOption1.Checked = (flags & 0x04) != 0;
                checkBoxCEASyncOption2.Checked = (flags & 0x02) != 0;
                ShowClocks(dt->PixelClock_UW, hActive + hBlank, vActive + vBlank);
            }
            if (!eventDisabled_b)
            {
                EnableEvent();
            }
        }

        private void ShowClocks(int PixelClock_i, int HTotal_i, int VTotal_i)
        {
            double hClock = HTotal_i == 0 ? 0 : PixelClock_i * 10.0 / HTotal_i;
            labelHClockCEAValue.Text = hClock.ToString("0.00", EnUs) + " kHz";
            labelVClockCEAValue.Text = (VTotal_i == 0 ? 0 : hClock * 1000.0 / VTotal_i).ToString("0.00", EnUs) + " Hz";
        }

        /// <summary>
        /// Writes the controls into the descriptor chosen in comboBoxCEADetNbr.
        /// </summary>
        public unsafe void RefreshEDIDStructure(object sender, EventArgs e)
        {
            if (mEvenDisabled_b || mCEAExtension_O.EventDisabled || comboBoxCEADetNbr.SelectedIndex < 0)
            {
                return;
            }
            int pixelClock = (int)Math.Round(Convert.ToDouble(textBoxCEAPxlClk.Text, EnUs) * 100);
            int hActive = Convert.ToInt32(textBoxCEAHActPxl.Text), hBlank = Convert.ToInt32(textBoxCEAHBlank.Text);
            int vActive = Convert.ToInt32(textBoxCEAVActPxl.Text), vBlank = Convert.ToInt32(textBoxCEAVBl.Text);
            int hFPorch = Convert.ToInt32(textBoxCEAHFPorch.Text), hSync = Convert.ToInt32(textBoxCEAHSyncWidth.Text);
            int vFPorch = Convert.ToInt32(textBoxCEAVFPorch.Text), vSync = Convert.ToInt32(textBoxCEAVSyncWidth.Text);
            int hImage = Convert.ToInt32(textBoxCEAHSize.Text), vImage = Convert.ToInt32(textBoxCEAVSize.Text);
            byte[] dtd_UB = new byte[18];
            fixed (byte* p = dtd_UB)
            {
                _DETAILEDTIMING* dt = (_DETAILEDTIMING*)p;
                dt->PixelClock_UW = (ushort)pixelClock;
                dt->SetTiming(hActive, hBlank, vActive, vBlank, hFPorch, hSync, vFPorch, vSync, hImage, vImage);
                dt->HBorder_UB = Convert.ToByte(textBoxCEAHBorder.Text);
                dt->VBorder_UB = Convert.ToByte(textBoxCEAVBorder.Text);
                int stereo = new[] { 0, 2, 4, 3, 5, 6, 7 }[Math.Max(0, Array.FindIndex(new[] { radioButtonCEANoStereo, radioButtonCEAFSR, radioButtonCEAFSL, radioButtonCEA2WayR, radioButtonCEA2WayL, radioButtonCEA4Way, radioButtonCEASBS }, r => r.Checked))];
                int sync = Math.Max(0, Array.FindIndex(new[] { radioButtonCEAAnal, radioButtonCEABipolarAnal, radioButtonCEADigitComp, radioButtonCEADigitSep }, r => r.Checked));
                dt->Flags_UB = (byte)((checkBoxCEAInterlaced.Checked ? 0x80 : 0) | ((stereo & 6) << 4) | (stereo & 1) | (sync << 3)
                    | (checkBoxCEASyncOption1.Checked ? 0x04 : 0) | (checkBoxCEASyncOption2.Checked ? 0x02 : 0));
            }
            if (mCEAExtension_O.SetDTD(comboBoxCEADetNbr.SelectedIndex, dtd_UB))
            {
                ShowClocks(pixelClock, hActive + hBlank, vActive + vBlank);
            }
        }
    }
}
