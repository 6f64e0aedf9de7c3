using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using EDIDTool;
using StringMandel;


namespace ValvoVio
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		#region InitializeComponent

		/// <summary>
		/// Timing panels start disabled; every aspect-ratio radio change fires STD18_Validated.
		/// </summary>
		private void InitializeComponentPart7()
		{
			this.labelMaxActPxl.Location = new System.Drawing.Point(18, 50);
			this.labelMaxActPxl.Name = "labelMaxActPxl";
			this.labelMaxActPxl.Size = new System.Drawing.Size(80, 13);
			this.labelMaxActPxl.TabIndex = 6;
			this.labelMaxActPxl.Text = "Max Active Pxl:";
			// 
			// labelClkPrec
			// 
			this.labelClkPrec.AutoSize = true;
			this.labelClkPrec.Location = new System.Drawing.Point(2, 24);
			this.labelClkPrec.Name = "labelClkPrec";
			this.labelClkPrec.Size = new System.Drawing.Size(96, 13);
			this.labelClkPrec.TabIndex = 5;
			this.labelClkPrec.Text = "Pixel Clk Precision:";
			// 
			// label89
			// 
			this.label89.AutoSize = true;
			this.label89.Location = new System.Drawing.Point(214, 50);
			this.label89.Name = "label89";
			this.label89.Size = new System.Drawing.Size(10, 13);
			this.label89.TabIndex = 3;
			this.label89.Text = ".";
			// 
			// labelCVTVersion
			// 
			this.labelCVTVersion.AutoSize = true;
			this.labelCVTVersion.Location = new System.Drawing.Point(151, 50);
			this.labelCVTVersion.Name = "labelCVTVersion";
			this.labelCVTVersion.Size = new System.Drawing.Size(45, 13);
			this.labelCVTVersion.TabIndex = 0;
			this.labelCVTVersion.Text = "Version:";
			// 
			// groupBoxSecondaryGTF
			// 
			this.groupBoxSecondaryGTF.Controls.Add(this.labelJ2);
			this.groupBoxSecondaryGTF.Controls.Add(this.labelK);
			this.groupBoxSecondaryGTF.Controls.Add(this.labelM);
			this.groupBoxSecondaryGTF.Controls.Add(this.labelC2);
			this.groupBoxSecondaryGTF.Controls.Add(this.labelStartFreq);
			this.groupBoxSecondaryGTF.Controls.Add(this.textBoxJ2);
			this.groupBoxSecondaryGTF.Controls.Add(this.textBoxK);
			this.groupBoxSecondaryGTF.Controls.Add(this.textBoxM);
			this.groupBoxSecondaryGTF.Controls.Add(this.textBoxC2);
			this.groupBoxSecondaryGTF.Controls.Add(this.textBoxStartFreq);
			this.groupBoxSecondaryGTF.Enabled = false;
			this.groupBoxSecondaryGTF.Location = new System.Drawing.Point(175, 19);
			this.groupBoxSecondaryGTF.Name = "groupBoxSecondaryGTF";
			this.groupBoxSecondaryGTF.Size = new System.Drawing.Size(146, 218);
			this.groupBoxSecondaryGTF.TabIndex = 1;
			this.groupBoxSecondaryGTF.TabStop = false;
			this.groupBoxSecondaryGTF.Text = "GTF Secondary Curve";
			// 
			// labelJ2
			// 
			this.labelJ2.AutoSize = true;
			this.labelJ2.Location = new System.Drawing.Point(66, 187);
			this.labelJ2.Name = "labelJ2";
			this.labelJ2.Size = new System.Drawing.Size(22, 13);
			this.labelJ2.TabIndex = 9;
			this.labelJ2.Text = "J*2";
			// 
			// labelK
			// 
			this.labelK.AutoSize = true;
			this.labelK.Location = new System.Drawing.Point(71, 150);
			this.labelK.Name = "labelK";
			this.labelK.Size = new System.Drawing.Size(17, 13);
			this.labelK.TabIndex = 8;
			this.labelK.Text = "K:";
			// 
			// labelM
			// 
			this.labelM.AutoSize = true;
			this.labelM.Location = new System.Drawing.Point(69, 113);
			this.labelM.Name = "labelM";
			this.labelM.Size = new System.Drawing.Size(19, 13);
			this.labelM.TabIndex = 7;
			this.labelM.Text = "M:";
			// 
			// labelC2
			// 
			this.labelC2.AutoSize = true;
			this.labelC2.Location = new System.Drawing.Point(61, 78);
			this.labelC2.Name = "labelC2";
			this.labelC2.Size = new System.Drawing.Size(27, 13);
			this.labelC2.TabIndex = 6;
			this.labelC2.Text = "C*2:";
			// 
			// labelStartFreq
			// 
			this.labelStartFreq.Location = new System.Drawing.Point(6, 28);
			this.labelStartFreq.Name = "labelStartFreq";
			this.labelStartFreq.Size = new System.Drawing.Size(82, 27);
			this.labelStartFreq.TabIndex = 5;
			this.labelStartFreq.Text = "Start Frequency (kHz):";
			this.labelStartFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBoxRangeLimits
			// 
			this.groupBoxRangeLimits.Controls.Add(this.labelVideoTimingSup);
			this.groupBoxRangeLimits.Controls.Add(this.comboBoxVideoTimingSup);
			this.groupBoxRangeLimits.Controls.Add(this.labelMaxPxlClk);
			this.groupBoxRangeLimits.Controls.Add(this.textBoxMaxPxlClk);
			this.groupBoxRangeLimits.Controls.Add(this.labelMaxHRate);
			this.groupBoxRangeLimits.Controls.Add(this.textBoxMaxHRate);
			this.groupBoxRangeLimits.Controls.Add(this.labelMinHRate);
			this.groupBoxRangeLimits.Controls.Add(this.textBoxMinHRate);
			this.groupBoxRangeLimits.Controls.Add(this.labelMaxVRate);
			this.groupBoxRangeLimits.Controls.Add(this.textBoxMaxVRate);
			this.groupBoxRangeLimits.Controls.Add(this.labelMinVRate);
			this.groupBoxRangeLimits.Controls.Add(this.textBoxMinVRate);
			this.groupBoxRangeLimits.Location = new System.Drawing.Point(6, 19);
			this.groupBoxRangeLimits.Name = "groupBoxRangeLimits";
			this.groupBoxRangeLimits.Size = new System.Drawing.Size(163, 218);
			this.groupBoxRangeLimits.TabIndex = 0;
			this.groupBoxRangeLimits.TabStop = false;
			this.groupBoxRangeLimits.Text = "Range Limits";
			// 
			// labelVideoTimingSup
			// 
			this.labelVideoTimingSup.AutoSize = true;
			this.labelVideoTimingSup.Location = new System.Drawing.Point(24, 159);
			this.labelVideoTimingSup.Name = "labelVideoTimingSup";
			this.labelVideoTimingSup.Size = new System.Drawing.Size(108, 13);
			this.labelVideoTimingSup.TabIndex = 11;
			this.labelVideoTimingSup.Text = "Video Timing Support";
			// 
			// labelMaxPxlClk
			// 
			this.labelMaxPxlClk.AutoSize = true;
			this.labelMaxPxlClk.Location = new System.Drawing.Point(7, 128);
			this.labelMaxPxlClk.Name = "labelMaxPxlClk";
			this.labelMaxPxlClk.Size = new System.Drawing.Size(104, 13);
			this.labelMaxPxlClk.TabIndex = 9;
			this.labelMaxPxlClk.Text = "Max Pixel Clk (MHz):";
			// 
			// labelMaxHRate
			// 
			this.labelMaxHRate.AutoSize = true;
			this.labelMaxHRate.Location = new System.Drawing.Point(13, 102);
			this.labelMaxHRate.Name = "labelMaxHRate";
			this.labelMaxHRate.Size = new System.Drawing.Size(98, 13);
			this.labelMaxHRate.TabIndex = 7;
			this.labelMaxHRate.Text = "Max H. Rate (kHz):";
			// 
			// labelMinHRate
			// 
			this.labelMinHRate.AutoSize = true;
			this.labelMinHRate.Location = new System.Drawing.Point(16, 76);
			this.labelMinHRate.Name = "labelMinHRate";
			this.labelMinHRate.Size = new System.Drawing.Size(95, 13);
			this.labelMinHRate.TabIndex = 5;
			this.labelMinHRate.Text = "Min H. Rate (kHz):";
			// 
			// labelMaxVRate
			// 
			this.labelMaxVRate.AutoSize = true;
			this.labelMaxVRate.Location = new System.Drawing.Point(20, 50);
			this.labelMaxVRate.Name = "labelMaxVRate";
			this.labelMaxVRate.Size = new System.Drawing.Size(91, 13);
			this.labelMaxVRate.TabIndex = 3;
			this.labelMaxVRate.Text = "Max V. Rate (Hz):";
			// 
			// labelMinVRate
			// 
			this.labelMinVRate.AutoSize = true;
			this.labelMinVRate.Location = new System.Drawing.Point(23, 24);
			this.labelMinVRate.Name = "labelMinVRate";
			this.labelMinVRate.Size = new System.Drawing.Size(88, 13);
			this.labelMinVRate.TabIndex = 1;
			this.labelMinVRate.Text = "Min V. Rate (Hz):";
			// 
			// tabPageStandardTimings
			// 
			this.tabPageStandardTimings.Controls.Add(this.groupBoxTiming8);
			this.tabPageStandardTimings.Controls.Add(this.groupBoxTiming7);
			this.tabPageStandardTimings.Controls.Add(this.groupBoxTiming6);
			this.tabPageStandardTimings.Controls.Add(this.groupBoxTiming5);
			this.tabPageStandardTimings.Controls.Add(this.groupBoxTiming4);
			this.tabPageStandardTimings.Controls.Add(this.groupBoxTiming3);
			this.tabPageStandardTimings.Controls.Add(this.groupBoxTiming2);
			this.tabPageStandardTimings.Controls.Add(this.groupBoxTiming1);
			this.tabPageStandardTimings.Location = new System.Drawing.Point(4, 22);
			this.tabPageStandardTimings.Name = "tabPageStandardTimings";
			this.tabPageStandardTimings.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageStandardTimings.Size = new System.Drawing.Size(877, 282);
			this.tabPageStandardTimings.TabIndex = 2;
			this.tabPageStandardTimings.Text = "Standard Timings      ";
			this.tabPageStandardTimings.UseVisualStyleBackColor = true;
			// 
			// groupBoxTiming8
			// 
			this.groupBoxTiming8.Controls.Add(this.panelSTD8);
			this.groupBoxTiming8.Controls.Add(this.checkBoxEnable7);
			this.groupBoxTiming8.Location = new System.Drawing.Point(773, 6);
			this.groupBoxTiming8.Name = "groupBoxTiming8";
			this.groupBoxTiming8.Size = new System.Drawing.Size(103, 274);
			this.groupBoxTiming8.TabIndex = 8;
			this.groupBoxTiming8.TabStop = false;
			this.groupBoxTiming8.Text = "Timing 8";
			// 
			// panelSTD8
			// 
			this.panelSTD8.Controls.Add(this.groupBoxAspectRatio7);
			this.panelSTD8.Controls.Add(this.textBoxRefresh7);
			this.panelSTD8.Controls.Add(this.labelRefresh7);
			this.panelSTD8.Controls.Add(this.textBoxHActive7);
			this.panelSTD8.Controls.Add(this.labelHActive7);
			this.panelSTD8.Enabled = false;
			this.panelSTD8.Location = new System.Drawing.Point(3, 49);
			this.panelSTD8.Name = "panelSTD8";
			this.panelSTD8.Size = new System.Drawing.Size(100, 222);
			this.panelSTD8.TabIndex = 5;
			// 
			// groupBoxAspectRatio7
			// 
			this.groupBoxAspectRatio7.Controls.Add(this.radioButton1697);
			this.groupBoxAspectRatio7.Controls.Add(this.radioButton16107);
			this.groupBoxAspectRatio7.Controls.Add(this.radioButton547);
			this.groupBoxAspectRatio7.Controls.Add(this.radioButton437);
			this.groupBoxAspectRatio7.Location = new System.Drawing.Point(5, 98);
			this.groupBoxAspectRatio7.Name = "groupBoxAspectRatio7";
			this.groupBoxAspectRatio7.Size = new System.Drawing.Size(84, 115);
			this.groupBoxAspectRatio7.TabIndex = 3;
			this.groupBoxAspectRatio7.TabStop = false;
			this.groupBoxAspectRatio7.Text = "Aspect Ratio";
			// 
			// radioButton1697
			// 
			this.radioButton1697.AutoSize = true;
			this.radioButton1697.Location = new System.Drawing.Point(18, 89);
			this.radioButton1697.Name = "radioButton1697";
			this.radioButton1697.Size = new System.Drawing.Size(46, 17);
			this.radioButton1697.TabIndex = 4;
			this.radioButton1697.Text = "16:9";
			this.radioButton1697.UseVisualStyleBackColor = true;
			this.radioButton1697.CheckedChanged += new System.EventHandler(this.STD18_Validated);
			// 
			// radioButton16107
			// 
			this.radioButton16107.AutoSize = true;
			this.radioButton16107.Checked = true;
			this.radioButton16107.Location = new System.Drawing.Point(18, 20);
			this.radioButton16107.Name = "radioButton16107";
			this.radioButton16107.Size = new System.Drawing.Size(52, 17);
			this.radioButton16107.TabIndex = 1;
			this.radioButton16107.TabStop = true;
			this.radioButton16107.Text = "16:10";
			this.radioButton16107.UseVisualStyleBackColor = true;
			this.radioButton16107.CheckedChanged += new System.EventHandler(this.STD18_Validated);
			// 
			// radioButton547
			// 
			this.radioButton547.AutoSize = true;
			this.radioButton547.Location = new System.Drawing.Point(18, 66);
			this.radioButton547.Name = "radioButton547";
			this.radioButton547.Size = new System.Drawing.Size(40, 17);
			this.radioButton547.TabIndex = 3;
			this.radioButton547.Text = "5:4";
			this.radioButton547.UseVisualStyleBackColor = true;
			this.radioButton547.CheckedChanged += new System.EventHandler(this.STD18_Validated);
			// 
			// radioButton437
			// 
			this.radioButton437.AutoSize = true;
			this.radioButton437.Location = new System.Drawing.Point(18, 43);
			this.radioButton437.Name = "radioButton437";
			this.radioButton437.Size = new System.Drawing.Size(40, 17);
			this.radioButton437.TabIndex = 2;
			this.radioButton437.Text = "4:3";
			this.radioButton437.UseVisualStyleBackColor = true;
			this.radioButton437.CheckedChanged += new System.EventHandler(this.STD18_Validated);
			// 
			// labelRefresh7
			// 
			this.labelRefresh7.AutoSize = true;
			this.labelRefresh7.Location = new System.Drawing.Point(1, 67);
			this.labelRefresh7.Name = "labelRefresh7";
			this.labelRefresh7.Size = new System.Drawing.Size(47, 13);
			this.labelRefresh7.TabIndex = 3;
			this.labelRefresh7.Text = "Refresh:";
			// 
			// labelHActive7
			// 
			this.labelHActive7.AutoSize = true;
			this.labelHActive7.Location = new System.Drawing.Point(9, 5);
			this.labelHActive7.Name = "labelHActive7";
			this.labelHActive7.Size = new System.Drawing.Size(81, 13);
			this.labelHActive7.TabIndex = 1;
			this.labelHActive7.Text = "H. Active Pixels";
			// 
			// groupBoxTiming7
			// 
			this.groupBoxTiming7.Controls.Add(this.panelSTD7);
			this.groupBoxTiming7.Controls.Add(this.checkBoxEnable6);
			this.groupBoxTiming7.Location = new System.Drawing.Point(665, 6);
			this.groupBoxTiming7.Name = "groupBoxTiming7";
			this.groupBoxTiming7.Size = new System.Drawing.Size(103, 274);
			this.groupBoxTiming7.TabIndex = 7;
			this.groupBoxTiming7.TabStop = false;
			this.groupBoxTiming7.Text = "Timing 7";
			// 
			// panelSTD7
			// 
			this.panelSTD7.Controls.Add(this.groupBoxAspectRatio6);
			this.panelSTD7.Controls.Add(this.textBoxRefresh6);
			this.panelSTD7.Controls.Add(this.labelRefresh6);
			this.panelSTD7.Controls.Add(this.textBoxHActive6);
			this.panelSTD7.Controls.Add(this.labelHActive6);
			this.panelSTD7.Enabled = false;
			this.panelSTD7.Location = new System.Drawing.Point(3, 48);
			this.panelSTD7.Name = "panelSTD7";
			this.panelSTD7.Size = new System.Drawing.Size(96, 225);
			this.panelSTD7.TabIndex = 5;
			// 
			// groupBoxAspectRatio6
			// 
			this.groupBoxAspectRatio6.Controls.Add(this.radioButton1696);
			this.groupBoxAspectRatio6.Controls.Add(this.radioButton16106);
			this.groupBoxAspectRatio6.Controls.Add(this.radioButton546);
			this.groupBoxAspectRatio6.Controls.Add(this.radioButton436);
			this.groupBoxAspectRatio6.Location = new System.Drawing.Point(5, 99);
			this.groupBoxAspectRatio6.Name = "groupBoxAspectRatio6";
			this.groupBoxAspectRatio6.Size = new System.Drawing.Size(84, 115);
			this.groupBoxAspectRatio6.TabIndex = 3;
			this.groupBoxAspectRatio6.TabStop = false;
			this.groupBoxAspectRatio6.Text = "Aspect Ratio";
			// 
			// radioButton1696
			// 
			this.radioButton1696.AutoSize = true;
			this.radioButton1696.Location = new System.Drawing.Point(18, 89);
			this.radioButton1696.Name = "radioButton1696";
			this.radioButton1696.Size = new System.Drawing.Size(46, 17);
			this.radioButton1696.TabIndex = 4;
			this.radioButton1696.Text = "16:9";
			this.radioButton1696.UseVisualStyleBackColor = true;
			this.radioButton1696.CheckedChanged += new System.EventHandler(this.STD18_Validated);
			// 
			// radioButton16106
			// 
			this.radioButton16106.AutoSize = true;
			this.radioButton16106.Checked = true;
			this.radioButton16106.Location = new System.Drawing.Point(18, 20);
			this.radioButton16106.Name = "radioButton16106";
			this.radioButton16106.Size = new System.Drawing.Size(52, 17);
			this.radioButton16106.TabIndex = 1;
			this.radioButton16106.TabStop = true;
			this.radioButton16106.Text = "16:10";
			this.radioButton16106.UseVisualStyleBackColor = true;
			this.radioButton16106.CheckedChanged += new System.EventHandler(this.STD18_Validated);
			// 
			// radioButton546
			// 
			this.radioButton546.AutoSize = true;
			this.radioButton546.Location = new System.Drawing.Point(18, 66);
			this.radioButton546.Name = "radioButton546";
			this.radioButton546.Size = new System.Drawing.Size(40, 17);
			this.radioButton546.TabIndex = 3;
			this.radioButton546.Text = "5:4";
			this.radioButton546.UseVisualStyleBackColor = true;
			this.radioButton546.CheckedChanged += new System.EventHandler(this.STD18_Validated);
			// 
			// radioButton436
			// 
			this.radioButton436.AutoSize = true;
			this.radioButton436.Location = new System.Drawing.Point(18, 43);
			this.radioButton436.Name = "radioButton436";
			this.radioButton436.Size = new System.Drawing.Size(40, 17);
			this.radioButton436.TabIndex = 2;
			this.radioButton436.Text = "4:3";
			this.radioButton436.UseVisualStyleBackColor = true;
			this.radioButton436.CheckedChanged += new System.EventHandler(this.STD18_Validated);
			// 
			// labelRefresh6
			// 
			this.labelRefresh6.AutoSize = true;
			this.labelRefresh6.Location = new System.Drawing.Point(1, 68);
			this.labelRefresh6.Name = "labelRefresh6";
			this.labelRefresh6.Size = new System.Drawing.Size(47, 13);
			this.labelRefresh6.TabIndex = 3;
			this.labelRefresh6.Text = "Refresh:";
			// 
			// labelHActive6
			// 
			this.labelHActive6.AutoSize = true;
			this.labelHActive6.Location = new System.Drawing.Point(8, 6);
			this.labelHActive6.Name = "labelHActive6";
			this.labelHActive6.Size = new System.Drawing.Size(81, 13);
			this.labelHActive6.TabIndex = 1;
			this.labelHActive6.Text = "H. Active Pixels";
			// 
			// groupBoxTiming6
			// 
			this.groupBoxTiming6.Controls.Add(this.panelSTD6);
			this.groupBoxTiming6.Controls.Add(this.checkBoxEnable5);
			this.groupBoxTiming6.Location = new System.Drawing.Point(556, 6);
			this.groupBoxTiming6.Name = "groupBoxTiming6";
			this.groupBoxTiming6.Size = new System.Drawing.Size(104, 274);
			this.groupBoxTiming6.TabIndex = 6;
			this.groupBoxTiming6.TabStop = false;
			this.groupBoxTiming6.Text = "Timing 6";
			// 
			// panelSTD6
			// 
			this.panelSTD6.Controls.Add(this.groupBoxAspectRatio5);
			this.panelSTD6.Controls.Add(this.textBoxRefresh5);
			this.panelSTD6.Controls.Add(this.labelRefresh5);
			this.panelSTD6.Controls.Add(this.textBoxHActive5);
			this.panelSTD6.Controls.Add(this.labelHActive5);
			this.panelSTD6.Enabled = false;
			this.panelSTD6.Location = new System.Drawing.Point(3, 45);
			this.panelSTD6.Name = "panelSTD6";
			this.panelSTD6.Size = new System.Drawing.Size(100, 226);
			this.panelSTD6.TabIndex = 5;
			// 
			// groupBoxAspectRatio5
			// 
			this.groupBoxAspectRatio5.Controls.Add(this.radioButton1695);
			this.groupBoxAspectRatio5.Controls.Add(this.radioButton16105);
			this.groupBoxAspectRatio5.Controls.Add(this.radioButton545);
			this.groupBoxAspectRatio5.Controls.Add(this.radioButton435);
			this.groupBoxAspectRatio5.Location = new System.Drawing.Point(5, 102);
			this.groupBoxAspectRatio5.Name = "groupBoxAspectRatio5";
			this.groupBoxAspectRatio5.Size = new System.Drawing.Size(84, 115);
			this.groupBoxAspectRatio5.TabIndex = 3;
			this.groupBoxAspectRatio5.TabStop = false;
			this.groupBoxAspectRatio5.Text = "Aspect Ratio";
			// 
			// radioButton1695
			// 
			this.radioButton1695.AutoSize = true;
			this.radioButton1695.Location = new System.Drawing.Point(18, 89);
			this.radioButton1695.Name = "radioButton1695";
			this.radioButton1695.Size = new System.Drawing.Size(46, 17);
			this.radioButton1695.TabIndex = 4;
			this.radioButton1695.Text = "16:9";
			this.radioButton1695.UseVisualStyleBackColor = true;
			this.radioButton1695.CheckedChanged += new System.EventHandler(this.STD18_Validated);
			// 
			// radioButton16105
			// 
			this.radioButton16105.AutoSize = true;
			this.radioButton16105.Checked = true;
			this.radioButton16105.Location = new System.Drawing.Point(18, 20);
			this.radioButton16105.Name = "radioButton16105";
			this.radioButton16105.Size = new System.Drawing.Size(52, 17);
			this.radioButton16105.TabIndex = 1;
			this.radioButton16105.TabStop = true;
			this.radioButton16105.Text = "16:10";
			this.radioButton16105.UseVisualStyleBackColor = true;
			this.radioButton16105.CheckedChanged += new System.EventHandler(this.STD18_Validated);
			// 
			// radioButton545
			// 
			this.radioButton545.AutoSize = true;
			this.radioButton545.Location = new System.Drawing.Point(18, 66);
			this.radioButton545.Name = "radioButton545";
			this.radioButton545.Size = new System.Drawing.Size(40, 17);
			this.radioButton545.TabIndex = 3;
			this.radioButton545.Text = "5:4";
			this.radioButton545.UseVisualStyleBackColor = true;
			this.radioButton545.CheckedChanged += new System.EventHandler(this.STD18_Validated);
			// 
			// radioButton435
			// 
			this.radioButton435.AutoSize = true;
			this.radioButton435.Location = new System.Drawing.Point(18, 43);
			this.radioButton435.Name = "radioButton435";
			this.radioButton435.Size = new System.Drawing.Size(40, 17);
			this.radioButton435.TabIndex = 2;
			this.radioButton435.Text = "4:3";
			this.radioButton435.UseVisualStyleBackColor = true;
			this.radioButton435.CheckedChanged += new System.EventHandler(this.STD18_Validated);
			// 
			// labelRefresh5
			// 
			this.labelRefresh5.AutoSize = true;
			this.labelRefresh5.Location = new System.Drawing.Point(1, 71);
			this.labelRefresh5.Name = "labelRefresh5";
			this.labelRefresh5.Size = new System.Drawing.Size(47, 13);
			this.labelRefresh5.TabIndex = 3;
			this.labelRefresh5.Text = "Refresh:";
			// 
			// labelHActive5
			// 
			this.labelHActive5.AutoSize = true;
			this.labelHActive5.Location = new System.Drawing.Point(11, 9);
			this.labelHActive5.Name = "labelHActive5";
			this.labelHActive5.Size = new System.Drawing.Size(81, 13);
			this.labelHActive5.TabIndex = 1;
			this.labelHActive5.Text = "H. Active Pixels";
			// 
			// groupBoxTiming5
			// 
			this.groupBoxTiming5.Controls.Add(this.panelSTD5);
			this.groupBoxTiming5.Controls.Add(this.checkBoxEnable4);
			this.groupBoxTiming5.Location = new System.Drawing.Point(446, 6);
			this.groupBoxTiming5.Name = "groupBoxTiming5";
			this.groupBoxTiming5.Size = new System.Drawing.Size(104, 274);
			this.groupBoxTiming5.TabIndex = 5;
			this.groupBoxTiming5.TabStop = false;
			this.groupBoxTiming5.Text = "Timing 5";
			// 
			// panelSTD5
			// 
			this.panelSTD5.Controls.Add(this.groupBoxAspectRatio4);
			this.panelSTD5.Controls.Add(this.textBoxRefresh4);
			this.panelSTD5.Controls.Add(this.labelRefresh4);
			this.panelSTD5.Controls.Add(this.textBoxHActive4);
			this.panelSTD5.Controls.Add(this.labelHActive4);
			this.panelSTD5.Enabled = false;
			this.panelSTD5.Location = new System.Drawing.Point(3, 45);
			this.panelSTD5.Name = "panelSTD5";
			this.panelSTD5.Size = new System.Drawing.Size(100, 225);
			this.panelSTD5.TabIndex = 5;
			// 
			// groupBoxAspectRatio4
			// 
			this.groupBoxAspectRatio4.Controls.Add(this.radioButton1694);
			this.groupBoxAspectRatio4.Controls.Add(this.radioButton16104);
			this.groupBoxAspectRatio4.Controls.Add(this.radioButton544);
			this.groupBoxAspectRatio4.Controls.Add(this.radioButton434);
			this.groupBoxAspectRatio4.Location = new System.Drawing.Point(5, 102);
			this.groupBoxAspectRatio4.Name = "groupBoxAspectRatio4";
			this.groupBoxAspectRatio4.Size = new System.Drawing.Size(84, 115);
			this.groupBoxAspectRatio4.TabIndex = 3;
			this.groupBoxAspectRatio4.TabStop = false;
			this.groupBoxAspectRatio4.Text = "Aspect Ratio";
			// 
			// radioButton1694
			// 
			this.radioButton1694.AutoSize = true;
			this.radioButton1694.Location = new System.Drawing.Point(18, 89);
			this.radioButton1694.Name = "radioButton1694";
			this.radioButton1694.Size = new System.Drawing.Size(46, 17);
			this.radioButton1694.TabIndex = 4;
			this.radioButton1694.Text = "16:9";
			this.radioButton1694.UseVisualStyleBackColor = true;
			this.radioButton1694.CheckedChanged += new System.EventHandler(this.STD18_Validated);
			// 
			// radioButton16104
			// 
			this.radioButton16104.AutoSize = true;
			this.radioButton16104.Checked = true;
			this.radioButton16104.Location = new System.Drawing.Point(18, 20);
			this.radioButton16104.Name = "radioButton16104";
			this.radioButton16104.Size = new System.Drawing.Size(52, 17);
			this.radioButton16104.TabIndex = 1;
			this.radioButton16104.TabStop = true;
			this.radioButton16104.Text = "16:10";
			this.radioButton16104.UseVisualStyleBackColor = true;
			this.radioButton16104.CheckedChanged += new System.EventHandler(this.STD18_Validated);
			// 
			// radioButton544
			// 
			this.radioButton544.AutoSize = true;
			this.radioButton544.Location = new System.Drawing.Point(18, 66);
			this.radioButton544.Name = "radioButton544";
			this.radioButton544.Size = new System.Drawing.Size(40, 17);
			this.radioButton544.TabIndex = 3;
			this.radioButton544.Text = "5:4";
			this.radioButton544.UseVisualStyleBackColor = true;
			this.radioButton544.CheckedChanged += new System.EventHandler(this.STD18_Validated);
			// 
			// radioButton434
			// 
			this.radioButton434.AutoSize = true;
			this.radioButton434.Location = new System.Drawing.Point(18, 43);
			this.radioButton434.Name = "radioButton434";
			this.radioButton434.Size = new System.Drawing.Size(40, 17);
			this.radioButton434.TabIndex = 2;
			this.radioButton434.Text = "4:3";
			this.radioButton434.UseVisualStyleBackColor = true;
			this.radioButton434.CheckedChanged += new System.EventHandler(this.STD18_Validated);
			// 
			// labelRefresh4
			// 
			this.labelRefresh4.AutoSize = true;
			this.labelRefresh4.Location = new System.Drawing.Point(1, 71);
			this.labelRefresh4.Name = "labelRefresh4";
			this.labelRefresh4.Size = new System.Drawing.Size(47, 13);
			this.labelRefresh4.TabIndex = 3;
			this.labelRefresh4.Text = "Refresh:";
			// 
			// labelHActive4
			// 
			this.labelHActive4.AutoSize = true;
			this.labelHActive4.Location = new System.Drawing.Point(11, 9);
			this.labelHActive4.Name = "labelHActive4";
			this.labelHActive4.Size = new System.Drawing.Size(80, 13);
			this.labelHActive4.TabIndex = 1;
			this.labelHActive4.Text = "H. Active pixels";
			// 
			// groupBoxTiming4
			// 
			this.groupBoxTiming4.Controls.Add(this.panelSTD4);
			this.groupBoxTiming4.Controls.Add(this.checkBoxEnable3);
			this.groupBoxTiming4.Location = new System.Drawing.Point(336, 6);
			this.groupBoxTiming4.Name = "groupBoxTiming4";
			this.groupBoxTiming4.Size = new System.Drawing.Size(104, 274);
			this.groupBoxTiming4.TabIndex = 4;
			this.groupBoxTiming4.TabStop = false;
			this.groupBoxTiming4.Text = "Timing 4";
			// 
			// panelSTD4
			// 
			this.panelSTD4.Controls.Add(this.groupBoxAspectRatio3);
			this.panelSTD4.Controls.Add(this.textBoxRefresh3);
			this.panelSTD4.Controls.Add(this.labelRefresh3);
			this.panelSTD4.Controls.Add(this.textBoxHActive3);
			this.panelSTD4.Controls.Add(this.labelHActive3);
			this.panelSTD4.Enabled = false;
			this.panelSTD4.Location = new System.Drawing.Point(3, 45);
			this.panelSTD4.Name = "panelSTD4";
			this.panelSTD4.Size = new System.Drawing.Size(100, 226);
			this.panelSTD4.TabIndex = 5;
			// 
			// groupBoxAspectRatio3
			// 
			this.groupBoxAspectRatio3.Controls.Add(this.radioButton1693);
			this.groupBoxAspectRatio3.Controls.Add(this.radioButton16103);
			this.groupBoxAspectRatio3.Controls.Add(this.radioButton543);
			this.groupBoxAspectRatio3.Controls.Add(this.radioButton433);
			this.groupBoxAspectRatio3.Location = new System.Drawing.Point(5, 102);
			this.groupBoxAspectRatio3.Name = "groupBoxAspectRatio3";
			this.groupBoxAspectRatio3.Size = new System.Drawing.Size(84, 115);
			this.groupBoxAspectRatio3.TabIndex = 3;
			this.groupBoxAspectRatio3.TabStop = false;
			this.groupBoxAspectRatio3.Text = "Aspect Ratio";
			// 
			// radioButton1693
			// 
			this.radioButton1693.AutoSize = true;
			this.radioButton1693.Location = new System.Drawing.Point(18, 89);
			this.radioButton1693.Name = "radioButton1693";
			this.radioButton1693.Size = new System.Drawing.Size(46, 17);
			this.radioButton1693.TabIndex = 4;
			this.radioButton1693.Text = "16:9";
			this.radioButton1693.UseVisualStyleBackColor = true;
			this.radioButton1693.CheckedChanged += new System.EventHandler(this.STD18_Validated);
			// 
			// radioButton16103
			// 
			this.radioButton16103.AutoSize = true;
			this.radioButton16103.Checked = true;
			this.radioButton16103.Location = new System.Drawing.Point(18, 20);
			this.radioButton16103.Name = "radioButton16103";
			this.radioButton16103.Size = new System.Drawing.Size(52, 17);
			this.radioButton16103.TabIndex = 1;
			this.radioButton16103.TabStop = true;
			this.radioButton16103.Text = "16:10";
			this.radioButton16103.UseVisualStyleBackColor = true;
			this.radioButton16103.CheckedChanged += new System.EventHandler(this.STD18_Validated);
			// 
			// radioButton543
			// 
			this.radioButton543.AutoSize = true;
			this.radioButton543.Location = new System.Drawing.Point(18, 66);
			this.radioButton543.Name = "radioButton543";
			this.radioButton543.Size = new System.Drawing.Size(40, 17);
			this.radioButton543.TabIndex = 3;
			this.radioButton543.Text = "5:4";
			this.radioButton543.UseVisualStyleBackColor = true;
			this.radioButton543.CheckedChanged += new System.EventHandler(this.STD18_Validated);
			// 
			// radioButton433
			// 
			this.radioButton433.AutoSize = true;
			this.radioButton433.Location = new System.Drawing.Point(18, 43);
			this.radioButton433.Name = "radioButton433";
			this.radioButton433.Size = new System.Drawing.Size(40, 17);
			this.radioButton433.TabIndex = 2;
			this.radioButton433.Text = "4:3";
			this.radioButton433.UseVisualStyleBackColor = true;
			this.radioButton433.CheckedChanged += new System.EventHandler(this.STD18_Validated);
			// 
			// labelRefresh3
			// 
			this.labelRefresh3.AutoSize = true;
			this.labelRefresh3.Location = new System.Drawing.Point(1, 71);
			this.labelRefresh3.Name = "labelRefresh3";
			this.labelRefresh3.Size = new System.Drawing.Size(47, 13);
			this.labelRefresh3.TabIndex = 3;
			this.labelRefresh3.Text = "Refresh:";
			// 
			// labelHActive3
			// 
			this.labelHActive3.AutoSize = true;
			this.labelHActive3.Location = new System.Drawing.Point(9, 9);
			this.labelHActive3.Name = "labelHActive3";
			this.labelHActive3.Size = new System.Drawing.Size(81, 13);
			this.labelHActive3.TabIndex = 1;
			this.labelHActive3.Text = "H. Active Pixels";
			// 
			// groupBoxTiming3
			// 
			this.groupBoxTiming3.Controls.Add(this.panelSTD3);
			this.groupBoxTiming3.Controls.Add(this.checkBoxEnable2);
			this.groupBoxTiming3.Location = new System.Drawing.Point(226, 6);
			this.groupBoxTiming3.Name = "groupBoxTiming3";
			this.groupBoxTiming3.Size = new System.Drawing.Size(104, 274);
			this.groupBoxTiming3.TabIndex = 3;
			this.groupBoxTiming3.TabStop = false;
			this.groupBoxTiming3.Text = "Timing 3";
			// 
			// panelSTD3
			// 
			this.panelSTD3.Controls.Add(this.groupBoxAspectRatio2);
			this.panelSTD3.Controls.Add(this.textBoxRefresh2);
			this.panelSTD3.Controls.Add(this.labelRefresh2);
			this.panelSTD3.Controls.Add(this.textBoxHActive2);
			this.panelSTD3.Controls.Add(this.labelHActive2);
			this.panelSTD3.Enabled = false;
			this.panelSTD3.Location = new System.Drawing.Point(4, 45);
			this.panelSTD3.Name = "panelSTD3";
			this.panelSTD3.Size = new System.Drawing.Size(99, 226);
			this.panelSTD3.TabIndex = 5;
			// 
			// groupBoxAspectRatio2
			// 
			this.groupBoxAspectRatio2.Controls.Add(this.radioButton1692);
			this.groupBoxAspectRatio2.Controls.Add(this.radioButton16102);
			this.groupBoxAspectRatio2.Controls.Add(this.radioButton542);
			this.groupBoxAspectRatio2.Controls.Add(this.radioButton432);
			this.groupBoxAspectRatio2.Location = new System.Drawing.Point(4, 102);
			this.groupBoxAspectRatio2.Name = "groupBoxAspectRatio2";
			this.groupBoxAspectRatio2.Size = new System.Drawing.Size(84, 115);
			this.groupBoxAspectRatio2.TabIndex = 3;
			this.groupBoxAspectRatio2.TabStop = false;
			this.groupBoxAspectRatio2.Text = "Aspect Ratio";
			// 
			// radioButton1692
			// 
			this.radioButton1692.AutoSize = true;
			this.radioButton1692.Location = new System.Drawing.Point(18, 89);
			this.radioButton1692.Name = "radioButton1692";
			this.radioButton1692.Size = new System.Drawing.Size(46, 17);
			this.radioButton1692.TabIndex = 4;
			this.radioButton1692.Text = "16:9";
			this.radioButton1692.UseVisualStyleBackColor = true;
			this.radioButton1692.CheckedChanged += new System.EventHandler(this.STD18_Validated);
			// 
			// radioButton16102
			// 
			this.radioButton16102.AutoSize = true;
			this.radioButton16102.Checked = true;
			this.radioButton16102.Location = new System.Drawing.Point(18, 20);
			this.radioButton16102.Name = "radioButton16102";
			this.radioButton16102.Size = new System.Drawing.Size(52, 17);
			this.radioButton16102.TabIndex = 1;
			this.radioButton16102.TabStop = true;
			this.radioButton16102.Text = "16:10";
			this.radioButton16102.UseVisualStyleBackColor = true;
			this.radioButton16102.CheckedChanged += new System.EventHandler(this.STD18_Validated);
			// 
			// radioButton542
			// 
			this.radioButton542.AutoSize = true;
			this.radioButton542.Location = new System.Drawing.Point(18, 66);
			this.radioButton542.Name = "radioButton542";
			this.radioButton542.Size = new System.Drawing.Size(40, 17);
			this.radioButton542.TabIndex = 3;
			this.radioButton542.Text = "5:4";
			this.radioButton542.UseVisualStyleBackColor = true;
			this.radioButton542.CheckedChanged += new System.EventHandler(this.STD18_Validated);
			// 
			// radioButton432
			// 
			this.radioButton432.AutoSize = true;
			this.radioButton432.Location = new System.Drawing.Point(18, 43);
			this.radioButton432.Name = "radioButton432";
			this.radioButton432.Size = new System.Drawing.Size(40, 17);
			this.radioButton432.TabIndex = 2;
			this.radioButton432.Text = "4:3";
			this.radioButton432.UseVisualStyleBackColor = true;
			this.radioButton432.CheckedChanged += new System.EventHandler(this.STD18_Validated);
			// 
			// labelRefresh2
			// 
			this.labelRefresh2.AutoSize = true;
			this.labelRefresh2.Location = new System.Drawing.Point(0, 71);
			this.labelRefresh2.Name = "labelRefresh2";
			this.labelRefresh2.Size = new System.Drawing.Size(47, 13);
			this.labelRefresh2.TabIndex = 3;
			this.labelRefresh2.Text = "Refresh:";
			// 
			// labelHActive2
			// 
			this.labelHActive2.AutoSize = true;
			this.labelHActive2.Location = new System.Drawing.Point(9, 9);
			this.labelHActive2.Name = "labelHActive2";
			this.labelHActive2.Size = new System.Drawing.Size(81, 13);
			this.labelHActive2.TabIndex = 1;
			this.labelHActive2.Text = "H. Active Pixels";
			// 
			// groupBoxTiming2
			// 
			this.groupBoxTiming2.Controls.Add(this.panelSTD2);
			this.groupBoxTiming2.Controls.Add(this.checkBoxEnable1);
			this.groupBoxTiming2.Location = new System.Drawing.Point(116, 6);
			this.groupBoxTiming2.Name = "groupBoxTiming2";
			this.groupBoxTiming2.Size = new System.Drawing.Size(104, 274);
			this.groupBoxTiming2.TabIndex = 1;
			this.groupBoxTiming2.TabStop = false;
			this.groupBoxTiming2.Text = "Timing 2";
			// 
			// panelSTD2
			// 
			this.panelSTD2.Controls.Add(this.groupBoxAspectRatio1);
			this.panelSTD2.Controls.Add(this.textBoxRefresh1);
			this.panelSTD2.Controls.Add(this.labelRefresh1);
			this.panelSTD2.Controls.Add(this.textBoxHActive1);
			this.panelSTD2.Controls.Add(this.labelHActive1);
			this.panelSTD2.Enabled = false;
			this.panelSTD2.Location = new System.Drawing.Point(3, 47);
			this.panelSTD2.Name = "panelSTD2";
			this.panelSTD2.Size = new System.Drawing.Size(96, 225);
			this.panelSTD2.TabIndex = 5;
			// 
			// groupBoxAspectRatio1
			// 
			this.groupBoxAspectRatio1.Controls.Add(this.radioButton1691);
			this.groupBoxAspectRatio1.Controls.Add(this.radioButton16101);
			this.groupBoxAspectRatio1.Controls.Add(this.radioButton541);
			this.groupBoxAspectRatio1.Controls.Add(this.radioButton431);
			this.groupBoxAspectRatio1.Location = new System.Drawing.Point(5, 100);
			this.groupBoxAspectRatio1.Name = "groupBoxAspectRatio1";
			this.groupBoxAspectRatio1.Size = new System.Drawing.Size(84, 115);
			this.groupBoxAspectRatio1.TabIndex = 3;
			this.groupBoxAspectRatio1.TabStop = false;
			this.groupBoxAspectRatio1.Text = "Aspect Ratio";
			// 
			// radioButton1691
			// 
			this.radioButton1691.AutoSize = true;
			this.radioButton1691.Location = new System.Drawing.Point(18, 89);
			this.radioButton1691.Name = "radioButton1691";
			this.radioButton1691.Size = new System.Drawing.Size(46, 17);
			this.radioButton1691.TabIndex = 4;
			this.radioButton1691.Text = "16:9";
			this.radioButton1691.UseVisualStyleBackColor = true;
			this.radioButton1691.CheckedChanged += new System.EventHandler(this.STD18_Validated);
			// 
			// radioButton16101
			// 
			this.radioButton16101.AutoSize = true;
			this.radioButton16101.Checked = true;
			this.radioButton16101.Location = new System.Drawing.Point(18, 20);
			this.radioButton16101.Name = "radioButton16101";
			this.radioButton16101.Size = new System.Drawing.Size(52, 17);
			this.radioButton16101.TabIndex = 1;
			this.radioButton16101.TabStop = true;
			this.radioButton16101.Text = "16:10";
			this.radioButton16101.UseVisualStyleBackColor = true;
			this.radioButton16101.CheckedChanged += new System.EventHandler(this.STD18_Validated);
			// 
			// radioButton541
			// 
			this.radioButton541.AutoSize = true;
			this.radioButton541.Location = new System.Drawing.Point(18, 66);
			this.radioButton541.Name = "radioButton541";
			this.radioButton541.Size = new System.Drawing.Size(40, 17);
			this.radioButton541.TabIndex = 3;
			this.radioButton541.Text = "5:4";
			this.radioButton541.UseVisualStyleBackColor = true;
			this.radioButton541.CheckedChanged += new System.EventHandler(this.STD18_Validated);
			// 
			// radioButton431
			// 
			this.radioButton431.AutoSize = true;
			this.radioButton431.Location = new System.Drawing.Point(18, 43);
			this.radioButton431.Name = "radioButton431";
			this.radioButton431.Size = new System.Drawing.Size(40, 17);
			this.radioButton431.TabIndex = 2;
			this.radioButton431.Text = "4:3";
			this.radioButton431.UseVisualStyleBackColor = true;
			this.radioButton431.CheckedChanged += new System.EventHandler(this.STD18_Validated);
			// 
			// labelRefresh1
			// 
			this.labelRefresh1.AutoSize = true;
			this.labelRefresh1.Location = new System.Drawing.Point(1, 69);
			this.labelRefresh1.Name = "labelRefresh1";
			this.labelRefresh1.Size = new System.Drawing.Size(47, 13);
			this.labelRefresh1.TabIndex = 3;
			this.labelRefresh1.Text = "Refresh:";
			// 
			// labelHActive1
			// 
			this.labelHActive1.AutoSize = true;
			this.labelHActive1.Location = new System.Drawing.Point(8, 7);
			this.labelHActive1.Name = "labelHActive1";
			this.labelHActive1.Size = new System.Drawing.Size(81, 13);
			this.labelHActive1.TabIndex = 1;
			this.labelHActive1.Text = "H. Active Pixels";
			// 
			// groupBoxTiming1
			// 
			this.groupBoxTiming1.Controls.Add(this.panelSTD1);
			this.groupBoxTiming1.Controls.Add(this.checkBoxEnable);
			this.groupBoxTiming1.Location = new System.Drawing.Point(6, 6);
			this.groupBoxTiming1.Name = "groupBoxTiming1";
			this.groupBoxTiming1.Size = new System.Drawing.Size(104, 274);
			this.groupBoxTiming1.TabIndex = 0;
			this.groupBoxTiming1.TabStop = false;
			this.groupBoxTiming1.Text = "Timing 1";
			// 
			// panelSTD1
			// 
			this.panelSTD1.Controls.Add(this.labelRefresh);
			this.panelSTD1.Controls.Add(this.groupBoxAspectRatio);
			this.panelSTD1.Controls.Add(this.textBoxRefresh);
			this.panelSTD1.Controls.Add(this.textBoxHActive);
			this.panelSTD1.Controls.Add(this.labelHActive);
			this.panelSTD1.Enabled = false;
			this.panelSTD1.Location = new System.Drawing.Point(5, 49);
			this.panelSTD1.Name = "panelSTD1";
			this.panelSTD1.Size = new System.Drawing.Size(93, 224);
			this.panelSTD1.TabIndex = 5;
			// 
			// labelRefresh
			// 
			this.labelRefresh.AutoSize = true;
			this.labelRefresh.Location = new System.Drawing.Point(3, 67);
			this.labelRefresh.Name = "labelRefresh";
			this.labelRefresh.Size = new System.Drawing.Size(47, 13);
			this.labelRefresh.TabIndex = 3;
			this.labelRefresh.Text = "Refresh:";
			// 
			// groupBoxAspectRatio
			// 
			this.groupBoxAspectRatio.Controls.Add(this.radioButton169);
			this.groupBoxAspectRatio.Controls.Add(this.radioButton1610);
			this.groupBoxAspectRatio.Controls.Add(this.radioButton54);
			this.groupBoxAspectRatio.Controls.Add(this.radioButton43);
			this.groupBoxAspectRatio.Location = new System.Drawing.Point(3, 98);
			this.groupBoxAspectRatio.Name = "groupBoxAspectRatio";
			this.groupBoxAspectRatio.Size = new System.Drawing.Size(84, 115);
			this.groupBoxAspectRatio.TabIndex = 3;
			this.groupBoxAspectRatio.TabStop = false;
			this.groupBoxAspectRatio.Text = "Aspect Ratio";
			// 
			// radioButton169
			// 
			this.radioButton169.AutoSize = true;
			this.radioButton169.Location = new System.Drawing.Point(18, 89);
			this.radioButton169.Name = "radioButton169";
			this.radioButton169.Size = new System.Drawing.Size(46, 17);
			this.radioButton169.TabIndex = 4;
			this.radioButton169.Text = "16:9";
			this.radioButton169.UseVisualStyleBackColor = true;
			this.radioButton169.CheckedChanged += new System.EventHandler(this.STD18_Validated);
			// 
			// radioButton1610
			// 
			this.radioButton1610.AutoSize = true;
			this.radioButton1610.Checked = true;
			this.radioButton1610.Location = new System.Drawing.Point(18, 20);
			this.radioButton1610.Name = "radioButton1610";
			this.radioButton1610.Size = new System.Drawing.Size(52, 17);
			this.radioButton1610.TabIndex = 1;
			this.radioButton1610.TabStop = true;
			this.radioButton1610.Text = "16:10";
			this.radioButton1610.UseVisualStyleBackColor = true;
			this.radioButton1610.CheckedChanged += new System.EventHandler(this.STD18_Validated);
			// 
			// radioButton54
			// 
			this.radioButton54.AutoSize = true;
			this.radioButton54.Location = new System.Drawing.Point(18, 66);
			this.radioButton54.Name = "radioButton54";
			this.radioButton54.Size = new System.Drawing.Size(40, 17);
			this.radioButton54.TabIndex = 3;
			this.radioButton54.Text = "5:4";
			this.radioButton54.UseVisualStyleBackColor = true;
			this.radioButton54.CheckedChanged += new System.EventHandler(this.STD18_Validated);
			// 
			// radioButton43
			// 
			this.radioButton43.AutoSize = true;
			this.radioButton43.Location = new System.Drawing.Point(18, 43);
			this.radioButton43.Name = "radioButton43";
			this.radioButton43.Size = new System.Drawing.Size(40, 17);
			this.radioButton43.TabIndex = 2;
			this.radioButton43.Text = "4:3";
			this.radioButton43.UseVisualStyleBackColor = true;
			this.radioButton43.CheckedChanged += new System.EventHandler(this.STD18_Validated);
			// 
			// labelHActive
			// 
			this.labelHActive.AutoSize = true;
			this.labelHActive.Location = new System.Drawing.Point(8, 5);
			this.labelHActive.Name = "labelHActive";
			this.labelHActive.Size = new System.Drawing.Size(81, 13);
			this.labelHActive.TabIndex = 1;
			this.labelHActive.Text = "H. Active Pixels";
			// 
			// tabPageColorEstabl
			// 
			this.tabPageColorEstabl.Controls.Add(this.groupBoxEstabl);
			this.tabPageColorEstabl.Controls.Add(this.groupBoxChromaticity);
			this.tabPageColorEstabl.Location = new System.Drawing.Point(4, 22);
			this.tabPageColorEstabl.Name = "tabPageColorEstabl";
			this.tabPageColorEstabl.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageColorEstabl.Size = new System.Drawing.Size(877, 282);
			this.tabPageColorEstabl.TabIndex = 1;
			this.tabPageColorEstabl.Text = "Color / Established Timings I & II       ";
			this.tabPageColorEstabl.UseVisualStyleBackColor = true;
			// 
			// groupBoxEstabl
			// 
			this.groupBoxEstabl.Controls.Add(this.checkBox115287075);
			this.groupBoxEstabl.Controls.Add(this.checkBox1280102475);
			this.groupBoxEstabl.Controls.Add(this.checkBox102476875);
			this.groupBoxEstabl.Controls.Add(this.checkBox102476870);
			this.groupBoxEstabl.Controls.Add(this.checkBox102476860);
			this.groupBoxEstabl.Controls.Add(this.checkBox102476887);
			this.groupBoxEstabl.Controls.Add(this.checkBox83262475);
			this.groupBoxEstabl.Controls.Add(this.checkBox80060075);
			this.groupBoxEstabl.Controls.Add(this.checkBox80060072);
			this.groupBoxEstabl.Controls.Add(this.checkBox80060060);
			this.groupBoxEstabl.Controls.Add(this.checkBox80060056);
			this.groupBoxEstabl.Controls.Add(this.checkBox64048075);
			this.groupBoxEstabl.Controls.Add(this.checkBox64048072);
			this.groupBoxEstabl.Controls.Add(this.checkBox64048067);
			this.groupBoxEstabl.Controls.Add(this.checkBox64048060);
			this.groupBoxEstabl.Controls.Add(this.checkBox72040088);
			this.groupBoxEstabl.Controls.Add(this.checkBox72040070);
			this.groupBoxEstabl.Location = new System.Drawing.Point(150, 6);
			this.groupBoxEstabl.Name = "groupBoxEstabl";
			this.groupBoxEstabl.Size = new System.Drawing.Size(726, 274);
			this.groupBoxEstabl.TabIndex = 1;
			this.groupBoxEstabl.TabStop = false;
			this.groupBoxEstabl.Text = "Established Timing I && II";
			// 
			// checkBox115287075
			// 
			this.checkBox115287075.AutoSize = true;
			this.checkBox115287075.Location = new System.Drawing.Point(521, 195);
			this.checkBox115287075.Name = "checkBox115287075";
			this.checkBox115287075.Size = new System.Drawing.Size(199, 17);
			this.checkBox115287075.TabIndex = 16;
			this.checkBox115287075.Text = "1152 x 870 @ 75 Hz  [Apple, Mac II]";
			this.checkBox115287075.UseVisualStyleBackColor = true;
			this.checkBox115287075.CheckedChanged += new System.EventHandler(this.Established_Validated);
			// 
			// checkBox1280102475
			// 
			this.checkBox1280102475.AutoSize = true;
			this.checkBox1280102475.Location = new System.Drawing.Point(521, 155);
			this.checkBox1280102475.Name = "checkBox1280102475";
			this.checkBox1280102475.Size = new System.Drawing.Size(170, 17);
			this.checkBox1280102475.TabIndex = 15;
			this.checkBox1280102475.Text = "1280 x 1024 @ 75 Hz  [VESA]";
			this.checkBox1280102475.UseVisualStyleBackColor = true;
			this.checkBox1280102475.CheckedChanged += new System.EventHandler(this.Established_Validated);
			// 
			// checkBox102476875
			// 
			this.checkBox102476875.AutoSize = true;
			this.checkBox102476875.Location = new System.Drawing.Point(521, 115);
			this.checkBox102476875.Name = "checkBox102476875";
			this.checkBox102476875.Size = new System.Drawing.Size(164, 17);
			this.checkBox102476875.TabIndex = 14;
			this.checkBox102476875.Text = "1024 x 768 @ 75 Hz  [VESA]";
			this.checkBox102476875.UseVisualStyleBackColor = true;
			this.checkBox102476875.CheckedChanged += new System.EventHandler(this.Established_Validated);
			// 
			// checkBox102476870
			// 
			this.checkBox102476870.AutoSize = true;
			this.checkBox102476870.Location = new System.Drawing.Point(521, 75);
			this.checkBox102476870.Name = "checkBox102476870";
			this.checkBox102476870.Size = new System.Drawing.Size(164, 17);
			this.checkBox102476870.TabIndex = 13;
			this.checkBox102476870.Text = "1024 x 768 @ 70 Hz  [VESA]";
			this.checkBox102476870.UseVisualStyleBackColor = true;
			this.checkBox102476870.CheckedChanged += new System.EventHandler(this.Established_Validated);
			// 
			// checkBox102476860
			// 
			this.checkBox102476860.AutoSize = true;
			this.checkBox102476860.Location = new System.Drawing.Point(521, 35);
			this.checkBox102476860.Name = "checkBox102476860";
			this.checkBox102476860.Size = new System.Drawing.Size(164, 17);
			this.checkBox102476860.TabIndex = 12;
			this.checkBox102476860.Text = "1024 x 768 @ 60 Hz  [VESA]";
			this.checkBox102476860.UseVisualStyleBackColor = true;
			this.checkBox102476860.CheckedChanged += new System.EventHandler(this.Established_Validated);
			// 
			// checkBox102476887
			// 
			this.checkBox102476887.AutoSize = true;
			this.checkBox102476887.Location = new System.Drawing.Point(271, 235);
			this.checkBox102476887.Name = "checkBox102476887";
			this.checkBox102476887.Size = new System.Drawing.Size(223, 17);
			this.checkBox102476887.TabIndex = 11;
			this.checkBox102476887.Text = "1024 x 768 @ 87 Hz (I)  [IBM - Interlaced]";
			this.checkBox102476887.UseVisualStyleBackColor = true;
			this.checkBox102476887.CheckedChanged += new System.EventHandler(this.Established_Validated);
			// 
			// checkBox83262475
			// 
			this.checkBox83262475.AutoSize = true;
			this.checkBox83262475.Location = new System.Drawing.Point(271, 195);
			this.checkBox83262475.Name = "checkBox83262475";
			this.checkBox83262475.Size = new System.Drawing.Size(193, 17);
			this.checkBox83262475.TabIndex = 10;
			this.checkBox83262475.Text = "832 x 624 @ 75 Hz  [Apple, Mac II]";
			this.checkBox83262475.UseVisualStyleBackColor = true;
			this.checkBox83262475.CheckedChanged += new System.EventHandler(this.Established_Validated);
			// 
			// checkBox80060075
			// 
			this.checkBox80060075.AutoSize = true;
			this.checkBox80060075.Location = new System.Drawing.Point(271, 155);
			this.checkBox80060075.Name = "checkBox80060075";
			this.checkBox80060075.Size = new System.Drawing.Size(158, 17);
			this.checkBox80060075.TabIndex = 9;
			this.checkBox80060075.Text = "800 x 600 @ 75 Hz  [VESA]";
			this.checkBox80060075.UseVisualStyleBackColor = true;
			this.checkBox80060075.CheckedChanged += new System.EventHandler(this.Established_Validated);
			// 
			// checkBox80060072
			// 
			this.checkBox80060072.AutoSize = true;
			this.checkBox80060072.Location = new System.Drawing.Point(271, 115);
			this.checkBox80060072.Name = "checkBox80060072";
			this.checkBox80060072.Size = new System.Drawing.Size(158, 17);
			this.checkBox80060072.TabIndex = 8;
			this.checkBox80060072.Text = "800 x 600 @ 72 Hz  [VESA]";
			this.checkBox80060072.UseVisualStyleBackColor = true;
			this.checkBox80060072.CheckedChanged += new System.EventHandler(this.Established_Validated);
			// 
			// checkBox80060060
			// 
			this.checkBox80060060.AutoSize = true;
			this.checkBox80060060.Location = new System.Drawing.Point(271, 75);
			this.checkBox80060060.Name = "checkBox80060060";
			this.checkBox80060060.Size = new System.Drawing.Size(158, 17);
			this.checkBox80060060.TabIndex = 7;
		}

		#endregion
	}
}
