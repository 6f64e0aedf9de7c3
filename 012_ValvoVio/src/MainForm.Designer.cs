using System;
using System.Collections.Generic;


namespace ValvoVio
{
    partial class MainForm
    {
        private void InitializeComponentPart3()
        {
            this.textBoxHImSize.Location = new System.Drawing.Point(104, 170);
            this.textBoxHImSize.MaxLength = 4;
            this.textBoxHImSize.Name = "textBoxHImSize";
            this.textBoxHImSize.Size = new System.Drawing.Size(45, 20);
            this.textBoxHImSize.TabIndex = 5;
            this.textBoxHImSize.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxHImSize, "Horizontal Video Image Size in mm");
            this.textBoxHImSize.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxHImSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxHImSize.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxHImSize_Validating);
            // 
            // textBoxVBorder
            // 
            this.textBoxVBorder.Location = new System.Drawing.Point(262, 200);
            this.textBoxVBorder.MaxLength = 3;
            this.textBoxVBorder.Name = "textBoxVBorder";
            this.textBoxVBorder.Size = new System.Drawing.Size(45, 20);
            this.textBoxVBorder.TabIndex = 13;
            this.textBoxVBorder.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxVBorder, "Vertical Border Lines");
            this.textBoxVBorder.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxVBorder.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxVBorder.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxVBorder_Validating);
            // 
            // textBoxVActPxl
            // 
            this.textBoxVActPxl.Location = new System.Drawing.Point(262, 50);
            this.textBoxVActPxl.MaxLength = 4;
            this.textBoxVActPxl.Name = "textBoxVActPxl";
            this.textBoxVActPxl.Size = new System.Drawing.Size(45, 20);
            this.textBoxVActPxl.TabIndex = 8;
            this.textBoxVActPxl.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxVActPxl, "Vertical Active Lines");
            this.textBoxVActPxl.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxVActPxl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxVActPxl.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxVActPxl_Validating);
            // 
            // textBoxHBorder
            // 
            this.textBoxHBorder.Location = new System.Drawing.Point(104, 200);
            this.textBoxHBorder.MaxLength = 3;
            this.textBoxHBorder.Name = "textBoxHBorder";
            this.textBoxHBorder.Size = new System.Drawing.Size(45, 20);
            this.textBoxHBorder.TabIndex = 6;
            this.textBoxHBorder.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxHBorder, "Horizontal Border Pixels");
            this.textBoxHBorder.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxHBorder.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxHBorder.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxHBorder_Validating);
            // 
            // textBoxVBlank
            // 
            this.textBoxVBlank.Location = new System.Drawing.Point(262, 80);
            this.textBoxVBlank.MaxLength = 4;
            this.textBoxVBlank.Name = "textBoxVBlank";
            this.textBoxVBlank.Size = new System.Drawing.Size(45, 20);
            this.textBoxVBlank.TabIndex = 9;
            this.textBoxVBlank.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxVBlank, "Vertical Blanking Lines");
            this.textBoxVBlank.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxVBlank.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxVBlank.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxVBlank_Validating);
            // 
            // textBoxVFPorch
            // 
            this.textBoxVFPorch.Location = new System.Drawing.Point(262, 110);
            this.textBoxVFPorch.MaxLength = 2;
            this.textBoxVFPorch.Name = "textBoxVFPorch";
            this.textBoxVFPorch.Size = new System.Drawing.Size(45, 20);
            this.textBoxVFPorch.TabIndex = 10;
            this.textBoxVFPorch.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxVFPorch, "Vertical Front Porch Lines");
            this.textBoxVFPorch.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxVFPorch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxVFPorch.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxVFPorch_Validating);
            // 
            // textBoxVSyncWidth
            // 
            this.textBoxVSyncWidth.Location = new System.Drawing.Point(262, 140);
            this.textBoxVSyncWidth.MaxLength = 2;
            this.textBoxVSyncWidth.Name = "textBoxVSyncWidth";
            this.textBoxVSyncWidth.Size = new System.Drawing.Size(45, 20);
            this.textBoxVSyncWidth.TabIndex = 11;
            this.textBoxVSyncWidth.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxVSyncWidth, "Vertical Sync Pulse Width Lines");
            this.textBoxVSyncWidth.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxVSyncWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxVSyncWidth.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxVSyncWidth_Validating);
            // 
            // textBoxVImSize
            // 
            this.textBoxVImSize.Location = new System.Drawing.Point(262, 170);
            this.textBoxVImSize.MaxLength = 4;
            this.textBoxVImSize.Name = "textBoxVImSize";
            this.textBoxVImSize.Size = new System.Drawing.Size(45, 20);
            this.textBoxVImSize.TabIndex = 12;
            this.textBoxVImSize.Text = "0";
            this.toolTipHexa.SetToolTip(this.textBoxVImSize, "Vertical Video Image Size in mm");
            this.textBoxVImSize.Validated += new System.EventHandler(this.Descriptor_Validated);
            this.textBoxVImSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxVImSize.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxVImSize_Validating);
            // 
            // checkBoxinterlaced
            // 
            this.checkBoxinterlaced.AutoSize = true;
            this.checkBoxinterlaced.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxinterlaced.Location = new System.Drawing.Point(234, 23);
            this.checkBoxinterlaced.Name = "checkBoxinterlaced";
            this.checkBoxinterlaced.Size = new System.Drawing.Size(73, 17);
            this.checkBoxinterlaced.TabIndex = 7;
            this.checkBoxinterlaced.Text = "Interlaced";
            this.toolTipHexa.SetToolTip(this.checkBoxinterlaced, "Interlaced Format");
            this.checkBoxinterlaced.UseVisualStyleBackColor = true;
            this.checkBoxinterlaced.CheckedChanged += new System.EventHandler(this.Descriptor_Validated);
            // 
            // radioButtonNoStereo
            // 
            this.radioButtonNoStereo.AutoSize = true;
            this.radioButtonNoStereo.Checked = true;
            this.radioButtonNoStereo.Location = new System.Drawing.Point(17, 26);
            this.radioButtonNoStereo.Name = "radioButtonNoStereo";
            this.radioButtonNoStereo.Size = new System.Drawing.Size(73, 17);
            this.radioButtonNoStereo.TabIndex = 0;
            this.radioButtonNoStereo.TabStop = true;
            this.radioButtonNoStereo.Text = "No Stereo";
            this.toolTipHexa.SetToolTip(this.radioButtonNoStereo, "Normal Display - No Stereo");
            this.radioButtonNoStereo.UseVisualStyleBackColor = true;
            this.radioButtonNoStereo.CheckedChanged += new System.EventHandler(this.Descriptor_Validated);
            // 
            // radioButtonFSR
            // 
            this.radioButtonFSR.AutoSize = true;
            this.radioButtonFSR.Location = new System.Drawing.Point(17, 49);
            this.radioButtonFSR.Name = "radioButtonFSR";
            this.radioButtonFSR.Size = new System.Drawing.Size(92, 17);
            this.radioButtonFSR.TabIndex = 1;
            this.radioButtonFSR.Text = "FS, R on sync";
            this.toolTipHexa.SetToolTip(this.radioButtonFSR, "Field Sequential Stereo, Right Image When Stereo Sync Signal");
            this.radioButtonFSR.UseVisualStyleBackColor = true;
            this.radioButtonFSR.CheckedChanged += new System.EventHandler(this.Descriptor_Validated);
            // 
            // radioButtonFSL
            // 
            this.radioButtonFSL.AutoSize = true;
            this.radioButtonFSL.Location = new System.Drawing.Point(17, 72);
            this.radioButtonFSL.Name = "radioButtonFSL";
            this.radioButtonFSL.Size = new System.Drawing.Size(90, 17);
            this.radioButtonFSL.TabIndex = 2;
            this.radioButtonFSL.Text = "FS, L on sync";
            this.toolTipHexa.SetToolTip(this.radioButtonFSL, "Field Sequential Stereo, Left Image When Stereo Sync Signal");
            this.radioButtonFSL.UseVisualStyleBackColor = true;
            this.radioButtonFSL.CheckedChanged += new System.EventHandler(this.Descriptor_Validated);
            // 
            // radioButton4Way
            // 
            this.radioButton4Way.AutoSize = true;
            this.radioButton4Way.Location = new System.Drawing.Point(17, 95);
            this.radioButton4Way.Name = "radioButton4Way";
            this.radioButton4Way.Size = new System.Drawing.Size(53, 17);
            this.radioButton4Way.TabIndex = 3;
            this.radioButton4Way.Text = "4-way";
            this.toolTipHexa.SetToolTip(this.radioButton4Way, "4-Way Interleaved Stereo");
            this.radioButton4Way.UseVisualStyleBackColor = true;
            this.radioButton4Way.CheckedChanged += new System.EventHandler(this.Descriptor_Validated);
            // 
            // radioButton2WayR
            // 
            this.radioButton2WayR.AutoSize = true;
            this.radioButton2WayR.Location = new System.Drawing.Point(135, 26);
            this.radioButton2WayR.Name = "radioButton2WayR";
            this.radioButton2WayR.Size = new System.Drawing.Size(109, 17);
            this.radioButton2WayR.TabIndex = 4;
            this.radioButton2WayR.Text = "2-way, R on even";
            this.toolTipHexa.SetToolTip(this.radioButton2WayR, "2-Way Interleaved Stereo, Right Image on Even Lines");
            this.radioButton2WayR.UseVisualStyleBackColor = true;
            this.radioButton2WayR.CheckedChanged += new System.EventHandler(this.Descriptor_Validated);
            // 
            // radioButton2WayL
            // 
            this.radioButton2WayL.AutoSize = true;
            this.radioButton2WayL.Location = new System.Drawing.Point(135, 49);
            this.radioButton2WayL.Name = "radioButton2WayL";
            this.radioButton2WayL.Size = new System.Drawing.Size(107, 17);
            this.radioButton2WayL.TabIndex = 5;
            this.radioButton2WayL.Text = "2-way, L on even";
            this.toolTipHexa.SetToolTip(this.radioButton2WayL, "2-Way Interleaved Stereo, Left Image on Even Lines");
            this.radioButton2WayL.UseVisualStyleBackColor = true;
            this.radioButton2WayL.CheckedChanged += new System.EventHandler(this.Descriptor_Validated);
            // 
            // radioButtonSBS
            // 
            this.radioButtonSBS.AutoSize = true;
            this.radioButtonSBS.Location = new System.Drawing.Point(135, 72);
            this.radioButtonSBS.Name = "radioButtonSBS";
            this.radioButtonSBS.Size = new System.Drawing.Size(84, 17);
            this.radioButtonSBS.TabIndex = 6;
            this.radioButtonSBS.Text = "Side-by-Side";
            this.toolTipHexa.SetToolTip(this.radioButtonSBS, "Side-by-Side Interleaved Stereo");
            this.radioButtonSBS.UseVisualStyleBackColor = true;
            this.radioButtonSBS.CheckedChanged += new System.EventHandler(this.Descriptor_Validated);
            // 
            // radioButtonAnalogDef
            // 
            this.radioButtonAnalogDef.AutoSize = true;
            this.radioButtonAnalogDef.Checked = true;
            this.radioButtonAnalogDef.Location = new System.Drawing.Point(13, 21);
            this.radioButtonAnalogDef.Name = "radioButtonAnalogDef";
            this.radioButtonAnalogDef.Size = new System.Drawing.Size(58, 17);
            this.radioButtonAnalogDef.TabIndex = 0;
            this.radioButtonAnalogDef.TabStop = true;
            this.radioButtonAnalogDef.Text = "Analog";
            this.toolTipHexa.SetToolTip(this.radioButtonAnalogDef, "Analog Composite Sync");
            this.radioButtonAnalogDef.UseVisualStyleBackColor = true;
            this.radioButtonAnalogDef.CheckedChanged += new System.EventHandler(this.radioButtonAnalogDef_CheckedChanged);
            // 
            // radioButtonBipAnalogDef
            // 
            this.radioButtonBipAnalogDef.AutoSize = true;
            this.radioButtonBipAnalogDef.Location = new System.Drawing.Point(13, 44);
            this.radioButtonBipAnalogDef.Name = "radioButtonBipAnalogDef";
            this.radioButtonBipAnalogDef.Size = new System.Drawing.Size(93, 17);
            this.radioButtonBipAnalogDef.TabIndex = 1;
            this.radioButtonBipAnalogDef.Text = "Bipolar Analog";
            this.toolTipHexa.SetToolTip(this.radioButtonBipAnalogDef, "Bipolar Analog Composite Sync");
            this.radioButtonBipAnalogDef.UseVisualStyleBackColor = true;
            this.radioButtonBipAnalogDef.CheckedChanged += new System.EventHandler(this.radioButtonBipAnalogDef_CheckedChanged);
            // 
            // radioButtonDigitalDef
            // 
            this.radioButtonDigitalDef.AutoSize = true;
            this.radioButtonDigitalDef.Location = new System.Drawing.Point(13, 67);
            this.radioButtonDigitalDef.Name = "radioButtonDigitalDef";
            this.radioButtonDigitalDef.Size = new System.Drawing.Size(106, 17);
            this.radioButtonDigitalDef.TabIndex = 2;
            this.radioButtonDigitalDef.Text = "Digital Composite";
            this.toolTipHexa.SetToolTip(this.radioButtonDigitalDef, "Digital Composite Sync");
            this.radioButtonDigitalDef.UseVisualStyleBackColor = true;
            this.radioButtonDigitalDef.CheckedChanged += new System.EventHandler(this.radioButtonDigitalDef_CheckedChanged);
            // 
            // radioButtonDigitSeparateDef
            // 
            this.radioButtonDigitSeparateDef.AutoSize = true;
            this.radioButtonDigitSeparateDef.Location = new System.Drawing.Point(13, 90);
            this.radioButtonDigitSeparateDef.Name = "radioButtonDigitSeparateDef";
            this.radioButtonDigitSeparateDef.Size = new System.Drawing.Size(100, 17);
            this.radioButtonDigitSeparateDef.TabIndex = 3;
            this.radioButtonDigitSeparateDef.Text = "Digital Separate";
            this.toolTipHexa.SetToolTip(this.radioButtonDigitSeparateDef, "Digital Separate Sync");
            this.radioButtonDigitSeparateDef.UseVisualStyleBackColor = true;
            this.radioButtonDigitSeparateDef.CheckedChanged += new System.EventHandler(this.radioButtonDigitSeparateDef_CheckedChanged);
            // 
            // checkBoxSyncOption1
            // 
            this.checkBoxSyncOption1.AutoSize = true;
            this.checkBoxSyncOption1.Location = new System.Drawing.Point(140, 37);
            this.checkBoxSyncOption1.Name = "checkBoxSyncOption1";
            this.checkBoxSyncOption1.Size = new System.Drawing.Size(73, 17);
            this.checkBoxSyncOption1.TabIndex = 4;
            this.checkBoxSyncOption1.Text = "Serrations";
            this.toolTipHexa.SetToolTip(this.checkBoxSyncOption1, "With Serration (H-sync during V-sync)");
            this.checkBoxSyncOption1.UseVisualStyleBackColor = true;
            this.checkBoxSyncOption1.CheckedChanged += new System.EventHandler(this.Descriptor_Validated);
            // 
            // checkBoxSyncOption2
            // 
            this.checkBoxSyncOption2.AutoSize = true;
            this.checkBoxSyncOption2.Location = new System.Drawing.Point(140, 68);
            this.checkBoxSyncOption2.Name = "checkBoxSyncOption2";
            this.checkBoxSyncOption2.Size = new System.Drawing.Size(66, 17);
            this.checkBoxSyncOption2.TabIndex = 5;
            this.checkBoxSyncOption2.Text = "On RGB";
            this.toolTipHexa.SetToolTip(this.checkBoxSyncOption2, "Sync On all Three (RGB) Video Signals");
            this.checkBoxSyncOption2.UseVisualStyleBackColor = true;
            this.checkBoxSyncOption2.CheckedChanged += new System.EventHandler(this.Descriptor_Validated);
            // 
            // radioButtonDetTiming
            // 
            this.radioButtonDetTiming.AutoSize = true;
            this.radioButtonDetTiming.Checked = true;
            this.radioButtonDetTiming.Location = new System.Drawing.Point(11, 22);
            this.radioButtonDetTiming.Name = "radioButtonDetTiming";
            this.radioButtonDetTiming.Size = new System.Drawing.Size(98, 17);
            this.radioButtonDetTiming.TabIndex = 0;
            this.radioButtonDetTiming.TabStop = true;
            this.radioButtonDetTiming.Text = "Detailed Timing";
            this.toolTipHexa.SetToolTip(this.radioButtonDetTiming, "Detailed Timing Descriptor Block");
            this.radioButtonDetTiming.UseVisualStyleBackColor = true;
            this.radioButtonDetTiming.CheckedChanged += new System.EventHandler(this.radioButtonDetTiming_CheckedChanged);
            // 
            // radioButtonDisplay
            // 
            this.radioButtonDisplay.AutoSize = true;
            this.radioButtonDisplay.Location = new System.Drawing.Point(11, 45);
            this.radioButtonDisplay.Name = "radioButtonDisplay";
            this.radioButtonDisplay.Size = new System.Drawing.Size(59, 17);
            this.radioButtonDisplay.TabIndex = 1;
            this.radioButtonDisplay.Text = "Display";
            this.toolTipHexa.SetToolTip(this.radioButtonDisplay, "Display Descriptor Block");
            this.radioButtonDisplay.UseVisualStyleBackColor = true;
            // 
            // radioButtonRangeLimit
            // 
            this.radioButtonRangeLimit.AutoSize = true;
            this.radioButtonRangeLimit.Location = new System.Drawing.Point(16, 43);
            this.radioButtonRangeLimit.Name = "radioButtonRangeLimit";
            this.radioButtonRangeLimit.Size = new System.Drawing.Size(86, 17);
            this.radioButtonRangeLimit.TabIndex = 2;
            this.radioButtonRangeLimit.TabStop = true;
            this.radioButtonRangeLimit.Text = "Range Limits";
            this.toolTipHexa.SetToolTip(this.radioButtonRangeLimit, "Block Contains Display Range Limits");
            this.radioButtonRangeLimit.UseVisualStyleBackColor = true;
            this.radioButtonRangeLimit.CheckedChanged += new System.EventHandler(this.radioButtonDisplayBlock_CheckedChanged);
            // 
            // radioButtonCVT
            // 
            this.radioButtonCVT.AutoSize = true;
            this.radioButtonCVT.Location = new System.Drawing.Point(16, 143);
            this.radioButtonCVT.Name = "radioButtonCVT";
            this.radioButtonCVT.Size = new System.Drawing.Size(113, 17);
            this.radioButtonCVT.TabIndex = 7;
            this.radioButtonCVT.TabStop = true;
            this.radioButtonCVT.Text = "CVT Timing Codes";
            this.toolTipHexa.SetToolTip(this.radioButtonCVT, "Block used To Specify Coordinated Video Timings (CVT)");
            this.radioButtonCVT.UseVisualStyleBackColor = true;
            this.radioButtonCVT.CheckedChanged += new System.EventHandler(this.radioButtonDisplayBlock_CheckedChanged);
            // 
            // radioButtonSTD
            // 
            this.radioButtonSTD.AutoSize = true;
            this.radioButtonSTD.Location = new System.Drawing.Point(16, 103);
            this.radioButtonSTD.Name = "radioButtonSTD";
            this.radioButtonSTD.Size = new System.Drawing.Size(107, 17);
            this.radioButtonSTD.TabIndex = 5;
            this.radioButtonSTD.TabStop = true;
            this.radioButtonSTD.Text = "Standard Timings";
            this.toolTipHexa.SetToolTip(this.radioButtonSTD, "Block Used To Specify Additional Standard Timings");
            this.radioButtonSTD.UseVisualStyleBackColor = true;
            this.radioButtonSTD.CheckedChanged += new System.EventHandler(this.radioButtonDisplayBlock_CheckedChanged);
            // 
            // radioButtonESTIII
            // 
            this.radioButtonESTIII.AutoSize = true;
            this.radioButtonESTIII.Location = new System.Drawing.Point(16, 163);
            this.radioButtonESTIII.Name = "radioButtonESTIII";
            this.radioButtonESTIII.Size = new System.Drawing.Size(104, 17);
            this.radioButtonESTIII.TabIndex = 8;
            this.radioButtonESTIII.TabStop = true;
            this.radioButtonESTIII.Text = "Established T. III";
            this.toolTipHexa.SetToolTip(this.radioButtonESTIII, "Block used To Specify Additional Established Timings");
            this.radioButtonESTIII.UseVisualStyleBackColor = true;
            this.radioButtonESTIII.CheckedChanged += new System.EventHandler(this.radioButtonDisplayBlock_CheckedChanged);
            // 
            // radioButtonDataString
            // 
            this.radioButtonDataString.AutoSize = true;
            this.radioButtonDataString.Location = new System.Drawing.Point(16, 23);
            this.radioButtonDataString.Name = "radioButtonDataString";
            this.radioButtonDataString.Size = new System.Drawing.Size(78, 17);
            this.radioButtonDataString.TabIndex = 1;
            this.radioButtonDataString.TabStop = true;
            this.radioButtonDataString.Text = "Data String";
            this.toolTipHexa.SetToolTip(this.radioButtonDataString, "Block Contains a Data String");
            this.radioButtonDataString.UseVisualStyleBackColor = true;
            this.radioButtonDataString.CheckedChanged += new System.EventHandler(this.radioButtonDisplayBlock_CheckedChanged);
            // 
            // radioButtonProdName
            // 
            this.radioButtonProdName.AutoSize = true;
            this.radioButtonProdName.Location = new System.Drawing.Point(16, 63);
            this.radioButtonProdName.Name = "radioButtonProdName";
            this.radioButtonProdName.Size = new System.Drawing.Size(93, 17);
            this.radioButtonProdName.TabIndex = 3;
            this.radioButtonProdName.TabStop = true;
            this.radioButtonProdName.Text = "Product Name";
            this.toolTipHexa.SetToolTip(this.radioButtonProdName, "Block Contains Display Product Name");
            this.radioButtonProdName.UseVisualStyleBackColor = true;
            this.radioButtonProdName.CheckedChanged += new System.EventHandler(this.radioButtonDisplayBlock_CheckedChanged);
            // 
            // radioButtonColorManag
            // 
            this.radioButtonColorManag.AutoSize = true;
            this.radioButtonColorManag.Location = new System.Drawing.Point(16, 123);
            this.radioButtonColorManag.Name = "radioButtonColorManag";
            this.radioButtonColorManag.Size = new System.Drawing.Size(114, 17);
            this.radioButtonColorManag.TabIndex = 6;
            this.radioButtonColorManag.TabStop = true;
            this.radioButtonColorManag.Text = "Color Management";
            this.toolTipHexa.SetToolTip(this.radioButtonColorManag, "Block Used To Specify Color Management");
            this.radioButtonColorManag.UseVisualStyleBackColor = true;
            this.radioButtonColorManag.CheckedChanged += new System.EventHandler(this.radioButtonDisplayBlock_CheckedChanged);
            // 
            // radioButtonSerialNumber
            // 
            this.radioButtonSerialNumber.AutoSize = true;
            this.radioButtonSerialNumber.Location = new System.Drawing.Point(16, 3);
            this.radioButtonSerialNumber.Name = "radioButtonSerialNumber";
            this.radioButtonSerialNumber.Size = new System.Drawing.Size(91, 17);
            this.radioButtonSerialNumber.TabIndex = 0;
            this.radioButtonSerialNumber.TabStop = true;
            this.radioButtonSerialNumber.Text = "Serial Number";
            this.toolTipHexa.SetToolTip(this.radioButtonSerialNumber, "Block Contains The Monitor Serial Number");
            this.radioButtonSerialNumber.UseVisualStyleBackColor = true;
            this.radioButtonSerialNumber.CheckedChanged += new System.EventHandler(this.radioButtonDisplayBlock_CheckedChanged);
            // 
            // radioButtonColorPoint
            // 
            this.radioButtonColorPoint.AutoSize = true;
            this.radioButtonColorPoint.Location = new System.Drawing.Point(16, 83);
            this.radioButtonColorPoint.Name = "radioButtonColorPoint";
            this.radioButtonColorPoint.Size = new System.Drawing.Size(102, 17);
            this.radioButtonColorPoint.TabIndex = 4;
            this.radioButtonColorPoint.TabStop = true;
            this.radioButtonColorPoint.Text = "Color Point Data";
            this.toolTipHexa.SetToolTip(this.radioButtonColorPoint, "Block Used To Specify Additional Color Point Data");
            this.radioButtonColorPoint.UseVisualStyleBackColor = true;
            this.radioButtonColorPoint.CheckedChanged += new System.EventHandler(this.radioButtonDisplayBlock_CheckedChanged);
            // 
            // radioButtonDummy
            // 
            this.radioButtonDummy.AutoSize = true;
            this.radioButtonDummy.Checked = true;
            this.radioButtonDummy.Location = new System.Drawing.Point(16, 183);
            this.radioButtonDummy.Name = "radioButtonDummy";
            this.radioButtonDummy.Size = new System.Drawing.Size(62, 17);
            this.radioButtonDummy.TabIndex = 9;
            this.radioButtonDummy.TabStop = true;
            this.radioButtonDummy.Text = "Unused";
            this.toolTipHexa.SetToolTip(this.radioButtonDummy, "Block is Unused");
            this.radioButtonDummy.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnable
            // 
            this.checkBoxEnable.AutoSize = true;
            this.checkBoxEnable.Location = new System.Drawing.Point(15, 25);
            this.checkBoxEnable.Name = "checkBoxEnable";
            this.checkBoxEnable.Size = new System.Drawing.Size(59, 17);
            this.checkBoxEnable.TabIndex = 0;
            this.checkBoxEnable.Text = "Enable";
            this.toolTipHexa.SetToolTip(this.checkBoxEnable, "Enable Standard Timing");
            this.checkBoxEnable.UseVisualStyleBackColor = true;
            this.checkBoxEnable.CheckedChanged += new System.EventHandler(this.checkBoxEnable_CheckedChanged);
            // 
            // textBoxHActive
            // 
            this.textBoxHActive.Location = new System.Drawing.Point(17, 26);
            this.textBoxHActive.MaxLength = 4;
            this.textBoxHActive.Name = "textBoxHActive";
            this.textBoxHActive.Size = new System.Drawing.Size(59, 20);
            this.textBoxHActive.TabIndex = 1;
            this.textBoxHActive.Text = "256";
            this.toolTipHexa.SetToolTip(this.textBoxHActive, "Horizontal Active Pixels, Increments of 8 pixels (256-2288).Not Used If = 256");
            this.textBoxHActive.Validated += new System.EventHandler(this.STD18_Validated);
            this.textBoxHActive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxHActive.Validating += new System.ComponentModel.CancelEventHandler(this.HActive_Validating);
            // 
            // textBoxRefresh
            // 
            this.textBoxRefresh.Location = new System.Drawing.Point(52, 64);
            this.textBoxRefresh.MaxLength = 3;
            this.textBoxRefresh.Name = "textBoxRefresh";
            this.textBoxRefresh.Size = new System.Drawing.Size(35, 20);
            this.textBoxRefresh.TabIndex = 2;
            this.textBoxRefresh.Text = "60";
            this.toolTipHexa.SetToolTip(this.textBoxRefresh, "Refresh Rate in Hz (60-123)");
            this.textBoxRefresh.Validated += new System.EventHandler(this.STD18_Validated);
            this.textBoxRefresh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxRefresh.Validating += new System.ComponentModel.CancelEventHandler(this.Refresh_Validating);
            // 
            // checkBoxEnable1
            // 
            this.checkBoxEnable1.AutoSize = true;
            this.checkBoxEnable1.Location = new System.Drawing.Point(15, 25);
            this.checkBoxEnable1.Name = "checkBoxEnable1";
            this.checkBoxEnable1.Size = new System.Drawing.Size(59, 17);
            this.checkBoxEnable1.TabIndex = 0;
            this.checkBoxEnable1.Text = "Enable";
            this.toolTipHexa.SetToolTip(this.checkBoxEnable1, "Enable Standard Timing");
            this.checkBoxEnable1.UseVisualStyleBackColor = true;
            this.checkBoxEnable1.CheckedChanged += new System.EventHandler(this.checkBoxEnable1_CheckedChanged);
            // 
            // textBoxHActive1
            // 
            this.textBoxHActive1.Location = new System.Drawing.Point(17, 28);
            this.textBoxHActive1.MaxLength = 4;
            this.textBoxHActive1.Name = "textBoxHActive1";
            this.textBoxHActive1.Size = new System.Drawing.Size(59, 20);
            this.textBoxHActive1.TabIndex = 1;
            this.textBoxHActive1.Text = "256";
            this.toolTipHexa.SetToolTip(this.textBoxHActive1, "Horizontal Active Pixels, Increments of 8 pixels (256-2288).Not Used If = 256");
            this.textBoxHActive1.Validated += new System.EventHandler(this.STD18_Validated);
            this.textBoxHActive1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxHActive1.Validating += new System.ComponentModel.CancelEventHandler(this.HActive_Validating);
            // 
            // textBoxRefresh1
            // 
            this.textBoxRefresh1.Location = new System.Drawing.Point(54, 66);
            this.textBoxRefresh1.MaxLength = 3;
            this.textBoxRefresh1.Name = "textBoxRefresh1";
            this.textBoxRefresh1.Size = new System.Drawing.Size(35, 20);
            this.textBoxRefresh1.TabIndex = 2;
            this.textBoxRefresh1.Text = "60";
            this.toolTipHexa.SetToolTip(this.textBoxRefresh1, "Refresh Rate in Hz (60-123)");
            this.textBoxRefresh1.Validated += new System.EventHandler(this.STD18_Validated);
            this.textBoxRefresh1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxRefresh1.Validating += new System.ComponentModel.CancelEventHandler(this.Refresh_Validating);
            // 
            // checkBoxEnable2
            // 
            this.checkBoxEnable2.AutoSize = true;
            this.checkBoxEnable2.Location = new System.Drawing.Point(15, 25);
            this.checkBoxEnable2.Name = "checkBoxEnable2";
            this.checkBoxEnable2.Size = new System.Drawing.Size(59, 17);
            this.checkBoxEnable2.TabIndex = 0;
            this.checkBoxEnable2.Text = "Enable";
            this.toolTipHexa.SetToolTip(this.checkBoxEnable2, "Enable Standard Timing");
            this.checkBoxEnable2.UseVisualStyleBackColor = true;
            this.checkBoxEnable2.CheckedChanged += new System.EventHandler(this.checkBoxEnable2_CheckedChanged);
            // 
            // textBoxHActive2
            // 
            this.textBoxHActive2.Location = new System.Drawing.Point(18, 30);
            this.textBoxHActive2.MaxLength = 4;
            this.textBoxHActive2.Name = "textBoxHActive2";
            this.textBoxHActive2.Size = new System.Drawing.Size(59, 20);
            this.textBoxHActive2.TabIndex = 1;
            this.textBoxHActive2.Text = "256";
            this.toolTipHexa.SetToolTip(this.textBoxHActive2, "Horizontal Active Pixels, Increments of 8 pixels (256-2288).Not Used If = 256");
            this.textBoxHActive2.Validated += new System.EventHandler(this.STD18_Validated);
            this.textBoxHActive2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxHActive2.Validating += new System.ComponentModel.CancelEventHandler(this.HActive_Validating);
            // 
            // textBoxRefresh2
            // 
            this.textBoxRefresh2.Location = new System.Drawing.Point(53, 68);
            this.textBoxRefresh2.MaxLength = 3;
            this.textBoxRefresh2.Name = "textBoxRefresh2";
            this.textBoxRefresh2.Size = new System.Drawing.Size(35, 20);
            this.textBoxRefresh2.TabIndex = 2;
            this.textBoxRefresh2.Text = "60";
            this.toolTipHexa.SetToolTip(this.textBoxRefresh2, "Refresh Rate in Hz (60-123)");
            this.textBoxRefresh2.Validated += new System.EventHandler(this.STD18_Validated);
            this.textBoxRefresh2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxRefresh2.Validating += new System.ComponentModel.CancelEventHandler(this.Refresh_Validating);
            // 
            // checkBoxEnable3
            // 
            this.checkBoxEnable3.AutoSize = true;
            this.checkBoxEnable3.Location = new System.Drawing.Point(15, 25);
            this.checkBoxEnable3.Name = "checkBoxEnable3";
            this.checkBoxEnable3.Size = new System.Drawing.Size(59, 17);
            this.checkBoxEnable3.TabIndex = 0;
            this.checkBoxEnable3.Text = "Enable";
            this.toolTipHexa.SetToolTip(this.checkBoxEnable3, "Enable Standard Timing");
            this.checkBoxEnable3.UseVisualStyleBackColor = true;
            this.checkBoxEnable3.CheckedChanged += new System.EventHandler(this.checkBoxEnable3_CheckedChanged);
            // 
            // textBoxHActive3
            // 
            this.textBoxHActive3.Location = new System.Drawing.Point(18, 30);
            this.textBoxHActive3.MaxLength = 4;
            this.textBoxHActive3.Name = "textBoxHActive3";
            this.textBoxHActive3.Size = new System.Drawing.Size(59, 20);
            this.textBoxHActive3.TabIndex = 1;
            this.textBoxHActive3.Text = "256";
            this.toolTipHexa.SetToolTip(this.textBoxHActive3, "Horizontal Active Pixels, Increments of 8 pixels (256-2288).Not Used If = 256");
            this.textBoxHActive3.Validated += new System.EventHandler(this.STD18_Validated);
            this.textBoxHActive3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxHActive3.Validating += new System.ComponentModel.CancelEventHandler(this.HActive_Validating);
            // 
            // textBoxRefresh3
            // 
            this.textBoxRefresh3.Location = new System.Drawing.Point(54, 68);
            this.textBoxRefresh3.MaxLength = 3;
            this.textBoxRefresh3.Name = "textBoxRefresh3";
            this.textBoxRefresh3.Size = new System.Drawing.Size(35, 20);
            this.textBoxRefresh3.TabIndex = 2;
            this.textBoxRefresh3.Text = "60";
            this.toolTipHexa.SetToolTip(this.textBoxRefresh3, "Refresh Rate in Hz (60-123)");
            this.textBoxRefresh3.Validated += new System.EventHandler(this.STD18_Validated);
            this.textBoxRefresh3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxRefresh3.Validating += new System.ComponentModel.CancelEventHandler(this.Refresh_Validating);
            // 
            // checkBoxEnable4
            // 
            this.checkBoxEnable4.AutoSize = true;
            this.checkBoxEnable4.Location = new System.Drawing.Point(15, 25);
            this.checkBoxEnable4.Name = "checkBoxEnable4";
            this.checkBoxEnable4.Size = new System.Drawing.Size(59, 17);
            this.checkBoxEnable4.TabIndex = 0;
            this.checkBoxEnable4.Text = "Enable";
            this.toolTipHexa.SetToolTip(this.checkBoxEnable4, "Enable Standard Timing");
            this.checkBoxEnable4.UseVisualStyleBackColor = true;
            this.checkBoxEnable4.CheckedChanged += new System.EventHandler(this.checkBoxEnable4_CheckedChanged);
            // 
            // textBoxHActive4
            // 
            this.textBoxHActive4.Location = new System.Drawing.Point(20, 30);
            this.textBoxHActive4.MaxLength = 4;
            this.textBoxHActive4.Name = "textBoxHActive4";
            this.textBoxHActive4.Size = new System.Drawing.Size(59, 20);
            this.textBoxHActive4.TabIndex = 1;
            this.textBoxHActive4.Text = "256";
            this.toolTipHexa.SetToolTip(this.textBoxHActive4, "Horizontal Active Pixels, Increments of 8 pixels (256-2288).Not Used If = 256");
            this.textBoxHActive4.Validated += new System.EventHandler(this.STD18_Validated);
            this.textBoxHActive4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxHActive4.Validating += new System.ComponentModel.CancelEventHandler(this.HActive_Validating);
            // 
            // textBoxRefresh4
            // 
            this.textBoxRefresh4.Location = new System.Drawing.Point(54, 68);
            this.textBoxRefresh4.MaxLength = 3;
            this.textBoxRefresh4.Name = "textBoxRefresh4";
            this.textBoxRefresh4.Size = new System.Drawing.Size(35, 20);
            this.textBoxRefresh4.TabIndex = 2;
            this.textBoxRefresh4.Text = "60";
            this.toolTipHexa.SetToolTip(this.textBoxRefresh4, "Refresh Rate in Hz (60-123)");
            this.textBoxRefresh4.Validated += new System.EventHandler(this.STD18_Validated);
            this.textBoxRefresh4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxRefresh4.Validating += new System.ComponentModel.CancelEventHandler(this.Refresh_Validating);
            // 
            // checkBoxEnable5
            // 
            this.checkBoxEnable5.AutoSize = true;
            this.checkBoxEnable5.Location = new System.Drawing.Point(15, 25);
            this.checkBoxEnable5.Name = "checkBoxEnable5";
            this.checkBoxEnable5.Size = new System.Drawing.Size(59, 17);
            this.checkBoxEnable5.TabIndex = 0;
            this.checkBoxEnable5.Text = "Enable";
            this.toolTipHexa.SetToolTip(this.checkBoxEnable5, "Enable Standard Timing");
            this.checkBoxEnable5.UseVisualStyleBackColor = true;
            this.checkBoxEnable5.CheckedChanged += new System.EventHandler(this.checkBoxEnable5_CheckedChanged);
            // 
            // textBoxHActive5
            // 
            this.textBoxHActive5.Location = new System.Drawing.Point(20, 30);
            this.textBoxHActive5.MaxLength = 4;
            this.textBoxHActive5.Name = "textBoxHActive5";
            this.textBoxHActive5.Size = new System.Drawing.Size(59, 20);
            this.textBoxHActive5.TabIndex = 1;
            this.textBoxHActive5.Text = "256";
            this.toolTipHexa.SetToolTip(this.textBoxHActive5, "Horizontal Active Pixels, Increments of 8 pixels (256-2288).Not Used If = 256");
            this.textBoxHActive5.Validated += new System.EventHandler(this.STD18_Validated);
            this.textBoxHActive5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxHActive5.Validating += new System.ComponentModel.CancelEventHandler(this.HActive_Validating);
            // 
            // textBoxRefresh5
            // 
            this.textBoxRefresh5.Location = new System.Drawing.Point(54, 68);
            this.textBoxRefresh5.MaxLength = 3;
            this.textBoxRefresh5.Name = "textBoxRefresh5";
            this.textBoxRefresh5.Size = new System.Drawing.Size(35, 20);
            this.textBoxRefresh5.TabIndex = 2;
            this.textBoxRefresh5.Text = "60";
            this.toolTipHexa.SetToolTip(this.textBoxRefresh5, "Refresh Rate in Hz (60-123)");
            this.textBoxRefresh5.Validated += new System.EventHandler(this.STD18_Validated);
            this.textBoxRefresh5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxRefresh5.Validating += new System.ComponentModel.CancelEventHandler(this.Refresh_Validating);
            // 
            // checkBoxEnable6
            // 
            this.checkBoxEnable6.AutoSize = true;
            this.checkBoxEnable6.Location = new System.Drawing.Point(15, 25);
            this.checkBoxEnable6.Name = "checkBoxEnable6";
            this.checkBoxEnable6.Size = new System.Drawing.Size(59, 17);
            this.checkBoxEnable6.TabIndex = 0;
            this.checkBoxEnable6.Text = "Enable";
            this.toolTipHexa.SetToolTip(this.checkBoxEnable6, "Enable Standard Timing");
            this.checkBoxEnable6.UseVisualStyleBackColor = true;
            this.checkBoxEnable6.CheckedChanged += new System.EventHandler(this.checkBoxEnable6_CheckedChanged);
            // 
            // textBoxHActive6
            // 
            this.textBoxHActive6.Location = new System.Drawing.Point(17, 27);
            this.textBoxHActive6.MaxLength = 4;
            this.textBoxHActive6.Name = "textBoxHActive6";
            this.textBoxHActive6.Size = new System.Drawing.Size(59, 20);
            this.textBoxHActive6.TabIndex = 1;
            this.textBoxHActive6.Text = "256";
            this.toolTipHexa.SetToolTip(this.textBoxHActive6, "Horizontal Active Pixels, Increments of 8 pixels (256-2288).Not Used If = 256");
            this.textBoxHActive6.Validated += new System.EventHandler(this.STD18_Validated);
            this.textBoxHActive6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxHActive6.Validating += new System.ComponentModel.CancelEventHandler(this.HActive_Validating);
            // 
            // textBoxRefresh6
            // 
            this.textBoxRefresh6.Location = new System.Drawing.Point(54, 65);
            this.textBoxRefresh6.MaxLength = 3;
            this.textBoxRefresh6.Name = "textBoxRefresh6";
            this.textBoxRefresh6.Size = new System.Drawing.Size(35, 20);
            this.textBoxRefresh6.TabIndex = 2;
            this.textBoxRefresh6.Text = "60";
            this.toolTipHexa.SetToolTip(this.textBoxRefresh6, "Refresh Rate in Hz (60-123)");
            this.textBoxRefresh6.Validated += new System.EventHandler(this.STD18_Validated);
            this.textBoxRefresh6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxRefresh6.Validating += new System.ComponentModel.CancelEventHandler(this.Refresh_Validating);
            // 
            // checkBoxEnable7
            // 
            this.checkBoxEnable7.AutoSize = true;
            this.checkBoxEnable7.Location = new System.Drawing.Point(15, 25);
            this.checkBoxEnable7.Name = "checkBoxEnable7";
            this.checkBoxEnable7.Size = new System.Drawing.Size(59, 17);
            this.checkBoxEnable7.TabIndex = 0;
            this.checkBoxEnable7.Text = "Enable";
            this.toolTipHexa.SetToolTip(this.checkBoxEnable7, "Enable Standard Timing");
            this.checkBoxEnable7.UseVisualStyleBackColor = true;
            this.checkBoxEnable7.CheckedChanged += new System.EventHandler(this.checkBoxEnable7_CheckedChanged);
            // 
            // textBoxHActive7
            // 
            this.textBoxHActive7.Location = new System.Drawing.Point(18, 26);
            this.textBoxHActive7.MaxLength = 4;
            this.textBoxHActive7.Name = "textBoxHActive7";
            this.textBoxHActive7.Size = new System.Drawing.Size(59, 20);
            this.textBoxHActive7.TabIndex = 1;
            this.textBoxHActive7.Text = "256";
            this.toolTipHexa.SetToolTip(this.textBoxHActive7, "Horizontal Active Pixels, Increments of 8 pixels (256-2288).Not Used If = 256");
            this.textBoxHActive7.Validated += new System.EventHandler(this.STD18_Validated);
            this.textBoxHActive7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxHActive7.Validating += new System.ComponentModel.CancelEventHandler(this.HActive_Validating);
            // 
            // textBoxRefresh7
            // 
            this.textBoxRefresh7.Location = new System.Drawing.Point(54, 64);
            this.textBoxRefresh7.MaxLength = 3;
            this.textBoxRefresh7.Name = "textBoxRefresh7";
            this.textBoxRefresh7.Size = new System.Drawing.Size(35, 20);
            this.textBoxRefresh7.TabIndex = 2;
            this.textBoxRefresh7.Text = "60";
            this.toolTipHexa.SetToolTip(this.textBoxRefresh7, "Refresh Rate in Hz (60-123)");
            this.textBoxRefresh7.Validated += new System.EventHandler(this.STD18_Validated);
            this.textBoxRefresh7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxRefresh7.Validating += new System.ComponentModel.CancelEventHandler(this.Refresh_Validating);
            // 
            // textBoxRedX
            // 
            this.textBoxRedX.Location = new System.Drawing.Point(65, 24);
            this.textBoxRedX.Name = "textBoxRedX";
            this.textBoxRedX.Size = new System.Drawing.Size(40, 20);
            this.textBoxRedX.TabIndex = 0;
            this.textBoxRedX.Text = "0.000";
            this.toolTipHexa.SetToolTip(this.textBoxRedX, "Red x Chromaticity (0,000-0,999)");
            this.textBoxRedX.Validated += new System.EventHandler(this.Chromaticity_Validated);
            this.textBoxRedX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_coma_control_KeyPress);
            this.textBoxRedX.Validating += new System.ComponentModel.CancelEventHandler(this.Chromaticity_Validating);
            // 
            // textBoxRedY
            // 
            this.textBoxRedY.Location = new System.Drawing.Point(65, 50);
            this.textBoxRedY.Name = "textBoxRedY";
            this.textBoxRedY.Size = new System.Drawing.Size(40, 20);
            this.textBoxRedY.TabIndex = 1;
            this.textBoxRedY.Text = "0.000";
            this.toolTipHexa.SetToolTip(this.textBoxRedY, "Red y Chromaticity (0,000-0,999)");
            this.textBoxRedY.Validated += new System.EventHandler(this.Chromaticity_Validated);
            this.textBoxRedY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_coma_control_KeyPress);
            this.textBoxRedY.Validating += new System.ComponentModel.CancelEventHandler(this.Chromaticity_Validating);
            // 
            // textBoxGreenX
            // 
            this.textBoxGreenX.Location = new System.Drawing.Point(65, 93);
            this.textBoxGreenX.Name = "textBoxGreenX";
            this.textBoxGreenX.Size = new System.Drawing.Size(40, 20);
            this.textBoxGreenX.TabIndex = 2;
            this.textBoxGreenX.Text = "0.000";
            this.toolTipHexa.SetToolTip(this.textBoxGreenX, "Green x Chromaticity (0,000-0,999)");
            this.textBoxGreenX.Validated += new System.EventHandler(this.Chromaticity_Validated);
            this.textBoxGreenX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_coma_control_KeyPress);
            this.textBoxGreenX.Validating += new System.ComponentModel.CancelEventHandler(this.Chromaticity_Validating);
            // 
            // textBoxGreenY
            // 
            this.textBoxGreenY.Location = new System.Drawing.Point(65, 119);
            this.textBoxGreenY.Name = "textBoxGreenY";
            this.textBoxGreenY.Size = new System.Drawing.Size(40, 20);
            this.textBoxGreenY.TabIndex = 3;
            this.textBoxGreenY.Text = "0.000";
            this.toolTipHexa.SetToolTip(this.textBoxGreenY, "Green y Chromaticity (0,000-0,999)");
            this.textBoxGreenY.Validated += new System.EventHandler(this.Chromaticity_Validated);
            this.textBoxGreenY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_coma_control_KeyPress);
            this.textBoxGreenY.Validating += new System.ComponentModel.CancelEventHandler(this.Chromaticity_Validating);
            // 
            // textBoxBlueX
            // 
            this.textBoxBlueX.Location = new System.Drawing.Point(65, 156);
            this.textBoxBlueX.Name = "textBoxBlueX";
            this.textBoxBlueX.Size = new System.Drawing.Size(40, 20);
            this.textBoxBlueX.TabIndex = 4;
            this.textBoxBlueX.Text = "0.000";
            this.toolTipHexa.SetToolTip(this.textBoxBlueX, "Blue x Chromaticity (0,000-0,999)");
            this.textBoxBlueX.Validated += new System.EventHandler(this.Chromaticity_Validated);
            this.textBoxBlueX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_coma_control_KeyPress);
            this.textBoxBlueX.Validating += new System.ComponentModel.CancelEventHandler(this.Chromaticity_Validating);
            // 
            // textBoxBlueY
            // 
            this.textBoxBlueY.Location = new System.Drawing.Point(65, 182);
            this.textBoxBlueY.Name = "textBoxBlueY";
            this.textBoxBlueY.Size = new System.Drawing.Size(40, 20);
            this.textBoxBlueY.TabIndex = 5;
            this.textBoxBlueY.Text = "0.000";
            this.toolTipHexa.SetToolTip(this.textBoxBlueY, "Blue y Chromaticity (0,000-0,999)");
            this.textBoxBlueY.Validated += new System.EventHandler(this.Chromaticity_Validated);
            this.textBoxBlueY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_coma_control_KeyPress);
            this.textBoxBlueY.Validating += new System.ComponentModel.CancelEventHandler(this.Chromaticity_Validating);
            // 
            // textBoxWhiteX
            // 
            this.textBoxWhiteX.Location = new System.Drawing.Point(65, 218);
            this.textBoxWhiteX.Name = "textBoxWhiteX";
            this.textBoxWhiteX.Size = new System.Drawing.Size(40, 20);
            this.textBoxWhiteX.TabIndex = 6;
            this.textBoxWhiteX.Text = "0.000";
            this.toolTipHexa.SetToolTip(this.textBoxWhiteX, "White Point x  (0,000-0,999)");
            this.textBoxWhiteX.Validated += new System.EventHandler(this.Chromaticity_Validated);
            this.textBoxWhiteX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_coma_control_KeyPress);
            this.textBoxWhiteX.Validating += new System.ComponentModel.CancelEventHandler(this.Chromaticity_Validating);
            // 
            // textBoxWhiteY
            // 
            this.textBoxWhiteY.Location = new System.Drawing.Point(65, 244);
            this.textBoxWhiteY.Name = "textBoxWhiteY";
            this.textBoxWhiteY.Size = new System.Drawing.Size(40, 20);
            this.textBoxWhiteY.TabIndex = 7;
            this.textBoxWhiteY.Text = "0.000";
            this.toolTipHexa.SetToolTip(this.textBoxWhiteY, "White Point y (0,000-0,999)");
            this.textBoxWhiteY.Validated += new System.EventHandler(this.Chromaticity_Validated);
            this.textBoxWhiteY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_coma_control_KeyPress);
            this.textBoxWhiteY.Validating += new System.ComponentModel.CancelEventHandler(this.Chromaticity_Validating);
            // 
            // checkBoxModel
            // 
            this.checkBoxModel.AutoSize = true;
            this.checkBoxModel.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxModel.Location = new System.Drawing.Point(34, 114);
            this.checkBoxModel.Name = "checkBoxModel";
            this.checkBoxModel.Size = new System.Drawing.Size(80, 17);
            this.checkBoxModel.TabIndex = 3;
            this.checkBoxModel.Text = "Model Year";
            this.toolTipHexa.SetToolTip(this.checkBoxModel, "Year is used as Model Year");
            this.checkBoxModel.UseVisualStyleBackColor = true;
            this.checkBoxModel.CheckedChanged += new System.EventHandler(this.checkBoxModel_CheckedChanged);
            // 
            // textBoxManuID
            // 
            this.textBoxManuID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxManuID.Location = new System.Drawing.Point(99, 27);
            this.textBoxManuID.MaxLength = 3;
            this.textBoxManuID.Name = "textBoxManuID";
            this.textBoxManuID.Size = new System.Drawing.Size(36, 20);
            this.textBoxManuID.TabIndex = 0;
            this.toolTipHexa.SetToolTip(this.textBoxManuID, "Three Letters ISA PNPID");
            this.textBoxManuID.Validated += new System.EventHandler(this.ManuID_Validated);
            this.textBoxManuID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.letter_control_KeyPress);
            this.textBoxManuID.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxManuID_Validating);
            // 
            // textBoxProdID
            // 
            this.textBoxProdID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxProdID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textBoxProdID.Location = new System.Drawing.Point(99, 53);
            this.textBoxProdID.MaxLength = 4;
            this.textBoxProdID.Name = "textBoxProdID";
            this.textBoxProdID.Size = new System.Drawing.Size(36, 20);
            this.textBoxProdID.TabIndex = 1;
            this.toolTipHexa.SetToolTip(this.textBoxProdID, "Four Hexadecimal Characters ID Product Code");
            this.textBoxProdID.Validated += new System.EventHandler(this.ProdID_Validated);
            this.textBoxProdID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hexa_control_KeyPress);
            this.textBoxProdID.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxProdID_Validating);
            // 
            // textBoxWeek
            // 
            this.textBoxWeek.Location = new System.Drawing.Point(99, 167);
            this.textBoxWeek.MaxLength = 2;
            this.textBoxWeek.Name = "textBoxWeek";
            this.textBoxWeek.Size = new System.Drawing.Size(36, 20);
            this.textBoxWeek.TabIndex = 5;
            this.toolTipHexa.SetToolTip(this.textBoxWeek, "Manufacture Week");
            this.textBoxWeek.Validated += new System.EventHandler(this.TimeManufacture_Validated);
            this.textBoxWeek.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxWeek.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxWeek_Validating);
            // 
            // textBoxYear
            // 
            this.textBoxYear.Location = new System.Drawing.Point(99, 141);
            this.textBoxYear.MaxLength = 4;
            this.textBoxYear.Name = "textBoxYear";
            this.textBoxYear.Size = new System.Drawing.Size(36, 20);
            this.textBoxYear.TabIndex = 4;
            this.toolTipHexa.SetToolTip(this.textBoxYear, "Manufacture or Model Year");
            this.textBoxYear.Validated += new System.EventHandler(this.TimeManufacture_Validated);
            this.textBoxYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxYear.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxYear_Validating);
            // 
            // textBoxSerialNumber
            // 
            this.textBoxSerialNumber.Location = new System.Drawing.Point(99, 79);
            this.textBoxSerialNumber.MaxLength = 10;
            this.textBoxSerialNumber.Name = "textBoxSerialNumber";
            this.textBoxSerialNumber.Size = new System.Drawing.Size(70, 20);
            this.textBoxSerialNumber.TabIndex = 2;
            this.toolTipHexa.SetToolTip(this.textBoxSerialNumber, "32 Bits Serial Number");
            this.textBoxSerialNumber.Validated += new System.EventHandler(this.SerialNumber_Validated);
            this.textBoxSerialNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxSerialNumber.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxSerialNumber_Validating);
            // 
            // radioButtonAnalog
            // 
            this.radioButtonAnalog.AutoSize = true;
            this.radioButtonAnalog.Checked = true;
            this.radioButtonAnalog.Location = new System.Drawing.Point(11, 26);
            this.radioButtonAnalog.Name = "radioButtonAnalog";
            this.radioButtonAnalog.Size = new System.Drawing.Size(58, 17);
            this.radioButtonAnalog.TabIndex = 0;
            this.radioButtonAnalog.TabStop = true;
            this.radioButtonAnalog.Text = "Analog";
            this.toolTipHexa.SetToolTip(this.radioButtonAnalog, "Input is an Analog Video Signal Interface");
            this.radioButtonAnalog.UseVisualStyleBackColor = true;
            this.radioButtonAnalog.CheckedChanged += new System.EventHandler(this.radioButtonAnalog_CheckedChanged);
            // 
            // radioButtonDigital
            // 
            this.radioButtonDigital.AutoSize = true;
            this.radioButtonDigital.Location = new System.Drawing.Point(11, 192);
            this.radioButtonDigital.Name = "radioButtonDigital";
            this.radioButtonDigital.Size = new System.Drawing.Size(54, 17);
            this.radioButtonDigital.TabIndex = 7;
            this.radioButtonDigital.Text = "Digital";
            this.toolTipHexa.SetToolTip(this.radioButtonDigital, "Input is a Digital Video Signal Interface");
            this.radioButtonDigital.UseVisualStyleBackColor = true;
            // 
            // comboBoxbitDepth
            // 
            this.comboBoxbitDepth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxbitDepth.FormattingEnabled = true;
            this.comboBoxbitDepth.Items.AddRange(new object[] {
            "Undefined",
            "6 Bits",
            "8 Bits",
            "10 Bits",
            "12 Bits",
            "14 Bits",
            "16 Bits"});
            this.comboBoxbitDepth.Location = new System.Drawing.Point(94, 7);
            this.comboBoxbitDepth.Name = "comboBoxbitDepth";
            this.comboBoxbitDepth.Size = new System.Drawing.Size(95, 21);
            this.comboBoxbitDepth.TabIndex = 8;
            this.toolTipHexa.SetToolTip(this.comboBoxbitDepth, "Display Color Bit Depth");
            this.comboBoxbitDepth.SelectedIndexChanged += new System.EventHandler(this.VideoInput_Feature_Validated);
            // 
            // comboBoxInterface
            // 
            this.comboBoxInterface.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInterface.FormattingEnabled = true;
            this.comboBoxInterface.Items.AddRange(new object[] {
            "Undefined",
            "DVI",
            "HDMI-a",
            "HDMI-b",
            "MDDI",
            "DisplayPort"});
            this.comboBoxInterface.Location = new System.Drawing.Point(94, 34);
            this.comboBoxInterface.Name = "comboBoxInterface";
            this.comboBoxInterface.Size = new System.Drawing.Size(95, 21);
            this.comboBoxInterface.TabIndex = 9;
            this.toolTipHexa.SetToolTip(this.comboBoxInterface, "Digital Video Interface Standard Supported");
            this.comboBoxInterface.SelectedIndexChanged += new System.EventHandler(this.VideoInput_Feature_Validated);
            // 
            // checkBoxDFP
            // 
            this.checkBoxDFP.AutoSize = true;
            this.checkBoxDFP.Location = new System.Drawing.Point(11, 22);
            this.checkBoxDFP.Name = "checkBoxDFP";
            this.checkBoxDFP.Size = new System.Drawing.Size(118, 17);
            this.checkBoxDFP.TabIndex = 10;
            this.checkBoxDFP.Text = "DFP 1.x compatible";
            this.toolTipHexa.SetToolTip(this.checkBoxDFP, "Interface is Compatible With DFP 1.x Standard");
            this.checkBoxDFP.UseVisualStyleBackColor = true;
            this.checkBoxDFP.CheckedChanged += new System.EventHandler(this.VideoInput_Feature_Validated);
            // 
            // comboBoxSignalLevel
            // 
            this.comboBoxSignalLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSignalLevel.FormattingEnabled = true;
            this.comboBoxSignalLevel.Items.AddRange(new object[] {
            "0.700 : 0.300 Vpp",
            "0.714 : 0.286 Vpp",
            "1.000 : 0.400 Vpp",
            "0.700 : 0.000 Vpp"});
            this.comboBoxSignalLevel.Location = new System.Drawing.Point(82, 10);
            this.comboBoxSignalLevel.Name = "comboBoxSignalLevel";
        }
    }
}
