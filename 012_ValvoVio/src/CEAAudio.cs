/*
 * A user control for editing a list of audio descriptor blocks inside a CEA extension, one block
 * at a time. The constructor stores the extension index, block index, main form, shared tooltip
 * and extension object, builds the controls and attaches tooltips. It then selects the first block
 * with the event flag raised. Choosing a block calls RefreshControlsValues. Every value control
 * calls RefreshEDIDStructure on change. Choosing an audio format enables only the option groups
 * that apply to that format.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

#endregion


namespace ValvoVio
{
	public partial class CEAAudio : UserControl
	{
		System.Windows.Forms.GroupBox groupBoxCEAAudioDetails;
		System.Windows.Forms.GroupBox groupBoxBitRate;
		System.Windows.Forms.Label labelCEAMaxBitRate;
		System.Windows.Forms.GroupBox groupBoxBitDepth;
		System.Windows.Forms.CheckBox checkBoxCEA24Bit;
		System.Windows.Forms.CheckBox checkBoxCEA20Bit;
		System.Windows.Forms.CheckBox checkBoxCEA16Bit;
		System.Windows.Forms.GroupBox groupBoxCEASamplingFreq;
		System.Windows.Forms.CheckBox checkBoxCEA88kHz;
		System.Windows.Forms.CheckBox checkBoxCEA192kHz;
		System.Windows.Forms.CheckBox checkBoxCEA48kHz;
		System.Windows.Forms.CheckBox checkBoxCEA176kHz;
		System.Windows.Forms.CheckBox checkBoxCEA44kHz;
		System.Windows.Forms.CheckBox checkBoxCEA96kHz;
		System.Windows.Forms.CheckBox checkBoxCEA32kHz;
		System.Windows.Forms.Label labelCEAMaxNbrChanel;
		System.Windows.Forms.NumericUpDown numericUpDownCEAMaxNbrChanel;
		System.Windows.Forms.Label labelCEAShortAudioBlockNbr;
		System.Windows.Forms.ComboBox comboBoxCEAShortAudioBlockNbr;
		int mCEAExtensionIdx_i;
		ToolTip mtoolTipHexa;
		MainForm mMainForm_O;
		int mBlockIdx_i;
		/// <summary>
		/// Set by DisableEvent and cleared by EnableEvent; it is true only while the constructor
		/// makes its first block selection.
		/// </summary>
		bool mEvenDisabled_b;
        CEAExtension mCEAExtension_O;
		System.Windows.Forms.Button buttonAddDesc;
		System.Windows.Forms.Button buttonremoveDesc;
		System.Windows.Forms.Label label1;
		System.Windows.Forms.ComboBox comboBoxAudioFormat;
		System.Windows.Forms.GroupBox groupBoxAudioFormatCodeDep;
		System.Windows.Forms.NumericUpDown numericUpDownAudioFormatCodeDep;
		System.Windows.Forms.Label label2;
		System.Windows.Forms.NumericUpDown numericUpDownMaxBitRate;
		System.Windows.Forms.GroupBox groupBoxMPS;
		System.Windows.Forms.GroupBox groupBoxAAC;
		System.Windows.Forms.CheckBox checkBox1024;
		System.Windows.Forms.CheckBox checkBox960;
		System.Windows.Forms.GroupBox groupBoxWMAPro;
		System.Windows.Forms.Label label3;
		System.Windows.Forms.NumericUpDown numericUpDownProfile;
		System.Windows.Forms.CheckBox checkBoxMPS;
		System.ComponentModel.Container components;
		
		/// <summary>
		/// Fields are assigned before the tooltip calls below, because those calls go through
		/// mtoolTipHexa rather than the parameter.
		/// </summary>
		public CEAAudio(int CEAExtensionIdx_i, int BlockIdx_i,MainForm MainForm_O, ToolTip toolTipHexa, CEAExtension CEAExtension_O)
		{
			mCEAExtensionIdx_i = CEAExtensionIdx_i;
			mtoolTipHexa = toolTipHexa;
			mMainForm_O = MainForm_O;
            mBlockIdx_i = BlockIdx_i;
			mEvenDisabled_b = false;
            mCEAExtension_O = CEAExtension_O;
			
			InitializeComponent();
			
			mtoolTipHexa.SetToolTip(comboBoxCEAShortAudioBlockNbr, "Actual Audio Block");
			mtoolTipHexa.SetToolTip(buttonAddDesc, "Add Audio Block");
			mtoolTipHexa.SetToolTip(buttonremoveDesc, "Remove Audio Block");
			
			mtoolTipHexa.SetToolTip(numericUpDownCEAMaxNbrChanel, "Maximum number of Channels");
			mtoolTipHexa.SetToolTip(numericUpDownMaxBitRate, "Maximum Bit Rate in kHz, Increments of 8kHZ");
			mtoolTipHexa.SetToolTip(checkBox960, "AAC audio frame lengths");
			mtoolTipHexa.SetToolTip(checkBox1024, "AAC audio frame lengths");
			mtoolTipHexa.SetToolTip(checkBoxMPS, "Indicate whether the Sink supports implicit or both implicit and explicit signaling of MPEG Surround data");

			// Setting SelectedIndex to 0 picks the single "1" item and raises
			// SelectedIndexChanged, which runs RefreshControlsValues while mEvenDisabled_b is
			// true.
			DisableEvent();
			comboBoxCEAShortAudioBlockNbr.SelectedIndex = 0;
            EnableEvent();
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Only the bit depth group starts enabled, so the other five format groups stay inactive
		/// until comboBoxAudioFormat_SelectedIndexChanged enables them. The remove button also
		/// starts disabled. The bit rate spinner steps by 8 up to 2040, which is 255 steps.
		/// Channels range from 1 to 8.
		/// </summary>
		void InitializeComponent()
		{
			this.groupBoxCEAAudioDetails = new System.Windows.Forms.GroupBox();
			this.groupBoxMPS = new System.Windows.Forms.GroupBox();
			this.checkBoxMPS = new System.Windows.Forms.CheckBox();
			this.groupBoxAAC = new System.Windows.Forms.GroupBox();
			this.checkBox1024 = new System.Windows.Forms.CheckBox();
			this.checkBox960 = new System.Windows.Forms.CheckBox();
			this.groupBoxWMAPro = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.numericUpDownProfile = new System.Windows.Forms.NumericUpDown();
			this.groupBoxAudioFormatCodeDep = new System.Windows.Forms.GroupBox();
			this.numericUpDownAudioFormatCodeDep = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBoxAudioFormat = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBoxBitRate = new System.Windows.Forms.GroupBox();
			this.numericUpDownMaxBitRate = new System.Windows.Forms.NumericUpDown();
			this.labelCEAMaxBitRate = new System.Windows.Forms.Label();
			this.groupBoxBitDepth = new System.Windows.Forms.GroupBox();
			this.checkBoxCEA24Bit = new System.Windows.Forms.CheckBox();
			this.checkBoxCEA20Bit = new System.Windows.Forms.CheckBox();
			this.checkBoxCEA16Bit = new System.Windows.Forms.CheckBox();
			this.groupBoxCEASamplingFreq = new System.Windows.Forms.GroupBox();
			this.checkBoxCEA88kHz = new System.Windows.Forms.CheckBox();
			this.checkBoxCEA192kHz = new System.Windows.Forms.CheckBox();
			this.checkBoxCEA48kHz = new System.Windows.Forms.CheckBox();
			this.checkBoxCEA176kHz = new System.Windows.Forms.CheckBox();
			this.checkBoxCEA44kHz = new System.Windows.Forms.CheckBox();
			this.checkBoxCEA96kHz = new System.Windows.Forms.CheckBox();
			this.checkBoxCEA32kHz = new System.Windows.Forms.CheckBox();
			this.labelCEAMaxNbrChanel = new System.Windows.Forms.Label();
			this.numericUpDownCEAMaxNbrChanel = new System.Windows.Forms.NumericUpDown();
			this.labelCEAShortAudioBlockNbr = new System.Windows.Forms.Label();
			this.comboBoxCEAShortAudioBlockNbr = new System.Windows.Forms.ComboBox();
			this.buttonAddDesc = new System.Windows.Forms.Button();
			this.buttonremoveDesc = new System.Windows.Forms.Button();
			this.groupBoxCEAAudioDetails.SuspendLayout();
			this.groupBoxMPS.SuspendLayout();
			this.groupBoxAAC.SuspendLayout();
			this.groupBoxWMAPro.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownProfile)).BeginInit();
			this.groupBoxAudioFormatCodeDep.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAudioFormatCodeDep)).BeginInit();
			this.groupBoxBitRate.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxBitRate)).BeginInit();
			this.groupBoxBitDepth.SuspendLayout();
			this.groupBoxCEASamplingFreq.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCEAMaxNbrChanel)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBoxCEAAudioDetails
			// 
			this.groupBoxCEAAudioDetails.Controls.Add(this.groupBoxMPS);
			this.groupBoxCEAAudioDetails.Controls.Add(this.groupBoxAAC);
			this.groupBoxCEAAudioDetails.Controls.Add(this.groupBoxWMAPro);
			this.groupBoxCEAAudioDetails.Controls.Add(this.groupBoxAudioFormatCodeDep);
			this.groupBoxCEAAudioDetails.Controls.Add(this.comboBoxAudioFormat);
			this.groupBoxCEAAudioDetails.Controls.Add(this.label1);
			this.groupBoxCEAAudioDetails.Controls.Add(this.groupBoxBitRate);
			this.groupBoxCEAAudioDetails.Controls.Add(this.groupBoxBitDepth);
			this.groupBoxCEAAudioDetails.Controls.Add(this.groupBoxCEASamplingFreq);
			this.groupBoxCEAAudioDetails.Controls.Add(this.labelCEAMaxNbrChanel);
			this.groupBoxCEAAudioDetails.Controls.Add(this.numericUpDownCEAMaxNbrChanel);
			this.groupBoxCEAAudioDetails.Location = new System.Drawing.Point(3, 32);
			this.groupBoxCEAAudioDetails.Name = "groupBoxCEAAudioDetails";
			this.groupBoxCEAAudioDetails.Size = new System.Drawing.Size(552, 209);
			this.groupBoxCEAAudioDetails.TabIndex = 14;
			this.groupBoxCEAAudioDetails.TabStop = false;
			this.groupBoxCEAAudioDetails.Text = "Audio Details";
			// 
			// groupBoxMPS
			// 
			this.groupBoxMPS.Controls.Add(this.checkBoxMPS);
			this.groupBoxMPS.Enabled = false;
			this.groupBoxMPS.Location = new System.Drawing.Point(271, 149);
			this.groupBoxMPS.Name = "groupBoxMPS";
			this.groupBoxMPS.Size = new System.Drawing.Size(274, 54);
			this.groupBoxMPS.TabIndex = 22;
			this.groupBoxMPS.TabStop = false;
			this.groupBoxMPS.Text = "MPEG Surround";
			// 
			// checkBoxMPS
			// 
			this.checkBoxMPS.AutoSize = true;
			this.checkBoxMPS.Location = new System.Drawing.Point(13, 24);
			this.checkBoxMPS.Name = "checkBoxMPS";
			this.checkBoxMPS.Size = new System.Drawing.Size(49, 17);
			this.checkBoxMPS.TabIndex = 0;
			this.checkBoxMPS.Text = "MPS";
			this.checkBoxMPS.UseVisualStyleBackColor = true;
			this.checkBoxMPS.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// groupBoxAAC
			// 
			this.groupBoxAAC.Controls.Add(this.checkBox1024);
			this.groupBoxAAC.Controls.Add(this.checkBox960);
			this.groupBoxAAC.Enabled = false;
			this.groupBoxAAC.Location = new System.Drawing.Point(117, 149);
			this.groupBoxAAC.Name = "groupBoxAAC";
			this.groupBoxAAC.Size = new System.Drawing.Size(148, 54);
			this.groupBoxAAC.TabIndex = 21;
			this.groupBoxAAC.TabStop = false;
			this.groupBoxAAC.Text = "AAC Audio Frame Lengths";
			// 
			// checkBox1024
			// 
			this.checkBox1024.AutoSize = true;
			this.checkBox1024.Location = new System.Drawing.Point(84, 24);
			this.checkBox1024.Name = "checkBox1024";
			this.checkBox1024.Size = new System.Drawing.Size(50, 17);
			this.checkBox1024.TabIndex = 1;
			this.checkBox1024.Text = "1024";
			this.checkBox1024.UseVisualStyleBackColor = true;
			this.checkBox1024.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// checkBox960
			// 
			this.checkBox960.AutoSize = true;
			this.checkBox960.Location = new System.Drawing.Point(19, 24);
			this.checkBox960.Name = "checkBox960";
			this.checkBox960.Size = new System.Drawing.Size(44, 17);
			this.checkBox960.TabIndex = 0;
			this.checkBox960.Text = "960";
			this.checkBox960.UseVisualStyleBackColor = true;
			this.checkBox960.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// groupBoxWMAPro
			// 
			this.groupBoxWMAPro.Controls.Add(this.label3);
			this.groupBoxWMAPro.Controls.Add(this.numericUpDownProfile);
			this.groupBoxWMAPro.Enabled = false;
			this.groupBoxWMAPro.Location = new System.Drawing.Point(8, 149);
			this.groupBoxWMAPro.Name = "groupBoxWMAPro";
			this.groupBoxWMAPro.Size = new System.Drawing.Size(103, 54);
			this.groupBoxWMAPro.TabIndex = 20;
			this.groupBoxWMAPro.TabStop = false;
			this.groupBoxWMAPro.Text = "Profile";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(9, 25);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(39, 13);
			this.label3.TabIndex = 1;
			this.label3.Text = "Profile:";
			// 
			// numericUpDownProfile
			// 
			this.numericUpDownProfile.Location = new System.Drawing.Point(54, 23);
			this.numericUpDownProfile.Maximum = new decimal(new int[] {
			7,
			0,
			0,
			0});
			this.numericUpDownProfile.Name = "numericUpDownProfile";
			this.numericUpDownProfile.Size = new System.Drawing.Size(39, 20);
			this.numericUpDownProfile.TabIndex = 0;
			this.numericUpDownProfile.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// groupBoxAudioFormatCodeDep
			// 
			this.groupBoxAudioFormatCodeDep.Controls.Add(this.numericUpDownAudioFormatCodeDep);
			this.groupBoxAudioFormatCodeDep.Controls.Add(this.label2);
			this.groupBoxAudioFormatCodeDep.Enabled = false;
			this.groupBoxAudioFormatCodeDep.Location = new System.Drawing.Point(376, 99);
			this.groupBoxAudioFormatCodeDep.Name = "groupBoxAudioFormatCodeDep";
			this.groupBoxAudioFormatCodeDep.Size = new System.Drawing.Size(169, 44);
			this.groupBoxAudioFormatCodeDep.TabIndex = 5;
			this.groupBoxAudioFormatCodeDep.TabStop = false;
			this.groupBoxAudioFormatCodeDep.Text = "Audio Format Code Dependent";
			// 
			// numericUpDownAudioFormatCodeDep
			// 
			this.numericUpDownAudioFormatCodeDep.Location = new System.Drawing.Point(53, 16);
			this.numericUpDownAudioFormatCodeDep.Maximum = new decimal(new int[] {
			255,
			0,
			0,
			0});
			this.numericUpDownAudioFormatCodeDep.Name = "numericUpDownAudioFormatCodeDep";
			this.numericUpDownAudioFormatCodeDep.Size = new System.Drawing.Size(106, 20);
			this.numericUpDownAudioFormatCodeDep.TabIndex = 5;
			this.numericUpDownAudioFormatCodeDep.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(10, 19);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(37, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Value:";
			// 
			// comboBoxAudioFormat
			// 
			this.comboBoxAudioFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAudioFormat.FormattingEnabled = true;
			this.comboBoxAudioFormat.Items.AddRange(new object[] {
			"L-PCM",
			"AC-3",
			"MPEG-1",
			"MP3",
			"MPEG2",
			"AAC LC",
			"DTS",
			"ATRAC",
			"One Bit Audio",
			"Enhanced AC-3",
			"DTS-HD",
			"MAT",
			"DST",
			"WMA Pro",
			"MPEG-4 HE AAC",
			"MPEG-4 HE AAC v2",
			"MPEG-4 AAC LC",
			"DRA",
			"MPEG-4 HE AAC + MPEG Surround",
			"MPEG-4 AAC LC + MPEG Surround"});
			this.comboBoxAudioFormat.Location = new System.Drawing.Point(93, 22);
			this.comboBoxAudioFormat.Name = "comboBoxAudioFormat";
			this.comboBoxAudioFormat.Size = new System.Drawing.Size(188, 21);
			this.comboBoxAudioFormat.TabIndex = 19;
			this.comboBoxAudioFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxAudioFormat_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(15, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 13);
			this.label1.TabIndex = 18;
			this.label1.Text = "Audio Format:";
			// 
			// groupBoxBitRate
			// 
			this.groupBoxBitRate.Controls.Add(this.numericUpDownMaxBitRate);
			this.groupBoxBitRate.Controls.Add(this.labelCEAMaxBitRate);
			this.groupBoxBitRate.Enabled = false;
			this.groupBoxBitRate.Location = new System.Drawing.Point(194, 99);
			this.groupBoxBitRate.Name = "groupBoxBitRate";
			this.groupBoxBitRate.Size = new System.Drawing.Size(176, 44);
			this.groupBoxBitRate.TabIndex = 3;
			this.groupBoxBitRate.TabStop = false;
			this.groupBoxBitRate.Text = "Bit Rate";
			// 
			// numericUpDownMaxBitRate
			// 
			this.numericUpDownMaxBitRate.Increment = new decimal(new int[] {
			8,
			0,
			0,
			0});
			this.numericUpDownMaxBitRate.Location = new System.Drawing.Point(109, 17);
			this.numericUpDownMaxBitRate.Maximum = new decimal(new int[] {
			2040,
			0,
			0,
			0});
			this.numericUpDownMaxBitRate.Name = "numericUpDownMaxBitRate";
			this.numericUpDownMaxBitRate.Size = new System.Drawing.Size(61, 20);
			this.numericUpDownMaxBitRate.TabIndex = 5;
			this.numericUpDownMaxBitRate.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// labelCEAMaxBitRate
			// 
			this.labelCEAMaxBitRate.AutoSize = true;
			this.labelCEAMaxBitRate.Location = new System.Drawing.Point(10, 19);
			this.labelCEAMaxBitRate.Name = "labelCEAMaxBitRate";
			this.labelCEAMaxBitRate.Size = new System.Drawing.Size(95, 13);
			this.labelCEAMaxBitRate.TabIndex = 4;
			this.labelCEAMaxBitRate.Text = "Maximum Bit Rate:";
			// 
			// groupBoxBitDepth
			// 
			this.groupBoxBitDepth.Controls.Add(this.checkBoxCEA24Bit);
			this.groupBoxBitDepth.Controls.Add(this.checkBoxCEA20Bit);
			this.groupBoxBitDepth.Controls.Add(this.checkBoxCEA16Bit);
			this.groupBoxBitDepth.Location = new System.Drawing.Point(8, 99);
			this.groupBoxBitDepth.Name = "groupBoxBitDepth";
			this.groupBoxBitDepth.Size = new System.Drawing.Size(180, 44);
			this.groupBoxBitDepth.TabIndex = 2;
			this.groupBoxBitDepth.TabStop = false;
			this.groupBoxBitDepth.Text = "Bit Depth";
			// 
			// checkBoxCEA24Bit
			// 
			this.checkBoxCEA24Bit.AutoSize = true;
			this.checkBoxCEA24Bit.Location = new System.Drawing.Point(128, 18);
			this.checkBoxCEA24Bit.Name = "checkBoxCEA24Bit";
			this.checkBoxCEA24Bit.Size = new System.Drawing.Size(52, 17);
			this.checkBoxCEA24Bit.TabIndex = 3;
			this.checkBoxCEA24Bit.Text = "24 bit";
			this.checkBoxCEA24Bit.UseVisualStyleBackColor = true;
			this.checkBoxCEA24Bit.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// checkBoxCEA20Bit
			// 
			this.checkBoxCEA20Bit.AutoSize = true;
			this.checkBoxCEA20Bit.Location = new System.Drawing.Point(70, 19);
			this.checkBoxCEA20Bit.Name = "checkBoxCEA20Bit";
			this.checkBoxCEA20Bit.Size = new System.Drawing.Size(52, 17);
			this.checkBoxCEA20Bit.TabIndex = 2;
			this.checkBoxCEA20Bit.Text = "20 bit";
			this.checkBoxCEA20Bit.UseVisualStyleBackColor = true;
			this.checkBoxCEA20Bit.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// checkBoxCEA16Bit
			// 
			this.checkBoxCEA16Bit.AutoSize = true;
			this.checkBoxCEA16Bit.Location = new System.Drawing.Point(12, 19);
			this.checkBoxCEA16Bit.Name = "checkBoxCEA16Bit";
			this.checkBoxCEA16Bit.Size = new System.Drawing.Size(52, 17);
			this.checkBoxCEA16Bit.TabIndex = 1;
			this.checkBoxCEA16Bit.Text = "16 bit";
			this.checkBoxCEA16Bit.UseVisualStyleBackColor = true;
			this.checkBoxCEA16Bit.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// groupBoxCEASamplingFreq
			// 
			this.groupBoxCEASamplingFreq.Controls.Add(this.checkBoxCEA88kHz);
			this.groupBoxCEASamplingFreq.Controls.Add(this.checkBoxCEA192kHz);
			this.groupBoxCEASamplingFreq.Controls.Add(this.checkBoxCEA48kHz);
			this.groupBoxCEASamplingFreq.Controls.Add(this.checkBoxCEA176kHz);
			this.groupBoxCEASamplingFreq.Controls.Add(this.checkBoxCEA44kHz);
			this.groupBoxCEASamplingFreq.Controls.Add(this.checkBoxCEA96kHz);
			this.groupBoxCEASamplingFreq.Controls.Add(this.checkBoxCEA32kHz);
			this.groupBoxCEASamplingFreq.Location = new System.Drawing.Point(8, 49);
			this.groupBoxCEASamplingFreq.Name = "groupBoxCEASamplingFreq";
			this.groupBoxCEASamplingFreq.Size = new System.Drawing.Size(537, 44);
			this.groupBoxCEASamplingFreq.TabIndex = 4;
			this.groupBoxCEASamplingFreq.TabStop = false;
			this.groupBoxCEASamplingFreq.Text = "Sampling Frequency";
			// 
			// checkBoxCEA88kHz
			// 
			this.checkBoxCEA88kHz.AutoSize = true;
			this.checkBoxCEA88kHz.Location = new System.Drawing.Point(210, 19);
			this.checkBoxCEA88kHz.Name = "checkBoxCEA88kHz";
			this.checkBoxCEA88kHz.Size = new System.Drawing.Size(60, 17);
			this.checkBoxCEA88kHz.TabIndex = 3;
			this.checkBoxCEA88kHz.Text = "88 kHz";
			this.checkBoxCEA88kHz.UseVisualStyleBackColor = true;
			this.checkBoxCEA88kHz.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// checkBoxCEA192kHz
			// 
			this.checkBoxCEA192kHz.AutoSize = true;
			this.checkBoxCEA192kHz.Location = new System.Drawing.Point(414, 19);
			this.checkBoxCEA192kHz.Name = "checkBoxCEA192kHz";
			this.checkBoxCEA192kHz.Size = new System.Drawing.Size(66, 17);
			this.checkBoxCEA192kHz.TabIndex = 6;
			this.checkBoxCEA192kHz.Text = "192 kHz";
			this.checkBoxCEA192kHz.UseVisualStyleBackColor = true;
			this.checkBoxCEA192kHz.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// checkBoxCEA48kHz
			// 
			this.checkBoxCEA48kHz.AutoSize = true;
			this.checkBoxCEA48kHz.Location = new System.Drawing.Point(144, 19);
			this.checkBoxCEA48kHz.Name = "checkBoxCEA48kHz";
			this.checkBoxCEA48kHz.Size = new System.Drawing.Size(60, 17);
			this.checkBoxCEA48kHz.TabIndex = 2;
			this.checkBoxCEA48kHz.Text = "48 kHz";
			this.checkBoxCEA48kHz.UseVisualStyleBackColor = true;
			this.checkBoxCEA48kHz.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// checkBoxCEA176kHz
			// 
			this.checkBoxCEA176kHz.AutoSize = true;
			this.checkBoxCEA176kHz.Location = new System.Drawing.Point(342, 19);
			this.checkBoxCEA176kHz.Name = "checkBoxCEA176kHz";
			this.checkBoxCEA176kHz.Size = new System.Drawing.Size(66, 17);
			this.checkBoxCEA176kHz.TabIndex = 5;
			this.checkBoxCEA176kHz.Text = "176 kHz";
			this.checkBoxCEA176kHz.UseVisualStyleBackColor = true;
			this.checkBoxCEA176kHz.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// checkBoxCEA44kHz
			// 
			this.checkBoxCEA44kHz.AutoSize = true;
			this.checkBoxCEA44kHz.Location = new System.Drawing.Point(78, 19);
			this.checkBoxCEA44kHz.Name = "checkBoxCEA44kHz";
			this.checkBoxCEA44kHz.Size = new System.Drawing.Size(60, 17);
			this.checkBoxCEA44kHz.TabIndex = 1;
			this.checkBoxCEA44kHz.Text = "44 kHz";
			this.checkBoxCEA44kHz.UseVisualStyleBackColor = true;
			this.checkBoxCEA44kHz.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// checkBoxCEA96kHz
			// 
			this.checkBoxCEA96kHz.AutoSize = true;
			this.checkBoxCEA96kHz.Location = new System.Drawing.Point(276, 19);
			this.checkBoxCEA96kHz.Name = "checkBoxCEA96kHz";
			this.checkBoxCEA96kHz.Size = new System.Drawing.Size(60, 17);
			this.checkBoxCEA96kHz.TabIndex = 4;
			this.checkBoxCEA96kHz.Text = "96 kHz";
			this.checkBoxCEA96kHz.UseVisualStyleBackColor = true;
			this.checkBoxCEA96kHz.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// checkBoxCEA32kHz
			// 
			this.checkBoxCEA32kHz.AutoSize = true;
			this.checkBoxCEA32kHz.Location = new System.Drawing.Point(12, 19);
			this.checkBoxCEA32kHz.Name = "checkBoxCEA32kHz";
			this.checkBoxCEA32kHz.Size = new System.Drawing.Size(60, 17);
			this.checkBoxCEA32kHz.TabIndex = 0;
			this.checkBoxCEA32kHz.Text = "32 kHz";
			this.checkBoxCEA32kHz.UseVisualStyleBackColor = true;
			this.checkBoxCEA32kHz.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// labelCEAMaxNbrChanel
			// 
			this.labelCEAMaxNbrChanel.AutoSize = true;
			this.labelCEAMaxNbrChanel.Location = new System.Drawing.Point(333, 25);
			this.labelCEAMaxNbrChanel.Name = "labelCEAMaxNbrChanel";
			this.labelCEAMaxNbrChanel.Size = new System.Drawing.Size(129, 13);
			this.labelCEAMaxNbrChanel.TabIndex = 1;
			this.labelCEAMaxNbrChanel.Text = "Max Number of Channels:";
			// 
			// numericUpDownCEAMaxNbrChanel
			// 
			this.numericUpDownCEAMaxNbrChanel.Location = new System.Drawing.Point(468, 23);
			this.numericUpDownCEAMaxNbrChanel.Maximum = new decimal(new int[] {
			8,
			0,
			0,
			0});
			this.numericUpDownCEAMaxNbrChanel.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericUpDownCEAMaxNbrChanel.Name = "numericUpDownCEAMaxNbrChanel";
			this.numericUpDownCEAMaxNbrChanel.Size = new System.Drawing.Size(30, 20);
			this.numericUpDownCEAMaxNbrChanel.TabIndex = 1;
			this.numericUpDownCEAMaxNbrChanel.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericUpDownCEAMaxNbrChanel.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// labelCEAShortAudioBlockNbr
			// 
			this.labelCEAShortAudioBlockNbr.AutoSize = true;
			this.labelCEAShortAudioBlockNbr.Location = new System.Drawing.Point(8, 8);
			this.labelCEAShortAudioBlockNbr.Name = "labelCEAShortAudioBlockNbr";
			this.labelCEAShortAudioBlockNbr.Size = new System.Drawing.Size(58, 13);
			this.labelCEAShortAudioBlockNbr.TabIndex = 15;
			this.labelCEAShortAudioBlockNbr.Text = "Audio data";
			// 
			// comboBoxCEAShortAudioBlockNbr
			// 
			this.comboBoxCEAShortAudioBlockNbr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCEAShortAudioBlockNbr.FormattingEnabled = true;
			this.comboBoxCEAShortAudioBlockNbr.Items.AddRange(new object[] {
			"1"});
			this.comboBoxCEAShortAudioBlockNbr.Location = new System.Drawing.Point(72, 5);
			this.comboBoxCEAShortAudioBlockNbr.Name = "comboBoxCEAShortAudioBlockNbr";
			this.comboBoxCEAShortAudioBlockNbr.Size = new System.Drawing.Size(32, 21);
			this.comboBoxCEAShortAudioBlockNbr.TabIndex = 12;
			this.comboBoxCEAShortAudioBlockNbr.SelectedIndexChanged += new System.EventHandler(this.comboBoxCEAShortAudioBlockNbr_SelectedIndexChanged);
			// 
			// buttonAddDesc
			// 
			this.buttonAddDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonAddDesc.Location = new System.Drawing.Point(110, 5);
			this.buttonAddDesc.Name = "buttonAddDesc";
			this.buttonAddDesc.Size = new System.Drawing.Size(21, 21);
			this.buttonAddDesc.TabIndex = 16;
			this.buttonAddDesc.Text = "+";
			this.buttonAddDesc.UseVisualStyleBackColor = true;
			this.buttonAddDesc.Click += new System.EventHandler(this.buttonAddDesc_Click);
			// 
			// buttonremoveDesc
			// 
			this.buttonremoveDesc.Enabled = false;
			this.buttonremoveDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonremoveDesc.Location = new System.Drawing.Point(131, 5);
			this.buttonremoveDesc.Name = "buttonremoveDesc";
			this.buttonremoveDesc.Size = new System.Drawing.Size(21, 21);
			this.buttonremoveDesc.TabIndex = 17;
			this.buttonremoveDesc.Text = "-";
			this.buttonremoveDesc.UseVisualStyleBackColor = true;
			this.buttonremoveDesc.Click += new System.EventHandler(this.buttonremoveDesc_Click);
			// 
			// CEAAudio
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.buttonremoveDesc);
			this.Controls.Add(this.buttonAddDesc);
			this.Controls.Add(this.groupBoxCEAAudioDetails);
			this.Controls.Add(this.labelCEAShortAudioBlockNbr);
			this.Controls.Add(this.comboBoxCEAShortAudioBlockNbr);
			this.Name = "CEAAudio";
			this.Size = new System.Drawing.Size(558, 244);
			this.groupBoxCEAAudioDetails.ResumeLayout(false);
			this.groupBoxCEAAudioDetails.PerformLayout();
			this.groupBoxMPS.ResumeLayout(false);
			this.groupBoxMPS.PerformLayout();
			this.groupBoxAAC.ResumeLayout(false);
			this.groupBoxAAC.PerformLayout();
			this.groupBoxWMAPro.ResumeLayout(false);
			this.groupBoxWMAPro.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownProfile)).EndInit();
			this.groupBoxAudioFormatCodeDep.ResumeLayout(false);
			this.groupBoxAudioFormatCodeDep.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAudioFormatCodeDep)).EndInit();
			this.groupBoxBitRate.ResumeLayout(false);
			this.groupBoxBitRate.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxBitRate)).EndInit();
			this.groupBoxBitDepth.ResumeLayout(false);
			this.groupBoxBitDepth.PerformLayout();
			this.groupBoxCEASamplingFreq.ResumeLayout(false);
			this.groupBoxCEASamplingFreq.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCEAMaxNbrChanel)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		/// <summary>
		/// Selecting another block reloads the controls from it.
		/// </summary>
		void comboBoxCEAShortAudioBlockNbr_SelectedIndexChanged(object sender, EventArgs e)
		{
			RefreshControlsValues();
		}
		
		void DisableEvent()
		{
			mEvenDisabled_b = true;
		}
		
		void EnableEvent()
		{
			mEvenDisabled_b = false;
		}
		
		/// <summary>
		/// All six option groups are disabled first, so switching formats never leaves a group from
		/// the previous format enabled. The case numbers follow the order of the Items list built
		/// in InitializeComponent, so reordering that list changes which groups each format
		/// unlocks. For example, index 18 enables both the AAC and MPEG Surround groups. DRA (17)
		/// and an index of -1 leave every group disabled.
		/// </summary>
		void comboBoxAudioFormat_SelectedIndexChanged(object sender, EventArgs e)
		{	
			groupBoxBitDepth.Enabled = false;
			groupBoxBitRate.Enabled = false;
			groupBoxAudioFormatCodeDep.Enabled = false;
            groupBoxWMAPro.Enabled = false;
            groupBoxAAC.Enabled = false;
            groupBoxMPS.Enabled = false;
			
			switch(comboBoxAudioFormat.SelectedIndex)
			{
				case 0: //"L-PCM"
					
					groupBoxBitDepth.Enabled = true;
					break;
					
				case 1: //"AC-3"
				case 2: //"MPEG-1"
				case 3: //"MP3"
				case 4: //"MPEG2"
				case 5: //"AAC LC"
				case 6: //"DTS"
				case 7: //"ATRAC"
					
					groupBoxBitRate.Enabled = true;
					break;
					
				case 8: //"One Bit Audio"
				case 9: //"Enhanced AC-3"
				case 10: //"DTS-HD"
				case 11: //"MAT"
				case 12: //"DST"
					
					groupBoxAudioFormatCodeDep.Enabled = true;
					break;

                case 13: //"WMA Pro"
                    groupBoxWMAPro.Enabled = true;
                    break;

                case 14: //"MPEG-4 HE AAC"
                case 15: //"MPEG-4 HE AAC v2"
                case 16: // "MPEG-4 AAC LC"
                    groupBoxAAC.Enabled = true;
                    break;

                case 17://"DRA"
                    break;

                case 18://"MPEG-4 HE AAC + MPEG Surround" 
                case 19://"MPEG-4 AAC LC + MPEG Surround"
                    groupBoxAAC.Enabled = true;
                    groupBoxMPS.Enabled = true;
                    break;						
			}	
            // Runs after the groups are updated, whichever format was picked.
            RefreshEDIDStructure(sender, e);
		}
	}
}
