using System.Windows.Forms;

namespace ValvoVio
{
    partial class CEAHDMIAudio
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBoxStreamCount = new System.Windows.Forms.ComboBox();
            this.labelStreamCount = new System.Windows.Forms.Label();
            this.checkBoxNonMixedSupport = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageMS = new System.Windows.Forms.TabPage();
            this.tabPage3D = new System.Windows.Forms.TabPage();
            this.tabControlHDMI3DAudio = new System.Windows.Forms.TabControl();
            this.tabPageAudioDesc = new System.Windows.Forms.TabPage();
            this.groupBoxDescriptor = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownCodeValue = new System.Windows.Forms.NumericUpDown();
            this.checkBoxCEA24Bit = new System.Windows.Forms.CheckBox();
            this.checkBoxCEA20Bit = new System.Windows.Forms.CheckBox();
            this.checkBoxCEA16Bit = new System.Windows.Forms.CheckBox();
            this.checkBoxCEA88kHz = new System.Windows.Forms.CheckBox();
            this.checkBoxCEA192kHz = new System.Windows.Forms.CheckBox();
            this.labelCEAMaxNbrChanel = new System.Windows.Forms.Label();
            this.checkBoxCEA48kHz = new System.Windows.Forms.CheckBox();
            this.checkBoxCEA176kHz = new System.Windows.Forms.CheckBox();
            this.numericUpDownCEAMaxNbrChanel = new System.Windows.Forms.NumericUpDown();
            this.checkBoxCEA44kHz = new System.Windows.Forms.CheckBox();
            this.radioButtonOneBitAudio = new System.Windows.Forms.RadioButton();
            this.checkBoxCEA96kHz = new System.Windows.Forms.CheckBox();
            this.radioButtonLPCM = new System.Windows.Forms.RadioButton();
            this.checkBoxCEA32kHz = new System.Windows.Forms.CheckBox();
            this.buttonremoveDesc = new System.Windows.Forms.Button();
            this.buttonAddDesc = new System.Windows.Forms.Button();
            this.comboBoxDescriptor = new System.Windows.Forms.ComboBox();
            this.tabPageSpeakerAlloc = new System.Windows.Forms.TabPage();
            this.panelSpeakerAlloc = new System.Windows.Forms.Panel();
            this.checkBoxLSdLRd = new System.Windows.Forms.CheckBox();
            this.checkBoxTpLSTpRS = new System.Windows.Forms.CheckBox();
            this.checkBoxBtFLBtFR = new System.Windows.Forms.CheckBox();
            this.checkBoxBtFC = new System.Windows.Forms.CheckBox();
            this.checkBoxTpBLTpBR = new System.Windows.Forms.CheckBox();
            this.checkBoxTpSiLTpSiR = new System.Windows.Forms.CheckBox();
            this.checkBoxSiLSiR = new System.Windows.Forms.CheckBox();
            this.checkBoxTpBC = new System.Windows.Forms.CheckBox();
            this.checkBoxLFE2 = new System.Windows.Forms.CheckBox();
            this.checkBoxLSRS = new System.Windows.Forms.CheckBox();
            this.checkBoxTpFC = new System.Windows.Forms.CheckBox();
            this.checkBoxTpC = new System.Windows.Forms.CheckBox();
            this.checkBoxTpFLTpFR = new System.Windows.Forms.CheckBox();
            this.checkBoxFLWFRW = new System.Windows.Forms.CheckBox();
            this.checkBoxFLCFRC = new System.Windows.Forms.CheckBox();
            this.checkBoxBC = new System.Windows.Forms.CheckBox();
            this.checkBoxBLBR = new System.Windows.Forms.CheckBox();
            this.checkBoxFC = new System.Windows.Forms.CheckBox();
            this.checkBoxLFE1 = new System.Windows.Forms.CheckBox();
            this.checkBoxFLFR = new System.Windows.Forms.CheckBox();
            this.comboBoxSpeakerAlloc = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPageMS.SuspendLayout();
            this.tabPage3D.SuspendLayout();
            this.tabControlHDMI3DAudio.SuspendLayout();
            this.tabPageAudioDesc.SuspendLayout();
            this.groupBoxDescriptor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCodeValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCEAMaxNbrChanel)).BeginInit();
            this.tabPageSpeakerAlloc.SuspendLayout();
            this.panelSpeakerAlloc.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxStreamCount
            // 
            this.comboBoxStreamCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStreamCount.FormattingEnabled = true;
            this.comboBoxStreamCount.Items.AddRange(new object[] {
            "No Multi-Stream Audio support",
            "Multi-Stream with 2 audio streams",
            "Multi-Stream with 2 or 3 audio streams",
            "Multi-Stream with 2, 3 or 4 audio streams"});
            this.comboBoxStreamCount.Location = new System.Drawing.Point(245, 71);
            this.comboBoxStreamCount.Name = "comboBoxStreamCount";
            this.comboBoxStreamCount.Size = new System.Drawing.Size(202, 21);
            this.comboBoxStreamCount.TabIndex = 0;
            this.comboBoxStreamCount.SelectedIndexChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // labelStreamCount
            // 
            this.labelStreamCount.AutoSize = true;
            this.labelStreamCount.Location = new System.Drawing.Point(142, 74);
            this.labelStreamCount.Name = "labelStreamCount";
            this.labelStreamCount.Size = new System.Drawing.Size(97, 13);
            this.labelStreamCount.TabIndex = 1;
            this.labelStreamCount.Text = "Max Stream Count:";
            // 
            // checkBoxNonMixedSupport
            // 
            this.checkBoxNonMixedSupport.AutoSize = true;
            this.checkBoxNonMixedSupport.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxNonMixedSupport.Location = new System.Drawing.Point(143, 131);
            this.checkBoxNonMixedSupport.Name = "checkBoxNonMixedSupport";
            this.checkBoxNonMixedSupport.Size = new System.Drawing.Size(117, 17);
            this.checkBoxNonMixedSupport.TabIndex = 2;
            this.checkBoxNonMixedSupport.Text = "NonMixed Support:";
            this.checkBoxNonMixedSupport.UseVisualStyleBackColor = true;
            this.checkBoxNonMixedSupport.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "HDMI 3D Audio Descriptor:";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageMS);
            this.tabControl1.Controls.Add(this.tabPage3D);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(558, 244);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPageMS
            // 
            this.tabPageMS.Controls.Add(this.checkBoxNonMixedSupport);
            this.tabPageMS.Controls.Add(this.labelStreamCount);
            this.tabPageMS.Controls.Add(this.comboBoxStreamCount);
            this.tabPageMS.Location = new System.Drawing.Point(4, 22);
            this.tabPageMS.Name = "tabPageMS";
            this.tabPageMS.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMS.Size = new System.Drawing.Size(550, 218);
            this.tabPageMS.TabIndex = 0;
            this.tabPageMS.Text = "Multi-Stream";
            this.tabPageMS.UseVisualStyleBackColor = true;
            // 
            // tabPage3D
            // 
            this.tabPage3D.Controls.Add(this.tabControlHDMI3DAudio);
            this.tabPage3D.Location = new System.Drawing.Point(4, 22);
            this.tabPage3D.Name = "tabPage3D";
            this.tabPage3D.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3D.Size = new System.Drawing.Size(550, 218);
            this.tabPage3D.TabIndex = 1;
            this.tabPage3D.Text = "HDMI 3D Audio";
            this.tabPage3D.UseVisualStyleBackColor = true;
            // 
            // tabControlHDMI3DAudio
            // 
            this.tabControlHDMI3DAudio.Controls.Add(this.tabPageAudioDesc);
            this.tabControlHDMI3DAudio.Controls.Add(this.tabPageSpeakerAlloc);
            this.tabControlHDMI3DAudio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlHDMI3DAudio.Location = new System.Drawing.Point(3, 3);
            this.tabControlHDMI3DAudio.Name = "tabControlHDMI3DAudio";
            this.tabControlHDMI3DAudio.SelectedIndex = 0;
            this.tabControlHDMI3DAudio.Size = new System.Drawing.Size(544, 212);
            this.tabControlHDMI3DAudio.TabIndex = 23;
            // 
            // tabPageAudioDesc
            // 
            this.tabPageAudioDesc.Controls.Add(this.groupBoxDescriptor);
            this.tabPageAudioDesc.Controls.Add(this.buttonremoveDesc);
            this.tabPageAudioDesc.Controls.Add(this.label1);
            this.tabPageAudioDesc.Controls.Add(this.buttonAddDesc);
            this.tabPageAudioDesc.Controls.Add(this.comboBoxDescriptor);
            this.tabPageAudioDesc.Location = new System.Drawing.Point(4, 22);
            this.tabPageAudioDesc.Name = "tabPageAudioDesc";
            this.tabPageAudioDesc.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAudioDesc.Size = new System.Drawing.Size(536, 186);
            this.tabPageAudioDesc.TabIndex = 0;
            this.tabPageAudioDesc.Text = "Audio Descriptor";
            this.tabPageAudioDesc.UseVisualStyleBackColor = true;
            // 
            // groupBoxDescriptor
            // 
            this.groupBoxDescriptor.Controls.Add(this.label3);
            this.groupBoxDescriptor.Controls.Add(this.label2);
            this.groupBoxDescriptor.Controls.Add(this.numericUpDownCodeValue);
            this.groupBoxDescriptor.Controls.Add(this.checkBoxCEA24Bit);
            this.groupBoxDescriptor.Controls.Add(this.checkBoxCEA20Bit);
            this.groupBoxDescriptor.Controls.Add(this.checkBoxCEA16Bit);
            this.groupBoxDescriptor.Controls.Add(this.checkBoxCEA88kHz);
            this.groupBoxDescriptor.Controls.Add(this.checkBoxCEA192kHz);
            this.groupBoxDescriptor.Controls.Add(this.labelCEAMaxNbrChanel);
            this.groupBoxDescriptor.Controls.Add(this.checkBoxCEA48kHz);
            this.groupBoxDescriptor.Controls.Add(this.checkBoxCEA176kHz);
            this.groupBoxDescriptor.Controls.Add(this.numericUpDownCEAMaxNbrChanel);
            this.groupBoxDescriptor.Controls.Add(this.checkBoxCEA44kHz);
            this.groupBoxDescriptor.Controls.Add(this.radioButtonOneBitAudio);
            this.groupBoxDescriptor.Controls.Add(this.checkBoxCEA96kHz);
            this.groupBoxDescriptor.Controls.Add(this.radioButtonLPCM);
            this.groupBoxDescriptor.Controls.Add(this.checkBoxCEA32kHz);
            this.groupBoxDescriptor.Enabled = false;
            this.groupBoxDescriptor.Location = new System.Drawing.Point(9, 36);
            this.groupBoxDescriptor.Name = "groupBoxDescriptor";
            this.groupBoxDescriptor.Size = new System.Drawing.Size(521, 144);
            this.groupBoxDescriptor.TabIndex = 22;
            this.groupBoxDescriptor.TabStop = false;
            this.groupBoxDescriptor.Text = "HDMI 3D Audio Descriptor 1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "Audio Format:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Enabled = false;
            this.label2.Location = new System.Drawing.Point(217, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(183, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Audio Format Code dependent value:";
            // 
            // numericUpDownCodeValue
            // 
            this.numericUpDownCodeValue.Enabled = false;
            this.numericUpDownCodeValue.Location = new System.Drawing.Point(406, 105);
            this.numericUpDownCodeValue.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownCodeValue.Name = "numericUpDownCodeValue";
            this.numericUpDownCodeValue.Size = new System.Drawing.Size(89, 20);
            this.numericUpDownCodeValue.TabIndex = 16;
            this.numericUpDownCodeValue.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxCEA24Bit
            // 
            this.checkBoxCEA24Bit.AutoSize = true;
            this.checkBoxCEA24Bit.Location = new System.Drawing.Point(159, 106);
            this.checkBoxCEA24Bit.Name = "checkBoxCEA24Bit";
            this.checkBoxCEA24Bit.Size = new System.Drawing.Size(52, 17);
            this.checkBoxCEA24Bit.TabIndex = 15;
            this.checkBoxCEA24Bit.Text = "24 bit";
            this.checkBoxCEA24Bit.UseVisualStyleBackColor = true;
            this.checkBoxCEA24Bit.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxCEA20Bit
            // 
            this.checkBoxCEA20Bit.AutoSize = true;
            this.checkBoxCEA20Bit.Location = new System.Drawing.Point(93, 106);
            this.checkBoxCEA20Bit.Name = "checkBoxCEA20Bit";
            this.checkBoxCEA20Bit.Size = new System.Drawing.Size(52, 17);
            this.checkBoxCEA20Bit.TabIndex = 14;
            this.checkBoxCEA20Bit.Text = "20 bit";
            this.checkBoxCEA20Bit.UseVisualStyleBackColor = true;
            this.checkBoxCEA20Bit.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxCEA16Bit
            // 
            this.checkBoxCEA16Bit.AutoSize = true;
            this.checkBoxCEA16Bit.Location = new System.Drawing.Point(27, 106);
            this.checkBoxCEA16Bit.Name = "checkBoxCEA16Bit";
            this.checkBoxCEA16Bit.Size = new System.Drawing.Size(52, 17);
            this.checkBoxCEA16Bit.TabIndex = 13;
            this.checkBoxCEA16Bit.Text = "16 bit";
            this.checkBoxCEA16Bit.UseVisualStyleBackColor = true;
            this.checkBoxCEA16Bit.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxCEA88kHz
            // 
            this.checkBoxCEA88kHz.AutoSize = true;
            this.checkBoxCEA88kHz.Location = new System.Drawing.Point(225, 68);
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
            this.checkBoxCEA192kHz.Location = new System.Drawing.Point(429, 68);
            this.checkBoxCEA192kHz.Name = "checkBoxCEA192kHz";
            this.checkBoxCEA192kHz.Size = new System.Drawing.Size(66, 17);
            this.checkBoxCEA192kHz.TabIndex = 6;
            this.checkBoxCEA192kHz.Text = "192 kHz";
            this.checkBoxCEA192kHz.UseVisualStyleBackColor = true;
            this.checkBoxCEA192kHz.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // labelCEAMaxNbrChanel
            // 
            this.labelCEAMaxNbrChanel.AutoSize = true;
            this.labelCEAMaxNbrChanel.Location = new System.Drawing.Point(300, 32);
            this.labelCEAMaxNbrChanel.Name = "labelCEAMaxNbrChanel";
            this.labelCEAMaxNbrChanel.Size = new System.Drawing.Size(129, 13);
            this.labelCEAMaxNbrChanel.TabIndex = 12;
            this.labelCEAMaxNbrChanel.Text = "Max Number of Channels:";
            // 
            // checkBoxCEA48kHz
            // 
            this.checkBoxCEA48kHz.AutoSize = true;
            this.checkBoxCEA48kHz.Location = new System.Drawing.Point(159, 68);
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
            this.checkBoxCEA176kHz.Location = new System.Drawing.Point(357, 68);
            this.checkBoxCEA176kHz.Name = "checkBoxCEA176kHz";
            this.checkBoxCEA176kHz.Size = new System.Drawing.Size(66, 17);
            this.checkBoxCEA176kHz.TabIndex = 5;
            this.checkBoxCEA176kHz.Text = "176 kHz";
            this.checkBoxCEA176kHz.UseVisualStyleBackColor = true;
            this.checkBoxCEA176kHz.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // numericUpDownCEAMaxNbrChanel
            // 
            this.numericUpDownCEAMaxNbrChanel.Location = new System.Drawing.Point(435, 30);
            this.numericUpDownCEAMaxNbrChanel.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numericUpDownCEAMaxNbrChanel.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownCEAMaxNbrChanel.Name = "numericUpDownCEAMaxNbrChanel";
            this.numericUpDownCEAMaxNbrChanel.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownCEAMaxNbrChanel.TabIndex = 11;
            this.numericUpDownCEAMaxNbrChanel.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownCEAMaxNbrChanel.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxCEA44kHz
            // 
            this.checkBoxCEA44kHz.AutoSize = true;
            this.checkBoxCEA44kHz.Location = new System.Drawing.Point(93, 68);
            this.checkBoxCEA44kHz.Name = "checkBoxCEA44kHz";
            this.checkBoxCEA44kHz.Size = new System.Drawing.Size(60, 17);
            this.checkBoxCEA44kHz.TabIndex = 1;
            this.checkBoxCEA44kHz.Text = "44 kHz";
            this.checkBoxCEA44kHz.UseVisualStyleBackColor = true;
            this.checkBoxCEA44kHz.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // radioButtonOneBitAudio
            // 
            this.radioButtonOneBitAudio.AutoSize = true;
            this.radioButtonOneBitAudio.Location = new System.Drawing.Point(165, 30);
            this.radioButtonOneBitAudio.Name = "radioButtonOneBitAudio";
            this.radioButtonOneBitAudio.Size = new System.Drawing.Size(90, 17);
            this.radioButtonOneBitAudio.TabIndex = 1;
            this.radioButtonOneBitAudio.Text = "One Bit Audio";
            this.radioButtonOneBitAudio.UseVisualStyleBackColor = true;
            // 
            // checkBoxCEA96kHz
            // 
            this.checkBoxCEA96kHz.AutoSize = true;
            this.checkBoxCEA96kHz.Location = new System.Drawing.Point(291, 68);
            this.checkBoxCEA96kHz.Name = "checkBoxCEA96kHz";
            this.checkBoxCEA96kHz.Size = new System.Drawing.Size(60, 17);
            this.checkBoxCEA96kHz.TabIndex = 4;
            this.checkBoxCEA96kHz.Text = "96 kHz";
            this.checkBoxCEA96kHz.UseVisualStyleBackColor = true;
            this.checkBoxCEA96kHz.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // radioButtonLPCM
            // 
            this.radioButtonLPCM.AutoSize = true;
            this.radioButtonLPCM.Checked = true;
            this.radioButtonLPCM.Location = new System.Drawing.Point(102, 30);
            this.radioButtonLPCM.Name = "radioButtonLPCM";
            this.radioButtonLPCM.Size = new System.Drawing.Size(57, 17);
            this.radioButtonLPCM.TabIndex = 0;
            this.radioButtonLPCM.TabStop = true;
            this.radioButtonLPCM.Text = "L-PCM";
            this.radioButtonLPCM.UseVisualStyleBackColor = true;
            this.radioButtonLPCM.CheckedChanged += new System.EventHandler(this.radioButtonLPCM_CheckedChanged);
            // 
            // checkBoxCEA32kHz
            // 
            this.checkBoxCEA32kHz.AutoSize = true;
            this.checkBoxCEA32kHz.Location = new System.Drawing.Point(27, 68);
            this.checkBoxCEA32kHz.Name = "checkBoxCEA32kHz";
            this.checkBoxCEA32kHz.Size = new System.Drawing.Size(60, 17);
            this.checkBoxCEA32kHz.TabIndex = 0;
            this.checkBoxCEA32kHz.Text = "32 kHz";
            this.checkBoxCEA32kHz.UseVisualStyleBackColor = true;
            this.checkBoxCEA32kHz.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // buttonremoveDesc
            // 
            this.buttonremoveDesc.Enabled = false;
            this.buttonremoveDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonremoveDesc.Location = new System.Drawing.Point(218, 9);
            this.buttonremoveDesc.Name = "buttonremoveDesc";
            this.buttonremoveDesc.Size = new System.Drawing.Size(21, 21);
            this.buttonremoveDesc.TabIndex = 21;
            this.buttonremoveDesc.Text = "-";
            this.buttonremoveDesc.UseVisualStyleBackColor = true;
            this.buttonremoveDesc.Click += new System.EventHandler(this.buttonremoveDesc_Click);
            // 
            // buttonAddDesc
            // 
            this.buttonAddDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAddDesc.Location = new System.Drawing.Point(197, 9);
            this.buttonAddDesc.Name = "buttonAddDesc";
            this.buttonAddDesc.Size = new System.Drawing.Size(21, 21);
            this.buttonAddDesc.TabIndex = 20;
            this.buttonAddDesc.Text = "+";
            this.buttonAddDesc.UseVisualStyleBackColor = true;
            this.buttonAddDesc.Click += new System.EventHandler(this.buttonAddDesc_Click);
            // 
            // comboBoxDescriptor
            // 
            this.comboBoxDescriptor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDescriptor.FormattingEnabled = true;
            this.comboBoxDescriptor.Location = new System.Drawing.Point(148, 9);
            this.comboBoxDescriptor.Name = "comboBoxDescriptor";
            this.comboBoxDescriptor.Size = new System.Drawing.Size(45, 21);
            this.comboBoxDescriptor.TabIndex = 1;
            this.comboBoxDescriptor.SelectedIndexChanged += new System.EventHandler(this.comboBoxDescriptor_SelectedIndexChanged);
            // 
            // tabPageSpeakerAlloc
            // 
            this.tabPageSpeakerAlloc.Controls.Add(this.panelSpeakerAlloc);
            this.tabPageSpeakerAlloc.Location = new System.Drawing.Point(4, 22);
            this.tabPageSpeakerAlloc.Name = "tabPageSpeakerAlloc";
            this.tabPageSpeakerAlloc.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSpeakerAlloc.Size = new System.Drawing.Size(536, 186);
            this.tabPageSpeakerAlloc.TabIndex = 1;
            this.tabPageSpeakerAlloc.Text = "Speaker Allocation";
            this.tabPageSpeakerAlloc.UseVisualStyleBackColor = true;
            // 
            // panelSpeakerAlloc
            // 
            this.panelSpeakerAlloc.Controls.Add(this.checkBoxLSdLRd);
            this.panelSpeakerAlloc.Controls.Add(this.checkBoxTpLSTpRS);
            this.panelSpeakerAlloc.Controls.Add(this.checkBoxBtFLBtFR);
            this.panelSpeakerAlloc.Controls.Add(this.checkBoxBtFC);
            this.panelSpeakerAlloc.Controls.Add(this.checkBoxTpBLTpBR);
            this.panelSpeakerAlloc.Controls.Add(this.checkBoxTpSiLTpSiR);
            this.panelSpeakerAlloc.Controls.Add(this.checkBoxSiLSiR);
            this.panelSpeakerAlloc.Controls.Add(this.checkBoxTpBC);
            this.panelSpeakerAlloc.Controls.Add(this.checkBoxLFE2);
            this.panelSpeakerAlloc.Controls.Add(this.checkBoxLSRS);
            this.panelSpeakerAlloc.Controls.Add(this.checkBoxTpFC);
            this.panelSpeakerAlloc.Controls.Add(this.checkBoxTpC);
            this.panelSpeakerAlloc.Controls.Add(this.checkBoxTpFLTpFR);
            this.panelSpeakerAlloc.Controls.Add(this.checkBoxFLWFRW);
            this.panelSpeakerAlloc.Controls.Add(this.checkBoxFLCFRC);
            this.panelSpeakerAlloc.Controls.Add(this.checkBoxBC);
            this.panelSpeakerAlloc.Controls.Add(this.checkBoxBLBR);
            this.panelSpeakerAlloc.Controls.Add(this.checkBoxFC);
            this.panelSpeakerAlloc.Controls.Add(this.checkBoxLFE1);
            this.panelSpeakerAlloc.Controls.Add(this.checkBoxFLFR);
            this.panelSpeakerAlloc.Controls.Add(this.comboBoxSpeakerAlloc);
            this.panelSpeakerAlloc.Controls.Add(this.label4);
            this.panelSpeakerAlloc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSpeakerAlloc.Enabled = false;
            this.panelSpeakerAlloc.Location = new System.Drawing.Point(3, 3);
            this.panelSpeakerAlloc.Name = "panelSpeakerAlloc";
            this.panelSpeakerAlloc.Size = new System.Drawing.Size(530, 180);
            this.panelSpeakerAlloc.TabIndex = 41;
            // 
            // checkBoxLSdLRd
            // 
            this.checkBoxLSdLRd.AutoSize = true;
            this.checkBoxLSdLRd.Enabled = false;
            this.checkBoxLSdLRd.Location = new System.Drawing.Point(401, 143);
            this.checkBoxLSdLRd.Name = "checkBoxLSdLRd";
            this.checkBoxLSdLRd.Size = new System.Drawing.Size(70, 17);
            this.checkBoxLSdLRd.TabIndex = 40;
            this.checkBoxLSdLRd.Text = "LSd/LRd";
            this.checkBoxLSdLRd.UseVisualStyleBackColor = true;
            this.checkBoxLSdLRd.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxTpLSTpRS
            // 
            this.checkBoxTpLSTpRS.AutoSize = true;
            this.checkBoxTpLSTpRS.Enabled = false;
            this.checkBoxTpLSTpRS.Location = new System.Drawing.Point(310, 143);
            this.checkBoxTpLSTpRS.Name = "checkBoxTpLSTpRS";
            this.checkBoxTpLSTpRS.Size = new System.Drawing.Size(85, 17);
            this.checkBoxTpLSTpRS.TabIndex = 39;
            this.checkBoxTpLSTpRS.Text = "TpLS/TpRS";
            this.checkBoxTpLSTpRS.UseVisualStyleBackColor = true;
            this.checkBoxTpLSTpRS.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxBtFLBtFR
            // 
            this.checkBoxBtFLBtFR.AutoSize = true;
            this.checkBoxBtFLBtFR.Enabled = false;
            this.checkBoxBtFLBtFR.Location = new System.Drawing.Point(221, 143);
            this.checkBoxBtFLBtFR.Name = "checkBoxBtFLBtFR";
            this.checkBoxBtFLBtFR.Size = new System.Drawing.Size(77, 17);
            this.checkBoxBtFLBtFR.TabIndex = 38;
            this.checkBoxBtFLBtFR.Text = "BtFL/BtFR";
            this.checkBoxBtFLBtFR.UseVisualStyleBackColor = true;
            this.checkBoxBtFLBtFR.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxBtFC
            // 
            this.checkBoxBtFC.AutoSize = true;
            this.checkBoxBtFC.Enabled = false;
            this.checkBoxBtFC.Location = new System.Drawing.Point(136, 143);
            this.checkBoxBtFC.Name = "checkBoxBtFC";
            this.checkBoxBtFC.Size = new System.Drawing.Size(49, 17);
            this.checkBoxBtFC.TabIndex = 37;
            this.checkBoxBtFC.Text = "BtFC";
            this.checkBoxBtFC.UseVisualStyleBackColor = true;
            this.checkBoxBtFC.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxTpBLTpBR
            // 
            this.checkBoxTpBLTpBR.AutoSize = true;
            this.checkBoxTpBLTpBR.Enabled = false;
            this.checkBoxTpBLTpBR.Location = new System.Drawing.Point(45, 143);
            this.checkBoxTpBLTpBR.Name = "checkBoxTpBLTpBR";
            this.checkBoxTpBLTpBR.Size = new System.Drawing.Size(85, 17);
            this.checkBoxTpBLTpBR.TabIndex = 36;
            this.checkBoxTpBLTpBR.Text = "TpBL/TpBR";
            this.checkBoxTpBLTpBR.UseVisualStyleBackColor = true;
            this.checkBoxTpBLTpBR.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxTpSiLTpSiR
            // 
            this.checkBoxTpSiLTpSiR.AutoSize = true;
            this.checkBoxTpSiLTpSiR.Enabled = false;
            this.checkBoxTpSiLTpSiR.Location = new System.Drawing.Point(401, 113);
            this.checkBoxTpSiLTpSiR.Name = "checkBoxTpSiLTpSiR";
            this.checkBoxTpSiLTpSiR.Size = new System.Drawing.Size(89, 17);
            this.checkBoxTpSiLTpSiR.TabIndex = 35;
            this.checkBoxTpSiLTpSiR.Text = "TpSiL/TpSiR";
            this.checkBoxTpSiLTpSiR.UseVisualStyleBackColor = true;
            this.checkBoxTpSiLTpSiR.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxSiLSiR
            // 
            this.checkBoxSiLSiR.AutoSize = true;
            this.checkBoxSiLSiR.Enabled = false;
            this.checkBoxSiLSiR.Location = new System.Drawing.Point(310, 113);
            this.checkBoxSiLSiR.Name = "checkBoxSiLSiR";
            this.checkBoxSiLSiR.Size = new System.Drawing.Size(63, 17);
            this.checkBoxSiLSiR.TabIndex = 34;
            this.checkBoxSiLSiR.Text = "SiL/SiR";
            this.checkBoxSiLSiR.UseVisualStyleBackColor = true;
            this.checkBoxSiLSiR.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxTpBC
            // 
            this.checkBoxTpBC.AutoSize = true;
            this.checkBoxTpBC.Location = new System.Drawing.Point(221, 113);
            this.checkBoxTpBC.Name = "checkBoxTpBC";
            this.checkBoxTpBC.Size = new System.Drawing.Size(53, 17);
            this.checkBoxTpBC.TabIndex = 33;
            this.checkBoxTpBC.Text = "TpBC";
            this.checkBoxTpBC.UseVisualStyleBackColor = true;
            this.checkBoxTpBC.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxLFE2
            // 
            this.checkBoxLFE2.AutoSize = true;
            this.checkBoxLFE2.Location = new System.Drawing.Point(136, 113);
            this.checkBoxLFE2.Name = "checkBoxLFE2";
            this.checkBoxLFE2.Size = new System.Drawing.Size(51, 17);
            this.checkBoxLFE2.TabIndex = 32;
            this.checkBoxLFE2.Text = "LFE2";
            this.checkBoxLFE2.UseVisualStyleBackColor = true;
            this.checkBoxLFE2.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxLSRS
            // 
            this.checkBoxLSRS.AutoSize = true;
            this.checkBoxLSRS.Location = new System.Drawing.Point(45, 113);
            this.checkBoxLSRS.Name = "checkBoxLSRS";
            this.checkBoxLSRS.Size = new System.Drawing.Size(59, 17);
            this.checkBoxLSRS.TabIndex = 31;
            this.checkBoxLSRS.Text = "LS/RS";
            this.checkBoxLSRS.UseVisualStyleBackColor = true;
            this.checkBoxLSRS.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxTpFC
            // 
            this.checkBoxTpFC.AutoSize = true;
            this.checkBoxTpFC.Enabled = false;
            this.checkBoxTpFC.Location = new System.Drawing.Point(401, 83);
            this.checkBoxTpFC.Name = "checkBoxTpFC";
            this.checkBoxTpFC.Size = new System.Drawing.Size(52, 17);
            this.checkBoxTpFC.TabIndex = 30;
            this.checkBoxTpFC.Text = "TpFC";
            this.checkBoxTpFC.UseVisualStyleBackColor = true;
            this.checkBoxTpFC.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxTpC
            // 
            this.checkBoxTpC.AutoSize = true;
            this.checkBoxTpC.Enabled = false;
            this.checkBoxTpC.Location = new System.Drawing.Point(310, 83);
            this.checkBoxTpC.Name = "checkBoxTpC";
            this.checkBoxTpC.Size = new System.Drawing.Size(46, 17);
            this.checkBoxTpC.TabIndex = 29;
            this.checkBoxTpC.Text = "TpC";
            this.checkBoxTpC.UseVisualStyleBackColor = true;
            this.checkBoxTpC.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxTpFLTpFR
            // 
            this.checkBoxTpFLTpFR.AutoSize = true;
            this.checkBoxTpFLTpFR.Location = new System.Drawing.Point(221, 83);
            this.checkBoxTpFLTpFR.Name = "checkBoxTpFLTpFR";
            this.checkBoxTpFLTpFR.Size = new System.Drawing.Size(83, 17);
            this.checkBoxTpFLTpFR.TabIndex = 28;
            this.checkBoxTpFLTpFR.Text = "TpFL/TpFR";
            this.checkBoxTpFLTpFR.UseVisualStyleBackColor = true;
            this.checkBoxTpFLTpFR.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxFLWFRW
            // 
            this.checkBoxFLWFRW.AutoSize = true;
            this.checkBoxFLWFRW.Enabled = false;
            this.checkBoxFLWFRW.Location = new System.Drawing.Point(136, 83);
            this.checkBoxFLWFRW.Name = "checkBoxFLWFRW";
            this.checkBoxFLWFRW.Size = new System.Drawing.Size(79, 17);
            this.checkBoxFLWFRW.TabIndex = 27;
            this.checkBoxFLWFRW.Text = "FLW/FRW";
            this.checkBoxFLWFRW.UseVisualStyleBackColor = true;
            this.checkBoxFLWFRW.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxFLCFRC
            // 
            this.checkBoxFLCFRC.AutoSize = true;
            this.checkBoxFLCFRC.Enabled = false;
            this.checkBoxFLCFRC.Location = new System.Drawing.Point(45, 83);
            this.checkBoxFLCFRC.Name = "checkBoxFLCFRC";
            this.checkBoxFLCFRC.Size = new System.Drawing.Size(71, 17);
            this.checkBoxFLCFRC.TabIndex = 26;
            this.checkBoxFLCFRC.Text = "FLC/FRC";
            this.checkBoxFLCFRC.UseVisualStyleBackColor = true;
            this.checkBoxFLCFRC.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxBC
            // 
            this.checkBoxBC.AutoSize = true;
            this.checkBoxBC.Enabled = false;
            this.checkBoxBC.Location = new System.Drawing.Point(401, 53);
            this.checkBoxBC.Name = "checkBoxBC";
            this.checkBoxBC.Size = new System.Drawing.Size(40, 17);
            this.checkBoxBC.TabIndex = 25;
            this.checkBoxBC.Text = "BC";
            this.checkBoxBC.UseVisualStyleBackColor = true;
            this.checkBoxBC.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxBLBR
            // 
            this.checkBoxBLBR.AutoSize = true;
            this.checkBoxBLBR.Location = new System.Drawing.Point(310, 53);
            this.checkBoxBLBR.Name = "checkBoxBLBR";
            this.checkBoxBLBR.Size = new System.Drawing.Size(59, 17);
            this.checkBoxBLBR.TabIndex = 24;
            this.checkBoxBLBR.Text = "BL/BR";
            this.checkBoxBLBR.UseVisualStyleBackColor = true;
            this.checkBoxBLBR.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxFC
            // 
            this.checkBoxFC.AutoSize = true;
            this.checkBoxFC.Location = new System.Drawing.Point(221, 53);
            this.checkBoxFC.Name = "checkBoxFC";
            this.checkBoxFC.Size = new System.Drawing.Size(39, 17);
            this.checkBoxFC.TabIndex = 23;
            this.checkBoxFC.Text = "FC";
            this.checkBoxFC.UseVisualStyleBackColor = true;
            this.checkBoxFC.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxLFE1
            // 
            this.checkBoxLFE1.AutoSize = true;
            this.checkBoxLFE1.Location = new System.Drawing.Point(136, 53);
            this.checkBoxLFE1.Name = "checkBoxLFE1";
            this.checkBoxLFE1.Size = new System.Drawing.Size(51, 17);
            this.checkBoxLFE1.TabIndex = 22;
            this.checkBoxLFE1.Text = "LFE1";
            this.checkBoxLFE1.UseVisualStyleBackColor = true;
            this.checkBoxLFE1.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxFLFR
            // 
            this.checkBoxFLFR.AutoSize = true;
            this.checkBoxFLFR.Location = new System.Drawing.Point(45, 53);
            this.checkBoxFLFR.Name = "checkBoxFLFR";
            this.checkBoxFLFR.Size = new System.Drawing.Size(57, 17);
            this.checkBoxFLFR.TabIndex = 21;
            this.checkBoxFLFR.Text = "FL/FR";
            this.checkBoxFLFR.UseVisualStyleBackColor = true;
            this.checkBoxFLFR.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // comboBoxSpeakerAlloc
            // 
            this.comboBoxSpeakerAlloc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpeakerAlloc.FormattingEnabled = true;
            this.comboBoxSpeakerAlloc.Items.AddRange(new object[] {
            "10.2 - ITU-R BS.2159-4 (Type B 10.2ch)",
            "22.2 - SMPTE 2036-2",
            "30.2 - IEC 62574 ed 1.0"});
            this.comboBoxSpeakerAlloc.Location = new System.Drawing.Point(131, 12);
            this.comboBoxSpeakerAlloc.Name = "comboBoxSpeakerAlloc";
            this.comboBoxSpeakerAlloc.Size = new System.Drawing.Size(168, 21);
            this.comboBoxSpeakerAlloc.TabIndex = 20;
            this.comboBoxSpeakerAlloc.SelectedIndexChanged += new System.EventHandler(this.comboBoxSpeakerAlloc_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(42, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "Allocation Type:";
            // 
            // CEAHDMIAudio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "CEAHDMIAudio";
            this.Size = new System.Drawing.Size(558, 244);
            this.tabControl1.ResumeLayout(false);
            this.tabPageMS.ResumeLayout(false);
            this.tabPageMS.PerformLayout();
            this.tabPage3D.ResumeLayout(false);
            this.tabControlHDMI3DAudio.ResumeLayout(false);
            this.tabPageAudioDesc.ResumeLayout(false);
            this.tabPageAudioDesc.PerformLayout();
            this.groupBoxDescriptor.ResumeLayout(false);
            this.groupBoxDescriptor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCodeValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCEAMaxNbrChanel)).EndInit();
            this.tabPageSpeakerAlloc.ResumeLayout(false);
            this.panelSpeakerAlloc.ResumeLayout(false);
            this.panelSpeakerAlloc.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxNonMixedSupport;
        private System.Windows.Forms.Label labelStreamCount;
        private System.Windows.Forms.ComboBox comboBoxStreamCount;
        private System.Windows.Forms.Label label1;

        private int mCEAExtensionIdx_i;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageMS;
        private System.Windows.Forms.TabPage tabPage3D;
        private System.Windows.Forms.ComboBox comboBoxDescriptor;
        private System.Windows.Forms.Button buttonremoveDesc;
        private System.Windows.Forms.Button buttonAddDesc;
        private System.Windows.Forms.GroupBox groupBoxDescriptor;
        private System.Windows.Forms.RadioButton radioButtonOneBitAudio;
        private System.Windows.Forms.RadioButton radioButtonLPCM;
        private System.Windows.Forms.Label labelCEAMaxNbrChanel;
        private System.Windows.Forms.NumericUpDown numericUpDownCEAMaxNbrChanel;
        private System.Windows.Forms.CheckBox checkBoxCEA88kHz;
        private System.Windows.Forms.CheckBox checkBoxCEA192kHz;
        private System.Windows.Forms.CheckBox checkBoxCEA48kHz;
        private System.Windows.Forms.CheckBox checkBoxCEA176kHz;
        private System.Windows.Forms.CheckBox checkBoxCEA44kHz;
        private System.Windows.Forms.CheckBox checkBoxCEA96kHz;
        private System.Windows.Forms.CheckBox checkBoxCEA32kHz;
        private System.Windows.Forms.CheckBox checkBoxCEA24Bit;
        private System.Windows.Forms.CheckBox checkBoxCEA20Bit;
        private System.Windows.Forms.CheckBox checkBoxCEA16Bit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownCodeValue;
        private System.Windows.Forms.ComboBox comboBoxSpeakerAlloc;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolTip mtoolTipHexa;
        private TabControl tabControlHDMI3DAudio;
        private TabPage tabPageAudioDesc;
        private TabPage tabPageSpeakerAlloc;
        private CheckBox checkBoxTpBC;
        private CheckBox checkBoxLFE2;
        private CheckBox checkBoxLSRS;
        private CheckBox checkBoxTpFC;
        private CheckBox checkBoxTpC;
        private CheckBox checkBoxTpFLTpFR;
        private CheckBox checkBoxFLWFRW;
        private CheckBox checkBoxFLCFRC;
        private CheckBox checkBoxBC;
        private CheckBox checkBoxBLBR;
        private CheckBox checkBoxFC;
        private CheckBox checkBoxLFE1;
        private CheckBox checkBoxFLFR;
        private CheckBox checkBoxLSdLRd;
        private CheckBox checkBoxTpLSTpRS;
        private CheckBox checkBoxBtFLBtFR;
        private CheckBox checkBoxBtFC;
        private CheckBox checkBoxTpBLTpBR;
        private CheckBox checkBoxTpSiLTpSiR;
        private CheckBox checkBoxSiLSiR;
        private Panel panelSpeakerAlloc;
        private MainForm mMainForm_O;
        private int mBlockIdx_i;
        private bool mEvenDisabled_b;
        private CEAExtension mCEAExtension_O;
    }
}
