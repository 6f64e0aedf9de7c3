/*
 * Moves values between the E-EDID base block and the form's controls, in both directions.
 * RefreshControls copies the first 128 bytes into a cached structure, fills the general, colour,
 * established and standard timing controls, then lets RefreshDetailedTiming fill the descriptor
 * tab. While loading, mLoading is true, so the Validated handlers raised by control changes do
 * nothing. Each handler packs its controls' values into a cached structure or a 13-byte buffer,
 * passes it to a SetDeltaEDID call that writes the table, then refreshes the hex viewer.
 */
using System;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace ValvoVio
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Numbers are formatted and parsed with a '.' decimal separator whatever the user's
		/// culture.
		/// </summary>
		private static readonly CultureInfo EnUs = new CultureInfo("en-US"); //NO LOCALIZATION

		// Video timing support codes of the range limits descriptor (byte 10), per E-EDID version.
		private static readonly string[] TimingSupport13 = { "Default GTF", "Secondary GTF" };
		private static readonly byte[] TimingSupportCodes13 = { 0x00, 0x02 };
		private static readonly string[] TimingSupport14 = { "Default GTF", "Range Limits Only", "Secondary GTF", "CVT" };
		/// <summary>
		/// A combo index i stands for element i of the array for the table's version: in 1.4 "CVT"
		/// is index 3 and code 0x04, while in 1.3 index 1 is code 0x02.
		/// </summary>
		private static readonly byte[] TimingSupportCodes14 = { 0x00, 0x01, 0x02, 0x04 };

		/// <summary>
		/// Standard timing slots: enable box, panel, H active box, refresh box, then the aspect
		/// ratio buttons in code order 16:10, 4:3, 5:4, 16:9. The first eight are bytes 38..53,
		/// the last six the standard timing descriptor.
		/// </summary>
		private Control[][] StdSlots
		{
			// Each read builds new arrays. In every slot, Part(slot, 4, 4) picks the four aspect
			// buttons, and a button's position is its 2-bit code.
			get
			{
				return new Control[][]
				{
					new Control[] { checkBoxEnable, panelSTD1, textBoxHActive, textBoxRefresh, radioButton1610, radioButton43, radioButton54, radioButton169 },
					new Control[] { checkBoxEnable1, panelSTD2, textBoxHActive1, textBoxRefresh1, radioButton16101, radioButton431, radioButton541, radioButton1691 },
					new Control[] { checkBoxEnable2, panelSTD3, textBoxHActive2, textBoxRefresh2, radioButton16102, radioButton432, radioButton542, radioButton1692 },
					new Control[] { checkBoxEnable3, panelSTD4, textBoxHActive3, textBoxRefresh3, radioButton16103, radioButton433, radioButton543, radioButton1693 },
					new Control[] { checkBoxEnable4, panelSTD5, textBoxHActive4, textBoxRefresh4, radioButton16104, radioButton434, radioButton544, radioButton1694 },
					new Control[] { checkBoxEnable5, panelSTD6, textBoxHActive5, textBoxRefresh5, radioButton16105, radioButton435, radioButton545, radioButton1695 },
					new Control[] { checkBoxEnable6, panelSTD7, textBoxHActive6, textBoxRefresh6, radioButton16106, radioButton436, radioButton546, radioButton1696 },
					new Control[] { checkBoxEnable7, panelSTD8, textBoxHActive7, textBoxRefresh7, radioButton16107, radioButton437, radioButton547, radioButton1697 },
					new Control[] { checkBoxSTD9Enable, panelSTD9, textBoxHAct9, textBoxRefresh9, radioButton16109, radioButton439, radioButton549, radioButton1699 },
					new Control[] { checkBoxSTDEnable10, panelSTD10, textBoxHACT10, textBoxRefresh10, radioButton161010, radioButton4310, radioButton5410, radioButton16910 },
					new Control[] { checkBoxSTDEnable11, panelSTD11, textBoxHAct11, textBoxRefresh11, radioButton161011, radioButton4311, radioButton5411, radioButton16911 },
					new Control[] { checkBoxSTD12Enable, panelSTD12, textBoxHAct12, textBoxRefresh12, radioButton161012, radioButton4312, radioButton5412, radioButton16912 },
					new Control[] { checkBoxSTD13Enable, panelSTD13, textBoxHAct13, textBoxRefresh13, radioButton161013, radioButton4313, radioButton5413, radioButton16913 },
					new Control[] { checkBoxSTD14Enable, panelSTD14, textBoxHAct14, textBoxRefresh14, radioButton161014, radioButton4314, radioButton5414, radioButton16914 },
				};
			}
		}

		/// <summary>
		/// Established timings I and II: bytes 35 and 36 from bit 7 down, then bit 7 of byte 37.
		/// </summary>
		private CheckBox[] EstablishedBoxes
		{
			// 17 boxes, read as a 17-bit number whose first box is the highest bit.
			get
			{
				return new CheckBox[]
				{
					checkBox72040070, checkBox72040088, checkBox64048060, checkBox64048067, checkBox64048072, checkBox64048075, checkBox80060056, checkBox80060060,
					checkBox80060072, checkBox80060075, checkBox83262475, checkBox102476887, checkBox102476860, checkBox102476870, checkBox102476875, checkBox1280102475,
					checkBox115287075,
				};
			}
		}

		/// <summary>
		/// Established timings III descriptor: bytes 6..11 from bit 7 down.
		/// </summary>
		private CheckBox[] EstablishedIIIBoxes
		{
			// 44 boxes for the 44 high bits of data bytes 1..6; the 4 lowest bits of data byte 6
			// have no box.
			get
			{
				return new CheckBox[]
				{
					checkBox64035085, checkBox64040085, checkBox72040085, checkBox64048085, checkBox84848060, checkBox80060085, checkBox102476885, checkBox115286475,
					checkBox128076860RB, checkBox128076860, checkBox128076875, checkBox128076885, checkBox128096060, checkBox128096085, checkBox1280102460, checkBox1280102485,
					checkBox136076860, checkBox144090060RB, checkBox144090060, checkBox144090075, checkBox144090085, checkBox1400105060RB, checkBox1400105060, checkBox1400105075,
					checkBox1400105085, checkBox1680105060RB, checkBox1680105060, checkBox1680105075, checkBox1680105085, checkBox1600120060, checkBox1600120065, checkBox1600120070,
					checkBox1600120075, checkBox1600120085, checkBox1792134460, checkBox1792134475, checkBox1856139260, checkBox1856139275, checkBox1920120060RB, checkBox1920120060,
					checkBox1920120075, checkBox1920120085, checkBox1920144060, checkBox1920144075,
				};
			}
		}

		/// <summary>
		/// The four CVT 3-byte codes: lines box, aspect ratio 4:3, 16:9, 16:10, 15:9, preferred
		/// rate 50, 60, 75, 85, supported 50, 60, 75, 85 Hz and 60 Hz reduced blanking.
		/// </summary>
		private Control[][] CvtCodes
		{
			// Positions 1..4 are the aspect ratio buttons in code order, 5..8 the preferred rate
			// buttons, and 9..13 the check boxes for bits 4..0 of the third byte.
			get
			{
				return new Control[][]
				{
					new Control[] { textBoxVActLine, radioButtonCVT43, radioButtonCVT169, radioButtonCVT1610, radioButtonCVT159, radioButtonCVT50, radioButtonCVT60, radioButtonCVT75, radioButtonCVT85, checkBoxCVT50STD, checkBoxCVT60STD, checkBoxCVT75STD, checkBoxCVT85STD, checkBoxCVT60Rdc },
					new Control[] { textBoxVActLine1, radioButtonCVT431, radioButtonCVT1691, radioButtonCVT16101, radioButtonCVT1591, radioButtonCVT501, radioButtonCVT601, radioButtonCVT751, radioButtonCVT851, checkBoxCVT50STD1, checkBoxCVT60STD1, checkBoxCVT75STD1, checkBoxCVT85STD1, checkBoxCVT60Rdc1 },
					new Control[] { textBoxVActLine2, radioButtonCVT432, radioButtonCVT1692, radioButtonCVT16102, radioButtonCVT1592, radioButtonCVT502, radioButtonCVT602, radioButtonCVT752, radioButtonCVT852, checkBoxCVT50STD2, checkBoxCVT60STD2, checkBoxCVT75STD2, checkBoxCVT85STD2, checkBoxCVT60Rdc2 },
					new Control[] { textBoxVActLine3, radioButtonCVT433, radioButtonCVT1693, radioButtonCVT16103, radioButtonCVT1593, radioButtonCVT503, radioButtonCVT603, radioButtonCVT753, radioButtonCVT853, checkBoxCVT50STD3, checkBoxCVT60STD3, checkBoxCVT75STD3, checkBoxCVT85STD3, checkBoxCVT60Rdc3 },
				};
			}
		}

		#region Table to controls

		/// <summary>
		/// One box per bit, the first box on the highest bit.
		/// </summary>
		private static void SetChecked(Control[] Boxes_O, long Value_l)
		{
			// With 3 boxes and value 0b101, boxes 0 and 2 are checked; bits above the box count
			// are ignored, so callers can pass a byte without masking it.
			for (int i = 0; i < Boxes_O.Length; i++)
			{
				((CheckBox)Boxes_O[i]).Checked = (Value_l & (1L << (Boxes_O.Length - 1 - i))) != 0;
			}
		}

		private static long GetChecked(Control[] Boxes_O)
		{
			long value = 0;
			for (int i = 0; i < Boxes_O.Length; i++)
			{
				// The inverse of SetChecked: each box shifts in one bit, so the first box ends up
				// highest; checked, unchecked, checked gives 5.
				value = (value << 1) | (((CheckBox)Boxes_O[i]).Checked ? 1 : 0);
			}
			return value;
		}

		/// <summary>
		/// Index_i must lie within the array, so callers mask or clamp the code before passing it.
		/// </summary>
		private static void SetRadio(Control[] Buttons_O, int Index_i)
		{
			((RadioButton)Buttons_O[Index_i]).Checked = true;
		}

		private static int GetRadio(Control[] Buttons_O)
		{
			// A group with no button checked returns 0 rather than -1, so it is written as the
			// first code.
			return Math.Max(0, Array.FindIndex(Buttons_O, b => ((RadioButton)b).Checked));
		}

		private static Control[] Part(Control[] Controls_O, int Start_i, int Count_i)
		{
			Control[] part = new Control[Count_i];
			// Copies Count_i controls starting at Start_i; Part(slot, 4, 4) returns the four
			// aspect buttons.
			Array.Copy(Controls_O, Start_i, part, 0, Count_i);
			return part;
		}

		private static string Chroma(int Value_i)
		{
			// Codes are fractions of 1024: 655 shows as 0.640, since 655 / 1024 = 0.6396.
			return (Value_i / 1024.0).ToString("0.000", EnUs);
		}

		/// <summary>
		/// A standard timing: byte 0x01 (or 0x00) as horizontal code marks an unused slot.
		/// </summary>
		private static unsafe void ShowStandardTiming(Control[] Slot_O, _STANDARDTIMING* pTiming)
		{
			// 0x01 and 0x00 mean an unused slot, yet the text boxes are still filled from the raw
			// bytes, so an unused 0x01 0x01 shows 256 and 61.
			bool used = pTiming->HActive_UB > 1;
			((CheckBox)Slot_O[0]).Checked = used;
			Slot_O[1].Enabled = used;
			// 0xD1 (209) gives (209 + 31) * 8 = 1920 pixels.
			Slot_O[2].Text = ((pTiming->HActive_UB + 31) * 8).ToString();
			// Bits 5..0 hold refresh - 60 and bits 7..6 the aspect code: 0x00 is 16:10 at 60 Hz
			// and 0xC0 is 16:9 at 60 Hz.
			Slot_O[3].Text = ((pTiming->ARRefresh_UB & 0x3F) + 60).ToString();
			SetRadio(Part(Slot_O, 4, 4), pTiming->ARRefresh_UB >> 6);
		}

		private static void ShowText(TextBox Box_O, byte[] Data_UB)
		{
			string text = Encoding.ASCII.GetString(Data_UB);
			// The text ends at the first line feed, and trailing padding spaces are dropped.
			int end = text.IndexOf('\n');
			Box_O.Text = (end >= 0 ? text.Substring(0, end) : text).TrimEnd(' ');
		}

		/// <summary>
		/// Fills every control of the General, Color / Established and Standard Timings tabs from
		/// the table, then the descriptor tab for the chosen block.
		/// </summary>
		private unsafe void RefreshControls()
		{
			// Set before any control changes, so their change and validation handlers leave the
			// table alone.
			mLoading = true;
			*mpEDIDStruct_X = *(_EDIDSTRUCTURE*)mpTable;
			// The controls below read the copy taken just above, not the table itself.
			_EDIDSTRUCTURE* edid = mpEDIDStruct_X;
			bool v14 = IsVersion14;
			toolStripMenuItem13.Checked = !v14;
			toolStripMenuItem14.Checked = v14;

			// Three 5-bit letters with 1 = 'A': letters 1, 2, 3 make (1 << 10) | (2 << 5) | 3 =
			// 0x0443, so bytes 0x04 0x43 show "ABC".
			int name = (edid->IdManuName_UB[0] << 8) | edid->IdManuName_UB[1];
			textBoxManuID.Text = new string(new[] { (char)('A' - 1 + ((name >> 10) & 0x1F)), (char)('A' - 1 + ((name >> 5) & 0x1F)), (char)('A' - 1 + (name & 0x1F)) });
			textBoxProdID.Text = edid->IdProductCode_UW.ToString("X4");
			textBoxSerialNumber.Text = edid->SerialNumber_UL.ToString();
			// Week 0xFF marks the year as a model year; the week box then shows 1 and is disabled.
			checkBoxModel.Checked = edid->ManuTime_X.Week_UB == 0xFF;
			textBoxWeek.Enabled = !checkBoxModel.Checked;
			textBoxWeek.Text = checkBoxModel.Checked ? "1" : edid->ManuTime_X.Week_UB.ToString();
			// The year byte is stored as the offset from 1990.
			textBoxYear.Text = (1990 + edid->ManuTime_X.Year_UB).ToString();

			int input = edid->VideoInput_X.Definition_UB;
			// Bit 7 chooses digital or analog; the other bits mean different things for each, and
			// for digital inputs they also depend on the version.
			radioButtonDigital.Checked = (input & 0x80) != 0;
			radioButtonAnalog.Checked = (input & 0x80) == 0;
			if ((input & 0x80) == 0)
			{
				// Analog: bits 6..5 give the signal level index and bits 4..0 the five sync flags
				// in box order.
				comboBoxSignalLevel.SelectedIndex = (input >> 5) & 3;
				SetChecked(new Control[] { checkBoxBlankSetup, checkBoxSeparateSync, checkBoxComposite, checkBoxSyncGreen, checkBoxSerration }, input);
			}
			else if (v14)
			{
				// 1.4 digital: bits 6..4 give the bit depth, clamped to the last item, and bits
				// 3..0 the interface, reset to 0 when out of range, so any code maps to a valid
				// index.
				comboBoxbitDepth.SelectedIndex = Math.Min((input >> 4) & 7, comboBoxbitDepth.Items.Count - 1);
				comboBoxInterface.SelectedIndex = (input & 0x0F) < comboBoxInterface.Items.Count ? input & 0x0F : 0;
			}
			else
			{
				checkBoxDFP.Checked = (input & 0x01) != 0;
			}
			// Called directly so the panels' enabled state matches the loaded input type; its
			// write-back does nothing while mLoading is true.
			radioButtonAnalog_CheckedChanged(this, EventArgs.Empty);

			int hSize = edid->ScreenSize_X.HSize_UB;
			int vSize = edid->ScreenSize_X.VSize_UB;
			radioButtonARSize.Enabled = v14;
			// The aspect ratio form applies only to 1.4 tables where exactly one of the two bytes
			// is 0; both zero or both set are read as sizes.
			radioButtonARSize.Checked = v14 && (hSize == 0) != (vSize == 0);
			radioButtonHVSize.Checked = !radioButtonARSize.Checked;
			if (radioButtonARSize.Checked)
			{
				radioButtonLandscape.Checked = vSize == 0;
				radioButtonPortrait.Checked = hSize == 0;
				// Landscape is (byte + 99) / 100, so 79 gives 1.78; portrait is 100 / (byte + 99),
				// so 34 gives 100 / 133 = 0.75.
				textBoxAspectRatio.Text = (vSize == 0 ? (hSize + 99) / 100.0 : 100.0 / (vSize + 99)).ToString("0.00", EnUs);
			}
			else
			{
				textBoxHSize.Text = hSize.ToString();
				textBoxVSize.Text = vSize.ToString();
			}
			radioButtonHVSize_CheckedChanged(this, EventArgs.Empty);

			// Stored as gamma * 100 - 100, so byte 120 shows 2.20.
			textBoxGamma.Text = ((edid->Gamma_UB + 100) / 100.0).ToString("0.00", EnUs);

			int feature = edid->FeatureSupport_X.Feature_UB;
			// Bits 7..5 are the three power states; passing feature >> 5 puts bit 7 on the first
			// box.
			SetChecked(new Control[] { checkBoxStandby, checkBoxSuspend, checkBoxActiveoff }, feature >> 5);
			// Bits 4..3 are colour encodings for 1.4 digital displays and a colour type otherwise.
			if (radioButtonDigital.Checked && v14)
				SetChecked(new Control[] { checkBoxYCRCB422, checkBoxYCRCB444 }, feature >> 3);
			else
				comboBoxColorType.SelectedIndex = (feature >> 3) & 3;
			// Bits 2..0 need no shift, because SetChecked ignores the higher bits.
			SetChecked(new Control[] { checkBoxSRGB, checkBoxPTM, checkBoxContFreq }, feature);

			int[] chroma = GetChromaCodes(&edid->ChromaPoint_X);
			TextBox[] chromaBoxes = ChromaBoxes;
			for (int i = 0; i < 8; i++)
			{
				chromaBoxes[i].Text = Chroma(chroma[i]);
			}

			_ESTABLISHEDTIMINGS* established = &edid->EstablTimings_X;
			// Joins byte 35, byte 36 and bit 7 of byte 37 into one 17-bit value, so bit 7 of byte
			// 35 lands on the first box.
			SetChecked(EstablishedBoxes, (established->Timings1_UB << 9) | (established->Timings2_UB << 1) | (established->ManufTimings_UB >> 7));

			Control[][] slots = StdSlots;
			for (int i = 0; i < 8; i++)
			{
				// The 16 bytes are viewed as eight 2-byte standard timings.
				ShowStandardTiming(slots[i], (_STANDARDTIMING*)edid->StandardTimings_UB + i);
			}

			radioButtonCVT.Enabled = v14;
			radioButtonColorManag.Enabled = v14;
			radioButtonESTIII.Enabled = v14;
			comboBoxVideoTimingSup.Items.Clear();
			// The support choices are rebuilt for the version, because their index maps into that
			// version's code array.
			comboBoxVideoTimingSup.Items.AddRange(v14 ? TimingSupport14 : TimingSupport13);
			// Cleared before RefreshDetailedTiming, which sets and clears the flag again itself.
			mLoading = false;

			RefreshDetailedTiming();
		}

		/// <summary>
		/// 1 to 4 for the descriptor block chosen on the descriptor tab.
		/// </summary>
		private byte GetSelectedBlock()
		{
			if (radioButtonBlock2.Checked)
				return 2;
			if (radioButtonBlock3.Checked)
				return 3;
			if (radioButtonBlock4.Checked)
				return 4;
			// Block 1 is the fallback when no other block button is checked.
			return 1;
		}

		/// <summary>
		/// Fills the descriptor tab from the chosen block: a detailed timing when its pixel clock
		/// is not 0, else the display descriptor its tag names.
		/// </summary>
		private unsafe void RefreshDetailedTiming()
		{
			if (mpTable == null)
			{
				return;
			}
			mLoading = true;
			// Descriptors start at byte 54 and take 18 bytes each, so block 3 starts at 54 + 2 *
			// 18 = 90.
			byte* block = mpTable + 54 + (GetSelectedBlock() - 1) * 18;
			// A non-zero pixel clock in bytes 0..1 marks a detailed timing; display descriptors
			// have zeros there.
			if (block[0] != 0 || block[1] != 0)
			{
				radioButtonDetTiming.Checked = true;
				*mpDetailedTiming_X = *(_DETAILEDTIMING*)block;
				// Shows the cached copy just taken, which DetailedTiming_Validated later fills and
				// writes back.
				ShowDetailedTiming(mpDetailedTiming_X);
			}
			else
			{
				radioButtonDisplay.Checked = true;
				*mpDisplayDescriptor_X = *(_DISPLAYDESCRIPTOR*)(block + 3);
				// The copy starts at byte 3 of the block, the tag, matching the layout of the
				// display descriptor struct.
				ShowDisplayDescriptor(mpDisplayDescriptor_X);
			}
			// Both handlers are called by hand so the panels match the chosen kind even when the
			// radio state did not change.
			radioButtonDetTiming_CheckedChanged(this, EventArgs.Empty);
			radioButtonDisplayBlock_CheckedChanged(this, EventArgs.Empty);
			mLoading = false;
		}

		private unsafe void ShowDetailedTiming(_DETAILEDTIMING* dt)
		{
			int hActive = dt->HActive, hBlank = dt->HBlank;
			int vActive = dt->VActive, vBlank = dt->VBlank;
			// The pixel clock is in 10 kHz units, so 14850 shows as 148.50 MHz.
			textBoxPxlClk.Text = (dt->PixelClock_UW / 100.0).ToString("0.00", EnUs);
			textBoxHActPxl.Text = hActive.ToString();
			textBoxHBlank.Text = hBlank.ToString();
			textBoxVActPxl.Text = vActive.ToString();
			textBoxVBlank.Text = vBlank.ToString();
			textBoxHFPorch.Text = dt->HFPorch.ToString();
			textBoxHSyncWidth.Text = dt->HSyncWidth.ToString();
			textBoxVFPorch.Text = dt->VFPorch.ToString();
			textBoxVSyncWidth.Text = dt->VSyncWidth.ToString();
			textBoxHImSize.Text = dt->HImSize.ToString();
			textBoxVImSize.Text = dt->VImSize.ToString();
			textBoxHBorder.Text = dt->HBorder_UB.ToString();
			textBoxVBorder.Text = dt->VBorder_UB.ToString();

			int flags = dt->Flags_UB;
			checkBoxinterlaced.Checked = (flags & 0x80) != 0;
			// Stereo: bits 6..5 with bit 0; 00x is none.
			int stereo = ((flags >> 4) & 6) | (flags & 1);
			// The code made of bits 6..5 then bit 0 indexes eight entries; codes 0 and 1 both mean
			// no stereo, so that button appears twice.
			SetRadio(new Control[] { radioButtonNoStereo, radioButtonNoStereo, radioButtonFSR, radioButton2WayR, radioButtonFSL, radioButton2WayL, radioButton4Way, radioButtonSBS }, stereo);
			// Bits 4..3 select the sync definition.
			SetRadio(new Control[] { radioButtonAnalogDef, radioButtonBipAnalogDef, radioButtonDigitalDef, radioButtonDigitSeparateDef }, (flags >> 3) & 3);
			checkBoxSyncOption1.Checked = (flags & 0x04) != 0;
			checkBoxSyncOption2.Checked = (flags & 0x02) != 0;
			// The totals are active plus blanking.
			ShowClocks(dt->PixelClock_UW, hActive + hBlank, vActive + vBlank);
		}

		private void ShowClocks(int PixelClock_i, int HTotal_i, int VTotal_i)
		{
			// The line rate in kHz is clock * 10 / total pixels: 14850 over 2200 gives 67.50 kHz.
			// The frame rate is that * 1000 / total lines, so 1125 lines gives 60.00 Hz. A zero
			// total shows 0 instead of dividing.
			double hClock = HTotal_i == 0 ? 0 : PixelClock_i * 10.0 / HTotal_i;
			labelHClockValue.Text = hClock.ToString("0.00", EnUs) + " kHz";
			labelVClockValue.Text = (VTotal_i == 0 ? 0 : hClock * 1000.0 / VTotal_i).ToString("0.00", EnUs) + " Hz";
		}

		private unsafe void ShowDisplayDescriptor(_DISPLAYDESCRIPTOR* desc)
		{
			// The fixed buffer is copied into a managed array so the text and range limit helpers
			// can read it.
			byte[] data = new byte[13];
			for (int i = 0; i < 13; i++)
			{
				data[i] = desc->Data_UB[i];
			}
			switch (desc->Tag_UB)
			{
				case 0xFF:
					radioButtonSerialNumber.Checked = true;
					ShowText(textBoxSerialNumber1, data);
					break;
				case 0xFE:
					radioButtonDataString.Checked = true;
					ShowText(textBoxAlphaDataString, data);
					break;
				case 0xFC:
					radioButtonProdName.Checked = true;
					ShowText(textBoxproductName, data);
					break;
				case 0xFD:
					radioButtonRangeLimit.Checked = true;
					ShowRangeLimits(data);
					break;
				case 0xFB:
					radioButtonColorPoint.Checked = true;
					// The two 5-byte white point entries start at data bytes 0 and 5.
					ShowColorPoint(data, 0, checkBoxEnableCP1, panelCP1, textBoxCPIndex1, textBoxCPWhiteX1, textBoxCPWhiteY1, textBoxCPGamma1);
					ShowColorPoint(data, 5, checkBoxEnableCP2, panelCP2, textBoxCPIndex2, textBoxCPWhiteX2, textBoxCPWhiteY2, textBoxCPGamma2);
					break;
				case 0xFA:
					radioButtonSTD.Checked = true;
					Control[][] slots = StdSlots;
					for (int i = 0; i < 6; i++)
					{
						// The descriptor's six standard timings start at its first data byte and
						// fill slots 8..13.
						ShowStandardTiming(slots[8 + i], (_STANDARDTIMING*)desc->Data_UB + i);
					}
					break;
				case 0xF9:
					radioButtonColorManag.Checked = true;
					TextBox[] coefficients = { textBoxRedA3, textBoxRedA2, textBoxGreenA3, textBoxGreenA2, textBoxBlueA3, textBoxBlueA2 };
					for (int i = 0; i < 6; i++)
					{
						// After data byte 0, each coefficient is 16 bits little endian: data 1..2
						// for the first, 3..4 for the second, and so on.
						coefficients[i].Text = (data[1 + 2 * i] | (data[2 + 2 * i] << 8)).ToString();
					}
					break;
				case 0xF8:
					radioButtonCVT.Checked = true;
					Control[][] codes = CvtCodes;
					for (int i = 0; i < 4; i++)
					{
						byte b0 = data[1 + 3 * i], b1 = data[2 + 3 * i], b2 = data[3 + 3 * i];
						// The 12-bit code is lines / 2 - 1, with the low 8 bits in the first byte
						// and the high 4 in bits 7..4 of the second; 0x1B with 0x20 gives 0x21B =
						// 539, so (539 + 1) * 2 = 1080 lines.
						codes[i][0].Text = (((b0 | ((b1 & 0xF0) << 4)) + 1) * 2).ToString();
						// The aspect ratio is in bits 3..2 of the second byte, the preferred rate
						// in bits 6..5 of the third, and the supported rates in its bits 4..0.
						SetRadio(Part(codes[i], 1, 4), (b1 >> 2) & 3);
						SetRadio(Part(codes[i], 5, 4), (b2 >> 5) & 3);
						SetChecked(Part(codes[i], 9, 5), b2);
					}
					break;
				case 0xF7:
					radioButtonESTIII.Checked = true;
					long bits = 0;
					for (int i = 1; i <= 6; i++)
					{
						// Data bytes 1..6 form a 48-bit number with byte 1 highest; shifting out
						// the 4 unused low bits leaves the 44 box bits.
						bits = (bits << 8) | data[i];
					}
					SetChecked(EstablishedIIIBoxes, bits >> 4);
					break;
				default:
					// Any other tag selects the dummy choice.
					radioButtonDummy.Checked = true;
					break;
			}
		}

		private void ShowColorPoint(byte[] Data_UB, int Start_i, CheckBox Enable_O, Panel Panel_O, TextBox Index_O, TextBox X_O, TextBox Y_O, TextBox Gamma_O)
		{
			// An index byte of 0 marks the entry as unused.
			Enable_O.Checked = Data_UB[Start_i] != 0;
			Panel_O.Enabled = Enable_O.Checked;
			Index_O.Text = Data_UB[Start_i].ToString();
			// x has bits 9..2 in byte +2 and bits 1..0 in bits 3..2 of byte +1; y keeps its low
			// bits in bits 1..0.
			X_O.Text = Chroma((Data_UB[Start_i + 2] << 2) | ((Data_UB[Start_i + 1] >> 2) & 3));
			Y_O.Text = Chroma((Data_UB[Start_i + 3] << 2) | (Data_UB[Start_i + 1] & 3));
			Gamma_O.Text = ((Data_UB[Start_i + 4] + 100) / 100.0).ToString("0.00", EnUs);
		}

		private unsafe void ShowRangeLimits(byte[] Data_UB)
		{
			textBoxMinVRate.Text = Data_UB[0].ToString();
			textBoxMaxVRate.Text = Data_UB[1].ToString();
			textBoxMinHRate.Text = Data_UB[2].ToString();
			textBoxMaxHRate.Text = Data_UB[3].ToString();
			// The maximum pixel clock is stored in 10 MHz steps.
			textBoxMaxPxlClk.Text = (Data_UB[4] * 10).ToString();
			byte[] codes = IsVersion14 ? TimingSupportCodes14 : TimingSupportCodes13;
			// An unknown support code selects index 0.
			comboBoxVideoTimingSup.SelectedIndex = Math.Max(0, Array.IndexOf(codes, Data_UB[5]));
			comboBoxVideoTimingSup_SelectedIndexChanged(this, EventArgs.Empty);
			// Secondary GTF: from data byte 7 come the start frequency, C2, the 2-byte
			// little-endian M, then K and J2.
			if (Data_UB[5] == 0x02)
			{
				textBoxStartFreq.Text = Data_UB[7].ToString();
				textBoxC2.Text = Data_UB[8].ToString();
				textBoxM.Text = (Data_UB[9] | (Data_UB[10] << 8)).ToString();
				textBoxK.Text = Data_UB[11].ToString();
				textBoxJ2.Text = Data_UB[12].ToString();
			}
			else if (Data_UB[5] == 0x04)
			{
				textBoxCVTVersion1.Text = (Data_UB[6] >> 4).ToString();
				textBoxCVTVersion2.Text = (Data_UB[6] & 0x0F).ToString();
				textBoxClkPrec.Text = (Data_UB[7] >> 2).ToString();
				// Maximum active pixels is a 10-bit value divided by 8, with its high 2 bits in
				// bits 1..0 of data 7; 0x01 and 0x40 give 320 * 8 = 2560.
				textBoxMaxActPxl.Text = ((Data_UB[8] | ((Data_UB[7] & 3) << 8)) * 8).ToString();
				SetChecked(new Control[] { checkBox43AR, checkBox169AR, checkBox1610AR, checkBox54AR, checkBox159AR }, Data_UB[9] >> 3);
				SetRadio(new Control[] { radioButton43AR, radioButton169AR, radioButton1610AR, radioButton54AR, radioButton159AR }, Math.Min(Data_UB[10] >> 5, 4));
				SetChecked(new Control[] { checkBoxRedBlank, checkBoxStandBlank }, Data_UB[10] >> 3);
				SetChecked(new Control[] { checkBoxHShrink, checkBoxHStretch, checkBoxVShrink, checkBoxVStretch }, Data_UB[11] >> 4);
				textBoxCVTPrefVResfresh.Text = Data_UB[12].ToString();
				// The maximum clock less 0.25 MHz per precision step: 17 * 10 - 3 * 0.25 = 169.25
				// MHz.
				labelNewClk.Text = "= " + (Data_UB[4] * 10 - (Data_UB[7] >> 2) * 0.25).ToString("0.00", EnUs) + " MHz";
			}
		}

		#endregion

		#region Controls to table

		private void ShowError(int ErrorCode_i, string What_s)
		{
			MessageBox.Show(What_s + " Error: " + ErrorCode_i, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		private unsafe void ManuID_Validated(object sender, EventArgs e)
		{
			if (mLoading == false)
			{
				for (int i = 0; i < 3; i++)
				{
					// Reads three characters, so the box must hold at least three; they go into
					// the shared native buffer as signed bytes.
					mpIdManuName_c[i] = (sbyte)textBoxManuID.Text[i];
				}
				// A non-zero code from SetDeltaEDID is shown as an error, and the hex viewer is
				// then left as it was.
				int retVal = SetDeltaEDID.SetIdManufacturerName(mpTable, mpIdManuName_c, mTableSize_UL);
				if (retVal != 0)
					ShowError(retVal, "Manufacturer ID");
				else
					UpdateHexaViewer(mTableSize_UL);
			}
		}

		private unsafe void ProdID_Validated(object sender, EventArgs e)
		{
			if (mLoading == false)
			{
				// Reads four characters, the product code as the hexadecimal text RefreshControls
				// shows.
				for (int i = 0; i < 4; i++)
				{
					mpIdProductCode_c[i] = (sbyte)textBoxProdID.Text[i];
				}
				int retVal = SetDeltaEDID.SetIdProductCode(mpTable, mpIdProductCode_c, mTableSize_UL);
				if (retVal != 0)
					ShowError(retVal, "Product ID");
				else
					UpdateHexaViewer(mTableSize_UL);
			}
		}

		private unsafe void SerialNumber_Validated(object sender, EventArgs e)
		{
			if (mLoading == false)
			{
				*mpSerialNumber = Convert.ToUInt32(textBoxSerialNumber.Text);
				SetDeltaEDID.SetSerialNumber(mpTable, mpSerialNumber, mTableSize_UL);
				UpdateHexaViewer(mTableSize_UL);
			}
		}

		private unsafe void TimeManufacture_Validated(object sender, EventArgs e)
		{
			if (mLoading == false)
			{
				// A model year writes week 0xFF; otherwise the week text must fit in a byte.
				mpManuTime_X->Week_UB = checkBoxModel.Checked ? (byte)0xFF : Convert.ToByte(textBoxWeek.Text);
				mpManuTime_X->Year_UB = (byte)(Convert.ToInt32(textBoxYear.Text) - 1990);
				SetDeltaEDID.SetManufactureTime(mpTable, mpManuTime_X, mTableSize_UL);
				UpdateHexaViewer(mTableSize_UL);
			}
		}

		private unsafe void radioButtonAnalog_CheckedChanged(object sender, EventArgs e)
		{
			bool v14 = IsVersion14;
			panelAnal.Enabled = radioButtonAnalog.Checked;
			panelDigit.Enabled = radioButtonDigital.Checked;
			// The DFP flag belongs to 1.3 only; bit depth and interface belong to 1.4 only.
			checkBoxDFP.Enabled = !v14;
			comboBoxbitDepth.Enabled = v14;
			comboBoxInterface.Enabled = v14;
			// E-EDID 1.4 gives digital displays colour encodings where others have a colour type.
			groupBoxEncFormat.Enabled = radioButtonDigital.Checked && v14;
			comboBoxColorType.Enabled = !groupBoxEncFormat.Enabled;
			// Also rewrites bytes 20 and 24, since switching between analog and digital changes
			// both.
			VideoInput_Feature_Validated(sender, e);
		}

		/// <summary>
		/// Video input definition (byte 20) and feature support (byte 24).
		/// </summary>
		private unsafe void VideoInput_Feature_Validated(object sender, EventArgs e)
		{
			if (mLoading == false)
			{
				bool v14 = IsVersion14;
				long input;
				// Analog with signal level index 1 and only separate sync gives (1 << 5) | 0x08 =
				// 0x28; 1.4 digital gives 0x80 | depth << 4 | interface.
				if (radioButtonAnalog.Checked)
					input = (Math.Max(0, comboBoxSignalLevel.SelectedIndex) << 5) | GetChecked(new Control[] { checkBoxBlankSetup, checkBoxSeparateSync, checkBoxComposite, checkBoxSyncGreen, checkBoxSerration });
				else if (v14)
					input = 0x80 | (Math.Max(0, comboBoxbitDepth.SelectedIndex) << 4) | Math.Max(0, comboBoxInterface.SelectedIndex);
				else
					input = 0x80 | (checkBoxDFP.Checked ? 1 : 0);
				mpVideoInput_X->Definition_UB = (byte)input;

				// Power bits 7..5 come first, then bits 4..3 by the same rule RefreshControls
				// reads, then bits 2..0.
				long feature = GetChecked(new Control[] { checkBoxStandby, checkBoxSuspend, checkBoxActiveoff }) << 5;
				if (radioButtonDigital.Checked && v14)
					feature |= GetChecked(new Control[] { checkBoxYCRCB422, checkBoxYCRCB444 }) << 3;
				else
					feature |= Math.Max(0, comboBoxColorType.SelectedIndex) << 3;
				feature |= GetChecked(new Control[] { checkBoxSRGB, checkBoxPTM, checkBoxContFreq });
				mpFeatureSupport_X->Feature_UB = (byte)feature;

				// Both bytes are written on every change.
				SetDeltaEDID.SetVideoInput(mpTable, mpVideoInput_X, mTableSize_UL);
				SetDeltaEDID.SetFeatureSupport(mpTable, mpFeatureSupport_X, mTableSize_UL);
				UpdateHexaViewer(mTableSize_UL);
			}
		}

		/// <summary>
		/// Size in cm, or (1.4) an aspect ratio: landscape (ratio * 100) - 99 in byte 21,
		/// portrait (100 / ratio) - 99 in byte 22.
		/// </summary>
		private unsafe void ScreenSize_Validated(object sender, EventArgs e)
		{
			if (mLoading == false)
			{
				if (radioButtonHVSize.Checked)
				{
					// Sizes are in cm and must fit in a byte.
					mpScreenSize_X->HSize_UB = Convert.ToByte(textBoxHSize.Text);
					mpScreenSize_X->VSize_UB = Convert.ToByte(textBoxVSize.Text);
				}
				else
				{
					double ratio = Convert.ToDouble(textBoxAspectRatio.Text, EnUs);
					// Clamped to 1..255 so the code never becomes the 0 that marks the other
					// orientation: landscape 1.78 gives round(178 - 99) = 79, and portrait 0.75
					// gives round(133.33 - 99) = 34.
					byte code = (byte)Math.Min(255, Math.Max(1, Math.Round(radioButtonLandscape.Checked ? ratio * 100 - 99 : 100 / ratio - 99)));
					// The other byte is written as 0, which is how RefreshControls tells the
					// orientation.
					mpScreenSize_X->HSize_UB = radioButtonLandscape.Checked ? code : (byte)0;
					mpScreenSize_X->VSize_UB = radioButtonLandscape.Checked ? (byte)0 : code;
				}
				SetDeltaEDID.SetScreenSize(mpTable, mpScreenSize_X, mTableSize_UL);
				UpdateHexaViewer(mTableSize_UL);
			}
		}

		private TextBox[] ChromaBoxes
		{
			// Same order as the codes GetChromaCodes returns.
			get { return new[] { textBoxRedX, textBoxRedY, textBoxGreenX, textBoxGreenY, textBoxBlueX, textBoxBlueY, textBoxWhiteX, textBoxWhiteY }; }
		}

		/// <summary>
		/// The 10-bit red, green, blue and white x, y codes: bits 9..2 in their own bytes, bits 1..0
		/// packed two by two in the first two bytes.
		/// </summary>
		private static unsafe int[] GetChromaCodes(_CHROMAPOINT* pChroma)
		{
			byte* p = (byte*)pChroma;
			int[] codes = new int[8];
			for (int i = 0; i < 8; i++)
			{
				// Code i takes bits 9..2 from byte 2 + i and bits 1..0 from byte i / 4, two bits
				// per code from the top: red x uses bits 7..6 of byte 0, and white y uses bits
				// 1..0 of byte 1.
				codes[i] = (p[2 + i] << 2) | ((p[i / 4] >> (6 - 2 * (i % 4))) & 3);
			}
			return codes;
		}

		/// <summary>
		/// The box's value as a 10-bit code; a box still showing the current code keeps it, as
		/// three decimals do not tell every code apart.
		/// </summary>
		private static int ChromaCode(TextBox Box_O, int Current_i)
		{
			// Otherwise the text is parsed and scaled, so 0.640 gives round(655.36) = 655.
			return Box_O.Text == Chroma(Current_i) ? Current_i : (int)Math.Round(Convert.ToDouble(Box_O.Text, EnUs) * 1024);
		}

		private unsafe void Chromaticity_Validated(object sender, EventArgs e)
		{
			if (mLoading == false)
			{
				// Current codes from the table let boxes the user did not touch keep their exact
				// codes.
				int[] codes = GetChromaCodes((_CHROMAPOINT*)(mpTable + 25));
				TextBox[] boxes = ChromaBoxes;
				byte* p = (byte*)mpChromaPoint_X;
				// The low-bit bytes are cleared first, because the loop ORs each code's bits into
				// them.
				p[0] = p[1] = 0;
				for (int i = 0; i < 8; i++)
				{
					int code = ChromaCode(boxes[i], codes[i]);
					p[2 + i] = (byte)(code >> 2);
					p[i / 4] |= (byte)((code & 3) << (6 - 2 * (i % 4)));
				}
				SetDeltaEDID.SetChromaPoint(mpTable, mpChromaPoint_X, mTableSize_UL);
				UpdateHexaViewer(mTableSize_UL);
			}
		}

		/// <summary>
		/// Bit 7 of byte 37 is the 1152 x 870 timing; its other bits are the manufacturer's and stay.
		/// </summary>
		private unsafe void Established_Validated(object sender, EventArgs e)
		{
			if (mLoading == false)
			{
				long bits = GetChecked(EstablishedBoxes);
				mpEstablTimings_X->Timings1_UB = (byte)(bits >> 9);
				mpEstablTimings_X->Timings2_UB = (byte)(bits >> 1);
				// The manufacturer bits 6..0 come from the table, not from the controls.
				mpEstablTimings_X->ManufTimings_UB = (byte)(((bits & 1) << 7) | (mpTable[37] & 0x7F));
				SetDeltaEDID.SetEstablishedTimings(mpTable, mpEstablTimings_X, mTableSize_UL);
				UpdateHexaViewer(mTableSize_UL);
			}
		}

		/// <summary>
		/// (H active / 8) - 31 and aspect ratio | (refresh - 60); 0x01 0x01 for an unused slot.
		/// </summary>
		private static unsafe void GetStandardTiming(Control[] Slot_O, _STANDARDTIMING* pTiming)
		{
			if (((CheckBox)Slot_O[0]).Checked)
			{
				// 1920 gives 1920 / 8 - 31 = 209 (0xD1); integer division drops any remainder for
				// widths that are not a multiple of 8.
				pTiming->HActive_UB = (byte)(Convert.ToInt32(Slot_O[2].Text) / 8 - 31);
				// 16:9 (index 3) at 60 Hz gives 3 << 6 | 0 = 0xC0.
				pTiming->ARRefresh_UB = (byte)((GetRadio(Part(Slot_O, 4, 4)) << 6) | (Convert.ToInt32(Slot_O[3].Text) - 60));
			}
			else
			{
				pTiming->HActive_UB = 0x01;
				pTiming->ARRefresh_UB = 0x01;
			}
		}

		private unsafe void STD18_Validated(object sender, EventArgs e)
		{
			if (mLoading == false)
			{
				Control[][] slots = StdSlots;
				for (int i = 0; i < 8; i++)
				{
					// Slots 0..7 fill the eight cached entries, then all 16 bytes are written at
					// once.
					GetStandardTiming(slots[i], mpStandardTimings_X + i);
				}
				SetDeltaEDID.SetStandardTimings(mpTable, mpStandardTimings_X, mTableSize_UL);
				UpdateHexaViewer(mTableSize_UL);
			}
		}

		private unsafe void DetailedTiming_Validated(object sender, EventArgs e)
		{
			if (mLoading == false)
			{
				// Converts MHz text to 10 kHz units, so 148.5 gives 14850.
				int pixelClock = (int)Math.Round(Convert.ToDouble(textBoxPxlClk.Text, EnUs) * 100);
				int hActive = Convert.ToInt32(textBoxHActPxl.Text), hBlank = Convert.ToInt32(textBoxHBlank.Text);
				int vActive = Convert.ToInt32(textBoxVActPxl.Text), vBlank = Convert.ToInt32(textBoxVBlank.Text);
				int hFPorch = Convert.ToInt32(textBoxHFPorch.Text), hSync = Convert.ToInt32(textBoxHSyncWidth.Text);
				int vFPorch = Convert.ToInt32(textBoxVFPorch.Text), vSync = Convert.ToInt32(textBoxVSyncWidth.Text);
				int hImage = Convert.ToInt32(textBoxHImSize.Text), vImage = Convert.ToInt32(textBoxVImSize.Text);
				_DETAILEDTIMING* dt = mpDetailedTiming_X;
				dt->PixelClock_UW = (ushort)pixelClock;
				// SetTiming splits each value into its low byte and its share of the packed
				// high-bit bytes.
				dt->SetTiming(hActive, hBlank, vActive, vBlank, hFPorch, hSync, vFPorch, vSync, hImage, vImage);
				dt->HBorder_UB = Convert.ToByte(textBoxHBorder.Text);
				dt->VBorder_UB = Convert.ToByte(textBoxVBorder.Text);
				// Maps the button's position to the stereo code RefreshControls decodes: FSR
				// (position 1) gives 2 and 2WayR (position 3) gives 3. Code bits 2..1 go to flag
				// bits 6..5, and bit 0 stays bit 0.
				int stereo = new[] { 0, 2, 4, 3, 5, 6, 7 }[GetRadio(new Control[] { radioButtonNoStereo, radioButtonFSR, radioButtonFSL, radioButton2WayR, radioButton2WayL, radioButton4Way, radioButtonSBS })];
				dt->Flags_UB = (byte)((checkBoxinterlaced.Checked ? 0x80 : 0) | ((stereo & 6) << 4) | (stereo & 1)
					| (GetRadio(new Control[] { radioButtonAnalogDef, radioButtonBipAnalogDef, radioButtonDigitalDef, radioButtonDigitSeparateDef }) << 3)
					| (checkBoxSyncOption1.Checked ? 0x04 : 0) | (checkBoxSyncOption2.Checked ? 0x02 : 0));

				// The clock labels and the hex viewer update only when the write succeeds.
				int errorCode = SetDeltaEDID.SetDetailedTiming(mpTable, mpDetailedTiming_X, GetSelectedBlock(), mTableSize_UL);
				if (errorCode != 0)
				{
					ShowError(errorCode, "Detailed Timing");
				}
				else
				{
					ShowClocks(pixelClock, hActive + hBlank, vActive + vBlank);
					UpdateHexaViewer(mTableSize_UL);
				}
			}
		}

		/// <summary>
		/// Writes mpDisplayDescriptor_X, filled by the caller, under the given tag into the chosen
		/// block.
		/// </summary>
		private unsafe void WriteDisplayDescriptor(byte Tag_UB)
		{
			// Only the tag is set here; the data bytes come from SetDescriptorData.
			mpDisplayDescriptor_X->Tag_UB = Tag_UB;
			int errorCode = SetDeltaEDID.SetDisplayDescriptor(mpTable, mpDisplayDescriptor_X, GetSelectedBlock(), mTableSize_UL);
			if (errorCode != 0)
				ShowError(errorCode, "Display Descriptor");
			else
				UpdateHexaViewer(mTableSize_UL);
		}

		/// <summary>
		/// Clears the descriptor buffer and copies the given bytes into its data (bytes 5..17),
		/// padding text with a line feed then spaces.
		/// </summary>
		private unsafe void SetDescriptorData(byte[] Data_UB, bool Text_b)
		{
			// The rate offsets byte is always written as 0.
			mpDisplayDescriptor_X->Offsets_UB = 0;
			for (int i = 0; i < 13; i++)
			{
				// For text, "ABC" gives 'A' 'B' 'C', 0x0A, then nine spaces; 13 or more bytes fill
				// the field with no line feed, and any extra bytes are dropped.
				if (i < Data_UB.Length)
					mpDisplayDescriptor_X->Data_UB[i] = Data_UB[i];
				else if (Text_b)
					mpDisplayDescriptor_X->Data_UB[i] = (byte)(i == Data_UB.Length ? 0x0A : 0x20);
				else
					mpDisplayDescriptor_X->Data_UB[i] = 0;
			}
		}

		private void WriteTextDescriptor(byte Tag_UB, TextBox Box_O)
		{
			if (mLoading == false)
			{
				SetDescriptorData(Encoding.ASCII.GetBytes(Box_O.Text), true);
				WriteDisplayDescriptor(Tag_UB);
			}
		}

		private void Display_SerialNumber_Validated(object sender, EventArgs e)
		{
			WriteTextDescriptor(0xFF, textBoxSerialNumber1);
		}

		private void Display_DataString_Validated(object sender, EventArgs e)
		{
			WriteTextDescriptor(0xFE, textBoxAlphaDataString);
		}

		private void Display_ProdName_Validated(object sender, EventArgs e)
		{
			WriteTextDescriptor(0xFC, textBoxproductName);
		}

		private unsafe void Display_RangeLimit_Validated(object sender, EventArgs e)
		{
			if (mLoading == false)
			{
				byte[] codes = IsVersion14 ? TimingSupportCodes14 : TimingSupportCodes13;
				// Maps the combo index to a code through the version's array.
				byte support = codes[Math.Max(0, comboBoxVideoTimingSup.SelectedIndex)];
				// Data bytes 0..4 hold the rates and the clock in MHz / 10 (170 gives 17), and
				// byte 5 the support code. Bytes 6..12 default to a line feed and spaces when no
				// further parameters follow.
				byte[] data = { Convert.ToByte(textBoxMinVRate.Text), Convert.ToByte(textBoxMaxVRate.Text), Convert.ToByte(textBoxMinHRate.Text), Convert.ToByte(textBoxMaxHRate.Text),
					(byte)(Convert.ToDouble(textBoxMaxPxlClk.Text, EnUs) / 10), support, 0x0A, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20 };
				if (support == 0x02)
				{
					int m = Convert.ToInt32(textBoxM.Text);
					// Secondary GTF replaces bytes 6..12 with a 0, then the parameters in the
					// order ShowRangeLimits reads them.
					new byte[] { 0x00, Convert.ToByte(textBoxStartFreq.Text), Convert.ToByte(textBoxC2.Text), (byte)m, (byte)(m >> 8), Convert.ToByte(textBoxK.Text), Convert.ToByte(textBoxJ2.Text) }.CopyTo(data, 6);
				}
				else if (support == 0x04)
				{
					int precision = Convert.ToInt32(textBoxClkPrec.Text);
					// Stored divided by 8 as a 10-bit value split over data bytes 7 and 8: 2560
					// gives 320 = 0x140, so data 7 gets 1 in bits 1..0 and data 8 gets 0x40.
					int maxActive = Convert.ToInt32(textBoxMaxActPxl.Text) / 8;
					new byte[]
					{
						(byte)((Convert.ToInt32(textBoxCVTVersion1.Text) << 4) | Convert.ToInt32(textBoxCVTVersion2.Text)),
						(byte)((precision << 2) | (maxActive >> 8)),
						(byte)maxActive,
						(byte)(GetChecked(new Control[] { checkBox43AR, checkBox169AR, checkBox1610AR, checkBox54AR, checkBox159AR }) << 3),
						(byte)((GetRadio(new Control[] { radioButton43AR, radioButton169AR, radioButton1610AR, radioButton54AR, radioButton159AR }) << 5) | (GetChecked(new Control[] { checkBoxRedBlank, checkBoxStandBlank }) << 3)),
						(byte)(GetChecked(new Control[] { checkBoxHShrink, checkBoxHStretch, checkBoxVShrink, checkBoxVStretch }) << 4),
						Convert.ToByte(textBoxCVTPrefVResfresh.Text),
					}.CopyTo(data, 6);
					// The label is recomputed from the new values.
					labelNewClk.Text = "= " + (data[4] * 10 - precision * 0.25).ToString("0.00", EnUs) + " MHz";
				}
				SetDescriptorData(data, false);
				WriteDisplayDescriptor(0xFD);
			}
		}

		private void comboBoxVideoTimingSup_SelectedIndexChanged(object sender, EventArgs e)
		{
			string support = comboBoxVideoTimingSup.SelectedItem as string;
			groupBoxSecondaryGTF.Enabled = support == "Secondary GTF";
			groupBoxCVT.Enabled = support == "CVT";
			Descriptor_Validated(sender, e);
		}

		private static void GetColorPoint(byte[] Data_UB, int Start_i, TextBox Index_O, TextBox X_O, TextBox Y_O, TextBox Gamma_O)
		{
			// The current codes keep exact values while the boxes still show them.
			int x = ChromaCode(X_O, (Data_UB[Start_i + 2] << 2) | ((Data_UB[Start_i + 1] >> 2) & 3));
			int y = ChromaCode(Y_O, (Data_UB[Start_i + 3] << 2) | (Data_UB[Start_i + 1] & 3));
			Data_UB[Start_i] = Convert.ToByte(Index_O.Text);
			// The low bits of x go to bits 3..2 and those of y to bits 1..0, matching
			// ShowColorPoint.
			Data_UB[Start_i + 1] = (byte)(((x & 3) << 2) | (y & 3));
			Data_UB[Start_i + 2] = (byte)(x >> 2);
			Data_UB[Start_i + 3] = (byte)(y >> 2);
			// Gamma 2.20 gives round(220) - 100 = 120.
			Data_UB[Start_i + 4] = (byte)(Math.Round(Convert.ToDouble(Gamma_O.Text, EnUs) * 100) - 100);
		}

		/// <summary>
		/// Data bytes 5..17 of the chosen block when it holds a descriptor of this tag, else zeros.
		/// </summary>
		private unsafe byte[] CurrentDescriptorData(byte Tag_UB)
		{
			byte* block = mpTable + 54 + (GetSelectedBlock() - 1) * 18;
			byte[] data = new byte[13];
			// The loop runs only when the block is a display descriptor of this tag; otherwise the
			// array stays all zero.
			for (int i = 0; block[0] == 0 && block[1] == 0 && block[3] == Tag_UB && i < 13; i++)
			{
				data[i] = block[5 + i];
			}
			return data;
		}

		private unsafe void Display_ColorPoint_Validated(object sender, EventArgs e)
		{
			if (mLoading == false)
			{
				byte[] data = CurrentDescriptorData(0xFB);
				// Bytes 10..12, after the two 5-byte entries, are set to a line feed and spaces.
				new byte[] { 0x0A, 0x20, 0x20 }.CopyTo(data, 10);
				GetColorPoint(data, 0, textBoxCPIndex1, textBoxCPWhiteX1, textBoxCPWhiteY1, textBoxCPGamma1);
				GetColorPoint(data, 5, textBoxCPIndex2, textBoxCPWhiteX2, textBoxCPWhiteY2, textBoxCPGamma2);
				SetDescriptorData(data, false);
				WriteDisplayDescriptor(0xFB);
			}
		}

		private unsafe void Display_STD_Validated(object sender, EventArgs e)
		{
			if (mLoading == false)
			{
				Control[][] slots = StdSlots;
				// The empty array clears all 13 data bytes before the six timings are written into
				// them.
				SetDescriptorData(new byte[] { }, false);
				for (int i = 0; i < 6; i++)
				{
					GetStandardTiming(slots[8 + i], (_STANDARDTIMING*)mpDisplayDescriptor_X->Data_UB + i);
				}
				// Data byte 12, after the six 2-byte timings, is set to a line feed.
				mpDisplayDescriptor_X->Data_UB[12] = 0x0A;
				WriteDisplayDescriptor(0xFA);
			}
		}

		private void Display_ColorManag_Validated(object sender, EventArgs e)
		{
			if (mLoading == false)
			{
				byte[] data = new byte[13];
				// Data byte 0 is set to 3, and the six 16-bit values follow little endian.
				data[0] = 0x03;
				TextBox[] coefficients = { textBoxRedA3, textBoxRedA2, textBoxGreenA3, textBoxGreenA2, textBoxBlueA3, textBoxBlueA2 };
				for (int i = 0; i < 6; i++)
				{
					int value = Convert.ToInt32(coefficients[i].Text);
					data[1 + 2 * i] = (byte)value;
					data[2 + 2 * i] = (byte)(value >> 8);
				}
				SetDescriptorData(data, false);
				WriteDisplayDescriptor(0xF9);
			}
		}

		/// <summary>
		/// Four 3-byte CVT codes: lines / 2 - 1 in 12 bits, aspect ratio, preferred and supported
		/// rates.
		/// </summary>
		private void Display_CVT_Validated(object sender, EventArgs e)
		{
			if (mLoading == false)
			{
				byte[] data = new byte[13];
				// Data byte 0 is set to 1, and the four 3-byte codes follow it.
				data[0] = 0x01;
				Control[][] codes = CvtCodes;
				for (int i = 0; i < 4; i++)
				{
					// 1080 lines gives 539 = 0x21B: 0x1B goes in the first byte, and 0x20 is ORed
					// into the second.
					int lines = Convert.ToInt32(codes[i][0].Text) / 2 - 1;
					data[1 + 3 * i] = (byte)lines;
					data[2 + 3 * i] = (byte)(((lines >> 4) & 0xF0) | (GetRadio(Part(codes[i], 1, 4)) << 2));
					// The preferred rate goes in bits 6..5, and the five supported-rate boxes in
					// bits 4..0.
					data[3 + 3 * i] = (byte)((GetRadio(Part(codes[i], 5, 4)) << 5) | GetChecked(Part(codes[i], 9, 5)));
				}
				SetDescriptorData(data, false);
				WriteDisplayDescriptor(0xF8);
			}
		}

		private void Display_ESTIII_Validated(object sender, EventArgs e)
		{
			if (mLoading == false)
			{
				// The 44 box bits move up 4, so the low nibble of data byte 6 is 0.
				long bits = GetChecked(EstablishedIIIBoxes) << 4;
				byte[] data = new byte[13];
				// Data byte 0 is set to 0x0A.
				data[0] = 0x0A;
				// Written from data 6 back to data 1, lowest byte first, so data 1 ends up holding
				// the highest bits.
				for (int i = 6; i >= 1; i--)
				{
					data[i] = (byte)bits;
					bits >>= 8;
				}
				SetDescriptorData(data, false);
				WriteDisplayDescriptor(0xF7);
			}
		}

		#endregion

		#region Range limit input checks

		private static void CheckRate(TextBox Box_O, string What_s, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Only checks that the text parses as a value from 0 to 255; the value itself is
				// not kept.
				Convert.ToByte(Box_O.Text);
			}
			catch (Exception)
			{
				MessageBox.Show(What_s + " must be in the range of 0 to 255", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				// On failure the box is reset to 0, and Cancel keeps the focus in it.
				Box_O.Text = "0";
				e.Cancel = true;
			}
		}

		private void textBoxMinVRate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			CheckRate(textBoxMinVRate, "Minimum Vertical Rate (Hz)", e);
		}

		private void textBoxMaxVRate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			CheckRate(textBoxMaxVRate, "Maximum Vertical Rate (Hz)", e);
		}

		private void textBoxMinHRate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			CheckRate(textBoxMinHRate, "Minimum Horizontal Rate (kHz)", e);
		}

		private void textBoxMaxHRate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			CheckRate(textBoxMaxHRate, "Maximum Horizontal Rate (kHz)", e);
		}

		#endregion
	}
}
