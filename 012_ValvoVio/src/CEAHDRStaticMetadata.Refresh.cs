using System;
using System.Windows.Forms;

namespace ValvoVio
{
  /// <summary>
  /// HDR static metadata data block: extended tag 6; byte 2 the EOTFs (SDR, HDR, SMPTE ST 2084,
  /// future in bits 0..3), byte 3 the static metadata descriptor types, then the optional
  /// desired content max, max frame-average and min luminance ("Byte 5" to "Byte 7").
  /// </summary>
  public partial class CEAHDRStaticMetadata
  {
    private CheckBox[] LuminanceBoxes { get { return new[] { checkBoxByte5, checkBoxByte6, checkBoxByte7 }; } }
    private NumericUpDown[] LuminanceValues { get { return new[] { numericUpDownByte5, numericUpDownByte6, numericUpDownByte7 }; } }

    public void RefreshControlsValues()
    {
      byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
      DisableEvent();
      CEAExtension.SetChecked(block_UB.Length > 2 ? block_UB[2] : 0, checkBoxSDR, checkBoxHDR, checkBoxST2084, checkBoxFutureEOTF);
      CEAExtension.SetChecked(block_UB.Length > 3 ? block_UB[3] : 0, checkBoxSMType1);
      for (int i = 0; i < 3; i++)
      {
        LuminanceBoxes[i].Checked = block_UB.Length > 4 + i;
        LuminanceValues[i].Value = block_UB.Length > 4 + i ? block_UB[4 + i] : 0;
      }
      EnableLuminance();
      EnableEvent();
    }

    /// <summary>
    /// A luminance byte can only be there when the one before it is.
    /// </summary>
    private void EnableLuminance()
    {
      for (int i = 0; i < 3; i++)
      {
        LuminanceBoxes[i].Enabled = i == 0 || LuminanceBoxes[i - 1].Checked;
        LuminanceValues[i].Enabled = LuminanceBoxes[i].Checked;
      }
    }

    private void checkBoxByte5CheckChanged(object sender, EventArgs e)
    {
      for (int i = 1; i < 3; i++)
      {
        if (!LuminanceBoxes[i - 1].Checked)
        {
          LuminanceBoxes[i].Checked = false;
        }
      }
      EnableLuminance();
      RefreshEDIDStructure(sender, e);
    }

    public void RefreshEDIDStructure(object sender, EventArgs e)
    {
      if (mEvenDisabled_b || mCEAExtension_O.EventDisabled)
      {
        return;
      }
      byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
      int length_i = 4;
      while (length_i < 7 && LuminanceBoxes[length_i - 4].Checked)
      {
        length_i++;
      }
      Array.Resize(ref block_UB, length_i);
      block_UB[2] = (byte)((block_UB[2] & 0xF0) | CEAExtension.GetChecked(checkBoxSDR, checkBoxHDR, checkBoxST2084, checkBoxFutureEOTF));
      block_UB[3] = (byte)((block_UB[3] & 0xFE) | CEAExtension.GetChecked(checkBoxSMType1));
      for (int i = 4; i < length_i; i++)
      {
        block_UB[i] = (byte)LuminanceValues[i - 4].Value;
      }
      mCEAExtension_O.SetDataBlock(mBlockIdx_i, block_UB);
    }
  }
}
