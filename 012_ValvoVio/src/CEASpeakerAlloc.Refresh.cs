using System;
using System.Windows.Forms;

namespace ValvoVio {
  /// <summary>
  /// Speaker allocation data block: tag 4 and three payload bytes; byte 1 holds FL/FR, LFE, FC,
  /// RL/RR, RC, FLC/FRC and RLC/RRC in bits 0..6.
  /// </summary>
  public partial class CEASpeakerAlloc {
    private CheckBox[] SpeakerBoxes {
      get { return new[] { checkBoxCEAFLFR, checkBoxCEALFE, checkBoxCEAFC, checkBoxCEARLRR, checkBoxCEARC, checkBoxCEAFLCFRC, checkBoxCEARLCRRC }; }
    }

    public void RefreshControlsValues() {
      byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
      DisableEvent();
      CEAExtension.SetChecked(block_UB.Length > 1 ? block_UB[1] : 0, SpeakerBoxes);
      EnableEvent();
    }

    public void RefreshEDIDStructure(object sender, EventArgs e) {
      if (mEvenDisabled_b || mCEAExtension_O.EventDisabled) {
        return;
      }
      byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
      if (block_UB.Length < 4) {
        Array.Resize(ref block_UB, 4);
      }
      block_UB[1] = (byte)((block_UB[1] & 0x80) | CEAExtension.GetChecked(SpeakerBoxes));
      mCEAExtension_O.SetDataBlock(mBlockIdx_i, block_UB);
    }
  }
}
