using System;
using System.Windows.Forms;

namespace ValvoVio
{
	/// <summary>
	/// HDMI Forum vendor-specific data block: tag 3, IEEE id C4-5D-D8 (bytes 1..3, least
	/// significant first), version (byte 4), max TMDS character rate / 5 (byte 5), SCDC, RR,
	/// LTE 340 Mcsc scramble, independent / dual view, 3D OSD disparity (byte 6), max FRL rate in
	/// bits 7..4 and the 4:2:0 deep colours (byte 7); then, when used, FAPA start location, ALLM,
	/// FVA, CNMVRR, CinemaVRR, M delta (byte 8), VRR min and max (bytes 9..10), the DSC flags,
	/// max FRL rate and slices, and total chunk kbytes (bytes 11..13).
	/// </summary>
	public partial class CEAHFVSDB
	{
		CheckBox[] Byte6Boxes { get { return new[] { checkBox3DOSDDisparity, checkBoxDualView, checkBoxIndependentView, checkBoxLTE340McscScramble, null, null, checkBoxRRCapable, checkBoxSCDCPresent }; } }
		CheckBox[] Byte7Boxes { get { return new[] { checkBoxDC30bits420, checkBoxDC36bits420, checkBoxDC48bits420 }; } }
		CheckBox[] Byte8Boxes { get { return new[] { checkBoxFAPAStartLocation, checkBoxALLM, checkBoxFVA, checkBoxCNMVRR, checkBoxCinemaVRR, checkBoxMDelta }; } }
		CheckBox[] DSCBoxes { get { return new[] { checkBoxDSC10Bpc, checkBoxDSC12Bpc, checkBoxDSC16Bpc, checkBoxDSCAllBpp, null, null, checkBoxDSCNative420, checkBoxDSC1p2 }; } }

		public void RefreshControlsValues()
		{
			byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
			byte[] b = new byte[14];
			Array.Copy(block_UB, b, Math.Min(block_UB.Length, b.Length));
			DisableEvent();
			numericUpDownMaxTMDS.Value = Math.Min(b[5], numericUpDownMaxTMDS.Maximum);
			CEAExtension.SetChecked(b[6], Byte6Boxes);
			CEAExtension.SetChecked(b[7], Byte7Boxes);
			comboBoxMaxFRLRate.SelectedIndex = Math.Min(b[7] >> 4, comboBoxMaxFRLRate.Items.Count - 1);
			CEAExtension.SetChecked(b[8], Byte8Boxes);
			checkBoxCNMVRR.Enabled = checkBoxFVA.Checked;
			numericUpDownVRRMin.Value = Math.Min(b[9] & 0x3F, numericUpDownVRRMin.Maximum);
			numericUpDownVRRMin_ValueChanged(this, EventArgs.Empty);
			numericUpDownVRRMax.Value = Math.Max(Math.Min(((b[9] & 0xC0) << 2) | b[10], numericUpDownVRRMax.Maximum), numericUpDownVRRMax.Minimum);
			CEAExtension.SetChecked(b[11], DSCBoxes);
			foreach (Control control in new Control[] { checkBoxDSC10Bpc, checkBoxDSC12Bpc, checkBoxDSC16Bpc, checkBoxDSCAllBpp, checkBoxDSCNative420, comboBoxDSCMaxSlices, comboBoxDSCMaxFRLRate, numericUpDownDSCTotalChunkKByte })
			{
				control.Enabled = checkBoxDSC1p2.Checked;
			}
			comboBoxDSCMaxFRLRate.SelectedIndex = Math.Min(b[12] >> 4, comboBoxDSCMaxFRLRate.Items.Count - 1);
			comboBoxDSCMaxSlices.SelectedIndex = Math.Min(b[12] & 0x0F, comboBoxDSCMaxSlices.Items.Count - 1);
			numericUpDownDSCTotalChunkKByte.Value = Math.Min(b[13] & 0x3F, numericUpDownDSCTotalChunkKByte.Maximum);
			EnableEvent();
		}

		public void RefreshEDIDStructure(object sender, EventArgs e)
		{
			if (mEvenDisabled_b || mCEAExtension_O.EventDisabled)
			{
				return;
			}
			byte[] old_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
			int vrrMax_i = (int)numericUpDownVRRMax.Value;
			byte[] b = { old_UB[0], 0xD8, 0x5D, 0xC4, old_UB.Length > 4 ? old_UB[4] : (byte)1, (byte)numericUpDownMaxTMDS.Value,
				CEAExtension.GetChecked(Byte6Boxes),
				(byte)((Math.Max(comboBoxMaxFRLRate.SelectedIndex, 0) << 4) | CEAExtension.GetChecked(Byte7Boxes)),
				CEAExtension.GetChecked(Byte8Boxes),
				(byte)(((vrrMax_i >> 2) & 0xC0) | (int)numericUpDownVRRMin.Value), (byte)vrrMax_i,
				CEAExtension.GetChecked(DSCBoxes),
				(byte)((Math.Max(comboBoxDSCMaxFRLRate.SelectedIndex, 0) << 4) | Math.Max(comboBoxDSCMaxSlices.SelectedIndex, 0)),
				(byte)numericUpDownDSCTotalChunkKByte.Value };
			// The optional bytes are written up to the last group in use.
			int length_i = checkBoxDSC1p2.Checked ? 14 : (b[9] | b[10]) != 0 ? 11 : b[8] != 0 ? 9 : 8;
			Array.Resize(ref b, length_i);
			mCEAExtension_O.SetDataBlock(mBlockIdx_i, b);
		}
	}
}
