/*
 * Handles the main form's input events: option buttons and check boxes show, hide, enable or reset
 * panels and sync-option labels, and each ends by calling Descriptor_Validated. That method looks
 * at which descriptor-type radio button is checked and runs the matching Display_*_Validated
 * handler to rewrite the table held in unmanaged memory. Gamma_Validated and
 * Display_Dummy_Validated pass pointers to SetDeltaEDID and refresh the hex viewer only when the
 * call returns 0. The Validating handlers parse a text box, and if the value is out of range they
 * warn, restore a default and set e.Cancel so focus stays on the box. Table writes are skipped
 * while mLoading is true.
 */
using System;
using System.Drawing;

using System.Windows.Forms;
using System.ComponentModel;
using ValvoVio.Properties;
using System.Globalization;
using System.Threading;
using System.Runtime.InteropServices;

namespace ValvoVio
{
	/// <summary>
	/// MainForm is the frame for the ValvoVio application
	/// </summary>
	public partial class MainForm : System.Windows.Forms.Form
	{
		//Standard timing mode events.
		private void radioButtonSTD911_CheckedChanged(object sender, EventArgs e)
		{
			// Only one of the two panels is visible at a time, and this radio button's checked
			// state picks which one.
			if (radioButtonSTD911.Checked)
			{
				panelSTD911.Visible = true;
				panelSTD1214.Visible = false;
			}
			else
			{
				panelSTD911.Visible = false;
				panelSTD1214.Visible = true;
			}

			// Runs the descriptor dispatch whichever panel is now visible, so the table follows
			// the new layout.
			Descriptor_Validated(sender, e);

		}

