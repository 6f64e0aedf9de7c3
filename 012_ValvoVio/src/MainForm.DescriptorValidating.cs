using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ValvoVio
{
    public partial class MainForm : Form
    {
        #region private Variables
        /// <summary>
        /// A static constructor can only assign static fields, so mClearedTable is one array held
        /// in common by every MainForm instance and set before any of them is built.
        /// </summary>
        static MainForm()
        {
            mClearedTable = new byte[]
	{
		0x00,	0xFF,	0xFF,	0xFF,	0xFF,	0xFF,	0xFF,	0x00,
		0x04,	0x21,	0x00,	0x00,
		0x00,	0x00,	0x00,	0x00,
		0x01,
		0x00,
		0x01,	0x04,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,
		0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x01,	0x00,
		0x01,	0x00,	0x01,	0x00,	0x01,	0x00,	0x01,	0x00,	0x01,	0x00,	0x01,	0x00,
		0x01,	0x00,	0x64,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,
		0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x10,
		0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,
		0x00,	0x00,	0x00,	0x00,	0x00,	0x10,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,
		0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,
		0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,	0x00,
		0x00,	0x00,	0x00,
		0x4F };
        }
        #endregion private Variables

        #region Controls

        /// <summary>
        /// Accepts whole numbers from 0 to 255 for the horizontal border box; anything else resets
        /// the box to "0".
        /// </summary>
        private void textBoxHBorder_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Convert.ToByte throws OverflowException for text such as "300" or "-1" and
                // FormatException for "abc" or empty text, so all of those end up in the catch
                // block.
                byte b = Convert.ToByte(textBoxHBorder.Text);
                if (b > 255)
                {
                    MessageBox.Show("Horizontal Border must be in the range of 0 to 255", "Format error",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    // The default is written before e.Cancel is set, so the box that keeps focus
                    // already holds a value that passes this check.
                    textBoxHBorder.Text = "0";
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Horizontal Border must be in the range of 0 to 255", "Format error",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                textBoxHBorder.Text = "0";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same rule as the horizontal border, applied to the vertical border box.
        /// </summary>
        private void textBoxVBorder_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                byte b = Convert.ToByte(textBoxVBorder.Text);
                if (b > 255)
                {
                    MessageBox.Show("Vertical Border must be in the range of 0 to 255", "Format error",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    textBoxVBorder.Text = "0";
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Vertical Border must be in the range of 0 to 255", "Format error",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                textBoxVBorder.Text = "0";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Accepts a clock value from 0 to 2550 whose whole-number part is a multiple of 10.
        /// </summary>
        private void textBoxMaxPxlClk_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The en-US culture makes '.' the decimal separator whatever the user's regional
                // settings are.
                double db = Convert.ToDouble(textBoxMaxPxlClk.Text, new System.Globalization.CultureInfo("en-US"));
                // The step test truncates first: "123.5" becomes 123, 123 % 10 is 3, so it is
                // rejected, while "120.7" becomes 120 and passes.
                if ((db < 0) || (db > 2550) || ((int)db % 10 != 0))
                {
                    MessageBox.Show("Maximum Pixel Clock must be in the range of 0 to 2550 MHz in 10 MHz steps", "Format error",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    textBoxMaxPxlClk.Text = "0";
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Maximum Horizontal Rate must be in the range of 0 to 2550 MHz in 10 MHz steps", "Format error",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                textBoxMaxPxlClk.Text = "0";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Byte parse for the start frequency box; text outside 0 to 255 or non-numeric text goes
        /// to the catch and resets the box to "0".
        /// </summary>
        private void textBoxStartFreq_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                byte nb = Convert.ToByte(textBoxStartFreq.Text);
                if (nb > 255)
                {
                    MessageBox.Show("Start Break Frequency must be in the range of 0 to 255 kHz", "Format error",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    textBoxStartFreq.Text = "0";
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Start Break Frequency must be in the range of 0 to 255 kHz", "Format error",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                textBoxStartFreq.Text = "0";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Byte parse for the C2 box with the same reset-to-"0" behaviour.
        /// </summary>
        private void textBoxC2_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                byte nb = Convert.ToByte(textBoxC2.Text);
                if (nb > 255)
                {
                    MessageBox.Show("C*2 must be in the range of 0 to 255", "Format error",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    textBoxC2.Text = "0";
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("C*2 must be in the range of 0 to 255", "Format error",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                textBoxC2.Text = "0";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Accepts 0 to 65535, the full range of Convert.ToUInt16.
        /// </summary>
        private void textBoxM_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The UInt16 result is widened to int. Negative text or text above 65535 throws
                // inside ToUInt16 and is handled by the catch.
                int nb = Convert.ToUInt16(textBoxM.Text);
                if ((nb < 0) || (nb > 65535))
                {
                    MessageBox.Show("M must be in the range of 0 to 65535", "Format error",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    textBoxM.Text = "0";
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("M must be in the range of 0 to 65535", "Format error",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                textBoxM.Text = "0";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Byte parse for the K box; failures reset it to "0".
        /// </summary>
        private void textBoxK_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                byte nb = Convert.ToByte(textBoxK.Text);
                if (nb > 255)
                {
                    MessageBox.Show("K must be in the range of 0 to 255", "Format error",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    textBoxK.Text = "0";
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("K must be in the range of 0 to 255", "Format error",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                textBoxK.Text = "0";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Byte parse for the J2 box; failures reset it to "0".
        /// </summary>
        private void textBoxJ2_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                byte nb = Convert.ToByte(textBoxJ2.Text);
                if (nb > 255)
                {
                    MessageBox.Show("J*2 must be in the range of 0 to 255", "Format error",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    textBoxJ2.Text = "0";
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("J*2 must be in the range of 0 to 255", "Format error",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                textBoxJ2.Text = "0";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Limits the precision box to 0 to 63, a narrower range than the byte parse allows.
        /// </summary>
        private void textBoxClkPrec_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                byte nb = Convert.ToByte(textBoxClkPrec.Text);
                // Values from 64 to 255 fail here; values above 255 already throw in
                // Convert.ToByte.
                if (nb > 63)
                {
                    MessageBox.Show("Pixel Clock Precision must be in the range of 0 to 63", "Format error",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    textBoxClkPrec.Text = "0";
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Pixel Clock Precision must be in the range of 0 to 63", "Format error",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                textBoxClkPrec.Text = "0";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Accepts multiples of 8 from 0 to 8184, where 8184 is 1023 × 8.
        /// </summary>
        private void textBoxMaxActPxl_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                int nb = Convert.ToUInt16(textBoxMaxActPxl.Text);
                // For example, 1920 % 8 is 0, so it is accepted; 1921 is rejected; 8192 is a
                // multiple of 8 but is above the limit, so it is rejected too.
                if ((nb > 8184) || (nb % 8 != 0))
                {
                    MessageBox.Show("Maximum Active Pixels must be in the range of 0 to 8184 in increments of 8 pixels", "Format error",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    textBoxMaxActPxl.Text = "0";
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Maximum Active Pixels must be in the range of 0 to 8184 in increments of 8 pixels", "Format error",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                textBoxMaxActPxl.Text = "0";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Accepts 1 to 15; 0 passes the byte parse but is caught by the lower bound, and the box
        /// resets to "1".
        /// </summary>
        private void textBoxCVTVersion1_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                byte nb = Convert.ToByte(textBoxCVTVersion1.Text);
                if ((nb < 1) || (nb > 15))
                {
                    MessageBox.Show("Version must be in the range of 1 to 15", "Format error",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    textBoxCVTVersion1.Text = "1";
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Version must be in the range of 1 to 15", "Format error",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                textBoxCVTVersion1.Text = "1";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Accepts 0 to 15; on failure the box is set to "1".
        /// </summary>
        private void textBoxCVTVersion2_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                byte nb = Convert.ToByte(textBoxCVTVersion2.Text);
                if (nb > 15)
                {
                    MessageBox.Show("Revision must be in the range of 0 to 15", "Format error",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    textBoxCVTVersion2.Text = "1";
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Version must be in the range of 0 to 15", "Format error",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                textBoxCVTVersion2.Text = "1";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Shared by the index boxes, so the box comes from sender rather than from a field.
        /// </summary>
        private void CPIndex_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The cast assumes the handler is attached only to TextBox controls; any other sender
            // would throw here, outside the try.
            TextBox txt = (TextBox)sender;
            try
            {
                byte nb = Convert.ToByte(txt.Text);
                if (nb > 255)
                {
                    MessageBox.Show("White Point Index must be in the range of 1 to 255", "Format error",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    // The default depends on which box failed: textBoxCPIndex1 gets "1" and every
                    // other box using this handler gets "2".
                    if (txt == textBoxCPIndex1)
                        txt.Text = "1";
                    else
                        txt.Text = "2";
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("White Point Index must be in the range of 1 to 255", "Format error",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                if (txt == textBoxCPIndex1)
                    txt.Text = "1";
                else
                    txt.Text = "2";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Shared chromaticity check: each attached box must hold a decimal from 0 to 0.999.
        /// </summary>
        private void CPWhite_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            try
            {
                double d = Convert.ToDouble(txt.Text, new System.Globalization.CultureInfo("en-US"));
                // For example, "0.5" passes, while "1" or "-0.1" is rejected and the box is reset
                // to "0.000".
                if ((d < 0) || (d > 0.999))
                {
                    MessageBox.Show("Display x, y Chromaticity must be in the range of 0.000 to 0.999", "Format error",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    txt.Text = "0.000";
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Display x, y Chromaticity must be in the range of 0.000 to 0.999", "Format error",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                txt.Text = "0.000";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Shared check for vertical line counts: even values from 2 to 8192.
        /// </summary>
        private void VActLine_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            double d;
            TextBox txt = (TextBox)sender;
            try
            {
                d = Convert.ToDouble(txt.Text, new System.Globalization.CultureInfo("en-US"));
                // The even test also truncates first: "1081.5" becomes 1081, which is odd, so it
                // is rejected, while "1080.9" becomes 1080 and passes even though it has a
                // fraction.
                if ((d < 2) || (d > 8192) || ((int)d % 2 != 0))
                {
                    MessageBox.Show("Vertical Active Line must be in the range of 2 to 8192 in increments of 2 lines", "Format error",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    txt.Text = "2";
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Vertical Active Line must be in the range of 2 to 8192 in increments of 2 lines", "Format error",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                txt.Text = "2";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Shared check for coefficient boxes, which must hold 0 to 65535; it works the same way as
        /// the M box check.
        /// </summary>
        private void ColorManag_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            try
            {
                int nb = Convert.ToUInt16(txt.Text);
                if ((nb < 0) || (nb > 65535))
                {
                    MessageBox.Show("Polynomial Coefficients must be in the range of 0 to 65535", "Format error",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    txt.Text = "0";
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Polynomial Coefficients must be in the range of 0 to 65535", "Format error",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                txt.Text = "0";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Accepts 1 to 255 for the refresh rate; 0 is the only byte value rejected by the explicit
        /// test.
        /// </summary>
        private void textBoxCVTPrefVResfresh_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                byte nb = Convert.ToByte(textBoxCVTPrefVResfresh.Text);
                if ((nb < 1) || (nb > 255))
                {
                    MessageBox.Show("Preferred Vertical Refresh Rate must be in the range of 1 to 255", "Format error",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    textBoxCVTPrefVResfresh.Text = "1";
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Preferred Vertical Refresh Rate must be in the range of 1 to 255", "Format error",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                textBoxCVTPrefVResfresh.Text = "1";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Shows a status-bar readout for a hex byte while the pointer is over a hex cell.
        /// </summary>
        private void HexaViewer_MouseEnter(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            // The box text is read as base 16: "A5" gives Decimal 165 and Binary 10100101.
            // Convert.ToString with base 2 leaves out leading zeros, so "05" shows as 101. Text
            // that is not a one- or two-digit hex value makes Convert.ToByte throw.
            toolStripStatusLabelConversion.Text = "Hexadecimal: " + txt.Text + "h     Decimal: " + Convert.ToByte(txt.Text, 16) + "d     Binary: " + Convert.ToString(Convert.ToByte(txt.Text, 16), 2) + "b";
        }

        /// <summary>
        /// Clears the readout set on mouse enter, so the label never shows a value for a cell the
        /// pointer has left.
        /// </summary>
        private void HexaViewer_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabelConversion.Text = "";
        }

        /// <summary>
        /// Opens the hex editor as a modal dialog owned by this form.
        /// </summary>
        private void hexaEditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The editor receives this form in its constructor.
            HexaEditor hEditor = new HexaEditor(this);
            // ShowDialog blocks until the editor closes, so the main form cannot be used at the
            // same time.
            hEditor.ShowDialog(this);
        }

        /// <summary>
        /// Draws each tab caption itself; WinForms raises DrawItem only when the tab control is set
        /// to owner draw, so the default caption drawing does not happen.
        /// </summary>
        private void tabControlGen_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Tabs whose caption contains "CEA" also get an "x" drawn 11 pixels in from the right
            // edge of the tab, at its top.
            if (tabControlGen.TabPages[e.Index].Text.Contains("CEA"))
                e.Graphics.DrawString("x", e.Font, Brushes.Black, e.Bounds.Right - 11, e.Bounds.Top);
            Rectangle bounds = e.Bounds;
            Rectangle itemRect = e.Bounds;
            // The caption is drawn 7 pixels right of the tab's left edge and 4 pixels below its
            // top, in black, using the event's font.
            e.Graphics.DrawString(tabControlGen.TabPages[e.Index].Text, e.Font, Brushes.Black, itemRect.Left + 7, bounds.Top + 4);
            // Draws the focus rectangle that WinForms would otherwise draw for the focused tab.
            e.DrawFocusRectangle();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
        }

        #endregion Controls
    }
}
