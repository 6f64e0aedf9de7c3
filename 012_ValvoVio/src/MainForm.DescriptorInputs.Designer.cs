namespace ValvoVio
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class MainForm : System.Windows.Forms.Form
    {
        // Méthode membre InitializeComponentPart2() du fichier MainForm.cs.

        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.eDIDVersionToolStripMenuItem.Name = "eDIDVersionToolStripMenuItem";
            this.eDIDVersionToolStripMenuItem.Size = new System.Drawing.Size(97, 20);
            this.eDIDVersionToolStripMenuItem.Text = "E-EDID Version";
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(89, 22);
            this.toolStripMenuItem13.Text = "1.3";
            this.toolStripMenuItem13.ToolTipText = "Switch To EDID V1.3";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Checked = true;
            this.toolStripMenuItem14.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(89, 22);
            this.toolStripMenuItem14.Text = "1.4";
            this.toolStripMenuItem14.ToolTipText = "Switch To EDID V1.4";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItem14_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.toolStripSeparator6,
            this.aboutValvoVioToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripMenuItem1.Image")));
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.ShortcutKeyDisplayString = "";
            this.helpToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(231, 22);
            this.helpToolStripMenuItem1.Text = "Contents";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(228, 6);
            // 
            // aboutValvoVioToolStripMenuItem
            // 
            this.aboutValvoVioToolStripMenuItem.Name = "aboutValvoVioToolStripMenuItem";
            this.aboutValvoVioToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.aboutValvoVioToolStripMenuItem.Text = "About Jalrorel E-EDID Editor";
            this.aboutValvoVioToolStripMenuItem.Click += new System.EventHandler(this.aboutValvoVioToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(199, 6);
            // 
            // writeEDIDToDELTAdviToolStripMenuItem
            // 
            this.writeEDIDToDELTAdviToolStripMenuItem.Enabled = false;
            this.writeEDIDToDELTAdviToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("writeEDIDToDELTAdviToolStripMenuItem.Image")));
            this.writeEDIDToDELTAdviToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.writeEDIDToDELTAdviToolStripMenuItem.Name = "writeEDIDToDELTAdviToolStripMenuItem";
            this.writeEDIDToDELTAdviToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.writeEDIDToDELTAdviToolStripMenuItem.Text = "Write E-EDID into...";
            this.writeEDIDToDELTAdviToolStripMenuItem.Click += new System.EventHandler(this.LoadEDIDToJalrorel);
            // 
            // readEDIDFromDELTAdviToolStripMenuItem
            // 
            this.readEDIDFromDELTAdviToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("readEDIDFromDELTAdviToolStripMenuItem.Image")));
            this.readEDIDFromDELTAdviToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.readEDIDFromDELTAdviToolStripMenuItem.Name = "readEDIDFromDELTAdviToolStripMenuItem";
            this.readEDIDFromDELTAdviToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.readEDIDFromDELTAdviToolStripMenuItem.Text = "Read E-EDID...";
            this.readEDIDFromDELTAdviToolStripMenuItem.Click += new System.EventHandler(this.ReadEDIDFromJalrorel);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelVersion,
            this.toolStripStatusLabelConversion});
            this.statusStrip1.Location = new System.Drawing.Point(0, 568);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip1.Size = new System.Drawing.Size(899, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 8;
            // 
            // toolStripStatusLabelVersion
            // 
            this.toolStripStatusLabelVersion.Name = "toolStripStatusLabelVersion";
            this.toolStripStatusLabelVersion.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabelConversion
            // 
            this.toolStripStatusLabelConversion.Name = "toolStripStatusLabelConversion";
            this.toolStripStatusLabelConversion.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripStatusLabelConversion.Size = new System.Drawing.Size(1, 17);
            this.toolStripStatusLabelConversion.Spring = true;
            this.toolStripStatusLabelConversion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Binary files (*.bin)|*.bin|All files (*.*)|*.*";
            this.saveFileDialog1.RestoreDirectory = true;
            // 
            // groupBoxOriginalRaw
            // 
            this.groupBoxOriginalRaw.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxOriginalRaw.Controls.Add(this.panelOriginalRaw);
            this.groupBoxOriginalRaw.Location = new System.Drawing.Point(12, 373);
            this.groupBoxOriginalRaw.Name = "groupBoxOriginalRaw";
            this.groupBoxOriginalRaw.Size = new System.Drawing.Size(442, 189);
            this.groupBoxOriginalRaw.TabIndex = 9;
            this.groupBoxOriginalRaw.TabStop = false;
            this.groupBoxOriginalRaw.Text = "Original / Saved Raw Data";
            this.groupBoxOriginalRaw.Visible = false;
            // 
            // panelOriginalRaw
            // 
            this.panelOriginalRaw.AutoScroll = true;
            this.panelOriginalRaw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOriginalRaw.Location = new System.Drawing.Point(3, 16);
            this.panelOriginalRaw.Name = "panelOriginalRaw";
            this.panelOriginalRaw.Size = new System.Drawing.Size(436, 170);
            this.panelOriginalRaw.TabIndex = 10;
            // 
            // groupBoxModifiedRaw
            // 
            this.groupBoxModifiedRaw.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxModifiedRaw.Controls.Add(this.panelModifiedRaw);
            this.groupBoxModifiedRaw.Location = new System.Drawing.Point(457, 373);
            this.groupBoxModifiedRaw.Name = "groupBoxModifiedRaw";
            this.groupBoxModifiedRaw.Size = new System.Drawing.Size(442, 189);
            this.groupBoxModifiedRaw.TabIndex = 11;
            this.groupBoxModifiedRaw.TabStop = false;
            this.groupBoxModifiedRaw.Text = "Modified Raw Data";
            this.groupBoxModifiedRaw.Visible = false;
            // 
            // panelModifiedRaw
            // 
            this.panelModifiedRaw.AutoScroll = true;
            this.panelModifiedRaw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelModifiedRaw.Location = new System.Drawing.Point(3, 16);
            this.panelModifiedRaw.Name = "panelModifiedRaw";
            this.panelModifiedRaw.Size = new System.Drawing.Size(436, 170);
            this.panelModifiedRaw.TabIndex = 10;
            // 
            // toolTipHexa
            // 
            this.toolTipHexa.AutoPopDelay = 5000;
            this.toolTipHexa.InitialDelay = 50;
            this.toolTipHexa.IsBalloon = true;
            this.toolTipHexa.ReshowDelay = 10;
            // 
            // textBoxMinVRate
            // 
            this.textBoxMinVRate.Location = new System.Drawing.Point(117, 21);
            this.textBoxMinVRate.MaxLength = 3;
            this.textBoxMinVRate.Name = "textBoxMinVRate";
            this.textBoxMinVRate.Size = new System.Drawing.Size(33, 20);
            this.textBoxMinVRate.TabIndex = 0;
            this.textBoxMinVRate.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxMinVRate, "Minimum Vertical Rate in Hz");
            this.textBoxMinVRate.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxMinVRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxMinVRate.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxMinVRate_Validating);
            // 
            // textBoxMaxVRate
            // 
            this.textBoxMaxVRate.Location = new System.Drawing.Point(117, 47);
            this.textBoxMaxVRate.MaxLength = 3;
            this.textBoxMaxVRate.Name = "textBoxMaxVRate";
            this.textBoxMaxVRate.Size = new System.Drawing.Size(33, 20);
            this.textBoxMaxVRate.TabIndex = 1;
            this.textBoxMaxVRate.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxMaxVRate, "Maximum Vertical Rate in Hz");
            this.textBoxMaxVRate.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxMaxVRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxMaxVRate.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxMaxVRate_Validating);
            // 
            // textBoxMinHRate
            // 
            this.textBoxMinHRate.Location = new System.Drawing.Point(117, 73);
            this.textBoxMinHRate.MaxLength = 3;
            this.textBoxMinHRate.Name = "textBoxMinHRate";
            this.textBoxMinHRate.Size = new System.Drawing.Size(33, 20);
            this.textBoxMinHRate.TabIndex = 2;
            this.textBoxMinHRate.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxMinHRate, "Minimum Horizontal Rate in Hz");
            this.textBoxMinHRate.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxMinHRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxMinHRate.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxMinHRate_Validating);
            // 
            // textBoxMaxHRate
            // 
            this.textBoxMaxHRate.Location = new System.Drawing.Point(117, 99);
            this.textBoxMaxHRate.MaxLength = 3;
            this.textBoxMaxHRate.Name = "textBoxMaxHRate";
            this.textBoxMaxHRate.Size = new System.Drawing.Size(33, 20);
            this.textBoxMaxHRate.TabIndex = 3;
            this.textBoxMaxHRate.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxMaxHRate, "Maximum Horizontal Rate in Hz");
            this.textBoxMaxHRate.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxMaxHRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxMaxHRate.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxMaxHRate_Validating);
            // 
            // textBoxMaxPxlClk
            // 
            this.textBoxMaxPxlClk.Location = new System.Drawing.Point(117, 125);
            this.textBoxMaxPxlClk.MaxLength = 4;
            this.textBoxMaxPxlClk.Name = "textBoxMaxPxlClk";
            this.textBoxMaxPxlClk.Size = new System.Drawing.Size(33, 20);
            this.textBoxMaxPxlClk.TabIndex = 4;
            this.textBoxMaxPxlClk.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxMaxPxlClk, "Maximum Pixel Clock in MHz, Increments of 10 MHz");
            this.textBoxMaxPxlClk.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxMaxPxlClk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxMaxPxlClk.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxMaxPxlClk_Validating);
            // 
            // comboBoxVideoTimingSup
            // 
            this.comboBoxVideoTimingSup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVideoTimingSup.FormattingEnabled = true;
            this.comboBoxVideoTimingSup.Location = new System.Drawing.Point(8, 179);
            this.comboBoxVideoTimingSup.Name = "comboBoxVideoTimingSup";
            this.comboBoxVideoTimingSup.Size = new System.Drawing.Size(144, 21);
            this.comboBoxVideoTimingSup.TabIndex = 5;
            this.toolTipHexa.SetToolTip(this.comboBoxVideoTimingSup, "Video Timing Support");
            this.comboBoxVideoTimingSup.SelectedIndexChanged += new System.EventHandler(this.comboBoxVideoTimingSup_SelectedIndexChanged);
            // 
            // textBoxStartFreq
            // 
            this.textBoxStartFreq.Location = new System.Drawing.Point(94, 33);
            this.textBoxStartFreq.MaxLength = 3;
            this.textBoxStartFreq.Name = "textBoxStartFreq";
            this.textBoxStartFreq.Size = new System.Drawing.Size(39, 20);
            this.textBoxStartFreq.TabIndex = 0;
            this.textBoxStartFreq.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxStartFreq, "Start break Frequency for Secondary Curve ((Horizontal Frequency) /2)kHz");
            this.textBoxStartFreq.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxStartFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxStartFreq.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxStartFreq_Validating);
            // 
            // textBoxC2
            // 
            this.textBoxC2.Location = new System.Drawing.Point(94, 73);
            this.textBoxC2.MaxLength = 3;
            this.textBoxC2.Name = "textBoxC2";
            this.textBoxC2.Size = new System.Drawing.Size(39, 20);
            this.textBoxC2.TabIndex = 1;
            this.textBoxC2.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxC2, "C * 2 (0-256)");
            this.textBoxC2.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxC2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxC2.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxC2_Validating);
            // 
            // textBoxM
            // 
            this.textBoxM.Location = new System.Drawing.Point(94, 110);
            this.textBoxM.MaxLength = 5;
            this.textBoxM.Name = "textBoxM";
            this.textBoxM.Size = new System.Drawing.Size(39, 20);
            this.textBoxM.TabIndex = 2;
            this.textBoxM.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxM, "M (0-65535)");
            this.textBoxM.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxM.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxM_Validating);
            // 
            // textBoxK
            // 
            this.textBoxK.Location = new System.Drawing.Point(94, 147);
            this.textBoxK.MaxLength = 3;
            this.textBoxK.Name = "textBoxK";
            this.textBoxK.Size = new System.Drawing.Size(39, 20);
            this.textBoxK.TabIndex = 3;
            this.textBoxK.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxK, "K (0-255)");
            this.textBoxK.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxK.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxK.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxK_Validating);
            // 
            // textBoxJ2
            // 
            this.textBoxJ2.Location = new System.Drawing.Point(94, 184);
            this.textBoxJ2.MaxLength = 3;
            this.textBoxJ2.Name = "textBoxJ2";
            this.textBoxJ2.Size = new System.Drawing.Size(39, 20);
            this.textBoxJ2.TabIndex = 4;
            this.textBoxJ2.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxJ2, "J * 2 (0-255)");
            this.textBoxJ2.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxJ2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxJ2.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxJ2_Validating);
            // 
            // textBoxCVTVersion1
            // 
            this.textBoxCVTVersion1.Location = new System.Drawing.Point(194, 47);
            this.textBoxCVTVersion1.MaxLength = 2;
            this.textBoxCVTVersion1.Name = "textBoxCVTVersion1";
            this.textBoxCVTVersion1.Size = new System.Drawing.Size(20, 20);
            this.textBoxCVTVersion1.TabIndex = 2;
            this.textBoxCVTVersion1.Text = "1";
            this.toolTipHexa.SetToolTip(this.textBoxCVTVersion1, "CVT Standard Version");
            this.textBoxCVTVersion1.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxCVTVersion1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxCVTVersion1.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxCVTVersion1_Validating);
            // 
            // textBoxCVTVersion2
            // 
            this.textBoxCVTVersion2.Location = new System.Drawing.Point(224, 47);
            this.textBoxCVTVersion2.MaxLength = 2;
            this.textBoxCVTVersion2.Name = "textBoxCVTVersion2";
            this.textBoxCVTVersion2.Size = new System.Drawing.Size(20, 20);
            this.textBoxCVTVersion2.TabIndex = 3;
            this.textBoxCVTVersion2.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxCVTVersion2, "CVt Standard Revision");
            this.textBoxCVTVersion2.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxCVTVersion2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxCVTVersion2.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxCVTVersion2_Validating);
            // 
            // textBoxClkPrec
            // 
            this.textBoxClkPrec.Location = new System.Drawing.Point(104, 21);
            this.textBoxClkPrec.MaxLength = 2;
            this.textBoxClkPrec.Name = "textBoxClkPrec";
            this.textBoxClkPrec.Size = new System.Drawing.Size(41, 20);
            this.textBoxClkPrec.TabIndex = 0;
            this.textBoxClkPrec.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxClkPrec, "Additional pixel Clock Precision (New Max Pixel Clock = Max Pixel Clock - (Pixel " +
                    "Clock Precision * 0,25MHz)");
            this.textBoxClkPrec.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxClkPrec.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxClkPrec.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxClkPrec_Validating);
            // 
            // textBoxMaxActPxl
            // 
            this.textBoxMaxActPxl.Location = new System.Drawing.Point(104, 47);
            this.textBoxMaxActPxl.MaxLength = 4;
            this.textBoxMaxActPxl.Name = "textBoxMaxActPxl";
            this.textBoxMaxActPxl.Size = new System.Drawing.Size(41, 20);
            this.textBoxMaxActPxl.TabIndex = 1;
            this.textBoxMaxActPxl.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxMaxActPxl, "Maximum Active Pixels per Line");
            this.textBoxMaxActPxl.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxMaxActPxl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxMaxActPxl.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxMaxActPxl_Validating);
            // 
            // checkBoxStandBlank
            // 
            this.checkBoxStandBlank.AutoSize = true;
            this.checkBoxStandBlank.Location = new System.Drawing.Point(102, 129);
            this.checkBoxStandBlank.Name = "checkBoxStandBlank";
            this.checkBoxStandBlank.Size = new System.Drawing.Size(113, 17);
            this.checkBoxStandBlank.TabIndex = 14;
            this.checkBoxStandBlank.Text = "Standard Blanking";
            this.toolTipHexa.SetToolTip(this.checkBoxStandBlank, "Standard CVT Blanking is Supported");
            this.checkBoxStandBlank.UseVisualStyleBackColor = true;
            this.checkBoxStandBlank.CheckedChanged += new System.EventHandler(this.Descriptor_Validated);
            // 
            // checkBoxRedBlank
            // 
            this.checkBoxRedBlank.AutoSize = true;
            this.checkBoxRedBlank.Location = new System.Drawing.Point(102, 152);
            this.checkBoxRedBlank.Name = "checkBoxRedBlank";
            this.checkBoxRedBlank.Size = new System.Drawing.Size(114, 17);
            this.checkBoxRedBlank.TabIndex = 15;
            this.checkBoxRedBlank.Text = "Reduced Blanking";
            this.toolTipHexa.SetToolTip(this.checkBoxRedBlank, "Reduced CVT Blanking is Supported");
            this.checkBoxRedBlank.UseVisualStyleBackColor = true;
            this.checkBoxRedBlank.CheckedChanged += new System.EventHandler(this.Descriptor_Validated);
            // 
            // checkBoxHShrink
            // 
            this.checkBoxHShrink.AutoSize = true;
            this.checkBoxHShrink.Location = new System.Drawing.Point(102, 175);
            this.checkBoxHShrink.Name = "checkBoxHShrink";
            this.checkBoxHShrink.Size = new System.Drawing.Size(70, 17);
            this.checkBoxHShrink.TabIndex = 16;
            this.checkBoxHShrink.Text = "H. Shrink";
            this.toolTipHexa.SetToolTip(this.checkBoxHShrink, "Horizontal Shrink is Supported");
            this.checkBoxHShrink.UseVisualStyleBackColor = true;
            this.checkBoxHShrink.CheckedChanged += new System.EventHandler(this.Descriptor_Validated);
            // 
            // checkBoxHStretch
            // 
            this.checkBoxHStretch.AutoSize = true;
            this.checkBoxHStretch.Location = new System.Drawing.Point(102, 198);
            this.checkBoxHStretch.Name = "checkBoxHStretch";
            this.checkBoxHStretch.Size = new System.Drawing.Size(74, 17);
            this.checkBoxHStretch.TabIndex = 17;
            this.checkBoxHStretch.Text = "H. Stretch";
            this.toolTipHexa.SetToolTip(this.checkBoxHStretch, "horizontal Stetch is Supported");
            this.checkBoxHStretch.UseVisualStyleBackColor = true;
            this.checkBoxHStretch.CheckedChanged += new System.EventHandler(this.Descriptor_Validated);
            // 
            // checkBoxVShrink
            // 
            this.checkBoxVShrink.AutoSize = true;
            this.checkBoxVShrink.Location = new System.Drawing.Point(176, 175);
            this.checkBoxVShrink.Name = "checkBoxVShrink";
            this.checkBoxVShrink.Size = new System.Drawing.Size(69, 17);
            this.checkBoxVShrink.TabIndex = 18;
            this.checkBoxVShrink.Text = "V. Shrink";
            this.toolTipHexa.SetToolTip(this.checkBoxVShrink, "Vertical Shrink is Supported");
            this.checkBoxVShrink.UseVisualStyleBackColor = true;
            this.checkBoxVShrink.CheckedChanged += new System.EventHandler(this.Descriptor_Validated);
            // 
            // checkBoxVStretch
            // 
            this.checkBoxVStretch.AutoSize = true;
            this.checkBoxVStretch.Location = new System.Drawing.Point(176, 198);
            this.checkBoxVStretch.Name = "checkBoxVStretch";
            this.checkBoxVStretch.Size = new System.Drawing.Size(73, 17);
            this.checkBoxVStretch.TabIndex = 19;
            this.checkBoxVStretch.Text = "V. Stretch";
            this.toolTipHexa.SetToolTip(this.checkBoxVStretch, "Vertical Stretch is Supported");
            this.checkBoxVStretch.UseVisualStyleBackColor = true;
            this.checkBoxVStretch.CheckedChanged += new System.EventHandler(this.Descriptor_Validated);
            // 
            // checkBox43AR
            // 
            this.checkBox43AR.AutoSize = true;
            this.checkBox43AR.Location = new System.Drawing.Point(10, 107);
            this.checkBox43AR.Name = "checkBox43AR";
            this.checkBox43AR.Size = new System.Drawing.Size(15, 14);
            this.checkBox43AR.TabIndex = 4;
            this.toolTipHexa.SetToolTip(this.checkBox43AR, "4:3 Aspect Ratio is Supported");
            this.checkBox43AR.UseVisualStyleBackColor = true;
            this.checkBox43AR.CheckedChanged += new System.EventHandler(this.Descriptor_Validated);
            // 
            // checkBox169AR
            // 
            this.checkBox169AR.AutoSize = true;
            this.checkBox169AR.Location = new System.Drawing.Point(10, 130);
            this.checkBox169AR.Name = "checkBox169AR";
            this.checkBox169AR.Size = new System.Drawing.Size(15, 14);
            this.checkBox169AR.TabIndex = 5;
            this.toolTipHexa.SetToolTip(this.checkBox169AR, "16:9 Aspect Ratio is Supported");
            this.checkBox169AR.UseVisualStyleBackColor = true;
            this.checkBox169AR.CheckedChanged += new System.EventHandler(this.Descriptor_Validated);
            // 
            // checkBox1610AR
            // 
            this.checkBox1610AR.AutoSize = true;
            this.checkBox1610AR.Location = new System.Drawing.Point(10, 153);
            this.checkBox1610AR.Name = "checkBox1610AR";
            this.checkBox1610AR.Size = new System.Drawing.Size(15, 14);
            this.checkBox1610AR.TabIndex = 6;
            this.toolTipHexa.SetToolTip(this.checkBox1610AR, "16:10 Aspect Ratio is Supported");
            this.checkBox1610AR.UseVisualStyleBackColor = true;
            this.checkBox1610AR.CheckedChanged += new System.EventHandler(this.Descriptor_Validated);
            // 
            // checkBox54AR
            // 
            this.checkBox54AR.AutoSize = true;
            this.checkBox54AR.Location = new System.Drawing.Point(10, 176);
            this.checkBox54AR.Name = "checkBox54AR";
            this.checkBox54AR.Size = new System.Drawing.Size(15, 14);
            this.checkBox54AR.TabIndex = 7;
            this.toolTipHexa.SetToolTip(this.checkBox54AR, "5:4 Aspect Ratio is Supported");
            this.checkBox54AR.UseVisualStyleBackColor = true;
            this.checkBox54AR.CheckedChanged += new System.EventHandler(this.Descriptor_Validated);
            // 
            // checkBox159AR
            // 
            this.checkBox159AR.AutoSize = true;
            this.checkBox159AR.Location = new System.Drawing.Point(10, 199);
            this.checkBox159AR.Name = "checkBox159AR";
            this.checkBox159AR.Size = new System.Drawing.Size(15, 14);
            this.checkBox159AR.TabIndex = 8;
            this.toolTipHexa.SetToolTip(this.checkBox159AR, "15:9 Aspect Ratio is Supported");
            this.checkBox159AR.UseVisualStyleBackColor = true;
            this.checkBox159AR.CheckedChanged += new System.EventHandler(this.Descriptor_Validated);
            // 
            // radioButton43AR
            // 
            this.radioButton43AR.AutoSize = true;
            this.radioButton43AR.Checked = true;
            this.radioButton43AR.Location = new System.Drawing.Point(31, 106);
            this.radioButton43AR.Name = "radioButton43AR";
            this.radioButton43AR.Size = new System.Drawing.Size(58, 17);
            this.radioButton43AR.TabIndex = 9;
            this.radioButton43AR.TabStop = true;
            this.radioButton43AR.Text = "4:3 AR";
            this.toolTipHexa.SetToolTip(this.radioButton43AR, "4:3 Aspect Ratio is Preferred");
            this.radioButton43AR.UseVisualStyleBackColor = true;
            this.radioButton43AR.CheckedChanged += new System.EventHandler(this.Descriptor_Validated);
            // 
            // radioButton169AR
            // 
            this.radioButton169AR.AutoSize = true;
            this.radioButton169AR.Location = new System.Drawing.Point(30, 128);
            this.radioButton169AR.Name = "radioButton169AR";
            this.radioButton169AR.Size = new System.Drawing.Size(64, 17);
            this.radioButton169AR.TabIndex = 10;
            this.radioButton169AR.Text = "16:9 AR";
            this.toolTipHexa.SetToolTip(this.radioButton169AR, "16:9 Aspect Ratio is Preferred");
            this.radioButton169AR.UseVisualStyleBackColor = true;
            this.radioButton169AR.CheckedChanged += new System.EventHandler(this.Descriptor_Validated);
            // 
            // radioButton1610AR
            // 
            this.radioButton1610AR.AutoSize = true;
            this.radioButton1610AR.Location = new System.Drawing.Point(31, 151);
            this.radioButton1610AR.Name = "radioButton1610AR";
            this.radioButton1610AR.Size = new System.Drawing.Size(70, 17);
            this.radioButton1610AR.TabIndex = 11;
            this.radioButton1610AR.Text = "16:10 AR";
            this.toolTipHexa.SetToolTip(this.radioButton1610AR, "16:10 Aspect Ratio is Preferred");
            this.radioButton1610AR.UseVisualStyleBackColor = true;
            this.radioButton1610AR.CheckedChanged += new System.EventHandler(this.Descriptor_Validated);
            // 
            // radioButton54AR
            // 
            this.radioButton54AR.AutoSize = true;
            this.radioButton54AR.Location = new System.Drawing.Point(31, 173);
            this.radioButton54AR.Name = "radioButton54AR";
            this.radioButton54AR.Size = new System.Drawing.Size(58, 17);
            this.radioButton54AR.TabIndex = 12;
            this.radioButton54AR.Text = "5:4 AR";
            this.toolTipHexa.SetToolTip(this.radioButton54AR, "5:4 Aspect Ratio is Preferred");
            this.radioButton54AR.UseVisualStyleBackColor = true;
            this.radioButton54AR.CheckedChanged += new System.EventHandler(this.Descriptor_Validated);
            // 
            // radioButton159AR
            // 
            this.radioButton159AR.AutoSize = true;
            this.radioButton159AR.Location = new System.Drawing.Point(31, 197);
            this.radioButton159AR.Name = "radioButton159AR";
            this.radioButton159AR.Size = new System.Drawing.Size(64, 17);
            this.radioButton159AR.TabIndex = 13;
            this.radioButton159AR.Text = "15:9 AR";
            this.toolTipHexa.SetToolTip(this.radioButton159AR, "15:9 Aspect Ratio is Preferred");
            this.radioButton159AR.UseVisualStyleBackColor = true;
            this.radioButton159AR.CheckedChanged += new System.EventHandler(this.Descriptor_Validated);
            // 
            // textBoxCVTPrefVResfresh
            // 
            this.textBoxCVTPrefVResfresh.Location = new System.Drawing.Point(186, 104);
            this.textBoxCVTPrefVResfresh.Name = "textBoxCVTPrefVResfresh";
            this.textBoxCVTPrefVResfresh.Size = new System.Drawing.Size(58, 20);
            this.textBoxCVTPrefVResfresh.TabIndex = 27;
            this.textBoxCVTPrefVResfresh.Text = "1";
            this.toolTipHexa.SetToolTip(this.textBoxCVTPrefVResfresh, "Preferred Vertical Refresh Rate (1-255)");
            this.textBoxCVTPrefVResfresh.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxCVTPrefVResfresh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxCVTPrefVResfresh.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxCVTPrefVResfresh_Validating);
            // 
            // textBoxSerialNumber1
            // 
            this.textBoxSerialNumber1.Location = new System.Drawing.Point(279, 118);
            this.textBoxSerialNumber1.MaxLength = 13;
            this.textBoxSerialNumber1.Name = "textBoxSerialNumber1";
            this.textBoxSerialNumber1.Size = new System.Drawing.Size(122, 20);
            this.textBoxSerialNumber1.TabIndex = 0;
            this.toolTipHexa.SetToolTip(this.textBoxSerialNumber1, "13 Characters Diplay Product Serial Number");
            this.textBoxSerialNumber1.Validated += new System.EventHandler(this.Descriptor_Validated);
            // 
            // textBoxAlphaDataString
            // 
            this.textBoxAlphaDataString.Location = new System.Drawing.Point(271, 118);
            this.textBoxAlphaDataString.MaxLength = 13;
            this.textBoxAlphaDataString.Name = "textBoxAlphaDataString";
            this.textBoxAlphaDataString.Size = new System.Drawing.Size(122, 20);
            this.textBoxAlphaDataString.TabIndex = 0;
            this.toolTipHexa.SetToolTip(this.textBoxAlphaDataString, "13 Characters Alphanumeric Data String");
            this.textBoxAlphaDataString.Validated += new System.EventHandler(this.Descriptor_Validated);
            // 
            // textBoxproductName
            // 
            this.textBoxproductName.Location = new System.Drawing.Point(271, 118);
            this.textBoxproductName.MaxLength = 13;
            this.textBoxproductName.Name = "textBoxproductName";
            this.textBoxproductName.Size = new System.Drawing.Size(122, 20);
            this.textBoxproductName.TabIndex = 0;
            this.toolTipHexa.SetToolTip(this.textBoxproductName, "13 Characters Display Porduct Name");
            this.textBoxproductName.Validated += new System.EventHandler(this.Descriptor_Validated);
            // 
            // textBoxRedA3
            // 
            this.textBoxRedA3.Location = new System.Drawing.Point(127, 92);
            this.textBoxRedA3.MaxLength = 5;
            this.textBoxRedA3.Name = "textBoxRedA3";
            this.textBoxRedA3.Size = new System.Drawing.Size(50, 20);
            this.textBoxRedA3.TabIndex = 0;
            this.textBoxRedA3.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxRedA3, "Red a3 Polynomial Coefficient");
            this.textBoxRedA3.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxRedA3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxRedA3.Validating += new System.ComponentModel.CancelEventHandler(this.ColorManag_Validating);
            // 
            // textBoxRedA2
            // 
            this.textBoxRedA2.Location = new System.Drawing.Point(127, 132);
            this.textBoxRedA2.MaxLength = 5;
            this.textBoxRedA2.Name = "textBoxRedA2";
            this.textBoxRedA2.Size = new System.Drawing.Size(50, 20);
            this.textBoxRedA2.TabIndex = 1;
            this.textBoxRedA2.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxRedA2, "Red a2 Polynomial Coefficient");
            this.textBoxRedA2.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxRedA2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxRedA2.Validating += new System.ComponentModel.CancelEventHandler(this.ColorManag_Validating);
            // 
            // textBoxGreenA3
            // 
            this.textBoxGreenA3.Location = new System.Drawing.Point(287, 92);
            this.textBoxGreenA3.MaxLength = 5;
            this.textBoxGreenA3.Name = "textBoxGreenA3";
            this.textBoxGreenA3.Size = new System.Drawing.Size(50, 20);
            this.textBoxGreenA3.TabIndex = 2;
            this.textBoxGreenA3.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxGreenA3, "Green a3 Polynomial Coefficient");
            this.textBoxGreenA3.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxGreenA3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxGreenA3.Validating += new System.ComponentModel.CancelEventHandler(this.ColorManag_Validating);
            // 
            // textBoxGreenA2
            // 
            this.textBoxGreenA2.Location = new System.Drawing.Point(287, 132);
            this.textBoxGreenA2.MaxLength = 5;
            this.textBoxGreenA2.Name = "textBoxGreenA2";
            this.textBoxGreenA2.Size = new System.Drawing.Size(50, 20);
            this.textBoxGreenA2.TabIndex = 3;
            this.textBoxGreenA2.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxGreenA2, "Green a2 Polynomial Coefficient");
            this.textBoxGreenA2.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxGreenA2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxGreenA2.Validating += new System.ComponentModel.CancelEventHandler(this.ColorManag_Validating);
            // 
            // textBoxBlueA3
            // 
            this.textBoxBlueA3.Location = new System.Drawing.Point(446, 92);
            this.textBoxBlueA3.MaxLength = 5;
            this.textBoxBlueA3.Name = "textBoxBlueA3";
            this.textBoxBlueA3.Size = new System.Drawing.Size(50, 20);
            this.textBoxBlueA3.TabIndex = 4;
            this.textBoxBlueA3.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxBlueA3, "Blue a3 Polynomial Coefficient");
            this.textBoxBlueA3.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxBlueA3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxBlueA3.Validating += new System.ComponentModel.CancelEventHandler(this.ColorManag_Validating);
            // 
            // textBoxBlueA2
            // 
            this.textBoxBlueA2.Location = new System.Drawing.Point(446, 132);
            this.textBoxBlueA2.MaxLength = 5;
            this.textBoxBlueA2.Name = "textBoxBlueA2";
            this.textBoxBlueA2.Size = new System.Drawing.Size(50, 20);
            this.textBoxBlueA2.TabIndex = 5;
            this.textBoxBlueA2.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxBlueA2, "Blue a2 Polynomial Coefficient");
            this.textBoxBlueA2.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxBlueA2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxBlueA2.Validating += new System.ComponentModel.CancelEventHandler(this.ColorManag_Validating);
            // 
            // textBoxVActLine
            // 
            this.textBoxVActLine.Location = new System.Drawing.Point(98, 52);
            this.textBoxVActLine.MaxLength = 4;
            this.textBoxVActLine.Name = "textBoxVActLine";
            this.textBoxVActLine.Size = new System.Drawing.Size(64, 20);
            this.textBoxVActLine.TabIndex = 0;
            this.textBoxVActLine.Text = "2";
            this.toolTipHexa.SetToolTip(this.textBoxVActLine, "Addressable Lines");
            this.textBoxVActLine.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxVActLine.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxVActLine.Validating += new System.ComponentModel.CancelEventHandler(this.VActLine_Validating);
            // 
            // checkBoxCVT60Rdc
            // 
            this.checkBoxCVT60Rdc.AutoSize = true;
            this.checkBoxCVT60Rdc.Location = new System.Drawing.Point(214, 43);
            this.checkBoxCVT60Rdc.Name = "checkBoxCVT60Rdc";
            this.checkBoxCVT60Rdc.Size = new System.Drawing.Size(145, 17);
            this.checkBoxCVT60Rdc.TabIndex = 4;
            this.checkBoxCVT60Rdc.Text = "60 Hz Reduced Blanking";
            this.toolTipHexa.SetToolTip(this.checkBoxCVT60Rdc, "(as per CVT Standard)");
            this.checkBoxCVT60Rdc.UseVisualStyleBackColor = true;
            this.checkBoxCVT60Rdc.CheckedChanged += new System.EventHandler(this.Descriptor_Validated);
            // 
            // checkBoxCVT85STD
            // 
            this.checkBoxCVT85STD.AutoSize = true;
            this.checkBoxCVT85STD.Location = new System.Drawing.Point(214, 22);
            this.checkBoxCVT85STD.Name = "checkBoxCVT85STD";
            this.checkBoxCVT85STD.Size = new System.Drawing.Size(144, 17);
            this.checkBoxCVT85STD.TabIndex = 3;
            this.checkBoxCVT85STD.Text = "85 Hz Standard Blanking";
            this.toolTipHexa.SetToolTip(this.checkBoxCVT85STD, "(CRT Style)");
            this.checkBoxCVT85STD.UseVisualStyleBackColor = true;
            this.checkBoxCVT85STD.CheckedChanged += new System.EventHandler(this.Descriptor_Validated);
            // 
            // checkBoxCVT75STD
            // 
            this.checkBoxCVT75STD.AutoSize = true;
            this.checkBoxCVT75STD.Location = new System.Drawing.Point(32, 64);
            this.checkBoxCVT75STD.Name = "checkBoxCVT75STD";
            this.checkBoxCVT75STD.Size = new System.Drawing.Size(144, 17);
            this.checkBoxCVT75STD.TabIndex = 2;
            this.checkBoxCVT75STD.Text = "75 Hz Standard Blanking";
            this.toolTipHexa.SetToolTip(this.checkBoxCVT75STD, "(CRT Style)");
            this.checkBoxCVT75STD.UseVisualStyleBackColor = true;
            this.checkBoxCVT75STD.CheckedChanged += new System.EventHandler(this.Descriptor_Validated);
            // 
            // checkBoxCVT60STD
            // 
            this.checkBoxCVT60STD.AutoSize = true;
            this.checkBoxCVT60STD.Location = new System.Drawing.Point(32, 43);
            this.checkBoxCVT60STD.Name = "checkBoxCVT60STD";
            this.checkBoxCVT60STD.Size = new System.Drawing.Size(144, 17);
            this.checkBoxCVT60STD.TabIndex = 1;
            this.checkBoxCVT60STD.Text = "60 Hz Standard Blanking";
            this.toolTipHexa.SetToolTip(this.checkBoxCVT60STD, "(CRT Style)");
            this.checkBoxCVT60STD.UseVisualStyleBackColor = true;
            this.checkBoxCVT60STD.CheckedChanged += new System.EventHandler(this.Descriptor_Validated);
            // 
            // checkBoxCVT50STD
            // 
            this.checkBoxCVT50STD.AutoSize = true;
            this.checkBoxCVT50STD.Location = new System.Drawing.Point(32, 22);
            this.checkBoxCVT50STD.Name = "checkBoxCVT50STD";
            this.checkBoxCVT50STD.Size = new System.Drawing.Size(144, 17);
            this.checkBoxCVT50STD.TabIndex = 0;
            this.checkBoxCVT50STD.Text = "50 Hz Standard Blanking";
            this.toolTipHexa.SetToolTip(this.checkBoxCVT50STD, "(CRT Style)");
            this.checkBoxCVT50STD.UseVisualStyleBackColor = true;
            this.checkBoxCVT50STD.CheckedChanged += new System.EventHandler(this.Descriptor_Validated);
            // 
            // checkBoxSTD12Enable
            // 
            this.checkBoxSTD12Enable.AutoSize = true;
            this.checkBoxSTD12Enable.Location = new System.Drawing.Point(23, 21);
            this.checkBoxSTD12Enable.Name = "checkBoxSTD12Enable";
            this.checkBoxSTD12Enable.Size = new System.Drawing.Size(59, 17);
            this.checkBoxSTD12Enable.TabIndex = 0;
            this.checkBoxSTD12Enable.Text = "Enable";
            this.toolTipHexa.SetToolTip(this.checkBoxSTD12Enable, "Enable Standard Timing");
            this.checkBoxSTD12Enable.UseVisualStyleBackColor = true;
            this.checkBoxSTD12Enable.CheckedChanged += new System.EventHandler(this.checkBoxSTD12Enable_CheckedChanged);
            // 
            // textBoxHAct12
            // 
            this.textBoxHAct12.Location = new System.Drawing.Point(55, 9);
            this.textBoxHAct12.MaxLength = 4;
            this.textBoxHAct12.Name = "textBoxHAct12";
            this.textBoxHAct12.Size = new System.Drawing.Size(35, 20);
            this.textBoxHAct12.TabIndex = 0;
            this.textBoxHAct12.Text = "256";
            this.toolTipHexa.SetToolTip(this.textBoxHAct12, "Horizontal Active Pixels, Increments of 8 pixels (256-2288).Not Used If = 256");
            this.textBoxHAct12.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxHAct12.Validating += new System.ComponentModel.CancelEventHandler(this.HActive_Validating);
            // 
            // textBoxRefresh12
            // 
            this.textBoxRefresh12.Location = new System.Drawing.Point(55, 36);
            this.textBoxRefresh12.MaxLength = 3;
            this.textBoxRefresh12.Name = "textBoxRefresh12";
            this.textBoxRefresh12.Size = new System.Drawing.Size(35, 20);
            this.textBoxRefresh12.TabIndex = 1;
            this.textBoxRefresh12.Text = "60";
            this.toolTipHexa.SetToolTip(this.textBoxRefresh12, "Refresh Rate in Hz (60-123)");
            this.textBoxRefresh12.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxRefresh12.Validating += new System.ComponentModel.CancelEventHandler(this.Refresh_Validating);
            // 
            // checkBoxSTD13Enable
            // 
            this.checkBoxSTD13Enable.AutoSize = true;
            this.checkBoxSTD13Enable.Location = new System.Drawing.Point(23, 21);
            this.checkBoxSTD13Enable.Name = "checkBoxSTD13Enable";
            this.checkBoxSTD13Enable.Size = new System.Drawing.Size(59, 17);
            this.checkBoxSTD13Enable.TabIndex = 0;
            this.checkBoxSTD13Enable.Text = "Enable";
            this.toolTipHexa.SetToolTip(this.checkBoxSTD13Enable, "Enable Standard Timing");
            this.checkBoxSTD13Enable.UseVisualStyleBackColor = true;
            this.checkBoxSTD13Enable.CheckedChanged += new System.EventHandler(this.checkBoxSTD13Enable_CheckedChanged);
            // 
            // textBoxHAct13
            // 
            this.textBoxHAct13.Location = new System.Drawing.Point(54, 9);
            this.textBoxHAct13.MaxLength = 4;
            this.textBoxHAct13.Name = "textBoxHAct13";
            this.textBoxHAct13.Size = new System.Drawing.Size(35, 20);
            this.textBoxHAct13.TabIndex = 0;
            this.textBoxHAct13.Text = "256";
            this.toolTipHexa.SetToolTip(this.textBoxHAct13, "Horizontal Active Pixels, Increments of 8 pixels (256-2288).Not Used If = 256");
            this.textBoxHAct13.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxHAct13.Validating += new System.ComponentModel.CancelEventHandler(this.HActive_Validating);
            // 
            // textBoxRefresh13
            // 
            this.textBoxRefresh13.Location = new System.Drawing.Point(54, 36);
            this.textBoxRefresh13.MaxLength = 3;
            this.textBoxRefresh13.Name = "textBoxRefresh13";
            this.textBoxRefresh13.Size = new System.Drawing.Size(35, 20);
            this.textBoxRefresh13.TabIndex = 1;
            this.textBoxRefresh13.Text = "60";
            this.toolTipHexa.SetToolTip(this.textBoxRefresh13, "Refresh Rate in Hz (60-123)");
            this.textBoxRefresh13.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxRefresh13.Validating += new System.ComponentModel.CancelEventHandler(this.Refresh_Validating);
            // 
            // checkBoxSTD14Enable
            // 
            this.checkBoxSTD14Enable.AutoSize = true;
            this.checkBoxSTD14Enable.Location = new System.Drawing.Point(23, 21);
            this.checkBoxSTD14Enable.Name = "checkBoxSTD14Enable";
            this.checkBoxSTD14Enable.Size = new System.Drawing.Size(59, 17);
            this.checkBoxSTD14Enable.TabIndex = 0;
            this.checkBoxSTD14Enable.Text = "Enable";
            this.toolTipHexa.SetToolTip(this.checkBoxSTD14Enable, "Enable Standard Timing");
            this.checkBoxSTD14Enable.UseVisualStyleBackColor = true;
            this.checkBoxSTD14Enable.CheckedChanged += new System.EventHandler(this.checkBoxSTD14Enable_CheckedChanged);
            // 
            // textBoxHAct14
            // 
            this.textBoxHAct14.Location = new System.Drawing.Point(56, 8);
            this.textBoxHAct14.MaxLength = 4;
            this.textBoxHAct14.Name = "textBoxHAct14";
            this.textBoxHAct14.Size = new System.Drawing.Size(35, 20);
            this.textBoxHAct14.TabIndex = 0;
            this.textBoxHAct14.Text = "256";
            this.toolTipHexa.SetToolTip(this.textBoxHAct14, "Horizontal Active Pixels, Increments of 8 pixels (256-2288).Not Used If = 256");
            this.textBoxHAct14.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxHAct14.Validating += new System.ComponentModel.CancelEventHandler(this.HActive_Validating);
            // 
            // textBoxRefresh14
            // 
            this.textBoxRefresh14.Location = new System.Drawing.Point(56, 35);
            this.textBoxRefresh14.MaxLength = 3;
            this.textBoxRefresh14.Name = "textBoxRefresh14";
            this.textBoxRefresh14.Size = new System.Drawing.Size(35, 20);
            this.textBoxRefresh14.TabIndex = 1;
            this.textBoxRefresh14.Text = "60";
            this.toolTipHexa.SetToolTip(this.textBoxRefresh14, "Refresh Rate in Hz (60-123)");
            this.textBoxRefresh14.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxRefresh14.Validating += new System.ComponentModel.CancelEventHandler(this.Refresh_Validating);
            // 
            // checkBoxEnableCP1
            // 
            this.checkBoxEnableCP1.AutoSize = true;
            this.checkBoxEnableCP1.Location = new System.Drawing.Point(55, 33);
            this.checkBoxEnableCP1.Name = "checkBoxEnableCP1";
            this.checkBoxEnableCP1.Size = new System.Drawing.Size(59, 17);
            this.checkBoxEnableCP1.TabIndex = 0;
            this.checkBoxEnableCP1.Text = "Enable";
            this.toolTipHexa.SetToolTip(this.checkBoxEnableCP1, "Enable First Additional Color Point");
            this.checkBoxEnableCP1.UseVisualStyleBackColor = true;
            this.checkBoxEnableCP1.CheckedChanged += new System.EventHandler(this.checkBoxEnableCP1_CheckedChanged);
            // 
            // textBoxCPGamma1
            // 
            this.textBoxCPGamma1.Location = new System.Drawing.Point(103, 112);
            this.textBoxCPGamma1.Name = "textBoxCPGamma1";
            this.textBoxCPGamma1.Size = new System.Drawing.Size(41, 20);
            this.textBoxCPGamma1.TabIndex = 3;
            this.textBoxCPGamma1.Text = "1.00";
            this.toolTipHexa.SetToolTip(this.textBoxCPGamma1, "Gamma");
            this.textBoxCPGamma1.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxCPGamma1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_coma_control_KeyPress);
            this.textBoxCPGamma1.Validating += new System.ComponentModel.CancelEventHandler(this.Gamma_Validating);
            // 
            // textBoxCPIndex1
            // 
            this.textBoxCPIndex1.Location = new System.Drawing.Point(103, 13);
            this.textBoxCPIndex1.MaxLength = 3;
            this.textBoxCPIndex1.Name = "textBoxCPIndex1";
            this.textBoxCPIndex1.Size = new System.Drawing.Size(41, 20);
            this.textBoxCPIndex1.TabIndex = 0;
            this.textBoxCPIndex1.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxCPIndex1, "White Point Index Number");
            this.textBoxCPIndex1.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxCPIndex1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxCPIndex1.Validating += new System.ComponentModel.CancelEventHandler(this.CPIndex_Validating);
            // 
            // textBoxCPWhiteX1
            // 
            this.textBoxCPWhiteX1.Location = new System.Drawing.Point(103, 46);
            this.textBoxCPWhiteX1.Name = "textBoxCPWhiteX1";
            this.textBoxCPWhiteX1.Size = new System.Drawing.Size(41, 20);
            this.textBoxCPWhiteX1.TabIndex = 1;
            this.textBoxCPWhiteX1.Text = "0.000";
            this.toolTipHexa.SetToolTip(this.textBoxCPWhiteX1, "White Point x ");
            this.textBoxCPWhiteX1.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxCPWhiteX1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_coma_control_KeyPress);
            this.textBoxCPWhiteX1.Validating += new System.ComponentModel.CancelEventHandler(this.CPWhite_Validating);
            // 
            // textBoxCPWhiteY1
            // 
            this.textBoxCPWhiteY1.Location = new System.Drawing.Point(103, 79);
            this.textBoxCPWhiteY1.Name = "textBoxCPWhiteY1";
            this.textBoxCPWhiteY1.Size = new System.Drawing.Size(41, 20);
            this.textBoxCPWhiteY1.TabIndex = 2;
            this.textBoxCPWhiteY1.Text = "0.000";
            this.toolTipHexa.SetToolTip(this.textBoxCPWhiteY1, "White Point y ");
            this.textBoxCPWhiteY1.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxCPWhiteY1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_coma_control_KeyPress);
            this.textBoxCPWhiteY1.Validating += new System.ComponentModel.CancelEventHandler(this.CPWhite_Validating);
            // 
            // checkBoxEnableCP2
            // 
            this.checkBoxEnableCP2.AutoSize = true;
            this.checkBoxEnableCP2.Location = new System.Drawing.Point(55, 33);
            this.checkBoxEnableCP2.Name = "checkBoxEnableCP2";
            this.checkBoxEnableCP2.Size = new System.Drawing.Size(59, 17);
            this.checkBoxEnableCP2.TabIndex = 0;
            this.checkBoxEnableCP2.Text = "Enable";
            this.toolTipHexa.SetToolTip(this.checkBoxEnableCP2, "Enable Second Additional Color Point");
            this.checkBoxEnableCP2.UseVisualStyleBackColor = true;
            this.checkBoxEnableCP2.CheckedChanged += new System.EventHandler(this.checkBoxEnableCP2_CheckedChanged);
            // 
            // textBoxCPGamma2
            // 
            this.textBoxCPGamma2.Location = new System.Drawing.Point(103, 111);
            this.textBoxCPGamma2.Name = "textBoxCPGamma2";
            this.textBoxCPGamma2.Size = new System.Drawing.Size(41, 20);
            this.textBoxCPGamma2.TabIndex = 3;
            this.textBoxCPGamma2.Text = "1.00";
            this.toolTipHexa.SetToolTip(this.textBoxCPGamma2, "Gamma");
            this.textBoxCPGamma2.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxCPGamma2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_coma_control_KeyPress);
            this.textBoxCPGamma2.Validating += new System.ComponentModel.CancelEventHandler(this.Gamma_Validating);
            // 
            // textBoxCPIndex2
            // 
            this.textBoxCPIndex2.Location = new System.Drawing.Point(103, 12);
            this.textBoxCPIndex2.MaxLength = 3;
            this.textBoxCPIndex2.Name = "textBoxCPIndex2";
            this.textBoxCPIndex2.Size = new System.Drawing.Size(41, 20);
            this.textBoxCPIndex2.TabIndex = 0;
            this.textBoxCPIndex2.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxCPIndex2, "White Point Index Number");
            this.textBoxCPIndex2.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxCPIndex2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxCPIndex2.Validating += new System.ComponentModel.CancelEventHandler(this.CPIndex_Validating);
            // 
            // textBoxCPWhiteX2
            // 
            this.textBoxCPWhiteX2.Location = new System.Drawing.Point(103, 45);
            this.textBoxCPWhiteX2.Name = "textBoxCPWhiteX2";
            this.textBoxCPWhiteX2.Size = new System.Drawing.Size(41, 20);
            this.textBoxCPWhiteX2.TabIndex = 1;
            this.textBoxCPWhiteX2.Text = "0.000";
            this.toolTipHexa.SetToolTip(this.textBoxCPWhiteX2, "White Point x ");
            this.textBoxCPWhiteX2.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxCPWhiteX2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_coma_control_KeyPress);
            this.textBoxCPWhiteX2.Validating += new System.ComponentModel.CancelEventHandler(this.CPWhite_Validating);
            // 
            // textBoxCPWhiteY2
            // 
            this.textBoxCPWhiteY2.Location = new System.Drawing.Point(103, 78);
            this.textBoxCPWhiteY2.Name = "textBoxCPWhiteY2";
            this.textBoxCPWhiteY2.Size = new System.Drawing.Size(41, 20);
            this.textBoxCPWhiteY2.TabIndex = 2;
            this.textBoxCPWhiteY2.Text = "0.000";
            this.toolTipHexa.SetToolTip(this.textBoxCPWhiteY2, "White Point y ");
            this.textBoxCPWhiteY2.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxCPWhiteY2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_coma_control_KeyPress);
            this.textBoxCPWhiteY2.Validating += new System.ComponentModel.CancelEventHandler(this.CPWhite_Validating);
            // 
            // textBoxPxlClk
            // 
            this.textBoxPxlClk.Location = new System.Drawing.Point(104, 20);
            this.textBoxPxlClk.MaxLength = 6;
            this.textBoxPxlClk.Name = "textBoxPxlClk";
            this.textBoxPxlClk.Size = new System.Drawing.Size(45, 20);
            this.textBoxPxlClk.TabIndex = 0;
            this.textBoxPxlClk.Text = "1";
            this.toolTipHexa.SetToolTip(this.textBoxPxlClk, "Pixel Clock in MHz, Increments of 10 kHz (0,01-655,35MHz)");
            this.textBoxPxlClk.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxPxlClk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_coma_control_KeyPress);
            this.textBoxPxlClk.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxPxlClk_Validating);
            // 
            // textBoxHActPxl
            // 
            this.textBoxHActPxl.Location = new System.Drawing.Point(104, 50);
            this.textBoxHActPxl.MaxLength = 4;
            this.textBoxHActPxl.Name = "textBoxHActPxl";
            this.textBoxHActPxl.Size = new System.Drawing.Size(45, 20);
            this.textBoxHActPxl.TabIndex = 1;
            this.textBoxHActPxl.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxHActPxl, "Horizontal Active Pixels");
            this.textBoxHActPxl.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxHActPxl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxHActPxl.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxHActPxl_Validating);
            // 
            // textBoxHBlank
            // 
            this.textBoxHBlank.Location = new System.Drawing.Point(104, 80);
            this.textBoxHBlank.MaxLength = 4;
            this.textBoxHBlank.Name = "textBoxHBlank";
            this.textBoxHBlank.Size = new System.Drawing.Size(45, 20);
            this.textBoxHBlank.TabIndex = 2;
            this.textBoxHBlank.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxHBlank, "Horizontal Blanking Pixels");
            this.textBoxHBlank.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxHBlank.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxHBlank.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxHBlank_Validating);
            // 
            // textBoxHFPorch
            // 
            this.textBoxHFPorch.Location = new System.Drawing.Point(104, 110);
            this.textBoxHFPorch.MaxLength = 4;
            this.textBoxHFPorch.Name = "textBoxHFPorch";
            this.textBoxHFPorch.Size = new System.Drawing.Size(45, 20);
            this.textBoxHFPorch.TabIndex = 3;
            this.textBoxHFPorch.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxHFPorch, "Horizontal Front Porch Pixels");
            this.textBoxHFPorch.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxHFPorch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxHFPorch.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxHFPorch_Validating);
            // 
            // textBoxHSyncWidth
            // 
            this.textBoxHSyncWidth.Location = new System.Drawing.Point(104, 140);
            this.textBoxHSyncWidth.MaxLength = 4;
            this.textBoxHSyncWidth.Name = "textBoxHSyncWidth";
            this.textBoxHSyncWidth.Size = new System.Drawing.Size(45, 20);
            this.textBoxHSyncWidth.TabIndex = 4;
            this.textBoxHSyncWidth.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxHSyncWidth, "Horizontal Sync Pulse Width Pixels");
            this.textBoxHSyncWidth.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxHSyncWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxHSyncWidth.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxHSyncWidth_Validating);
        }
    }
}
