using System;
using System.Windows.Forms;

namespace ValvoVio
{
	/// <summary>
	/// Audio data block: tag 1, then three bytes per short audio descriptor. Byte 1: format code in
	/// bits 6..3 (15 = extended), channels - 1 in bits 2..0. Byte 2: sampling rates 32 to 192 kHz
	/// in bits 0..6. Byte 3: L-PCM bit depths, bit rate / 8 kHz, a format dependent value, the WMA
	/// Pro profile, or the extension code in bits 7..3 with the AAC frame lengths and MPS.
	/// </summary>
	public partial class CEAAudio
	{
		// Extension type codes of the formats after WMA Pro in comboBoxAudioFormat.
		static readonly int[] ExtensionCodes = { 4, 5, 6, 7, 8, 10 };

		int SelectedDescriptor
		{
			get { return Math.Max(comboBoxCEAShortAudioBlockNbr.SelectedIndex, 0); }
		}

		public void RefreshControlsValues()
		{
			byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
			int count_i = (block_UB.Length - 1) / 3;
			bool eventDisabled_b = mEvenDisabled_b;
			DisableEvent();
			CEAExtension.SetNumberItems(comboBoxCEAShortAudioBlockNbr, Math.Max(count_i, 1));
			buttonremoveDesc.Enabled = count_i > 1;
			buttonAddDesc.Enabled = count_i < 10;
			if (SelectedDescriptor < count_i)
			{
				int pos_i = 1 + SelectedDescriptor * 3;
				int code_i = (block_UB[pos_i] >> 3) & 0x0F;
				int byte3_i = block_UB[pos_i + 2];
				int format_i = code_i >= 1 && code_i <= 14 ? code_i - 1 : 14 + Math.Max(0, Array.IndexOf(ExtensionCodes, byte3_i >> 3));
				numericUpDownCEAMaxNbrChanel.Value = (block_UB[pos_i] & 0x07) + 1;
				CEAExtension.SetChecked(block_UB[pos_i + 1], checkBoxCEA32kHz, checkBoxCEA44kHz, checkBoxCEA48kHz, checkBoxCEA88kHz, checkBoxCEA96kHz, checkBoxCEA176kHz, checkBoxCEA192kHz);
				CEAExtension.SetChecked(format_i == 0 ? byte3_i : 0, checkBoxCEA16Bit, checkBoxCEA20Bit, checkBoxCEA24Bit);
				numericUpDownMaxBitRate.Value = format_i >= 1 && format_i <= 7 ? byte3_i * 8 : 0;
				numericUpDownAudioFormatCodeDep.Value = format_i >= 8 && format_i <= 12 ? byte3_i : 0;
				numericUpDownProfile.Value = format_i == 13 ? byte3_i & 0x07 : 0;
				CEAExtension.SetChecked(format_i >= 14 ? byte3_i : 0, format_i >= 18 ? checkBoxMPS : null, checkBox960, checkBox1024);
				comboBoxAudioFormat.SelectedIndex = format_i;
			}
			if (!eventDisabled_b)
			{
				EnableEvent();
			}
		}

		public void RefreshEDIDStructure(object sender, EventArgs e)
		{
			if (mEvenDisabled_b || mCEAExtension_O.EventDisabled || comboBoxAudioFormat.SelectedIndex < 0)
			{
				return;
			}
			byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
			int pos_i = 1 + SelectedDescriptor * 3;
			if (pos_i + 2 >= block_UB.Length)
			{
				return;
			}
			int format_i = comboBoxAudioFormat.SelectedIndex;
			int byte3_i = 0;
			if (format_i == 0)
			{
				byte3_i = CEAExtension.GetChecked(checkBoxCEA16Bit, checkBoxCEA20Bit, checkBoxCEA24Bit);
			}
			else if (format_i <= 7)
			{
				byte3_i = (int)numericUpDownMaxBitRate.Value / 8;
			}
			else if (format_i <= 12)
			{
				byte3_i = (int)numericUpDownAudioFormatCodeDep.Value;
			}
			else if (format_i == 13)
			{
				byte3_i = (int)numericUpDownProfile.Value & 0x07;
			}
			else
			{
				byte3_i = (ExtensionCodes[format_i - 14] << 3) | CEAExtension.GetChecked(format_i >= 18 ? checkBoxMPS : null, checkBox960, checkBox1024);
			}
			block_UB[pos_i] = (byte)(((format_i <= 13 ? format_i + 1 : 15) << 3) | ((int)numericUpDownCEAMaxNbrChanel.Value - 1));
			block_UB[pos_i + 1] = CEAExtension.GetChecked(checkBoxCEA32kHz, checkBoxCEA44kHz, checkBoxCEA48kHz, checkBoxCEA88kHz, checkBoxCEA96kHz, checkBoxCEA176kHz, checkBoxCEA192kHz);
			block_UB[pos_i + 2] = (byte)byte3_i;
			mCEAExtension_O.SetDataBlock(mBlockIdx_i, block_UB);
		}

		/// <summary>
		/// Appends a 2-channel 48 kHz 16-bit L-PCM descriptor and shows it.
		/// </summary>
		void buttonAddDesc_Click(object sender, EventArgs e)
		{
			byte[] block_UB = mCEAExtension_O.GetDataBlock(mBlockIdx_i);
			if (mCEAExtension_O.ResizeDataBlock(mBlockIdx_i, block_UB.Length + 3, 0x09, 0x04, 0x01))
			{
				RefreshControlsValues();
				comboBoxCEAShortAudioBlockNbr.SelectedIndex = comboBoxCEAShortAudioBlockNbr.Items.Count - 1;
			}
		}

		void buttonremoveDesc_Click(object sender, EventArgs e)
		{
			if (mCEAExtension_O.ResizeDataBlock(mBlockIdx_i, mCEAExtension_O.GetDataBlock(mBlockIdx_i).Length - 3))
			{
				RefreshControlsValues();
			}
		}
	}
}
