/*
 * Builds the two hex grids of the raw byte viewer and handles the form's menu, toolbar, key
 * filtering and option toggles. GenerateRawControls rebuilds both grids. Each generator empties
 * its panel, then adds a 00..0F column header, a "0x" corner label, a hex row label every sixteen
 * bytes and one read-only text box per byte. Each text box gets a tooltip naming its field, chosen
 * by its offset. The modified grid is sized by mTableSize_UL and the original grid by
 * mSavedTableSize_UL. The toggle handlers show, hide, enable or reset groups of controls and then
 * call a matching _Validated or refresh method, so the data is recomputed from the new UI state.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ValvoVio
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Rebuilds panelModifiedRaw from scratch, so it can be called again whenever mTableSize_UL
		/// changes. Every box it creates shows "00"; this method writes no byte values.
		/// </summary>
		public void GenerateModifiedRawControls()
		{
			string toolTip;
			// mRawAccordingHeader_UL first serves as the removal index, which never moves off 0,
			// and after the reset below it counts the column header labels.
			uint mRawAccordingHeader_UL = 0;
			if (0 < this.panelModifiedRaw.Controls.Count)
			{
				do
				{
					// Each pass takes the control at index 0. Removing it shifts the rest down, so
					// the loop drains the panel and stops when Count reaches 0. Remove alone does
					// not dispose a control, so each one is disposed here.
					Control item = this.panelModifiedRaw.Controls[(int)mRawAccordingHeader_UL];
					this.panelModifiedRaw.Controls.Remove(item);
					if (item != null)
					{
						item.Dispose();
					}
				}
				while ((int)mRawAccordingHeader_UL < this.panelModifiedRaw.Controls.Count);
			}
			this.panelModifiedRaw.Controls.Clear();
			mRawAccordingHeader_UL = 0;
			// Column labels start at x=25 and step 24 pixels. The bound 409 stops the loop after
			// x=385, which gives 16 labels, 00 to 0F, one over each column.
			int headerLeft_i = 25;
			while (headerLeft_i < 409)
			{
				Label label = new Label();
				// SuspendLayout before the property changes, and ResumeLayout(false) then
				// PerformLayout after the Add, make the label lay out once with its final
				// settings.
				label.SuspendLayout();
				label.AutoSize = true;
				label.ForeColor = SystemColors.ButtonShadow;
				label.Location = new System.Drawing.Point(headerLeft_i, 0);
				label.Size = new System.Drawing.Size(19, 13);
				label.TabIndex = 5;
				// X2 gives two upper-case hex digits, so a counter of 10 shows as "0A".
				label.Text = mRawAccordingHeader_UL.ToString("X2").ToUpper();
				this.panelModifiedRaw.Controls.Add(label);
				label.ResumeLayout(false);
				label.PerformLayout();
				mRawAccordingHeader_UL = mRawAccordingHeader_UL + 1;
				headerLeft_i = headerLeft_i + 24;
			}
			// The corner label at (0,0) sits left of the column header and above the row labels.
			Label label1 = new Label();
			label1.SuspendLayout();
			label1.AutoSize = true;
			label1.ForeColor = SystemColors.ButtonShadow;
			label1.Location = new System.Drawing.Point(0, 0);
			label1.Size = new System.Drawing.Size(19, 13);
			label1.TabIndex = 5;
			label1.Text = "0x";
			this.panelModifiedRaw.Controls.Add(label1);
			label1.ResumeLayout(false);
			label1.PerformLayout();
			int byteIdx_i = 0;
			// A do-while runs its body before testing, so this guard keeps a zero-sized table from
			// producing a box for byte 0.
			if (0 < this.mTableSize_UL)
			{
				do
				{
					// column_i is the column (0..15) and byteIdx_i / 16 is the row. For example,
					// byte 35 (0x23) sits in column 3, row 2, at Left 95 and Top 54.
					int column_i = byteIdx_i % 16;
					// A row label is added at the start of each 16-byte row. It sits at
					// y=(row+1)*19, three pixels below its boxes at row*19+16; for example, the
					// row 2 label is at y=57 beside boxes at y=54.
					if (column_i == 0)
					{
						Label label2 = new Label();
						label2.SuspendLayout();
						label2.AutoSize = true;
						label2.ForeColor = SystemColors.ButtonShadow;
						int row_i = byteIdx_i / 16;
						label2.Location = new System.Drawing.Point(0, (row_i + 1) * 19);
						label2.Size = new System.Drawing.Size(19, 13);
						label2.TabIndex = 5;
						// For a 256-byte table, the row labels run 00 to 0F.
						label2.Text = row_i.ToString("X2").ToUpper();
						this.panelModifiedRaw.Controls.Add(label2);
						label2.ResumeLayout(false);
						label2.PerformLayout();
					}
					TextBox textBox = new TextBox();
					textBox.SuspendLayout();
					// Names run textBoxRaw0, textBoxRaw1 and so on. The original grid uses the
					// same names, so a name is unique only within one panel.
					textBox.Name = string.Concat("textBoxRaw", Convert.ToString(byteIdx_i));
					textBox.BackColor = SystemColors.Control;
					// Boxes are read-only and left out of the Tab order, so they display values
					// but never take typed input.
					textBox.ReadOnly = true;
					textBox.Size = new System.Drawing.Size(25, 20);
					textBox.TextAlign = HorizontalAlignment.Center;
					// Columns are 24 pixels apart and each box is 25 wide, so neighbouring boxes
					// overlap by one pixel. A box starts two pixels left of its header label, for
					// example x=95 against the label at x=97 for column 3.
					textBox.Left = column_i * 24 + 23;
					textBox.Top = byteIdx_i / 16 * 19 + 16;
					textBox.Text = "00";
					textBox.TabStop = false;
					textBox.MouseEnter += new EventHandler(this.HexaViewer_MouseEnter);
					textBox.MouseLeave += new EventHandler(this.HexaViewer_MouseLeave);
					// Offsets 0 to 7 skip the switch and get the "Header" tooltip in the else
					// branch. Every offset from 8 on goes through the switch.
					if (byteIdx_i >= 8)
					{
						switch (byteIdx_i)
						{
							case 8:
							case 9:
							{
								toolTip = "ID Manufacturer Name";
								this.toolTipHexa.SetToolTip(textBox, toolTip);
								break;
							}
							case 10:
							case 11:
							{
								toolTip = "ID Product Code";
								this.toolTipHexa.SetToolTip(textBox, toolTip);
								break;
							}
							// Each break inside the default case leaves the switch, not the
							// do-while, so every box still reaches the Add below.
							default:
							{
								// The unsigned cast turns a lower byteIdx_i into a huge value. One
								// comparison then tests 12..15, the four serial number bytes.
								if ((uint)(byteIdx_i - 12) <= 3)
								{
									toolTip = "ID Serial Number";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if (byteIdx_i == 16)
								{
									toolTip = "Week of Manufacture";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if (byteIdx_i == 17)
								{
									toolTip = "Year of Manufacture";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if (byteIdx_i == 18)
								{
									toolTip = "EDID Version Number";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if (byteIdx_i == 19)
								{
									toolTip = "EDID Revision Number";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if (byteIdx_i == 20)
								{
									toolTip = "Video Input Definition";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if (byteIdx_i == 21)
								{
									toolTip = "H. Screen Size";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if (byteIdx_i == 22)
								{
									toolTip = "V. Screen Size";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if (byteIdx_i == 23)
								{
									toolTip = "Gamma";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if (byteIdx_i == 24)
								{
									toolTip = "Feature Support";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if ((uint)(byteIdx_i - 25) <= 9)
								{
									toolTip = "Color Characteristics";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if (byteIdx_i == 35)
								{
									toolTip = "Established Timings I";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if (byteIdx_i == 36)
								{
									toolTip = "Established Timings II";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if (byteIdx_i == 37)
								{
									toolTip = "Mfg Reserved Timings";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if ((uint)(byteIdx_i - 38) <= 15)
								{
									toolTip = "Standard Timings";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if ((uint)(byteIdx_i - 54) <= 17)
								{
									toolTip = "Preferred Timing Mode";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if ((uint)(byteIdx_i - 72) <= 17)
								{
									toolTip = "Descriptor Block 2";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if ((uint)(byteIdx_i - 90) <= 17)
								{
									toolTip = "Descriptor Block 3";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if ((uint)(byteIdx_i - 108) <= 17)
								{
									toolTip = "Descriptor Block 4";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if (byteIdx_i == 126)
								{
									toolTip = "Extension Count";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if (byteIdx_i == 127)
								{
									toolTip = "Checksum";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if (byteIdx_i > 127)
								{
									int extOffset_i = byteIdx_i % 128;
									if (extOffset_i == 0)
									{
										toolTip = "Extension Tag";
										this.toolTipHexa.SetToolTip(textBox, toolTip);
										break;
									}
									else if (extOffset_i == 1)
									{
										toolTip = "Extension Version";
										this.toolTipHexa.SetToolTip(textBox, toolTip);
										break;
									}
									else if (extOffset_i <= 1 || extOffset_i >= 127)
									{
										if (extOffset_i == 127)
										{
											toolTip = "Extension Checksum";
											this.toolTipHexa.SetToolTip(textBox, toolTip);
											break;
										}
										else
										{
											break;
										}
									}
									else
									{
										toolTip = "Extension Data";
										this.toolTipHexa.SetToolTip(textBox, toolTip);
										break;
									}
								}
								else
								{
									break;
								}
							}
						}
					}
					else
					{
						toolTip = "Header";
						this.toolTipHexa.SetToolTip(textBox, toolTip);
					}
					// The tooltip is set before the box is added. Layout then resumes in the same
					// order as for the labels.
					this.panelModifiedRaw.Controls.Add(textBox);
					textBox.ResumeLayout(false);
					textBox.PerformLayout();
					byteIdx_i = byteIdx_i + 1;
				}
				while (byteIdx_i < this.mTableSize_UL);
			}
		}

		/// <summary>
		/// Rebuilds the modified grid and then the original grid. Each generator touches only its
		/// own panel, so the two grids never share controls.
		/// </summary>
		public void GenerateRawControls()
		{
			this.GenerateModifiedRawControls();
			this.GenerateOriginalRawControls();
		}

		/// <summary>
		/// Mirrors GenerateModifiedRawControls for panelOriginalRaw, but sizes it by
		/// mSavedTableSize_UL, so the two grids can hold different byte counts. Past byte 127 its
		/// tooltips read "CEA Extension Tag", "CEA Version" and "CEA Extension Data" where the
		/// modified grid says "Extension Tag", "Extension Version" and "Extension Data". A change
		/// to the layout or to the offset ranges has to be made in both methods.
		/// </summary>
		public void GenerateOriginalRawControls()
		{
			string toolTip;
			uint mRawAccordingHeader_UL = 0;
			if (0 < this.panelOriginalRaw.Controls.Count)
			{
				do
				{
					// This is the same drain loop as in the modified grid: index 0 is taken each
					// pass until the panel is empty, and each control is disposed.
					Control item = this.panelOriginalRaw.Controls[(int)mRawAccordingHeader_UL];
					this.panelOriginalRaw.Controls.Remove(item);
					if (item != null)
					{
						item.Dispose();
					}
				}
				while ((int)mRawAccordingHeader_UL < this.panelOriginalRaw.Controls.Count);
			}
			this.panelOriginalRaw.Controls.Clear();
			mRawAccordingHeader_UL = 0;
			// Sixteen column labels at x=25..385, as in the modified grid.
			int headerLeft_i = 25;
			while (headerLeft_i < 409)
			{
				Label label = new Label();
				label.SuspendLayout();
				label.AutoSize = true;
				label.ForeColor = SystemColors.ButtonShadow;
				label.Location = new System.Drawing.Point(headerLeft_i, 0);
				label.Size = new System.Drawing.Size(19, 13);
				label.TabIndex = 5;
				label.Text = mRawAccordingHeader_UL.ToString("X2").ToUpper();
				this.panelOriginalRaw.Controls.Add(label);
				label.ResumeLayout(false);
				label.PerformLayout();
				mRawAccordingHeader_UL = mRawAccordingHeader_UL + 1;
				headerLeft_i = headerLeft_i + 24;
			}
			Label label1 = new Label();
			label1.SuspendLayout();
			label1.AutoSize = true;
			label1.ForeColor = SystemColors.ButtonShadow;
			label1.Location = new System.Drawing.Point(0, 0);
			label1.Size = new System.Drawing.Size(19, 13);
			label1.TabIndex = 5;
			label1.Text = "0x";
			this.panelOriginalRaw.Controls.Add(label1);
			label1.ResumeLayout(false);
			label1.PerformLayout();
			int byteIdx_i = 0;
			// Keeps the do-while from creating a box when the saved table size is 0.
			if (0 < this.mSavedTableSize_UL)
			{
				do
				{
					int column_i = byteIdx_i % 16;
					if (column_i == 0)
					{
						Label label2 = new Label();
						label2.SuspendLayout();
						label2.AutoSize = true;
						label2.ForeColor = SystemColors.ButtonShadow;
						int row_i = byteIdx_i / 16;
						label2.Location = new System.Drawing.Point(0, (row_i + 1) * 19);
						label2.Size = new System.Drawing.Size(19, 13);
						label2.TabIndex = 5;
						label2.Text = row_i.ToString("X2").ToUpper();
						this.panelOriginalRaw.Controls.Add(label2);
						label2.ResumeLayout(false);
						label2.PerformLayout();
					}
					TextBox textBox = new TextBox();
					textBox.SuspendLayout();
					textBox.Name = string.Concat("textBoxRaw", Convert.ToString(byteIdx_i));
					textBox.BackColor = SystemColors.Control;
					textBox.ReadOnly = true;
					textBox.Size = new System.Drawing.Size(25, 20);
					textBox.TextAlign = HorizontalAlignment.Center;
					textBox.Left = column_i * 24 + 23;
					textBox.Top = byteIdx_i / 16 * 19 + 16;
					textBox.Text = "00";
					textBox.TabStop = false;
					textBox.MouseEnter += new EventHandler(this.HexaViewer_MouseEnter);
					textBox.MouseLeave += new EventHandler(this.HexaViewer_MouseLeave);
					if (byteIdx_i >= 8)
					{
						switch (byteIdx_i)
						{
							case 8:
							case 9:
							{
								toolTip = "ID Manufacturer Name";
								this.toolTipHexa.SetToolTip(textBox, toolTip);
								break;
							}
							case 10:
							case 11:
							{
								toolTip = "ID Product Code";
								this.toolTipHexa.SetToolTip(textBox, toolTip);
								break;
							}
							default:
							{
								if ((uint)(byteIdx_i - 12) <= 3)
								{
									toolTip = "ID Serial Number";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if (byteIdx_i == 16)
								{
									toolTip = "Week of Manufacture";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if (byteIdx_i == 17)
								{
									toolTip = "Year of Manufacture";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if (byteIdx_i == 18)
								{
									toolTip = "EDID Version Number";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if (byteIdx_i == 19)
								{
									toolTip = "EDID Revision Number";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if (byteIdx_i == 20)
								{
									toolTip = "Video Input Definition";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if (byteIdx_i == 21)
								{
									toolTip = "H. Screen Size";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if (byteIdx_i == 22)
								{
									toolTip = "V. Screen Size";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if (byteIdx_i == 23)
								{
									toolTip = "Gamma";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if (byteIdx_i == 24)
								{
									toolTip = "Feature Support";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if ((uint)(byteIdx_i - 25) <= 9)
								{
									toolTip = "Color Characteristics";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if (byteIdx_i == 35)
								{
									toolTip = "Established Timings I";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if (byteIdx_i == 36)
								{
									toolTip = "Established Timings II";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if (byteIdx_i == 37)
								{
									toolTip = "Mfg Reserved Timings";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if ((uint)(byteIdx_i - 38) <= 15)
								{
									toolTip = "Standard Timings";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if ((uint)(byteIdx_i - 54) <= 17)
								{
									toolTip = "Preferred Timing Mode";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if ((uint)(byteIdx_i - 72) <= 17)
								{
									toolTip = "Descriptor Block 2";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if ((uint)(byteIdx_i - 90) <= 17)
								{
									toolTip = "Descriptor Block 3";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if ((uint)(byteIdx_i - 108) <= 17)
								{
									toolTip = "Descriptor Block 4";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if (byteIdx_i == 126)
								{
									toolTip = "Extension Count";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if (byteIdx_i == 127)
								{
									toolTip = "Checksum";
									this.toolTipHexa.SetToolTip(textBox, toolTip);
									break;
								}
								else if (byteIdx_i > 127)
								{
									// Splits bytes past 127 into 128-byte blocks in the same way
									// as the modified grid, with CEA wording for offsets 0, 1 and
									// 2..126.
									int extOffset_i = byteIdx_i % 128;
									if (extOffset_i == 0)
									{
										toolTip = "CEA Extension Tag";
										this.toolTipHexa.SetToolTip(textBox, toolTip);
										break;
									}
									else if (extOffset_i == 1)
									{
										toolTip = "CEA Version";
										this.toolTipHexa.SetToolTip(textBox, toolTip);
										break;
									}
									else if (extOffset_i <= 1 || extOffset_i >= 127)
									{
										if (extOffset_i == 127)
										{
											toolTip = "Extension Checksum";
											this.toolTipHexa.SetToolTip(textBox, toolTip);
											break;
										}
										else
										{
											break;
										}
									}
									else
									{
										toolTip = "CEA Extension Data";
										this.toolTipHexa.SetToolTip(textBox, toolTip);
										break;
									}
								}
								else
								{
									break;
								}
							}
						}
					}
					else
					{
						toolTip = "Header";
						this.toolTipHexa.SetToolTip(textBox, toolTip);
					}
					this.panelOriginalRaw.Controls.Add(textBox);
					textBox.ResumeLayout(false);
					textBox.PerformLayout();
					byteIdx_i = byteIdx_i + 1;
				}
				while (byteIdx_i < this.mSavedTableSize_UL);
			}
		}

		/// <summary>
		/// Sets mEvenDisabled_b, and EnableEvent clears it. The flag is a plain bool with no count,
		/// so a single EnableEvent undoes any number of DisableEvent calls.
		/// </summary>
		public void DisableEvent()
		{
			this.mEvenDisabled_b = true;
		}

		public void EnableEvent()
		{
			this.mEvenDisabled_b = false;
		}

		/// <summary>
		/// Opens the modal LoadToJalrorel dialog on mpTable, passing false, only when Validate()
		/// returns true. Otherwise the call does nothing.
		/// </summary>
		public unsafe void LoadEDIDToJalrorel(object sender, EventArgs e)
		{
			if (this.Validate() == true)
			{
				(new LoadToJalrorel(this.mpTable, false)).ShowDialog();
			}
		}

		/// <summary>
		/// Prompts only while mModif is true; otherwise the form closes at once. Cancel keeps the
		/// form open, and No lets it close unsaved. Yes cancels the close when Validate() fails;
		/// otherwise SaveEDID(false) runs, and a true result cancels the close while false lets it
		/// proceed.
		/// </summary>
		public void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (this.mModif == true)
			{
				DialogResult dialogResult = MessageBox.Show("Would you like to save changes?", "Information", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
				if (dialogResult != DialogResult.Cancel)
				{
					if (dialogResult == DialogResult.Yes)
					{
						if (this.Validate() == true)
						{
							if (this.SaveEDID(false))
							{
								e.Cancel = true;
								return;
							}
						}
						else
						{
							e.Cancel = true;
							return;
						}
					}
				}
				else
				{
					e.Cancel = true;
					return;
				}
			}
		}

		/// <summary>
		/// Sets the toolbar button to the opposite of the menu item's current check.
		/// HexaViewer_CheckedChanged then copies the button's state back onto the menu item.
		/// </summary>
		private void hexaViewerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!this.hexaViewerToolStripMenuItem.Checked)
			{
				this.toolStripButtonHexaViewer.Checked = true;
				return;
			}
			else
			{
				this.toolStripButtonHexaViewer.Checked = false;
				return;
			}
		}

		/// <summary>
		/// The toolbar Save button and the Save menu item both call SaveEDID(false); only Save As
		/// passes true.
		/// </summary>
		private void toolStripButtonSave_Click(object sender, EventArgs e)
		{
			this.SaveEDID(false);
		}

		private void saveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.SaveEDID(false);
		}

		private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.SaveEDID(true);
		}

		/// <summary>
		/// Application.Exit raises FormClosing on open forms, so MainForm_FormClosing can still ask
		/// about unsaved changes and cancel the exit.
		/// </summary>
		private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void aboutValvoVioToolStripMenuItem_Click(object sender, EventArgs e)
		{
			(new About()).ShowDialog();
		}

		private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// File.Exists resolves this relative name against the process's current directory, not
			// the executable's folder, and ShowHelp opens the same relative name.
			if (File.Exists("Jalrorel E-EDID Editor.chm"))
			{
				Help.ShowHelp(this, "Jalrorel E-EDID Editor.chm");
				return;
			}
			else
			{
				MessageBox.Show("Jalrorel E-EDID Editor.chm could not be found.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
		}

		/// <summary>
		/// Allows digits, control keys such as Backspace, the letters A..F (codes 65..70) and a..f
		/// (97..102), and swallows any other key by setting Handled. For example, 'G' (71) and 'g'
		/// (103) fall just outside both ranges and are blocked.
		/// </summary>
		private void hexa_control_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				if (e.KeyChar <= 64 || e.KeyChar >= 71)
				{
					if (e.KeyChar <= 96 || e.KeyChar >= 103)
					{
						e.Handled = true;
						return;
					}
					else
					{
						return;
					}
				}
				else
				{
					return;
				}
			}
			else
			{
				return;
			}
		}

		/// <summary>
		/// Allows only digits and control keys; setting Handled drops every other character before
		/// it reaches the box.
		/// </summary>
		private void digit_control_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
				return;
			}
			else
			{
				return;
			}
		}

		/// <summary>
		/// Allows '.' as the only separator, so ',' is rejected. This matches the '.' in the preset
		/// texts written by the handlers below.
		/// </summary>
		private void digit_coma_control_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != '.')
			{
				e.Handled = true;
				return;
			}
			else
			{
				return;
			}
		}

		/// <summary>
		/// char.IsLetter accepts any Unicode letter, not only A..Z, and control keys pass as well.
		/// </summary>
		private void letter_control_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsLetter(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
				return;
			}
			else
			{
				return;
			}
		}

		/// <summary>
		/// Picks the block number from the four block radio buttons, falling back to 1 when none is
		/// checked, and writes it into both group titles.
		/// </summary>
		private void radioButtonDetTiming_CheckedChanged(object sender, EventArgs e)
		{
			int block_i;
			if (this.radioButtonBlock1.Checked == true)
			{
				block_i = 1;
			}
			else if (this.radioButtonBlock2.Checked == true)
			{
				block_i = 2;
			}
			else if (this.radioButtonBlock3.Checked != true)
			{
				// Reached when blocks 1 to 3 are all unchecked: block 4 gives 4, and no selection
				// at all gives 1.
				block_i = (this.radioButtonBlock4.Checked != true ? 1 : 4);
			}
			else
			{
				block_i = 3;
			}
			this.groupBoxBlockDisplayDescr.Text = string.Concat(string.Concat("Block ", block_i), " -  Display Descriptor");
			this.groupBoxBlockDetailedTiming.Text = string.Concat(string.Concat("Block ", block_i), " -  Preferred Timing mode");
			// Exactly one of the two groups is visible, and panelDisplay is enabled only while the
			// display descriptor group shows.
			if (this.radioButtonDetTiming.Checked != true)
			{
				this.groupBoxBlockDetailedTiming.Visible = false;
				this.groupBoxBlockDisplayDescr.Visible = true;
				this.panelDisplay.Enabled = true;
			}
			else
			{
				this.groupBoxBlockDetailedTiming.Visible = true;
				this.groupBoxBlockDisplayDescr.Visible = false;
				this.panelDisplay.Enabled = false;
			}
			// Descriptor_Validated runs after the titles and visibility change, so it sees the new
			// block and type selection.
			this.Descriptor_Validated(sender, e);
		}

		/// <summary>
		/// Block 1 disables groupBoxBlockType, so its type cannot be switched; blocks 2 to 4 enable
		/// it. RefreshDetailedTiming then reloads the view for the newly chosen block.
		/// </summary>
		private void Block1234_CheckedChanged(object sender, EventArgs e)
		{
			if (!this.radioButtonBlock1.Checked)
			{
				this.groupBoxBlockType.Enabled = true;
			}
			else
			{
				this.groupBoxBlockType.Enabled = false;
			}
			this.RefreshDetailedTiming();
		}

		/// <summary>
		/// Sets each of the nine descriptor groups' Visible from its own radio button, one
		/// independently of another, before Descriptor_Validated recomputes from the new selection.
		/// </summary>
		private void radioButtonDisplayBlock_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonSerialNumber.Checked != true)
			{
				this.groupBoxSerialNumber.Visible = false;
			}
			else
			{
				this.groupBoxSerialNumber.Visible = true;
			}
			if (this.radioButtonDataString.Checked != true)
			{
				this.groupBoxDataString.Visible = false;
			}
			else
			{
				this.groupBoxDataString.Visible = true;
			}
			if (this.radioButtonRangeLimit.Checked != true)
			{
				this.groupBoxDisplRangeLimits.Visible = false;
			}
			else
			{
				this.groupBoxDisplRangeLimits.Visible = true;
			}
			if (this.radioButtonProdName.Checked != true)
			{
				this.groupBoxProductName.Visible = false;
			}
			else
			{
				this.groupBoxProductName.Visible = true;
			}
			if (this.radioButtonColorPoint.Checked != true)
			{
				this.groupBoxColorPoint.Visible = false;
			}
			else
			{
				this.groupBoxColorPoint.Visible = true;
			}
			if (this.radioButtonSTD.Checked != true)
			{
				this.groupBoxStandardTimings2.Visible = false;
			}
			else
			{
				this.groupBoxStandardTimings2.Visible = true;
			}
			if (this.radioButtonColorManag.Checked != true)
			{
				this.groupBoxColorManagement.Visible = false;
			}
			else
			{
				this.groupBoxColorManagement.Visible = true;
			}
			if (this.radioButtonCVT.Checked != true)
			{
				this.groupBoxCVTCodes.Visible = false;
			}
			else
			{
				this.groupBoxCVTCodes.Visible = true;
			}
			if (this.radioButtonESTIII.Checked != true)
			{
				this.groupBoxEstablTIII.Visible = false;
			}
			else
			{
				this.groupBoxEstablTIII.Visible = true;
			}
			this.Descriptor_Validated(sender, e);
		}

		/// <summary>
		/// Keeps the menu item's check in step with the toolbar button and resizes the form. The
		/// width stays 913. With the viewer shown, the height may range from 629 to 782 and starts
		/// at 629; without it, the form is locked at 429.
		/// </summary>
		private void HexaViewer_CheckedChanged(object sender, EventArgs e)
		{
			if (this.toolStripButtonHexaViewer.Checked == true)
			{
				this.hexaViewerToolStripMenuItem.Checked = true;
				this.groupBoxOriginalRaw.Visible = true;
				this.groupBoxModifiedRaw.Visible = true;
				this.MinimumSize = new System.Drawing.Size(913, 629);
				this.MaximumSize = new System.Drawing.Size(913, 782);
				this.Height = 629;
				return;
			}
			else
			{
				this.hexaViewerToolStripMenuItem.Checked = false;
				this.groupBoxOriginalRaw.Visible = false;
				this.groupBoxModifiedRaw.Visible = false;
				// MinimumSize is lowered before MaximumSize. Setting a maximum of 429 while the
				// minimum is still 629 would make WinForms change the minimum to match.
				this.MinimumSize = new System.Drawing.Size(913, 429);
				this.MaximumSize = new System.Drawing.Size(913, 429);
				this.Height = 429;
				return;
			}
		}

		/// <summary>
		/// While checkBoxModel is checked, the week box is disabled and forced to "1". Unchecking
		/// only re-enables it and keeps that text. TimeManufacture_Validated then re-reads the
		/// fields.
		/// </summary>
		private void checkBoxModel_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBoxModel.Checked)
			{
				this.textBoxWeek.Enabled = false;
				this.textBoxWeek.Text = "1";
			}
			else
			{
				this.textBoxWeek.Enabled = true;
			}
			this.TimeManufacture_Validated(sender, e);
		}

		/// <summary>
		/// Only one of groupBoxHVSize and groupBoxAR is enabled at a time, chosen by
		/// radioButtonHVSize, before ScreenSize_Validated recomputes.
		/// </summary>
		private void radioButtonHVSize_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonHVSize.Checked != true)
			{
				this.groupBoxHVSize.Enabled = false;
				this.groupBoxAR.Enabled = true;
			}
			else
			{
				this.groupBoxHVSize.Enabled = true;
				this.groupBoxAR.Enabled = false;
			}
			this.ScreenSize_Validated(sender, e);
		}

		private void radioButtonLandscape_CheckedChanged(object sender, EventArgs e)
		{
			// These preset texts use '.' as the decimal mark, as digit_coma_control_KeyPress and
			// the en-US parsing of the aspect ratio do.
			if (this.radioButtonLandscape.Checked != true)
			{
				// Unchecked gives "0.28" and checked gives "1.00". The text is written before
				// ScreenSize_Validated, so the new value is read.
				this.textBoxAspectRatio.Text = "0.28";
			}
			else
			{
				this.textBoxAspectRatio.Text = "1.00";
			}
			this.ScreenSize_Validated(sender, e);
		}

		/// <summary>
		/// Unchecking disables panelSTD1 and writes "256", "61" and radioButton1610 into its fields
		/// before STD18_Validated re-reads them. Checking only re-enables the panel and keeps
		/// whatever values it shows.
		/// </summary>
		private void checkBoxEnable_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBoxEnable.Checked != true)
			{
				this.panelSTD1.Enabled = false;
				this.textBoxHActive.Text = "256";
				this.textBoxRefresh.Text = "61";
				this.radioButton1610.Checked = true;
			}
			else
			{
				this.panelSTD1.Enabled = true;
			}
			this.STD18_Validated(sender, e);
		}

		/// <summary>
		/// Follows the same pattern for the second slot: checkBoxEnable1 drives panelSTD2,
		/// textBoxHActive1, textBoxRefresh1 and radioButton16101. Each enable box calls the shared
		/// STD18_Validated.
		/// </summary>
		private void checkBoxEnable1_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBoxEnable1.Checked != true)
			{
				this.panelSTD2.Enabled = false;
				this.textBoxHActive1.Text = "256";
				this.textBoxRefresh1.Text = "61";
				this.radioButton16101.Checked = true;
			}
			else
			{
				this.panelSTD2.Enabled = true;
			}
			this.STD18_Validated(sender, e);
		}

		/// <summary>
		/// checkBoxEnable2 resets and locks panelSTD3 with the same defaults.
		/// </summary>
		private void checkBoxEnable2_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBoxEnable2.Checked != true)
			{
				this.panelSTD3.Enabled = false;
				this.textBoxHActive2.Text = "256";
				this.textBoxRefresh2.Text = "61";
				this.radioButton16102.Checked = true;
			}
			else
			{
				this.panelSTD3.Enabled = true;
			}
			this.STD18_Validated(sender, e);
		}

		/// <summary>
		/// checkBoxEnable3 controls panelSTD4; the index in the control names is one less than the
		/// panel number.
		/// </summary>
		private void checkBoxEnable3_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBoxEnable3.Checked != true)
			{
				this.panelSTD4.Enabled = false;
				this.textBoxHActive3.Text = "256";
				this.textBoxRefresh3.Text = "61";
				this.radioButton16103.Checked = true;
			}
			else
			{
				this.panelSTD4.Enabled = true;
			}
			this.STD18_Validated(sender, e);
		}

		/// <summary>
		/// checkBoxEnable4 controls panelSTD5 and its suffix-4 fields.
		/// </summary>
		private void checkBoxEnable4_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBoxEnable4.Checked != true)
			{
				this.panelSTD5.Enabled = false;
				this.textBoxHActive4.Text = "256";
				this.textBoxRefresh4.Text = "61";
				this.radioButton16104.Checked = true;
			}
			else
			{
				this.panelSTD5.Enabled = true;
			}
			this.STD18_Validated(sender, e);
		}

		/// <summary>
		/// checkBoxEnable5 controls panelSTD6 and its suffix-5 fields.
		/// </summary>
		private void checkBoxEnable5_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBoxEnable5.Checked != true)
			{
				this.panelSTD6.Enabled = false;
				this.textBoxHActive5.Text = "256";
				this.textBoxRefresh5.Text = "61";
				this.radioButton16105.Checked = true;
			}
			else
			{
				this.panelSTD6.Enabled = true;
			}
			this.STD18_Validated(sender, e);
		}

		/// <summary>
		/// checkBoxEnable6 controls panelSTD7 and its suffix-6 fields.
		/// </summary>
		private void checkBoxEnable6_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBoxEnable6.Checked != true)
			{
				this.panelSTD7.Enabled = false;
				this.textBoxHActive6.Text = "256";
				this.textBoxRefresh6.Text = "61";
				this.radioButton16106.Checked = true;
			}
			else
			{
				this.panelSTD7.Enabled = true;
			}
			this.STD18_Validated(sender, e);
		}

		/// <summary>
		/// checkBoxEnable7 controls panelSTD8, the last of the eight slots, and its suffix-7
		/// fields.
		/// </summary>
		private void checkBoxEnable7_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBoxEnable7.Checked != true)
			{
				this.panelSTD8.Enabled = false;
				this.textBoxHActive7.Text = "256";
				this.textBoxRefresh7.Text = "61";
				this.radioButton16107.Checked = true;
			}
			else
			{
				this.panelSTD8.Enabled = true;
			}
			this.STD18_Validated(sender, e);
		}

		/// <summary>
		/// Unchecking disables panelCP1, sets its index to "0", both white point coordinates to
		/// "0.000" and gamma to "1.00". Checking re-enables it and sets the index to "1".
		/// Descriptor_Validated then rebuilds from the fields.
		/// </summary>
		private void checkBoxEnableCP1_CheckedChanged(object sender, EventArgs e)
		{
			if (!this.checkBoxEnableCP1.Checked)
			{
				this.panelCP1.Enabled = false;
				this.textBoxCPIndex1.Text = "0";
				this.textBoxCPWhiteX1.Text = "0.000";
				this.textBoxCPWhiteY1.Text = "0.000";
				this.textBoxCPGamma1.Text = "1.00";
			}
			else
			{
				this.panelCP1.Enabled = true;
				this.textBoxCPIndex1.Text = "1";
			}
			this.Descriptor_Validated(sender, e);
		}

		/// <summary>
		/// Does the same as the first colour point slot for panelCP2, except that enabling it
		/// writes index "2".
		/// </summary>
		private void checkBoxEnableCP2_CheckedChanged(object sender, EventArgs e)
		{
			if (!this.checkBoxEnableCP2.Checked)
			{
				this.panelCP2.Enabled = false;
				this.textBoxCPIndex2.Text = "0";
				this.textBoxCPWhiteX2.Text = "0.000";
				this.textBoxCPWhiteY2.Text = "0.000";
				this.textBoxCPGamma2.Text = "1.00";
			}
			else
			{
				this.panelCP2.Enabled = true;
				this.textBoxCPIndex2.Text = "2";
			}
			this.Descriptor_Validated(sender, e);
		}
	}
}
