using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using System.ComponentModel.Design;
using System.Xml.Serialization;

namespace ValvoVio
{
    public partial class MainForm
	{
		
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            // 
            // checkBox80060060
            // 
            this.checkBox80060060.Text = "800 x 600 @ 60 Hz  [VESA]";
            this.checkBox80060060.UseVisualStyleBackColor = true;
            this.checkBox80060060.CheckedChanged += new System.EventHandler(this.Established_Validated);
            // 
            // checkBox80060056
            // 
            this.checkBox80060056.AutoSize = true;
            this.checkBox80060056.Location = new System.Drawing.Point(271, 35);
            this.checkBox80060056.Name = "checkBox80060056";
            this.checkBox80060056.Size = new System.Drawing.Size(158, 17);
            this.checkBox80060056.TabIndex = 6;
            this.checkBox80060056.Text = "800 x 600 @ 56 Hz  [VESA]";
            this.checkBox80060056.UseVisualStyleBackColor = true;
            this.checkBox80060056.CheckedChanged += new System.EventHandler(this.Established_Validated);
            // 
            // checkBox64048075
            // 
            this.checkBox64048075.AutoSize = true;
            this.checkBox64048075.Location = new System.Drawing.Point(25, 235);
            this.checkBox64048075.Name = "checkBox64048075";
            this.checkBox64048075.Size = new System.Drawing.Size(158, 17);
            this.checkBox64048075.TabIndex = 5;
            this.checkBox64048075.Text = "640 x 480 @ 75 Hz  [VESA]";
            this.checkBox64048075.UseVisualStyleBackColor = true;
            this.checkBox64048075.CheckedChanged += new System.EventHandler(this.Established_Validated);
            // 
            // checkBox64048072
            // 
            this.checkBox64048072.AutoSize = true;
            this.checkBox64048072.Location = new System.Drawing.Point(25, 195);
            this.checkBox64048072.Name = "checkBox64048072";
            this.checkBox64048072.Size = new System.Drawing.Size(158, 17);
            this.checkBox64048072.TabIndex = 4;
            this.checkBox64048072.Text = "640 x 480 @ 72 Hz  [VESA]";
            this.checkBox64048072.UseVisualStyleBackColor = true;
            this.checkBox64048072.CheckedChanged += new System.EventHandler(this.Established_Validated);
            // 
            // checkBox64048067
            // 
            this.checkBox64048067.AutoSize = true;
            this.checkBox64048067.Location = new System.Drawing.Point(25, 155);
            this.checkBox64048067.Name = "checkBox64048067";
            this.checkBox64048067.Size = new System.Drawing.Size(193, 17);
            this.checkBox64048067.TabIndex = 3;
            this.checkBox64048067.Text = "640 x 480 @ 67 Hz  [Apple, Mac II]";
            this.checkBox64048067.UseVisualStyleBackColor = true;
            this.checkBox64048067.CheckedChanged += new System.EventHandler(this.Established_Validated);
            // 
            // checkBox64048060
            // 
            this.checkBox64048060.AutoSize = true;
            this.checkBox64048060.Location = new System.Drawing.Point(25, 115);
            this.checkBox64048060.Name = "checkBox64048060";
            this.checkBox64048060.Size = new System.Drawing.Size(177, 17);
            this.checkBox64048060.TabIndex = 2;
            this.checkBox64048060.Text = "640 x 480 @ 60 Hz  [IBM, VGA]";
            this.checkBox64048060.UseVisualStyleBackColor = true;
            this.checkBox64048060.CheckedChanged += new System.EventHandler(this.Established_Validated);
            // 
            // checkBox72040088
            // 
            this.checkBox72040088.AutoSize = true;
            this.checkBox72040088.Location = new System.Drawing.Point(25, 75);
            this.checkBox72040088.Name = "checkBox72040088";
            this.checkBox72040088.Size = new System.Drawing.Size(183, 17);
            this.checkBox72040088.TabIndex = 1;
            this.checkBox72040088.Text = "720 x 400 @ 88 Hz  [IBM, XGA2]";
            this.checkBox72040088.UseVisualStyleBackColor = true;
            this.checkBox72040088.CheckedChanged += new System.EventHandler(this.Established_Validated);
            // 
            // checkBox72040070
            // 
            this.checkBox72040070.AutoSize = true;
            this.checkBox72040070.Location = new System.Drawing.Point(25, 35);
            this.checkBox72040070.Name = "checkBox72040070";
            this.checkBox72040070.Size = new System.Drawing.Size(180, 17);
            this.checkBox72040070.TabIndex = 0;
            this.checkBox72040070.Text = "720 x 400 @ 70 Hz   [IBM, VGA]";
            this.checkBox72040070.UseVisualStyleBackColor = true;
            this.checkBox72040070.CheckedChanged += new System.EventHandler(this.Established_Validated);
            // 
            // groupBoxChromaticity
            // 
            this.groupBoxChromaticity.Controls.Add(this.textBoxWhiteY);
            this.groupBoxChromaticity.Controls.Add(this.label74);
            this.groupBoxChromaticity.Controls.Add(this.textBoxWhiteX);
            this.groupBoxChromaticity.Controls.Add(this.label73);
            this.groupBoxChromaticity.Controls.Add(this.textBoxBlueY);
            this.groupBoxChromaticity.Controls.Add(this.label72);
            this.groupBoxChromaticity.Controls.Add(this.textBoxBlueX);
            this.groupBoxChromaticity.Controls.Add(this.label71);
            this.groupBoxChromaticity.Controls.Add(this.textBoxGreenY);
            this.groupBoxChromaticity.Controls.Add(this.label70);
            this.groupBoxChromaticity.Controls.Add(this.textBoxGreenX);
            this.groupBoxChromaticity.Controls.Add(this.label3);
            this.groupBoxChromaticity.Controls.Add(this.textBoxRedY);
            this.groupBoxChromaticity.Controls.Add(this.label2);
            this.groupBoxChromaticity.Controls.Add(this.textBoxRedX);
            this.groupBoxChromaticity.Controls.Add(this.label1);
            this.groupBoxChromaticity.Location = new System.Drawing.Point(6, 6);
            this.groupBoxChromaticity.Name = "groupBoxChromaticity";
            this.groupBoxChromaticity.Size = new System.Drawing.Size(138, 274);
            this.groupBoxChromaticity.TabIndex = 0;
            this.groupBoxChromaticity.TabStop = false;
            this.groupBoxChromaticity.Text = "Display x, y Chromaticity";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(13, 247);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(46, 13);
            this.label74.TabIndex = 21;
            this.label74.Text = "White y:";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(13, 221);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(46, 13);
            this.label73.TabIndex = 19;
            this.label73.Text = "White x:";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(20, 185);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(39, 13);
            this.label72.TabIndex = 17;
            this.label72.Text = "Blue y:";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(20, 159);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(39, 13);
            this.label71.TabIndex = 15;
            this.label71.Text = "Blue x:";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(15, 122);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(44, 13);
            this.label70.TabIndex = 13;
            this.label70.Text = "Green y";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Green x:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Red y:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Red x:";
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.groupBoxFeature);
            this.tabPageGeneral.Controls.Add(this.groupBoxGamma);
            this.tabPageGeneral.Controls.Add(this.groupBoxScreenSize);
            this.tabPageGeneral.Controls.Add(this.groupBoxVideoinput);
            this.tabPageGeneral.Controls.Add(this.groupBoxVendor);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeneral.Size = new System.Drawing.Size(877, 282);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General / Video Input Definition / Feature    ";
            this.tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // groupBoxFeature
            // 
            this.groupBoxFeature.Controls.Add(this.groupBoxEncFormat);
            this.groupBoxFeature.Controls.Add(this.groupBoxPower);
            this.groupBoxFeature.Controls.Add(this.labelColorType);
            this.groupBoxFeature.Controls.Add(this.comboBoxColorType);
            this.groupBoxFeature.Controls.Add(this.checkBoxContFreq);
            this.groupBoxFeature.Controls.Add(this.checkBoxPTM);
            this.groupBoxFeature.Controls.Add(this.checkBoxSRGB);
            this.groupBoxFeature.Location = new System.Drawing.Point(642, 6);
            this.groupBoxFeature.Name = "groupBoxFeature";
            this.groupBoxFeature.Size = new System.Drawing.Size(234, 272);
            this.groupBoxFeature.TabIndex = 4;
            this.groupBoxFeature.TabStop = false;
            this.groupBoxFeature.Text = "Feature Support";
            // 
            // groupBoxEncFormat
            // 
            this.groupBoxEncFormat.Controls.Add(this.checkBoxRGB444);
            this.groupBoxEncFormat.Controls.Add(this.checkBoxYCRCB444);
            this.groupBoxEncFormat.Controls.Add(this.checkBoxYCRCB422);
            this.groupBoxEncFormat.Enabled = false;
            this.groupBoxEncFormat.Location = new System.Drawing.Point(18, 145);
            this.groupBoxEncFormat.Name = "groupBoxEncFormat";
            this.groupBoxEncFormat.Size = new System.Drawing.Size(200, 72);
            this.groupBoxEncFormat.TabIndex = 2;
            this.groupBoxEncFormat.TabStop = false;
            this.groupBoxEncFormat.Text = "Color Encoding Format/s";
            // 
            // groupBoxPower
            // 
            this.groupBoxPower.Controls.Add(this.checkBoxSuspend);
            this.groupBoxPower.Controls.Add(this.checkBoxActiveoff);
            this.groupBoxPower.Controls.Add(this.checkBoxStandby);
            this.groupBoxPower.Location = new System.Drawing.Point(17, 19);
            this.groupBoxPower.Name = "groupBoxPower";
            this.groupBoxPower.Size = new System.Drawing.Size(200, 84);
            this.groupBoxPower.TabIndex = 0;
            this.groupBoxPower.TabStop = false;
            this.groupBoxPower.Text = "Display Power Management";
            // 
            // labelColorType
            // 
            this.labelColorType.AutoSize = true;
            this.labelColorType.Location = new System.Drawing.Point(15, 119);
            this.labelColorType.Name = "labelColorType";
            this.labelColorType.Size = new System.Drawing.Size(61, 13);
            this.labelColorType.TabIndex = 16;
            this.labelColorType.Text = "Color Type:";
            // 
            // groupBoxGamma
            // 
            this.groupBoxGamma.Controls.Add(this.textBoxGamma);
            this.groupBoxGamma.Controls.Add(this.labelGamma);
            this.groupBoxGamma.Location = new System.Drawing.Point(6, 220);
            this.groupBoxGamma.Name = "groupBoxGamma";
            this.groupBoxGamma.Size = new System.Drawing.Size(206, 58);
            this.groupBoxGamma.TabIndex = 1;
            this.groupBoxGamma.TabStop = false;
            this.groupBoxGamma.Text = "Display Transfer Characteristics";
            // 
            // labelGamma
            // 
            this.labelGamma.AutoSize = true;
            this.labelGamma.Location = new System.Drawing.Point(44, 28);
            this.labelGamma.Name = "labelGamma";
            this.labelGamma.Size = new System.Drawing.Size(46, 13);
            this.labelGamma.TabIndex = 0;
            this.labelGamma.Text = "Gamma:";
            // 
            // groupBoxScreenSize
            // 
            this.groupBoxScreenSize.Controls.Add(this.radioButtonARSize);
            this.groupBoxScreenSize.Controls.Add(this.radioButtonHVSize);
            this.groupBoxScreenSize.Controls.Add(this.groupBoxHVSize);
            this.groupBoxScreenSize.Controls.Add(this.groupBoxAR);
            this.groupBoxScreenSize.Location = new System.Drawing.Point(447, 6);
            this.groupBoxScreenSize.Name = "groupBoxScreenSize";
            this.groupBoxScreenSize.Size = new System.Drawing.Size(189, 272);
            this.groupBoxScreenSize.TabIndex = 3;
            this.groupBoxScreenSize.TabStop = false;
            this.groupBoxScreenSize.Text = "Screen Size";
            // 
            // groupBoxHVSize
            // 
            this.groupBoxHVSize.Controls.Add(this.labelHSize);
            this.groupBoxHVSize.Controls.Add(this.labelVSize);
            this.groupBoxHVSize.Controls.Add(this.textBoxVSize);
            this.groupBoxHVSize.Controls.Add(this.textBoxHSize);
            this.groupBoxHVSize.Location = new System.Drawing.Point(17, 65);
            this.groupBoxHVSize.Name = "groupBoxHVSize";
            this.groupBoxHVSize.Size = new System.Drawing.Size(157, 99);
            this.groupBoxHVSize.TabIndex = 2;
            this.groupBoxHVSize.TabStop = false;
            this.groupBoxHVSize.Text = "Horizontal / Vertical Size";
            // 
            // labelHSize
            // 
            this.labelHSize.AutoSize = true;
            this.labelHSize.Location = new System.Drawing.Point(15, 40);
            this.labelHSize.Name = "labelHSize";
            this.labelHSize.Size = new System.Drawing.Size(83, 13);
            this.labelHSize.TabIndex = 7;
            this.labelHSize.Text = "Horiz. Size (cm):";
            // 
            // labelVSize
            // 
            this.labelVSize.AutoSize = true;
            this.labelVSize.Location = new System.Drawing.Point(12, 66);
            this.labelVSize.Name = "labelVSize";
            this.labelVSize.Size = new System.Drawing.Size(86, 13);
            this.labelVSize.TabIndex = 13;
            this.labelVSize.Text = "Vertic. Size (cm):";
            // 
            // groupBoxAR
            // 
            this.groupBoxAR.Controls.Add(this.radioButtonPortrait);
            this.groupBoxAR.Controls.Add(this.radioButtonLandscape);
            this.groupBoxAR.Controls.Add(this.textBoxAspectRatio);
            this.groupBoxAR.Controls.Add(this.labelAR);
            this.groupBoxAR.Enabled = false;
            this.groupBoxAR.Location = new System.Drawing.Point(17, 170);
            this.groupBoxAR.Name = "groupBoxAR";
            this.groupBoxAR.Size = new System.Drawing.Size(157, 90);
            this.groupBoxAR.TabIndex = 3;
            this.groupBoxAR.TabStop = false;
            this.groupBoxAR.Text = "Aspect Ratio";
            // 
            // labelAR
            // 
            this.labelAR.AutoSize = true;
            this.labelAR.Location = new System.Drawing.Point(21, 61);
            this.labelAR.Name = "labelAR";
            this.labelAR.Size = new System.Drawing.Size(71, 13);
            this.labelAR.TabIndex = 6;
            this.labelAR.Text = "Aspect Ratio:";
            // 
            // groupBoxVideoinput
            // 
            this.groupBoxVideoinput.Controls.Add(this.panelAnal);
            this.groupBoxVideoinput.Controls.Add(this.panelDigit);
            this.groupBoxVideoinput.Controls.Add(this.radioButtonDigital);
            this.groupBoxVideoinput.Controls.Add(this.radioButtonAnalog);
            this.groupBoxVideoinput.Location = new System.Drawing.Point(218, 6);
            this.groupBoxVideoinput.Name = "groupBoxVideoinput";
            this.groupBoxVideoinput.Size = new System.Drawing.Size(223, 272);
            this.groupBoxVideoinput.TabIndex = 2;
            this.groupBoxVideoinput.TabStop = false;
            this.groupBoxVideoinput.Text = "Video Input Definition";
            // 
            // panelAnal
            // 
            this.panelAnal.Controls.Add(this.checkBoxSyncGreen);
            this.panelAnal.Controls.Add(this.checkBoxSerration);
            this.panelAnal.Controls.Add(this.checkBoxComposite);
            this.panelAnal.Controls.Add(this.checkBoxSeparateSync);
            this.panelAnal.Controls.Add(this.checkBoxBlankSetup);
            this.panelAnal.Controls.Add(this.labelSignalLevel);
            this.panelAnal.Controls.Add(this.comboBoxSignalLevel);
            this.panelAnal.Location = new System.Drawing.Point(19, 42);
            this.panelAnal.Name = "panelAnal";
            this.panelAnal.Size = new System.Drawing.Size(200, 141);
            this.panelAnal.TabIndex = 16;
            // 
            // labelSignalLevel
            // 
            this.labelSignalLevel.AutoSize = true;
            this.labelSignalLevel.Location = new System.Drawing.Point(8, 13);
            this.labelSignalLevel.Name = "labelSignalLevel";
            this.labelSignalLevel.Size = new System.Drawing.Size(68, 13);
            this.labelSignalLevel.TabIndex = 3;
            this.labelSignalLevel.Text = "Signal Level:";
            // 
            // panelDigit
            // 
            this.panelDigit.Controls.Add(this.checkBoxDFP);
            this.panelDigit.Controls.Add(this.comboBoxInterface);
            this.panelDigit.Controls.Add(this.labelInterface);
            this.panelDigit.Controls.Add(this.labelbitDepth);
            this.panelDigit.Controls.Add(this.comboBoxbitDepth);
            this.panelDigit.Enabled = false;
            this.panelDigit.Location = new System.Drawing.Point(20, 207);
            this.panelDigit.Name = "panelDigit";
            this.panelDigit.Size = new System.Drawing.Size(194, 58);
            this.panelDigit.TabIndex = 15;
            // 
            // labelInterface
            // 
            this.labelInterface.AutoSize = true;
            this.labelInterface.Location = new System.Drawing.Point(36, 37);
            this.labelInterface.Name = "labelInterface";
            this.labelInterface.Size = new System.Drawing.Size(52, 13);
            this.labelInterface.TabIndex = 7;
            this.labelInterface.Text = "Interface:";
            // 
            // labelbitDepth
            // 
            this.labelbitDepth.AutoSize = true;
            this.labelbitDepth.Location = new System.Drawing.Point(7, 10);
            this.labelbitDepth.Name = "labelbitDepth";
            this.labelbitDepth.Size = new System.Drawing.Size(81, 13);
            this.labelbitDepth.TabIndex = 6;
            this.labelbitDepth.Text = "Color Bit Depth:";
            // 
            // groupBoxVendor
            // 
            this.groupBoxVendor.Controls.Add(this.labelWeek);
            this.groupBoxVendor.Controls.Add(this.labelSerialNumber);
            this.groupBoxVendor.Controls.Add(this.textBoxSerialNumber);
            this.groupBoxVendor.Controls.Add(this.textBoxYear);
            this.groupBoxVendor.Controls.Add(this.labelProdId);
            this.groupBoxVendor.Controls.Add(this.textBoxWeek);
            this.groupBoxVendor.Controls.Add(this.labelManuId);
            this.groupBoxVendor.Controls.Add(this.labelYear);
            this.groupBoxVendor.Controls.Add(this.textBoxProdID);
            this.groupBoxVendor.Controls.Add(this.textBoxManuID);
            this.groupBoxVendor.Controls.Add(this.checkBoxModel);
            this.groupBoxVendor.Location = new System.Drawing.Point(6, 6);
            this.groupBoxVendor.Name = "groupBoxVendor";
            this.groupBoxVendor.Size = new System.Drawing.Size(206, 208);
            this.groupBoxVendor.TabIndex = 0;
            this.groupBoxVendor.TabStop = false;
            this.groupBoxVendor.Text = "Vendor && Product ID";
            // 
            // labelWeek
            // 
            this.labelWeek.AutoSize = true;
            this.labelWeek.Location = new System.Drawing.Point(54, 170);
            this.labelWeek.Name = "labelWeek";
            this.labelWeek.Size = new System.Drawing.Size(39, 13);
            this.labelWeek.TabIndex = 13;
            this.labelWeek.Text = "Week:";
            // 
            // labelSerialNumber
            // 
            this.labelSerialNumber.AutoSize = true;
            this.labelSerialNumber.Location = new System.Drawing.Point(17, 82);
            this.labelSerialNumber.Name = "labelSerialNumber";
            this.labelSerialNumber.Size = new System.Drawing.Size(76, 13);
            this.labelSerialNumber.TabIndex = 9;
            this.labelSerialNumber.Text = "Serial Number:";
            // 
            // labelProdId
            // 
            this.labelProdId.AutoSize = true;
            this.labelProdId.Location = new System.Drawing.Point(32, 56);
            this.labelProdId.Name = "labelProdId";
            this.labelProdId.Size = new System.Drawing.Size(61, 13);
            this.labelProdId.TabIndex = 7;
            this.labelProdId.Text = "Product ID:";
            // 
            // labelManuId
            // 
            this.labelManuId.AutoSize = true;
            this.labelManuId.Location = new System.Drawing.Point(6, 30);
            this.labelManuId.Name = "labelManuId";
            this.labelManuId.Size = new System.Drawing.Size(87, 13);
            this.labelManuId.TabIndex = 6;
            this.labelManuId.Text = "Manufacturer ID:";
            // 
            // labelYear
            // 
            this.labelYear.AutoSize = true;
            this.labelYear.Location = new System.Drawing.Point(61, 144);
            this.labelYear.Name = "labelYear";
            this.labelYear.Size = new System.Drawing.Size(32, 13);
            this.labelYear.TabIndex = 12;
            this.labelYear.Text = "Year:";
            // 
            // tabControlGen
            // 
            this.tabControlGen.Anchor =  AnchorStyles.Top |  AnchorStyles.Left |  AnchorStyles.Right;
            this.tabControlGen.Controls.Add(this.tabPageGeneral);
            this.tabControlGen.Controls.Add(this.tabPageColorEstabl);
            this.tabControlGen.Controls.Add(this.tabPageStandardTimings);
            this.tabControlGen.Controls.Add(this.tabPageDescriptor);
            this.tabControlGen.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.tabControlGen.ItemSize = new Size(208, 18);
            this.tabControlGen.Location = new Point(9, 59);
            this.tabControlGen.Margin = new Padding(10);
            this.tabControlGen.Name = "tabControlGen";
            this.tabControlGen.SelectedIndex = 0;
            this.tabControlGen.Size = new Size(885, 308);
            this.tabControlGen.TabIndex = 0;
            this.tabControlGen.Visible = false;
            this.tabControlGen.DrawItem += new DrawItemEventHandler(this.tabControlGen_DrawItem);
            this.tabControlGen.MouseDown += new MouseEventHandler(this.tabControlGen_MouseDown);
            // 
            // MainForm
            // 
            this.AutoScaleMode =  AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(899, 590);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBoxModifiedRaw);
            this.Controls.Add(this.groupBoxOriginalRaw);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.tabControlGen);
            this.Controls.Add(this.pictureBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(915, 782);
            this.MinimumSize = new System.Drawing.Size(915, 629);
            this.Name = "MainForm";
            this.RightToLeft = RightToLeft.No;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Jalrorel E-EDID Editor";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBoxOriginalRaw.ResumeLayout(false);
            this.groupBoxModifiedRaw.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPageDescriptor.ResumeLayout(false);
            this.groupBoxBlockType.ResumeLayout(false);
            this.groupBoxBlockType.PerformLayout();
            this.panelDisplay.ResumeLayout(false);
            this.panelDisplay.PerformLayout();
            this.groupBoxBlockdesc.ResumeLayout(false);
            this.groupBoxBlockdesc.PerformLayout();
            this.groupBoxBlockDetailedTiming.ResumeLayout(false);
            this.groupBoxSync.ResumeLayout(false);
            this.groupBoxSync.PerformLayout();
            this.groupBoxStereo.ResumeLayout(false);
            this.groupBoxStereo.PerformLayout();
            this.groupBoxTiming.ResumeLayout(false);
            this.groupBoxTiming.PerformLayout();
            this.groupBoxBlockDisplayDescr.ResumeLayout(false);
            this.groupBoxColorPoint.ResumeLayout(false);
            this.groupBoxColorPoint2.ResumeLayout(false);
            this.groupBoxColorPoint2.PerformLayout();
            this.panelCP2.ResumeLayout(false);
            this.panelCP2.PerformLayout();
            this.groupBoxColorPoint1.ResumeLayout(false);
            this.groupBoxColorPoint1.PerformLayout();
            this.panelCP1.ResumeLayout(false);
            this.panelCP1.PerformLayout();
            this.groupBoxStandardTimings2.ResumeLayout(false);
            this.groupBoxStandardTimings2.PerformLayout();
            this.panelSTD911.ResumeLayout(false);
            this.groupBoxSTD11.ResumeLayout(false);
            this.groupBoxSTD11.PerformLayout();
            this.panelSTD11.ResumeLayout(false);
            this.panelSTD11.PerformLayout();
            this.groupBoxAR11.ResumeLayout(false);
            this.groupBoxAR11.PerformLayout();
            this.groupBoxSTD10.ResumeLayout(false);
            this.groupBoxSTD10.PerformLayout();
            this.panelSTD10.ResumeLayout(false);
            this.panelSTD10.PerformLayout();
            this.groupBoxAR10.ResumeLayout(false);
            this.groupBoxAR10.PerformLayout();
            this.groupBoxSTD9.ResumeLayout(false);
            this.groupBoxSTD9.PerformLayout();
            this.panelSTD9.ResumeLayout(false);
            this.panelSTD9.PerformLayout();
            this.groupBoxAR9.ResumeLayout(false);
            this.groupBoxAR9.PerformLayout();
            this.panelSTD1214.ResumeLayout(false);
            this.groupBoxSTD14.ResumeLayout(false);
            this.groupBoxSTD14.PerformLayout();
            this.panelSTD14.ResumeLayout(false);
            this.panelSTD14.PerformLayout();
            this.groupBoxAR14.ResumeLayout(false);
            this.groupBoxAR14.PerformLayout();
            this.groupBoxSTD13.ResumeLayout(false);
            this.groupBoxSTD13.PerformLayout();
            this.panelSTD13.ResumeLayout(false);
            this.panelSTD13.PerformLayout();
            this.groupBoxAR13.ResumeLayout(false);
            this.groupBoxAR13.PerformLayout();
            this.groupBoxSTD12.ResumeLayout(false);
            this.groupBoxSTD12.PerformLayout();
            this.panelSTD12.ResumeLayout(false);
            this.panelSTD12.PerformLayout();
            this.groupBoxAR12.ResumeLayout(false);
            this.groupBoxAR12.PerformLayout();
            this.groupBoxCVTCodes.ResumeLayout(false);
            this.groupBoxCVTCodes.PerformLayout();
            this.groupBoxCVTCodeDesc1.ResumeLayout(false);
            this.groupBoxCVTCodeDesc1.PerformLayout();
            this.groupBoxCVTSupVRate1.ResumeLayout(false);
            this.groupBoxCVTSupVRate1.PerformLayout();
            this.groupBoxCVTAR1.ResumeLayout(false);
            this.groupBoxCVTAR1.PerformLayout();
            this.groupBoxCVTPrefVRate1.ResumeLayout(false);
            this.groupBoxCVTPrefVRate1.PerformLayout();
            this.groupBoxCVTCodeDesc.ResumeLayout(false);
            this.groupBoxCVTCodeDesc.PerformLayout();
            this.groupBoxCVTSupVRate.ResumeLayout(false);
            this.groupBoxCVTSupVRate.PerformLayout();
            this.groupBoxCVTAR.ResumeLayout(false);
            this.groupBoxCVTAR.PerformLayout();
            this.groupBoxCVTPrefVRate.ResumeLayout(false);
            this.groupBoxCVTPrefVRate.PerformLayout();
            this.groupBoxCVTCodeDesc3.ResumeLayout(false);
            this.groupBoxCVTCodeDesc3.PerformLayout();
            this.groupBoxCVTSupVRate3.ResumeLayout(false);
            this.groupBoxCVTSupVRate3.PerformLayout();
            this.groupBoxCVTAR3.ResumeLayout(false);
            this.groupBoxCVTAR3.PerformLayout();
            this.groupBoxCVTPrefVRate3.ResumeLayout(false);
            this.groupBoxCVTPrefVRate3.PerformLayout();
            this.groupBoxCVTCodeDesc2.ResumeLayout(false);
            this.groupBoxCVTCodeDesc2.PerformLayout();
            this.groupBoxCVTSupVRate2.ResumeLayout(false);
            this.groupBoxCVTSupVRate2.PerformLayout();
            this.groupBoxCVTAR2.ResumeLayout(false);
            this.groupBoxCVTAR2.PerformLayout();
            this.groupBoxCVTPrefVRate2.ResumeLayout(false);
            this.groupBoxCVTPrefVRate2.PerformLayout();
            this.groupBoxColorManagement.ResumeLayout(false);
            this.groupBoxColorManagement.PerformLayout();
            this.groupBoxProductName.ResumeLayout(false);
            this.groupBoxProductName.PerformLayout();
            this.groupBoxDataString.ResumeLayout(false);
            this.groupBoxDataString.PerformLayout();
            this.groupBoxSerialNumber.ResumeLayout(false);
            this.groupBoxSerialNumber.PerformLayout();
            this.groupBoxEstablTIII.ResumeLayout(false);
            this.groupBoxEstablTIII.PerformLayout();
            this.groupBoxDisplRangeLimits.ResumeLayout(false);
            this.groupBoxCVT.ResumeLayout(false);
            this.groupBoxCVT.PerformLayout();
            this.groupBoxSecondaryGTF.ResumeLayout(false);
            this.groupBoxSecondaryGTF.PerformLayout();
            this.groupBoxRangeLimits.ResumeLayout(false);
            this.groupBoxRangeLimits.PerformLayout();
            this.tabPageStandardTimings.ResumeLayout(false);
            this.groupBoxTiming8.ResumeLayout(false);
            this.groupBoxTiming8.PerformLayout();
            this.panelSTD8.ResumeLayout(false);
            this.panelSTD8.PerformLayout();
            this.groupBoxAspectRatio7.ResumeLayout(false);
            this.groupBoxAspectRatio7.PerformLayout();
            this.groupBoxTiming7.ResumeLayout(false);
            this.groupBoxTiming7.PerformLayout();
            this.panelSTD7.ResumeLayout(false);
            this.panelSTD7.PerformLayout();
            this.groupBoxAspectRatio6.ResumeLayout(false);
            this.groupBoxAspectRatio6.PerformLayout();
            this.groupBoxTiming6.ResumeLayout(false);
            this.groupBoxTiming6.PerformLayout();
            this.panelSTD6.ResumeLayout(false);
            this.panelSTD6.PerformLayout();
            this.groupBoxAspectRatio5.ResumeLayout(false);
            this.groupBoxAspectRatio5.PerformLayout();
            this.groupBoxTiming5.ResumeLayout(false);
            this.groupBoxTiming5.PerformLayout();
            this.panelSTD5.ResumeLayout(false);
            this.panelSTD5.PerformLayout();
            this.groupBoxAspectRatio4.ResumeLayout(false);
            this.groupBoxAspectRatio4.PerformLayout();
            this.groupBoxTiming4.ResumeLayout(false);
            this.groupBoxTiming4.PerformLayout();
            this.panelSTD4.ResumeLayout(false);
            this.panelSTD4.PerformLayout();
            this.groupBoxAspectRatio3.ResumeLayout(false);
            this.groupBoxAspectRatio3.PerformLayout();
            this.groupBoxTiming3.ResumeLayout(false);
            this.groupBoxTiming3.PerformLayout();
            this.panelSTD3.ResumeLayout(false);
            this.panelSTD3.PerformLayout();
            this.groupBoxAspectRatio2.ResumeLayout(false);
            this.groupBoxAspectRatio2.PerformLayout();
            this.groupBoxTiming2.ResumeLayout(false);
            this.groupBoxTiming2.PerformLayout();
            this.panelSTD2.ResumeLayout(false);
            this.panelSTD2.PerformLayout();
            this.groupBoxAspectRatio1.ResumeLayout(false);
            this.groupBoxAspectRatio1.PerformLayout();
            this.groupBoxTiming1.ResumeLayout(false);
            this.groupBoxTiming1.PerformLayout();
            this.panelSTD1.ResumeLayout(false);
            this.panelSTD1.PerformLayout();
            this.groupBoxAspectRatio.ResumeLayout(false);
            this.groupBoxAspectRatio.PerformLayout();
            this.tabPageColorEstabl.ResumeLayout(false);
            this.groupBoxEstabl.ResumeLayout(false);
            this.groupBoxEstabl.PerformLayout();
            this.groupBoxChromaticity.ResumeLayout(false);
            this.groupBoxChromaticity.PerformLayout();
            this.tabPageGeneral.ResumeLayout(false);
            this.groupBoxFeature.ResumeLayout(false);
            this.groupBoxFeature.PerformLayout();
            this.groupBoxEncFormat.ResumeLayout(false);
            this.groupBoxEncFormat.PerformLayout();
            this.groupBoxPower.ResumeLayout(false);
            this.groupBoxPower.PerformLayout();
            this.groupBoxGamma.ResumeLayout(false);
            this.groupBoxGamma.PerformLayout();
            this.groupBoxScreenSize.ResumeLayout(false);
            this.groupBoxScreenSize.PerformLayout();
            this.groupBoxHVSize.ResumeLayout(false);
            this.groupBoxHVSize.PerformLayout();
            this.groupBoxAR.ResumeLayout(false);
            this.groupBoxAR.PerformLayout();
            this.groupBoxVideoinput.ResumeLayout(false);
            this.groupBoxVideoinput.PerformLayout();
            this.panelAnal.ResumeLayout(false);
            this.panelAnal.PerformLayout();
            this.panelDigit.ResumeLayout(false);
            this.panelDigit.PerformLayout();
            this.groupBoxVendor.ResumeLayout(false);
            this.groupBoxVendor.PerformLayout();
            this.tabControlGen.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
