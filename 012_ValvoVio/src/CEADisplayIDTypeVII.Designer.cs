namespace ValvoVio
{
    partial class CEADisplayIDTypeVII
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbAspectRatio = new System.Windows.Forms.ComboBox();
            this.groupBoxCEATiming = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_DisplayIDVII_Interlaced = new System.Windows.Forms.CheckBox();
            this.labelCEAVSyncWidth = new System.Windows.Forms.Label();
            this.labelCEAVFPorch = new System.Windows.Forms.Label();
            this.tb_DisplayIDVII_VSyncWidth = new System.Windows.Forms.TextBox();
            this.tb_DisplayIDVII_VFrontPorch = new System.Windows.Forms.TextBox();
            this.tb_DisplayIDVII_VBlank = new System.Windows.Forms.TextBox();
            this.labelCEAVBlank = new System.Windows.Forms.Label();
            this.tb_DisplayIDVII_VActiveLines = new System.Windows.Forms.TextBox();
            this.tb_DisplayIDVII_HSyncWidth = new System.Windows.Forms.TextBox();
            this.tb_DisplayIDVII_HFrontPorch = new System.Windows.Forms.TextBox();
            this.tb_DisplayIDVII_HBlank = new System.Windows.Forms.TextBox();
            this.tb_DisplayIDVII_HActivePixels = new System.Windows.Forms.TextBox();
            this.tb_DisplayIDVII_PixelClock = new System.Windows.Forms.TextBox();
            this.labelCEAHFPorch = new System.Windows.Forms.Label();
            this.labelCEAHSyncWidth = new System.Windows.Forms.Label();
            this.labelCEAVActPxl = new System.Windows.Forms.Label();
            this.labelCEAHBlank = new System.Windows.Forms.Label();
            this.labelCEAHActPxl = new System.Windows.Forms.Label();
            this.labelCEAPxlClk = new System.Windows.Forms.Label();
            this.groupBoxCEAStereo = new System.Windows.Forms.GroupBox();
            this.rb_DisplayIDVII_YCbCr_Support = new System.Windows.Forms.RadioButton();
            this.rb_DisplayIDVII_YCbCr_NoSup = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rb_DisplayIDVII_HSyncPolarity_Negative = new System.Windows.Forms.RadioButton();
            this.rb_DisplayIDVII_HSyncPolarity_Positive = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rb_DisplayIDVII_VSyncPolarity_Negative = new System.Windows.Forms.RadioButton();
            this.rb_DisplayIDVII_VSyncPolarity_Positive = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rb_DisplayIDVII_3DStereoMonoOrStereo = new System.Windows.Forms.RadioButton();
            this.rb_DisplayIDVII_3DStereoStereo = new System.Windows.Forms.RadioButton();
            this.rb_DisplayIDVII_3DStereoMono = new System.Windows.Forms.RadioButton();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.groupBoxCEATiming.SuspendLayout();
            this.groupBoxCEAStereo.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbAspectRatio
            // 
            this.cbAspectRatio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAspectRatio.FormattingEnabled = true;
            this.cbAspectRatio.Items.AddRange(new object[] {
            "1:1",
            "5:4",
            "4:3",
            "15:9",
            "16:9",
            "16:10",
            "64:27",
            "256:135",
            "H. Active Pixels / V. Active Lines"});
            this.cbAspectRatio.Location = new System.Drawing.Point(102, 151);
            this.cbAspectRatio.Name = "cbAspectRatio";
            this.cbAspectRatio.Size = new System.Drawing.Size(211, 21);
            this.cbAspectRatio.TabIndex = 4;
            this.cbAspectRatio.SelectedIndexChanged += new System.EventHandler(this.CheckedChangedEvent_Refresh);
            // 
            // groupBoxCEATiming
            // 
            this.groupBoxCEATiming.Controls.Add(this.label1);
            this.groupBoxCEATiming.Controls.Add(this.cbAspectRatio);
            this.groupBoxCEATiming.Controls.Add(this.cb_DisplayIDVII_Interlaced);
            this.groupBoxCEATiming.Controls.Add(this.labelCEAVSyncWidth);
            this.groupBoxCEATiming.Controls.Add(this.labelCEAVFPorch);
            this.groupBoxCEATiming.Controls.Add(this.tb_DisplayIDVII_VSyncWidth);
            this.groupBoxCEATiming.Controls.Add(this.tb_DisplayIDVII_VFrontPorch);
            this.groupBoxCEATiming.Controls.Add(this.tb_DisplayIDVII_VBlank);
            this.groupBoxCEATiming.Controls.Add(this.labelCEAVBlank);
            this.groupBoxCEATiming.Controls.Add(this.tb_DisplayIDVII_VActiveLines);
            this.groupBoxCEATiming.Controls.Add(this.tb_DisplayIDVII_HSyncWidth);
            this.groupBoxCEATiming.Controls.Add(this.tb_DisplayIDVII_HFrontPorch);
            this.groupBoxCEATiming.Controls.Add(this.tb_DisplayIDVII_HBlank);
            this.groupBoxCEATiming.Controls.Add(this.tb_DisplayIDVII_HActivePixels);
            this.groupBoxCEATiming.Controls.Add(this.tb_DisplayIDVII_PixelClock);
            this.groupBoxCEATiming.Controls.Add(this.labelCEAHFPorch);
            this.groupBoxCEATiming.Controls.Add(this.labelCEAHSyncWidth);
            this.groupBoxCEATiming.Controls.Add(this.labelCEAVActPxl);
            this.groupBoxCEATiming.Controls.Add(this.labelCEAHBlank);
            this.groupBoxCEATiming.Controls.Add(this.labelCEAHActPxl);
            this.groupBoxCEATiming.Controls.Add(this.labelCEAPxlClk);
            this.groupBoxCEATiming.Location = new System.Drawing.Point(3, 6);
            this.groupBoxCEATiming.Name = "groupBoxCEATiming";
            this.groupBoxCEATiming.Size = new System.Drawing.Size(328, 186);
            this.groupBoxCEATiming.TabIndex = 10;
            this.groupBoxCEATiming.TabStop = false;
            this.groupBoxCEATiming.Text = "Timing";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 154);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Aspect Ratio:";
            // 
            // cb_DisplayIDVII_Interlaced
            // 
            this.cb_DisplayIDVII_Interlaced.AutoSize = true;
            this.cb_DisplayIDVII_Interlaced.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_DisplayIDVII_Interlaced.Location = new System.Drawing.Point(240, 21);
            this.cb_DisplayIDVII_Interlaced.Name = "cb_DisplayIDVII_Interlaced";
            this.cb_DisplayIDVII_Interlaced.Size = new System.Drawing.Size(73, 17);
            this.cb_DisplayIDVII_Interlaced.TabIndex = 7;
            this.cb_DisplayIDVII_Interlaced.Text = "Interlaced";
            this.cb_DisplayIDVII_Interlaced.UseVisualStyleBackColor = true;
            this.cb_DisplayIDVII_Interlaced.CheckedChanged += new System.EventHandler(this.CheckedChangedEvent_Refresh);
            // 
            // labelCEAVSyncWidth
            // 
            this.labelCEAVSyncWidth.AutoSize = true;
            this.labelCEAVSyncWidth.Location = new System.Drawing.Point(184, 125);
            this.labelCEAVSyncWidth.Name = "labelCEAVSyncWidth";
            this.labelCEAVSyncWidth.Size = new System.Drawing.Size(78, 13);
            this.labelCEAVSyncWidth.TabIndex = 7;
            this.labelCEAVSyncWidth.Text = "V. Sync Width:";
            // 
            // labelCEAVFPorch
            // 
            this.labelCEAVFPorch.AutoSize = true;
            this.labelCEAVFPorch.Location = new System.Drawing.Point(184, 99);
            this.labelCEAVFPorch.Name = "labelCEAVFPorch";
            this.labelCEAVFPorch.Size = new System.Drawing.Size(78, 13);
            this.labelCEAVFPorch.TabIndex = 8;
            this.labelCEAVFPorch.Text = "V. Front Porch:";
            // 
            // tb_DisplayIDVII_VSyncWidth
            // 
            this.tb_DisplayIDVII_VSyncWidth.Location = new System.Drawing.Point(268, 122);
            this.tb_DisplayIDVII_VSyncWidth.MaxLength = 5;
            this.tb_DisplayIDVII_VSyncWidth.Name = "tb_DisplayIDVII_VSyncWidth";
            this.tb_DisplayIDVII_VSyncWidth.Size = new System.Drawing.Size(45, 20);
            this.tb_DisplayIDVII_VSyncWidth.TabIndex = 11;
            this.tb_DisplayIDVII_VSyncWidth.Text = "0";
            this.tb_DisplayIDVII_VSyncWidth.TextChanged += new System.EventHandler(this.tb_DisplayIDVII_VSyncWidth_TextChanged);
            // 
            // tb_DisplayIDVII_VFrontPorch
            // 
            this.tb_DisplayIDVII_VFrontPorch.Location = new System.Drawing.Point(268, 96);
            this.tb_DisplayIDVII_VFrontPorch.MaxLength = 5;
            this.tb_DisplayIDVII_VFrontPorch.Name = "tb_DisplayIDVII_VFrontPorch";
            this.tb_DisplayIDVII_VFrontPorch.Size = new System.Drawing.Size(45, 20);
            this.tb_DisplayIDVII_VFrontPorch.TabIndex = 10;
            this.tb_DisplayIDVII_VFrontPorch.Text = "0";
            this.tb_DisplayIDVII_VFrontPorch.TextChanged += new System.EventHandler(this.tb_DisplayIDVII_VFrontPorch_TextChanged);
            // 
            // tb_DisplayIDVII_VBlank
            // 
            this.tb_DisplayIDVII_VBlank.Location = new System.Drawing.Point(268, 70);
            this.tb_DisplayIDVII_VBlank.MaxLength = 5;
            this.tb_DisplayIDVII_VBlank.Name = "tb_DisplayIDVII_VBlank";
            this.tb_DisplayIDVII_VBlank.Size = new System.Drawing.Size(45, 20);
            this.tb_DisplayIDVII_VBlank.TabIndex = 9;
            this.tb_DisplayIDVII_VBlank.Text = "0";
            this.tb_DisplayIDVII_VBlank.TextChanged += new System.EventHandler(this.tb_DisplayIDVII_VBlank_TextChanged);
            // 
            // labelCEAVBlank
            // 
            this.labelCEAVBlank.AutoSize = true;
            this.labelCEAVBlank.Location = new System.Drawing.Point(212, 73);
            this.labelCEAVBlank.Name = "labelCEAVBlank";
            this.labelCEAVBlank.Size = new System.Drawing.Size(50, 13);
            this.labelCEAVBlank.TabIndex = 11;
            this.labelCEAVBlank.Text = "V. Blank:";
            // 
            // tb_DisplayIDVII_VActiveLines
            // 
            this.tb_DisplayIDVII_VActiveLines.Location = new System.Drawing.Point(268, 44);
            this.tb_DisplayIDVII_VActiveLines.MaxLength = 5;
            this.tb_DisplayIDVII_VActiveLines.Name = "tb_DisplayIDVII_VActiveLines";
            this.tb_DisplayIDVII_VActiveLines.Size = new System.Drawing.Size(45, 20);
            this.tb_DisplayIDVII_VActiveLines.TabIndex = 8;
            this.tb_DisplayIDVII_VActiveLines.Text = "0";
            this.tb_DisplayIDVII_VActiveLines.TextChanged += new System.EventHandler(this.tb_DisplayIDVII_VActiveLines_TextChanged);
            // 
            // tb_DisplayIDVII_HSyncWidth
            // 
            this.tb_DisplayIDVII_HSyncWidth.Location = new System.Drawing.Point(102, 121);
            this.tb_DisplayIDVII_HSyncWidth.MaxLength = 5;
            this.tb_DisplayIDVII_HSyncWidth.Name = "tb_DisplayIDVII_HSyncWidth";
            this.tb_DisplayIDVII_HSyncWidth.Size = new System.Drawing.Size(45, 20);
            this.tb_DisplayIDVII_HSyncWidth.TabIndex = 4;
            this.tb_DisplayIDVII_HSyncWidth.Text = "0";
            this.tb_DisplayIDVII_HSyncWidth.TextChanged += new System.EventHandler(this.tb_DisplayIDVII_HSyncWidth_TextChanged);
            // 
            // tb_DisplayIDVII_HFrontPorch
            // 
            this.tb_DisplayIDVII_HFrontPorch.Location = new System.Drawing.Point(102, 95);
            this.tb_DisplayIDVII_HFrontPorch.MaxLength = 5;
            this.tb_DisplayIDVII_HFrontPorch.Name = "tb_DisplayIDVII_HFrontPorch";
            this.tb_DisplayIDVII_HFrontPorch.Size = new System.Drawing.Size(45, 20);
            this.tb_DisplayIDVII_HFrontPorch.TabIndex = 3;
            this.tb_DisplayIDVII_HFrontPorch.Text = "0";
            this.tb_DisplayIDVII_HFrontPorch.TextChanged += new System.EventHandler(this.tb_DisplayIDVII_HFrontPorch_TextChanged);
            // 
            // tb_DisplayIDVII_HBlank
            // 
            this.tb_DisplayIDVII_HBlank.Location = new System.Drawing.Point(102, 69);
            this.tb_DisplayIDVII_HBlank.MaxLength = 5;
            this.tb_DisplayIDVII_HBlank.Name = "tb_DisplayIDVII_HBlank";
            this.tb_DisplayIDVII_HBlank.Size = new System.Drawing.Size(45, 20);
            this.tb_DisplayIDVII_HBlank.TabIndex = 2;
            this.tb_DisplayIDVII_HBlank.Text = "0";
            this.tb_DisplayIDVII_HBlank.TextChanged += new System.EventHandler(this.tb_DisplayIDVII_HBlank_TextChanged);
            // 
            // tb_DisplayIDVII_HActivePixels
            // 
            this.tb_DisplayIDVII_HActivePixels.Location = new System.Drawing.Point(102, 43);
            this.tb_DisplayIDVII_HActivePixels.MaxLength = 5;
            this.tb_DisplayIDVII_HActivePixels.Name = "tb_DisplayIDVII_HActivePixels";
            this.tb_DisplayIDVII_HActivePixels.Size = new System.Drawing.Size(45, 20);
            this.tb_DisplayIDVII_HActivePixels.TabIndex = 1;
            this.tb_DisplayIDVII_HActivePixels.Text = "0";
            this.tb_DisplayIDVII_HActivePixels.TextChanged += new System.EventHandler(this.tb_DisplayIDVII_HActivePixels_TextChanged);
            // 
            // tb_DisplayIDVII_PixelClock
            // 
            this.tb_DisplayIDVII_PixelClock.Location = new System.Drawing.Point(102, 17);
            this.tb_DisplayIDVII_PixelClock.MaxLength = 8;
            this.tb_DisplayIDVII_PixelClock.Name = "tb_DisplayIDVII_PixelClock";
            this.tb_DisplayIDVII_PixelClock.Size = new System.Drawing.Size(45, 20);
            this.tb_DisplayIDVII_PixelClock.TabIndex = 0;
            this.tb_DisplayIDVII_PixelClock.Text = "0";
            this.tb_DisplayIDVII_PixelClock.TextChanged += new System.EventHandler(this.tb_DisplayIDVII_TextChanged);
            // 
            // labelCEAHFPorch
            // 
            this.labelCEAHFPorch.AutoSize = true;
            this.labelCEAHFPorch.Location = new System.Drawing.Point(17, 98);
            this.labelCEAHFPorch.Name = "labelCEAHFPorch";
            this.labelCEAHFPorch.Size = new System.Drawing.Size(79, 13);
            this.labelCEAHFPorch.TabIndex = 6;
            this.labelCEAHFPorch.Text = "H. Front Porch:";
            // 
            // labelCEAHSyncWidth
            // 
            this.labelCEAHSyncWidth.AutoSize = true;
            this.labelCEAHSyncWidth.Location = new System.Drawing.Point(17, 124);
            this.labelCEAHSyncWidth.Name = "labelCEAHSyncWidth";
            this.labelCEAHSyncWidth.Size = new System.Drawing.Size(79, 13);
            this.labelCEAHSyncWidth.TabIndex = 5;
            this.labelCEAHSyncWidth.Text = "H. Sync Width:";
            // 
            // labelCEAVActPxl
            // 
            this.labelCEAVActPxl.AutoSize = true;
            this.labelCEAVActPxl.Location = new System.Drawing.Point(179, 47);
            this.labelCEAVActPxl.Name = "labelCEAVActPxl";
            this.labelCEAVActPxl.Size = new System.Drawing.Size(81, 13);
            this.labelCEAVActPxl.TabIndex = 3;
            this.labelCEAVActPxl.Text = "V. Active Lines:";
            // 
            // labelCEAHBlank
            // 
            this.labelCEAHBlank.AutoSize = true;
            this.labelCEAHBlank.Location = new System.Drawing.Point(45, 72);
            this.labelCEAHBlank.Name = "labelCEAHBlank";
            this.labelCEAHBlank.Size = new System.Drawing.Size(51, 13);
            this.labelCEAHBlank.TabIndex = 2;
            this.labelCEAHBlank.Text = "H. Blank:";
            // 
            // labelCEAHActPxl
            // 
            this.labelCEAHActPxl.AutoSize = true;
            this.labelCEAHActPxl.Location = new System.Drawing.Point(13, 45);
            this.labelCEAHActPxl.Name = "labelCEAHActPxl";
            this.labelCEAHActPxl.Size = new System.Drawing.Size(84, 13);
            this.labelCEAHActPxl.TabIndex = 1;
            this.labelCEAHActPxl.Text = "H. Active Pixels:";
            // 
            // labelCEAPxlClk
            // 
            this.labelCEAPxlClk.AutoSize = true;
            this.labelCEAPxlClk.Location = new System.Drawing.Point(34, 20);
            this.labelCEAPxlClk.Name = "labelCEAPxlClk";
            this.labelCEAPxlClk.Size = new System.Drawing.Size(62, 13);
            this.labelCEAPxlClk.TabIndex = 0;
            this.labelCEAPxlClk.Text = "Pixel Clock:";
            // 
            // groupBoxCEAStereo
            // 
            this.groupBoxCEAStereo.Controls.Add(this.rb_DisplayIDVII_YCbCr_Support);
            this.groupBoxCEAStereo.Controls.Add(this.rb_DisplayIDVII_YCbCr_NoSup);
            this.groupBoxCEAStereo.Location = new System.Drawing.Point(337, 6);
            this.groupBoxCEAStereo.Name = "groupBoxCEAStereo";
            this.groupBoxCEAStereo.Size = new System.Drawing.Size(218, 80);
            this.groupBoxCEAStereo.TabIndex = 11;
            this.groupBoxCEAStereo.TabStop = false;
            this.groupBoxCEAStereo.Text = "YCbCr 4:2:0 Sampling mode support";
            // 
            // rb_DisplayIDVII_YCbCr_Support
            // 
            this.rb_DisplayIDVII_YCbCr_Support.AutoSize = true;
            this.rb_DisplayIDVII_YCbCr_Support.Location = new System.Drawing.Point(8, 45);
            this.rb_DisplayIDVII_YCbCr_Support.Name = "rb_DisplayIDVII_YCbCr_Support";
            this.rb_DisplayIDVII_YCbCr_Support.Size = new System.Drawing.Size(172, 17);
            this.rb_DisplayIDVII_YCbCr_Support.TabIndex = 6;
            this.rb_DisplayIDVII_YCbCr_Support.Text = "RGB and YCbCR 4:2:0 support";
            this.rb_DisplayIDVII_YCbCr_Support.UseVisualStyleBackColor = true;
            this.rb_DisplayIDVII_YCbCr_Support.CheckedChanged += new System.EventHandler(this.CheckedChangedEvent_Refresh);
            // 
            // rb_DisplayIDVII_YCbCr_NoSup
            // 
            this.rb_DisplayIDVII_YCbCr_NoSup.AutoSize = true;
            this.rb_DisplayIDVII_YCbCr_NoSup.Checked = true;
            this.rb_DisplayIDVII_YCbCr_NoSup.Location = new System.Drawing.Point(8, 22);
            this.rb_DisplayIDVII_YCbCr_NoSup.Name = "rb_DisplayIDVII_YCbCr_NoSup";
            this.rb_DisplayIDVII_YCbCr_NoSup.Size = new System.Drawing.Size(77, 17);
            this.rb_DisplayIDVII_YCbCr_NoSup.TabIndex = 5;
            this.rb_DisplayIDVII_YCbCr_NoSup.TabStop = true;
            this.rb_DisplayIDVII_YCbCr_NoSup.Text = "No support";
            this.rb_DisplayIDVII_YCbCr_NoSup.UseVisualStyleBackColor = true;
            this.rb_DisplayIDVII_YCbCr_NoSup.CheckedChanged += new System.EventHandler(this.CheckedChangedEvent_Refresh);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rb_DisplayIDVII_HSyncPolarity_Negative);
            this.groupBox1.Controls.Add(this.rb_DisplayIDVII_HSyncPolarity_Positive);
            this.groupBox1.Location = new System.Drawing.Point(337, 92);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(218, 73);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Horizontal sync polarity";
            // 
            // rb_DisplayIDVII_HSyncPolarity_Negative
            // 
            this.rb_DisplayIDVII_HSyncPolarity_Negative.AutoSize = true;
            this.rb_DisplayIDVII_HSyncPolarity_Negative.Location = new System.Drawing.Point(6, 45);
            this.rb_DisplayIDVII_HSyncPolarity_Negative.Name = "rb_DisplayIDVII_HSyncPolarity_Negative";
            this.rb_DisplayIDVII_HSyncPolarity_Negative.Size = new System.Drawing.Size(68, 17);
            this.rb_DisplayIDVII_HSyncPolarity_Negative.TabIndex = 6;
            this.rb_DisplayIDVII_HSyncPolarity_Negative.Text = "Negative";
            this.rb_DisplayIDVII_HSyncPolarity_Negative.UseVisualStyleBackColor = true;
            this.rb_DisplayIDVII_HSyncPolarity_Negative.CheckedChanged += new System.EventHandler(this.CheckedChangedEvent_Refresh);
            // 
            // rb_DisplayIDVII_HSyncPolarity_Positive
            // 
            this.rb_DisplayIDVII_HSyncPolarity_Positive.AutoSize = true;
            this.rb_DisplayIDVII_HSyncPolarity_Positive.Checked = true;
            this.rb_DisplayIDVII_HSyncPolarity_Positive.Location = new System.Drawing.Point(6, 19);
            this.rb_DisplayIDVII_HSyncPolarity_Positive.Name = "rb_DisplayIDVII_HSyncPolarity_Positive";
            this.rb_DisplayIDVII_HSyncPolarity_Positive.Size = new System.Drawing.Size(62, 17);
            this.rb_DisplayIDVII_HSyncPolarity_Positive.TabIndex = 5;
            this.rb_DisplayIDVII_HSyncPolarity_Positive.TabStop = true;
            this.rb_DisplayIDVII_HSyncPolarity_Positive.Text = "Positive";
            this.rb_DisplayIDVII_HSyncPolarity_Positive.UseVisualStyleBackColor = true;
            this.rb_DisplayIDVII_HSyncPolarity_Positive.CheckedChanged += new System.EventHandler(this.CheckedChangedEvent_Refresh);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rb_DisplayIDVII_VSyncPolarity_Negative);
            this.groupBox2.Controls.Add(this.rb_DisplayIDVII_VSyncPolarity_Positive);
            this.groupBox2.Location = new System.Drawing.Point(337, 171);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(216, 69);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Vertical sync polarity";
            // 
            // rb_DisplayIDVII_VSyncPolarity_Negative
            // 
            this.rb_DisplayIDVII_VSyncPolarity_Negative.AutoSize = true;
            this.rb_DisplayIDVII_VSyncPolarity_Negative.Location = new System.Drawing.Point(6, 42);
            this.rb_DisplayIDVII_VSyncPolarity_Negative.Name = "rb_DisplayIDVII_VSyncPolarity_Negative";
            this.rb_DisplayIDVII_VSyncPolarity_Negative.Size = new System.Drawing.Size(68, 17);
            this.rb_DisplayIDVII_VSyncPolarity_Negative.TabIndex = 6;
            this.rb_DisplayIDVII_VSyncPolarity_Negative.Text = "Negative";
            this.rb_DisplayIDVII_VSyncPolarity_Negative.UseVisualStyleBackColor = true;
            this.rb_DisplayIDVII_VSyncPolarity_Negative.CheckedChanged += new System.EventHandler(this.CheckedChangedEvent_Refresh);
            // 
            // rb_DisplayIDVII_VSyncPolarity_Positive
            // 
            this.rb_DisplayIDVII_VSyncPolarity_Positive.AutoSize = true;
            this.rb_DisplayIDVII_VSyncPolarity_Positive.Checked = true;
            this.rb_DisplayIDVII_VSyncPolarity_Positive.Location = new System.Drawing.Point(6, 19);
            this.rb_DisplayIDVII_VSyncPolarity_Positive.Name = "rb_DisplayIDVII_VSyncPolarity_Positive";
            this.rb_DisplayIDVII_VSyncPolarity_Positive.Size = new System.Drawing.Size(62, 17);
            this.rb_DisplayIDVII_VSyncPolarity_Positive.TabIndex = 5;
            this.rb_DisplayIDVII_VSyncPolarity_Positive.TabStop = true;
            this.rb_DisplayIDVII_VSyncPolarity_Positive.Text = "Positive";
            this.rb_DisplayIDVII_VSyncPolarity_Positive.UseVisualStyleBackColor = true;
            this.rb_DisplayIDVII_VSyncPolarity_Positive.CheckedChanged += new System.EventHandler(this.CheckedChangedEvent_Refresh);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rb_DisplayIDVII_3DStereoMonoOrStereo);
            this.groupBox3.Controls.Add(this.rb_DisplayIDVII_3DStereoStereo);
            this.groupBox3.Controls.Add(this.rb_DisplayIDVII_3DStereoMono);
            this.groupBox3.Location = new System.Drawing.Point(3, 198);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(328, 42);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "3D Stereo Support";
            // 
            // rb_DisplayIDVII_3DStereoMonoOrStereo
            // 
            this.rb_DisplayIDVII_3DStereoMonoOrStereo.AutoSize = true;
            this.rb_DisplayIDVII_3DStereoMonoOrStereo.Location = new System.Drawing.Point(204, 19);
            this.rb_DisplayIDVII_3DStereoMonoOrStereo.Name = "rb_DisplayIDVII_3DStereoMonoOrStereo";
            this.rb_DisplayIDVII_3DStereoMonoOrStereo.Size = new System.Drawing.Size(98, 17);
            this.rb_DisplayIDVII_3DStereoMonoOrStereo.TabIndex = 7;
            this.rb_DisplayIDVII_3DStereoMonoOrStereo.Text = "Mono or Stereo";
            this.rb_DisplayIDVII_3DStereoMonoOrStereo.UseVisualStyleBackColor = true;
            this.rb_DisplayIDVII_3DStereoMonoOrStereo.CheckedChanged += new System.EventHandler(this.CheckedChangedEvent_Refresh);
            // 
            // rb_DisplayIDVII_3DStereoStereo
            // 
            this.rb_DisplayIDVII_3DStereoStereo.AutoSize = true;
            this.rb_DisplayIDVII_3DStereoStereo.Location = new System.Drawing.Point(110, 19);
            this.rb_DisplayIDVII_3DStereoStereo.Name = "rb_DisplayIDVII_3DStereoStereo";
            this.rb_DisplayIDVII_3DStereoStereo.Size = new System.Drawing.Size(56, 17);
            this.rb_DisplayIDVII_3DStereoStereo.TabIndex = 6;
            this.rb_DisplayIDVII_3DStereoStereo.Text = "Stereo";
            this.rb_DisplayIDVII_3DStereoStereo.UseVisualStyleBackColor = true;
            this.rb_DisplayIDVII_3DStereoStereo.CheckedChanged += new System.EventHandler(this.CheckedChangedEvent_Refresh);
            // 
            // rb_DisplayIDVII_3DStereoMono
            // 
            this.rb_DisplayIDVII_3DStereoMono.AutoSize = true;
            this.rb_DisplayIDVII_3DStereoMono.Checked = true;
            this.rb_DisplayIDVII_3DStereoMono.Location = new System.Drawing.Point(8, 19);
            this.rb_DisplayIDVII_3DStereoMono.Name = "rb_DisplayIDVII_3DStereoMono";
            this.rb_DisplayIDVII_3DStereoMono.Size = new System.Drawing.Size(52, 17);
            this.rb_DisplayIDVII_3DStereoMono.TabIndex = 5;
            this.rb_DisplayIDVII_3DStereoMono.TabStop = true;
            this.rb_DisplayIDVII_3DStereoMono.Text = "Mono";
            this.rb_DisplayIDVII_3DStereoMono.UseVisualStyleBackColor = true;
            this.rb_DisplayIDVII_3DStereoMono.CheckedChanged += new System.EventHandler(this.CheckedChangedEvent_Refresh);
            // 
            // CEADisplayIDTypeVII
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxCEAStereo);
            this.Controls.Add(this.groupBoxCEATiming);
            this.Name = "CEADisplayIDTypeVII";
            this.Size = new System.Drawing.Size(558, 244);
            this.groupBoxCEATiming.ResumeLayout(false);
            this.groupBoxCEATiming.PerformLayout();
            this.groupBoxCEAStereo.ResumeLayout(false);
            this.groupBoxCEAStereo.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cbAspectRatio;
        private System.Windows.Forms.GroupBox groupBoxCEATiming;
        private System.Windows.Forms.CheckBox cb_DisplayIDVII_Interlaced;
        private System.Windows.Forms.Label labelCEAVSyncWidth;
        private System.Windows.Forms.Label labelCEAVFPorch;
        private System.Windows.Forms.TextBox tb_DisplayIDVII_VSyncWidth;
        private System.Windows.Forms.TextBox tb_DisplayIDVII_VFrontPorch;
        private System.Windows.Forms.TextBox tb_DisplayIDVII_VBlank;
        private System.Windows.Forms.Label labelCEAVBlank;
        private System.Windows.Forms.TextBox tb_DisplayIDVII_VActiveLines;
        private System.Windows.Forms.TextBox tb_DisplayIDVII_HSyncWidth;
        private System.Windows.Forms.TextBox tb_DisplayIDVII_HFrontPorch;
        private System.Windows.Forms.TextBox tb_DisplayIDVII_HBlank;
        private System.Windows.Forms.TextBox tb_DisplayIDVII_HActivePixels;
        private System.Windows.Forms.TextBox tb_DisplayIDVII_PixelClock;
        private System.Windows.Forms.Label labelCEAHFPorch;
        private System.Windows.Forms.Label labelCEAHSyncWidth;
        private System.Windows.Forms.Label labelCEAVActPxl;
        private System.Windows.Forms.Label labelCEAHBlank;
        private System.Windows.Forms.Label labelCEAHActPxl;
        private System.Windows.Forms.Label labelCEAPxlClk;
        private System.Windows.Forms.GroupBox groupBoxCEAStereo;
        private System.Windows.Forms.RadioButton rb_DisplayIDVII_YCbCr_Support;
        private System.Windows.Forms.RadioButton rb_DisplayIDVII_YCbCr_NoSup;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rb_DisplayIDVII_HSyncPolarity_Negative;
        private System.Windows.Forms.RadioButton rb_DisplayIDVII_HSyncPolarity_Positive;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rb_DisplayIDVII_VSyncPolarity_Negative;
        private System.Windows.Forms.RadioButton rb_DisplayIDVII_VSyncPolarity_Positive;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rb_DisplayIDVII_3DStereoStereo;
        private System.Windows.Forms.RadioButton rb_DisplayIDVII_3DStereoMono;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.RadioButton rb_DisplayIDVII_3DStereoMonoOrStereo;
    }
}