		/// <summary>
		/// When the box is ticked, panelSTD9 is enabled. When it is cleared, the panel is disabled
		/// and its fields go back to fixed defaults.
		/// </summary>
		private void checkBoxSTD9Enable_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxSTD9Enable.Checked == true)
				panelSTD9.Enabled = true;
			else
			{
                // The defaults 256 and 60 are the lowest values that HActive_Validating and
                // Refresh_Validating accept, so the disabled fields still hold values those checks
                // allow.
                panelSTD9.Enabled = false;
                textBoxHAct9.Text = "256";
                textBoxRefresh9.Text = "60";
                radioButton16109.Checked = true;
			}
			// Runs after both branches, so enabling and disabling both update the table.
			Descriptor_Validated(sender, e);
		}

		/// <summary>
		/// Same pattern as checkBoxSTD9Enable, applied to panelSTD10 and its fields.
		/// </summary>
		private void checkBoxSTDEnable10_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxSTDEnable10.Checked == true)
				panelSTD10.Enabled = true;
			else
			{
                // Resets to the same 256 / 60 defaults, with radioButton161010 checked.
                panelSTD10.Enabled = false;
                textBoxHACT10.Text = "256";
                textBoxRefresh10.Text = "60";
                radioButton161010.Checked = true;

			}
			// Updates the table after the enable state or the defaults change.
			Descriptor_Validated(sender, e);
		}

		/// <summary>
		/// Same pattern, applied to panelSTD11.
		/// </summary>
		private void checkBoxSTDEnable11_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxSTDEnable11.Checked == true)
				panelSTD11.Enabled = true;
			else
			{
                // The disabled slot gets the same default values as the other slots.
                panelSTD11.Enabled = false;
                textBoxHAct11.Text = "256";
                textBoxRefresh11.Text = "60";
                radioButton161011.Checked = true;

			}
			// Updates the table for this slot's change.
			Descriptor_Validated(sender, e);

		}

		//CVT Mode events
		private void radioButtonCVTCode1_CheckedChanged(object sender, System.EventArgs e)
		{
			// Each of the four CVT code radio handlers shows its own description group box while
			// checked and hides it otherwise.
			if (radioButtonCVTCode1.Checked)
				groupBoxCVTCodeDesc.Visible = true;
			else
				groupBoxCVTCodeDesc.Visible = false;

			// Runs even when the button is being unchecked, so the table is rewritten on both
			// edges of the change.
			Descriptor_Validated(sender, e);

		}

		/// <summary>
		/// Same pattern, paired with groupBoxCVTCodeDesc1.
		/// </summary>
		private void radioButtonCVTCode2_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonCVTCode2.Checked)
				groupBoxCVTCodeDesc1.Visible = true;
			else
				groupBoxCVTCodeDesc1.Visible = false;

			// Updates the table after the visibility change.
			Descriptor_Validated(sender, e);

		}

		/// <summary>
		/// Same pattern, paired with groupBoxCVTCodeDesc2.
		/// </summary>
		private void radioButtonCVTCode3_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonCVTCode3.Checked)
				groupBoxCVTCodeDesc2.Visible = true;
			else
				groupBoxCVTCodeDesc2.Visible = false;

			// Updates the table after the visibility change.
			Descriptor_Validated(sender, e);

		}

		/// <summary>
		/// Same pattern, paired with groupBoxCVTCodeDesc3.
		/// </summary>
		private void radioButtonCVTCode4_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonCVTCode4.Checked)
				groupBoxCVTCodeDesc3.Visible = true;
			else
				groupBoxCVTCodeDesc3.Visible = false;

			// Updates the table after the visibility change.
			Descriptor_Validated(sender, e);

		}

		//Default Sync Option for Analog Definition.
		private void radioButtonAnalogDef_CheckedChanged(object sender, System.EventArgs e)
		{
			// Labels and tooltips change only in the checked branch. When this button is
			// unchecked, the two sync check boxes keep whatever text they had.
			if (radioButtonAnalogDef.Checked)
			{
				// Option 1 is labelled as serrations and option 2 as sync on RGB, with matching
				// tooltips.
				checkBoxSyncOption1.Text = "Serrations";
				toolTipHexa.SetToolTip(checkBoxSyncOption1, "With Serration (H-sync during V-sync)");

				checkBoxSyncOption2.Text = "On RGB";
				toolTipHexa.SetToolTip(checkBoxSyncOption2, "Sync On all Three (RGB) Video Signals");
			}

			// Called whether or not the labels changed.
			Descriptor_Validated(sender, e);

		}

		//Bipolar Analog Mode events.
		private void radioButtonBipAnalogDef_CheckedChanged(object sender, System.EventArgs e)
		{
			// Sets the same two labels and tooltips as radioButtonAnalogDef, so the check boxes
			// read the same for both analog choices.
			if (radioButtonBipAnalogDef.Checked)
			{
				checkBoxSyncOption1.Text = "Serrations";
				toolTipHexa.SetToolTip(checkBoxSyncOption1, "With Serration (H-sync during V-sync)");

				checkBoxSyncOption2.Text = "On RGB";
				toolTipHexa.SetToolTip(checkBoxSyncOption2, "Sync On all Three (RGB) Video Signals");
			}

			// Updates the table after the sync type change.
			Descriptor_Validated(sender, e);

		}

		//Default Sync Option for Digital Composite.
		private void radioButtonDigitalDef_CheckedChanged(object sender, System.EventArgs e)
		{
			// For digital composite, option 1 stays serrations but option 2 becomes horizontal
			// sync polarity.
			if (radioButtonDigitalDef.Checked)
			{
				checkBoxSyncOption1.Text = "Serrations";
				toolTipHexa.SetToolTip(checkBoxSyncOption1, "With Serration (H-sync during V-sync)");

				checkBoxSyncOption2.Text = "H. Sync Polarity (+)";
				toolTipHexa.SetToolTip(checkBoxSyncOption2, "Horizontal Sync is Positive");
			}

			// Updates the table after the sync type change.
			Descriptor_Validated(sender, e);

		}

		//Default Sync Option for Digital Separate.
		private void radioButtonDigitSeparateDef_CheckedChanged(object sender, EventArgs e)
		{
			// For digital separate, both check boxes become polarity options: option 1 vertical,
			// option 2 horizontal.
			if (radioButtonDigitSeparateDef.Checked)
			{
				checkBoxSyncOption1.Text = "V. Sync Polarity (+)";
				toolTipHexa.SetToolTip(checkBoxSyncOption1, "Vertical Sync is Positive");

				checkBoxSyncOption2.Text = "H. Sync Polarity (+)";
				toolTipHexa.SetToolTip(checkBoxSyncOption2, "Horizontal Sync is Positive");
			}

			// Updates the table after the sync type change.
			Descriptor_Validated(sender, e);

		}

		/// <summary>
		/// Same enable/reset pattern as the STD9–11 slots, applied to panelSTD12.
		/// </summary>
		private void checkBoxSTD12Enable_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkBoxSTD12Enable.Checked == true)
				panelSTD12.Enabled = true;
			else
			{
                // The disabled slot resets to 256, 60 and radioButton161012.
                panelSTD12.Enabled = false;
                textBoxHAct12.Text = "256";
                textBoxRefresh12.Text = "60";
                radioButton161012.Checked = true;


			}
			// Updates the table for this slot's change.
			Descriptor_Validated(sender, e);

		}

		/// <summary>
		/// Same pattern, applied to panelSTD13.
		/// </summary>
		private void checkBoxSTD13Enable_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkBoxSTD13Enable.Checked == true)
				panelSTD13.Enabled = true;
			else
			{
                // The disabled slot resets to the shared defaults.
                panelSTD13.Enabled = false;
                textBoxHAct13.Text = "256";
                textBoxRefresh13.Text = "60";
                radioButton161013.Checked = true;


			}
			// Updates the table for this slot's change.
			Descriptor_Validated(sender, e);

		}

		/// <summary>
		/// Same pattern, applied to panelSTD14.
		/// </summary>
		private void checkBoxSTD14Enable_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkBoxSTD14Enable.Checked == true)
				panelSTD14.Enabled = true;
			else
			{
                // The disabled slot resets to the shared defaults.
                panelSTD14.Enabled = false;
                textBoxHAct14.Text = "256";
                textBoxRefresh14.Text = "60";
                radioButton161014.Checked = true;


			}
			// Updates the table for this slot's change.
			Descriptor_Validated(sender, e);

		}
		/// <summary>
		/// Puts the gamma text into the table. The value is parsed as a float with en-US rules and
		/// written through the mpGamma_f pointer, then SetGamma is applied to the table at mpTable.
		/// </summary>
		unsafe private void Gamma_Validated(object sender, EventArgs e)
		{
			// Holds SetGamma's result: 0 means success and any other value is reported as out of
			// range.
			int retVal;

			// Skips the write while mLoading is true, so filling the controls does not push values
			// back into the table.
			if (mLoading == false)
			{
				*mpGamma_f = Convert.ToSingle(textBoxGamma.Text, new CultureInfo("en-US")); //NO LOCALIZATION

				// SetGamma gets the table pointer, the gamma pointer and mTableSize_UL. The float
				// must already be stored at mpGamma_f before this call.
				retVal = SetDeltaEDID.SetGamma(mpTable, mpGamma_f, mTableSize_UL);

				if (retVal != 0)
				{
					// On a nonzero result the hex viewer is left unchanged.
					MessageBox.Show("Gamma is out of the range", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else
				{
					// The hex view is redrawn only after a successful write.
					UpdateHexaViewer(mTableSize_UL);
				}

			}

		}

		/// <summary>
		/// Central dispatcher that every option-change handler in this file calls to rebuild the
		/// current descriptor in the table.
		/// </summary>
		private void Descriptor_Validated(object sender, EventArgs e)
		{
			// Does nothing during loading, so control updates made by the loader do not trigger
			// table writes.
			if (mLoading == false)
			{
				// Checks the descriptor-type radio buttons in a fixed order and runs only the
				// first checked one. If none is checked, nothing is written.
				if (radioButtonDetTiming.Checked == true)
					DetailedTiming_Validated(sender, e); //Display Detailed Timing
				else if (radioButtonSerialNumber.Checked == true)
					Display_SerialNumber_Validated(sender, e); //Display Serial Number Data Block
				else if (radioButtonDataString.Checked == true)
					Display_DataString_Validated(sender, e); //Display Data String Data Block
				else if (radioButtonRangeLimit.Checked == true)
					Display_RangeLimit_Validated(sender, e); //Display Range Limit Monitor Description
				else if (radioButtonProdName.Checked == true)
					Display_ProdName_Validated(sender, e); //Display Product Name Data Block
				else if (radioButtonColorPoint.Checked == true)
					Display_ColorPoint_Validated(sender, e); //Display Color Point Data block
				else if (radioButtonSTD.Checked == true)
					Display_STD_Validated(sender, e); //Display Standard Timing Description
				else if (radioButtonColorManag.Checked == true)
					Display_ColorManag_Validated(sender, e); //Display Color Mamagement Data block
				else if (radioButtonCVT.Checked == true)
					Display_CVT_Validated(sender, e); //Display CVT Standard Timing
				else if (radioButtonESTIII.Checked == true)
					Display_ESTIII_Validated(sender, e); //Display Descriptor Block 0F
				else if (radioButtonDummy.Checked == true)
					Display_Dummy_Validated(sender, e); //Display Dummy Detailed Timing
			}

		}

		/// <summary>
		/// Writes a descriptor whose first byte is set by hand into the block picked by the block
		/// radio buttons, then refreshes the hex view.
		/// </summary>
		unsafe private void Display_Dummy_Validated(object sender, System.EventArgs e)
		{
			// Stays 0 if no block radio button is checked, and that 0 is passed on to
			// SetDisplayDescriptor as it is.
			byte block = 0;
			// Holds SetDisplayDescriptor's result. Any nonzero value is shown to the user as is.
			int errorCode;

			// Also needs mEvenDisabled_b to be false, which is a second guard beyond mLoading.
			if (mEvenDisabled_b == false && mLoading == false)
			{

				// Turns the checked block radio button into a block number from 1 to 4.
				if (radioButtonBlock1.Checked == true)
					block = 1;
				else if (radioButtonBlock2.Checked == true)
					block = 2;
				else if (radioButtonBlock3.Checked == true)
					block = 3;
				else if (radioButtonBlock4.Checked == true)
					block = 4;

				*(sbyte*)(mpDisplayDescriptor_X) = 0x10; //Dummy tag

				// Passes the table, the descriptor buffer (whose first byte was just set), the
				// block number and the table size. The rest of the buffer is whatever
				// mpDisplayDescriptor_X already holds.
				errorCode = SetDeltaEDID.SetDisplayDescriptor(mpTable, mpDisplayDescriptor_X, block, mTableSize_UL);

				if (errorCode != 0)
				{
					// The message includes the numeric error code so the failure can be traced.
					MessageBox.Show("Detailed Timing Error: " + errorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else
				{
					// The hex view is updated only on success.
					UpdateHexaViewer(mTableSize_UL);
				}


			}
		}

		/// <summary>
		/// Accepts only whole numbers from 0 to UInt32.MaxValue.
		/// </summary>
		private void textBoxSerialNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The text is parsed as UInt64, so a value like 4294967296 parses without error
				// and is then rejected here. Negative or non-numeric text throws and is handled by
				// the catch.
				if (Convert.ToUInt64(textBoxSerialNumber.Text) > UInt32.MaxValue) //32-bit Serial Number
				{
					MessageBox.Show("Serial number must be between 0 and 4294967295", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					// Resets the box to 0 and cancels, so focus stays in the box.
					textBoxSerialNumber.Text = "0";
					e.Cancel = true;
				}

			}

			catch (Exception)
			{
				// A parse failure gets the same message and reset as an out-of-range value.
				MessageBox.Show("Serial number must be between 0 and 4294967295", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				textBoxSerialNumber.Text = "0";
				e.Cancel = true;
			}

		}

		/// <summary>
		/// Accepts years from 1990 to 2245 inclusive.
		/// </summary>
		private void textBoxYear_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Int16 parsing throws for text outside −32768 to 32767, so for example 40000 goes
				// to the catch instead of the range check.
				Int16 year = Convert.ToInt16(textBoxYear.Text);

				// For example, 1989 and 2246 both fail here and the box is reset to 1990.
				if (year < 1990 || year > 2245)
				{
					MessageBox.Show("Year must be between 1990 and 2245", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					textBoxYear.Text = "1990";
					e.Cancel = true;
				}

			}

			catch (Exception)
			{
				// Non-numeric text is reset to 1990 the same way.
				MessageBox.Show("Year must be between 1990 and 2245", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				textBoxYear.Text = "1990";
				e.Cancel = true;
			}

		}

		/// <summary>
		/// Accepts weeks from 1 to 54.
		/// </summary>
		private void textBoxWeek_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Byte parsing sends negative numbers, numbers above 255 and text to the catch. 0
				// and values from 55 to 255 reach the range check.
				Byte week = Convert.ToByte(textBoxWeek.Text);

				// For example, 0 or 55 is rejected here and the box is reset to 1.
				if (week < 1 || week > 54)
				{
					e.Cancel = true;
					MessageBox.Show("Week must be between 1 and 54", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					textBoxWeek.Text = "1";
					e.Cancel = true;
				}

			}

			catch (Exception)
			{
				// Any parse failure resets the box to 1 and keeps focus.
				e.Cancel = true;
				MessageBox.Show("Week must be between 1 and 54", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				textBoxWeek.Text = "1";
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Only the length is checked. Any three characters pass, and anything else is replaced
		/// with "AAA".
		/// </summary>
		void textBoxManuID_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (textBoxManuID.Text.Length != 3)
			{
				MessageBox.Show("Manufacturer ID must have 3 characters", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				textBoxManuID.Text = "AAA";
				e.Cancel = true;
			}

		}

		/// <summary>
		/// Only the length is checked. Any four characters pass, and anything else is replaced with
		/// "0000".
		/// </summary>
		void textBoxProdID_Validating(object sender, CancelEventArgs e)
		{
			if (textBoxProdID.Text.Length != 4)
			{
				MessageBox.Show("Product ID must have 4 characters", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				textBoxProdID.Text = "0000";
				e.Cancel = true;
			}

		}

		//Handler for the gamma textbox.
		private void Gamma_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The cast happens before the try, so this handler can serve any TextBox it is
			// attached to. A sender that is not a TextBox throws here without being caught.
			TextBox box = (TextBox)sender;

			try
			{
				// Uses en-US rules so that "." is always the decimal separator, whatever the
				// system culture.
				Double val = Convert.ToDouble(box.Text, new CultureInfo("en-US")); //NO LOCALIZATION

				// Accepts 1.0 to 3.54 inclusive. For example, 2.2 passes and 0.9 is reset to
				// "1.00".
				if (val > 3.54 || val < 1.0)
				{
					MessageBox.Show("Gamma must be in the range of 1.00 to 3.54", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					box.Text = "1.00";
					e.Cancel = true;
				}

			}

			catch (Exception)
			{
				// Unparsable text gets the same reset as an out-of-range value.
				MessageBox.Show("Gamma must be in the range of 1.00 to 3.54", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				box.Text = "1.00";

				e.Cancel = true;
			}
		}

		//Handler for the HSize textbox.
		private void textBoxHSize_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Convert.ToByte throws for anything outside 0–255 or non-numeric, so such input ends
			// in the catch, which resets the box to 1.
			try
			{
				Byte hSize = Convert.ToByte(textBoxHSize.Text);

				if (hSize > 255)
				{
					MessageBox.Show("Horizontal Size must be in the range of 1 to 255 cm", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					textBoxHSize.Text = "1";
					e.Cancel = true;
				}

			}

			catch (Exception)
			{
				MessageBox.Show("Horizontal Size must be in the range of 1 to 255 cm", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				textBoxHSize.Text = "1";
				e.Cancel = true;
			}

		}

		//Handler for the VSize textbox.
		private void textBoxVSize_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Same Byte parsing as the horizontal size. Failures reset the box to 1 and keep
			// focus.
			try
			{
				Byte vSize = Convert.ToByte(textBoxVSize.Text);

				if (vSize > 255)
				{
					MessageBox.Show("Vertical Size must be in the range of 1 to 255 cm", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					textBoxVSize.Text = "1";
					e.Cancel = true;
				}
			}

			catch (Exception)
			{
				MessageBox.Show("Verticalal Size must be in the range of 1 to 255 cm", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				textBoxVSize.Text = "1";
				e.Cancel = true;
			}
		}

		/// <summary>
		/// The valid range depends on orientation: 1.00–3.54 when radioButtonLandscape is checked,
		/// 0.28–0.99 otherwise.
		/// </summary>
		private void textBoxAspectRatio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Parsed with en-US rules, like the other decimal fields.
				Double aspect = Convert.ToDouble(textBoxAspectRatio.Text, new CultureInfo("en-US")); //NO LOCALIZATION

				if (radioButtonLandscape.Checked)
				{
					// For example, a landscape value of 1.78 passes, while 0.75 is reset to
					// "1.00".
					if (aspect > 3.54 || aspect < 1.0)
					{
						MessageBox.Show("In Landscape Mode, Aspect Ratio must be in the range of 1.00 to 3.54", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						textBoxAspectRatio.Text = "1.00";
						e.Cancel = true;
					}

				}

				else if (aspect > 0.99 || aspect < 0.28)
				{
					// In the portrait branch, for example 0.56 passes and 1.2 is reset to "0.28".
					MessageBox.Show("In Portrait Mode, Aspect Ration must be in the range of 0.28 to 0.99", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					textBoxAspectRatio.Text = "0.28";
					e.Cancel = true;
				}
			}

			catch (Exception)
			{
				// The catch resets to "1.00" whichever orientation is selected.
				MessageBox.Show("Aspect Ratio is not in the range", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				textBoxAspectRatio.Text = "1.00";
				e.Cancel = true;
			}

		}

        //Handler for all the chromaticity textbox.
        private void Chromaticity_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Shared by every chromaticity box through sender. The cast is outside the try, just
            // as in Gamma_Validating.
            TextBox box = (TextBox)sender;

            try
            {
                // Parsed with en-US rules so "0.640" reads the same in every locale.
                Double val = Convert.ToDouble(box.Text, new CultureInfo("en-US")); //NO LOCALIZATION

                // Accepts 0.000 to 0.999 inclusive, so 1.0 is rejected and reset to "0.000".
                if (val < 0.000 || val > 0.999)
                {
                    MessageBox.Show("Display x, y Chromaticity must be in the range of 0.000 to 0.999", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    box.Text = "0.000";
                    e.Cancel = true;
                }
            }

            catch (Exception)
            {
                MessageBox.Show("Display x, y Chromaticity must be in the range of 0.000 to 0.999", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                box.Text = "0.000";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Shared by the horizontal-active boxes through sender. The value must be from 256 to 2288
        /// and a multiple of 8.
        /// </summary>
        private void HActive_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            double HActive;

            // The cast is outside the try, so a sender that is not a TextBox is not caught here.
            TextBox box = (TextBox)sender;

            try
            {
                HActive = Convert.ToDouble(box.Text, new CultureInfo("en-US")); //NO LOCALIZATION

                // The multiple-of-8 test works on the value cast to int. For example, 264 passes,
                // while 260 fails because 260 % 8 = 4.
                if (HActive > 2288.0 || HActive < 256.0 || (int)HActive % 8 != 0)
                {
                    MessageBox.Show("H. Active Pixels must be in the range of 256 to 2288 in increments of 8 pixels", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Resets to 256, the same value the STD enable handlers write.
                    box.Text = "256";
                    e.Cancel = true;
                }

            }

            catch (Exception)
            {
                MessageBox.Show("H. Active Pixels must be in the range of 256 to 2288 in increments of 8 pixels", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                box.Text = "256";
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Shared by the refresh boxes through sender. Accepts whole numbers from 60 to 123 Hz.
        /// </summary>
        private void Refresh_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            TextBox box = (TextBox)sender;

            try
            {
                // Byte parsing sends text, negative numbers and values above 255 to the catch.
                Byte refresh = Convert.ToByte(box.Text);

                // For example, 59 and 124 are both reset to 60.
                if (refresh > 123 || refresh < 60)
                {
                    MessageBox.Show("Refresh must be in the range of 60 to 123 Hz", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    box.Text = "60";
                    e.Cancel = true;
                }
            }

            catch (Exception)
            {
                // On a parse failure the box is reset to 60.
                MessageBox.Show("Refresh must be in the range of 60 to 123 Hz", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                box.Text = "60";
            }

        }

        /// <summary>
        /// Accepts 0.01 to 655.35 MHz, and only values on a 10 kHz step.
        /// </summary>
        private void textBoxPxlClk_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Double pixClk = Convert.ToDouble(textBoxPxlClk.Text, new CultureInfo("en-US")); //NO LOCALIZATION

                // Multiplying by 1000 gives kHz, which is truncated to int, and % 10 tests the
                // step. For example, 0.5 gives 500 and passes, while 0.125 gives 125, leaves 5,
                // and is rejected.
                if (pixClk < 0.01 || pixClk > 655.35 || ((int)(pixClk * 1000.0) % 10) != 0)
                {
                    MessageBox.Show("Pixel Clock must be in the range of 0.01 MHz to 655.35 MHz in 10 kHz steps", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Resets to "1.00", which gives 1000 kHz and passes the step test.
                    textBoxPxlClk.Text = "1.00";
                    e.Cancel = true;
                }
            }

            catch (Exception)
            {
                MessageBox.Show("Pixel Clock must be in the range of 0.01 MHz to 655.35 MHz in 10 kHz steps", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxPxlClk.Text = "1.00";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Accepts 0 to 4095. The value is parsed as a double, so this check does not reject
        /// fractions.
        /// </summary>
        private void textBoxHActPxl_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Double hActPxl = Convert.ToDouble(textBoxHActPxl.Text, new CultureInfo("en-US")); //NO LOCALIZATION

                if (hActPxl < 0 || hActPxl > 4095)
                {
                    MessageBox.Show("Horizontal Active Pixels must be in the range of 0 to 4095", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxHActPxl.Text = "0";
                    e.Cancel = true;
                }
            }

            catch (Exception)
            {
                MessageBox.Show("Horizontal Active Pixels must be in the range of 0 to 4095", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxHActPxl.Text = "0";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same 0–4095 check as the horizontal active pixels, reset to "0".
        /// </summary>
        private void textBoxVActPxl_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Double vActPxl = Convert.ToDouble(textBoxVActPxl.Text, new CultureInfo("en-US")); //NO LOCALIZATION

                if (vActPxl < 0 || vActPxl > 4095)
                {
                    MessageBox.Show("Vertical Active Pixels must be in the range of 0 to 4095", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxVActPxl.Text = "0";
                    e.Cancel = true;
                }
            }

            catch (Exception)
            {
                MessageBox.Show("Vertical Active Pixels must be in the range of 0 to 4095", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxVActPxl.Text = "0";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Horizontal blanking uses the same 0–4095 bound, reset to "0".
        /// </summary>
        private void textBoxHBlank_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Double hBlank = Convert.ToDouble(textBoxHBlank.Text, new CultureInfo("en-US")); //NO LOCALIZATION

                if (hBlank < 0 || hBlank > 4095)
                {
                    MessageBox.Show("Horizontal Blanking must be in the range of 0 to 4095", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxHBlank.Text = "0";
                    e.Cancel = true;
                }
            }

            catch (Exception)
            {
                MessageBox.Show("Horizontal Blanking must be in the range of 0 to 4095", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxHBlank.Text = "0";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Vertical blanking uses the same 0–4095 bound, reset to "0".
        /// </summary>
        private void textBoxVBlank_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Double vBlank = Convert.ToDouble(textBoxVBlank.Text, new CultureInfo("en-US")); //NO LOCALIZATION

                if (vBlank < 0 || vBlank > 4095)
                {
                    MessageBox.Show("Vertical Blanking must be in the range of 0 to 4095", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxVBlank.Text = "0";
                    e.Cancel = true;
                }
            }

            catch (Exception)
            {
                MessageBox.Show("Vertical Blanking must be in the range of 0 to 4095", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxVBlank.Text = "0";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The horizontal front porch has a smaller bound, 0–1023, and is parsed as a double.
        /// </summary>
        private void textBoxHFPorch_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Double hFPorch = Convert.ToDouble(textBoxHFPorch.Text, new CultureInfo("en-US")); //NO LOCALIZATION

                if (hFPorch < 0 || hFPorch > 1023)
                {
                    MessageBox.Show("Horizontal Front Porch must be in the range of 0 to 1023", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxHFPorch.Text = "0";
                    e.Cancel = true;
                }
            }

            catch (Exception)
            {
                MessageBox.Show("Horizontal Front Porch must be in the range of 0 to 1023", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxHFPorch.Text = "0";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The vertical front porch is parsed as a Byte. Byte parsing already rules out negatives,
        /// so only the 63 upper bound is tested, and larger numbers up to 255 reach that test.
        /// </summary>
        private void textBoxVFPorch_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Byte vFPorch = Convert.ToByte(textBoxVFPorch.Text);

                if (vFPorch > 63)
                {
                    MessageBox.Show("Vertical Front Porch must be in the range of 0 to 63", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxVFPorch.Text = "0";
                    e.Cancel = true;
                }
            }

            catch (Exception)
            {
                MessageBox.Show("Vertical Front Porch must be in the range of 0 to 63", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxVFPorch.Text = "0";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Horizontal sync width uses the same 0–1023 double bound as the front porch.
        /// </summary>
        private void textBoxHSyncWidth_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Double hSyncWidth = Convert.ToDouble(textBoxHSyncWidth.Text, new CultureInfo("en-US")); //NO LOCALIZATION

                if (hSyncWidth < 0 || hSyncWidth > 1023)
                {
                    MessageBox.Show("Horizontal Sync Width must be in the range of 0 to 1023", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxHSyncWidth.Text = "0";
                    e.Cancel = true;
                }
            }

            catch (Exception)
            {
                MessageBox.Show("Horizontal Sync Width must be in the range of 0 to 1023", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxHSyncWidth.Text = "0";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Vertical sync width is parsed as a Byte with a 63 upper bound, like the vertical front
        /// porch.
        /// </summary>
        private void textBoxVSyncWidth_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Byte vSyncWidth = Convert.ToByte(textBoxVSyncWidth.Text);

                if (vSyncWidth > 63)
                {
                    MessageBox.Show("Vertical Sync Width must be in the range of 0 to 63", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxVSyncWidth.Text = "0";
                    e.Cancel = true;
                }
            }

            catch (Exception)
            {
                MessageBox.Show("Vertical Sync Width must be in the range of 0 to 63", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxVSyncWidth.Text = "0";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Horizontal image size is parsed as a double and bounded 0–4095.
        /// </summary>
        private void textBoxHImSize_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Double hImSize = Convert.ToDouble(textBoxHImSize.Text, new CultureInfo("en-US")); //NO LOCALIZATION

                if (hImSize < 0 || hImSize > 4095)
                {
                    MessageBox.Show("Horizontal Image Size must be in the range of 0 to 4095", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxHImSize.Text = "0";
                    e.Cancel = true;
                }
            }

            catch (Exception)
            {
                MessageBox.Show("Horizontal Image Size must be in the range of 0 to 4095", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxHImSize.Text = "0";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Vertical image size uses the same 0–4095 bound. Both failure paths reset the box to "0"
        /// and cancel.
        /// </summary>
        private void textBoxVImSize_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Double vImSize = Convert.ToDouble(textBoxVImSize.Text, new CultureInfo("en-US")); //NO LOCALIZATION

                if (vImSize < 0 || vImSize > 4095)
                {
                    MessageBox.Show("Vertical Image Size must be in the range of 0 to 4095", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxVImSize.Text = "0";
                    e.Cancel = true;
                }
            }

            catch (Exception)
            {
                MessageBox.Show("Vertical Image Size must be in the range of 0 to 4095", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxVImSize.Text = "0";
                e.Cancel = true;
            }
        }
	}

}
