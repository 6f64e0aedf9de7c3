using System;
using System.Windows.Forms;

namespace ValvoVio
{
    /// <summary>
    /// DisplayID type VII video timing data block: extended tag 34, a revision byte, then one
    /// 20-byte timing: pixel clock in kHz - 1 (3 bytes), then YCbCr 4:2:0 (bit 7), 3D stereo
    /// (bits 6..5), interlaced (bit 4) and aspect ratio (bits 3..0), then H active, H blank,
    /// H front porch (bit 15 positive sync), H sync width, V active, V blank, V front porch
    /// (bit 15 positive sync), V sync width, each - 1 in two bytes, least significant first.
    /// </summary>
    public partial class CEADisplayIDTypeVII
    {
        private TextBox[] Fields
        {
            get
            {
                return new[] { tb_DisplayIDVII_HActivePixels, tb_DisplayIDVII_HBlank, tb_DisplayIDVII_HFrontPorch, tb_DisplayIDVII_HSyncWidth,
                    tb_DisplayIDVII_VActiveLines, tb_DisplayIDVII_VBlank, tb_DisplayIDVII_VFrontPorch, tb_DisplayIDVII_VSyncWidth };
            }
        }

        public void RefreshControlsValues()
        {
            byte[] b = new byte[23];
            byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
            Array.Copy(block_UB, b, Math.Min(block_UB.Length, b.Length));
            DisableEvent();
            tb_DisplayIDVII_PixelClock.Text = ((b[3] | (b[4] << 8) | (b[5] << 16)) + 1).ToString();
            rb_DisplayIDVII_YCbCr_Support.Checked = (b[6] & 0x80) != 0;
            rb_DisplayIDVII_YCbCr_NoSup.Checked = (b[6] & 0x80) == 0;
            new[] { rb_DisplayIDVII_3DStereoMono, rb_DisplayIDVII_3DStereoStereo, rb_DisplayIDVII_3DStereoMonoOrStereo, rb_DisplayIDVII_3DStereoMono }[(b[6] >> 5) & 3].Checked = true;
            cb_DisplayIDVII_Interlaced.Checked = (b[6] & 0x10) != 0;
            cbAspectRatio.SelectedIndex = Math.Min(b[6] & 0x0F, cbAspectRatio.Items.Count - 1);
            for (int i = 0; i < 8; i++)
            {
                int value_i = b[7 + 2 * i] | (b[8 + 2 * i] << 8);
                Fields[i].Text = ((i == 2 || i == 6 ? value_i & 0x7FFF : value_i) + 1).ToString();
            }
            rb_DisplayIDVII_HSyncPolarity_Positive.Checked = (b[12] & 0x80) != 0;
            rb_DisplayIDVII_HSyncPolarity_Negative.Checked = (b[12] & 0x80) == 0;
            rb_DisplayIDVII_VSyncPolarity_Positive.Checked = (b[20] & 0x80) != 0;
            rb_DisplayIDVII_VSyncPolarity_Negative.Checked = (b[20] & 0x80) == 0;
            EnableEvent();
        }

        public void RefreshEDIDStructure(object sender, EventArgs e)
        {
            if (mEvenDisabled_b || mCEAExtension_O.EventDisabled)
            {
                return;
            }
            byte[] b = new byte[23];
            byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
            Array.Copy(block_UB, b, Math.Min(block_UB.Length, 3));
            b[1] = 0x22;
            uint clock_u = Math.Max(Convert.ToUInt32(tb_DisplayIDVII_PixelClock.Text), 1) - 1;
            b[3] = (byte)clock_u;
            b[4] = (byte)(clock_u >> 8);
            b[5] = (byte)(clock_u >> 16);
            b[6] = (byte)((rb_DisplayIDVII_YCbCr_Support.Checked ? 0x80 : 0) | (Check3DStereoSelection() << 5)
                | (cb_DisplayIDVII_Interlaced.Checked ? 0x10 : 0) | Math.Max(cbAspectRatio.SelectedIndex, 0));
            for (int i = 0; i < 8; i++)
            {
                int value_i = Math.Max(Convert.ToInt32(Fields[i].Text), 1) - 1;
                b[7 + 2 * i] = (byte)value_i;
                b[8 + 2 * i] = (byte)((value_i >> 8) & (i == 2 || i == 6 ? 0x7F : 0xFF));
            }
            b[12] |= (byte)(rb_DisplayIDVII_HSyncPolarity_Positive.Checked ? 0x80 : 0);
            b[20] |= (byte)(rb_DisplayIDVII_VSyncPolarity_Positive.Checked ? 0x80 : 0);
            mCEAExtension_O.SetDataBlock(mBlockIdx_i, b);
        }
    }
}
