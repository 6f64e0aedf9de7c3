using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace ValvoVio
{
	public partial class CEAHFVSDB : UserControl
	{
		private GroupBox groupBoxIEEEID;
		private TextBox textBoxIEEEId;
		private NumericUpDown numericUpDownMaxTMDS;
		private CheckBox checkBox3DOSDDisparity;
		private CheckBox checkBoxDualView;
		private CheckBox checkBoxIndependentView;
		private CheckBox checkBoxLTE340McscScramble;
		private CheckBox checkBoxRRCapable;
		private CheckBox checkBoxSCDCPresent;
		private CheckBox checkBoxDC30bits420;
		private CheckBox checkBoxDC36bits420;
		private CheckBox checkBoxDC48bits420;
		private Label labelMaxTMDS;
		private MainForm mMainForm_O;
		private int mCEAExtensionIdx_i;
		private int mBlockIdx_i;
		private bool mEvenDisabled_b;
		private CEAExtension mCEAExtension_O;
		private ToolTip mtoolTipHexa;
		private TabControl TabControlHFVSDB;
		private TabPage tabPageMisc;
		private TabPage tabPageVRR;
		private TabPage tabPageDSC;
		private CheckBox checkBoxALLM;
		private CheckBox checkBoxFAPAStartLocation;
		private Label label1;
		private ComboBox comboBoxMaxFRLRate;
		private CheckBox checkBoxFVA;
		private NumericUpDown numericUpDownVRRMax;
		private NumericUpDown numericUpDownVRRMin;
		private CheckBox checkBoxMDelta;
		private CheckBox checkBoxCinemaVRR;
		private CheckBox checkBoxCNMVRR;
		private Label labelVRRMax;
		private Label labelVRRMin;
		private NumericUpDown numericUpDownDSCTotalChunkKByte;
		private ComboBox comboBoxDSCMaxFRLRate;
		private ComboBox comboBoxDSCMaxSlices;
		private CheckBox checkBoxDSCNative420;
		private CheckBox checkBoxDSCAllBpp;
		private CheckBox checkBoxDSC16Bpc;
		private CheckBox checkBoxDSC12Bpc;
		private CheckBox checkBoxDSC10Bpc;
		private Label labelDSCTotalChunkKByte;
		private Label labelDSCMaxFRLRate;
		private Label labelDSCMaxSlices;
		private CheckBox checkBoxDSC1p2;
		private Container components;

		public CEAHFVSDB(int CEAExtensionIdx_i, int BlockIdx_i, MainForm MainForm_O, ToolTip toolTipHexa, CEAExtension CEAExtension_O)
		{
			mMainForm_O = MainForm_O;
			mCEAExtensionIdx_i = CEAExtensionIdx_i;
			mBlockIdx_i = BlockIdx_i;
			mEvenDisabled_b = false;
			mCEAExtension_O = CEAExtension_O;
			mtoolTipHexa = toolTipHexa;

			try
			{
				InitializeComponent();

				mtoolTipHexa.SetToolTip(textBoxIEEEId, "24-bit IEEE Organizationally Unique Identifier (OUI = 0xC45DD8)");
				mtoolTipHexa.SetToolTip(numericUpDownMaxTMDS, "Indicates the maximum TMDS Character Rate supported.\nMax rate = Max TMDS Character Rate * 5MHz");
				mtoolTipHexa.SetToolTip(comboBoxMaxFRLRate, "Indicates the level of Fixed Rate Link support");
				mtoolTipHexa.SetToolTip(checkBox3DOSDDisparity, "3D OSD Disparity indication in the HF-VSIF support");
				mtoolTipHexa.SetToolTip(checkBoxDualView, "3D Dual View signaling in the HF-VSIF support");
				mtoolTipHexa.SetToolTip(checkBoxIndependentView, "3D Independent View signaling in the HF-VSIF support");
				mtoolTipHexa.SetToolTip(checkBoxLTE340McscScramble, "Less than or equal to 340 Mcsc scrambling support indication");
				mtoolTipHexa.SetToolTip(checkBoxRRCapable, "SCDC Read Request support");
				mtoolTipHexa.SetToolTip(checkBoxSCDCPresent, "SCDC functionality support");
				mtoolTipHexa.SetToolTip(checkBoxDC30bits420, "10-bits/component Deep Color 4:2:0 Pixel Encoding support");
				mtoolTipHexa.SetToolTip(checkBoxDC36bits420, "12-bits/component Deep Color 4:2:0 Pixel Encoding support");
				mtoolTipHexa.SetToolTip(checkBoxDC48bits420, "16-bits/component Deep Color 4:2:0 Pixel Encoding support");
				mtoolTipHexa.SetToolTip(checkBoxFAPAStartLocation, "FAPA beginning on the first video Blanck Pixel immediatly\n following the first ActiveVideo Pixel of a video frame/field support");
				mtoolTipHexa.SetToolTip(checkBoxALLM, "Auto Low-Latency Mode support");
				mtoolTipHexa.SetToolTip(checkBoxFVA, "Fast Vactive support");
				mtoolTipHexa.SetToolTip(checkBoxCNMVRR, "Negative M VRR values when VRR and FVA are enabled support");
				mtoolTipHexa.SetToolTip(checkBoxCinemaVRR, "Fractional and integer media rates that lie below the specified VRR Min when VRR is enabled and M_CONST is in use");
				mtoolTipHexa.SetToolTip(checkBoxMDelta, "Indicates the degree of anticipation and compensation for frame-to-frame variation");
				mtoolTipHexa.SetToolTip(numericUpDownVRRMin, "Indicates the lowest framerate in Hz using Variable Refresh Rate supported");
				mtoolTipHexa.SetToolTip(numericUpDownVRRMax, "Indicates the max framerate in Hz using Variable Refresh Rate supported");
				mtoolTipHexa.SetToolTip(checkBoxDSC1p2, "Indicates VESA DSC 1.2a compression support");
				mtoolTipHexa.SetToolTip(checkBoxDSC10Bpc, "Indicates Compressed VideoTransport of 10 bpc video support");
				mtoolTipHexa.SetToolTip(checkBoxDSC12Bpc, "Indicates Compressed VideoTransport of 12 bpc video support");
				mtoolTipHexa.SetToolTip(checkBoxDSC16Bpc, "Indicates Compressed VideoTransport of 16 bpc video support");
				mtoolTipHexa.SetToolTip(checkBoxDSCAllBpp, "Indicates Decoding of Compressed Video Transport at any valid 1/16th bit bpp setting support");
				mtoolTipHexa.SetToolTip(checkBoxDSCNative420, "Indicates decoding of compressed Video Timings using 4:2:0 support");
				mtoolTipHexa.SetToolTip(comboBoxDSCMaxSlices, "Indicates maximum number of horizontal Slice and maximum pixel clock per slice supported");
				mtoolTipHexa.SetToolTip(comboBoxDSCMaxFRLRate, "Indicates maximum FRL_Rate supported for Compressed Video Transport");
				mtoolTipHexa.SetToolTip(numericUpDownDSCTotalChunkKByte, "Indicates the maximum total number of bytes in Line of Chunks supported");

				DisableEvent();

				comboBoxMaxFRLRate.SelectedIndex = 0;
				comboBoxDSCMaxSlices.SelectedIndex = 0;
				comboBoxDSCMaxFRLRate.SelectedIndex = 0;

				EnableEvent();
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		private void InitializeComponent()
		{
			this.groupBoxIEEEID = new System.Windows.Forms.GroupBox();
			this.textBoxIEEEId = new System.Windows.Forms.TextBox();
			this.numericUpDownMaxTMDS = new System.Windows.Forms.NumericUpDown();
			this.checkBox3DOSDDisparity = new System.Windows.Forms.CheckBox();
			this.checkBoxDualView = new System.Windows.Forms.CheckBox();
			this.checkBoxIndependentView = new System.Windows.Forms.CheckBox();
			this.checkBoxLTE340McscScramble = new System.Windows.Forms.CheckBox();
			this.checkBoxRRCapable = new System.Windows.Forms.CheckBox();
			this.checkBoxSCDCPresent = new System.Windows.Forms.CheckBox();
			this.checkBoxDC30bits420 = new System.Windows.Forms.CheckBox();
			this.checkBoxDC36bits420 = new System.Windows.Forms.CheckBox();
			this.checkBoxDC48bits420 = new System.Windows.Forms.CheckBox();
			this.labelMaxTMDS = new System.Windows.Forms.Label();
			this.TabControlHFVSDB = new System.Windows.Forms.TabControl();
			this.tabPageMisc = new System.Windows.Forms.TabPage();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBoxMaxFRLRate = new System.Windows.Forms.ComboBox();
			this.checkBoxFVA = new System.Windows.Forms.CheckBox();
			this.checkBoxALLM = new System.Windows.Forms.CheckBox();
			this.checkBoxFAPAStartLocation = new System.Windows.Forms.CheckBox();
			this.tabPageVRR = new System.Windows.Forms.TabPage();
			this.labelVRRMax = new System.Windows.Forms.Label();
			this.labelVRRMin = new System.Windows.Forms.Label();
			this.numericUpDownVRRMax = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownVRRMin = new System.Windows.Forms.NumericUpDown();
			this.checkBoxMDelta = new System.Windows.Forms.CheckBox();
			this.checkBoxCinemaVRR = new System.Windows.Forms.CheckBox();
			this.checkBoxCNMVRR = new System.Windows.Forms.CheckBox();
			this.tabPageDSC = new System.Windows.Forms.TabPage();
			this.checkBoxDSC1p2 = new System.Windows.Forms.CheckBox();
			this.labelDSCTotalChunkKByte = new System.Windows.Forms.Label();
			this.labelDSCMaxFRLRate = new System.Windows.Forms.Label();
			this.labelDSCMaxSlices = new System.Windows.Forms.Label();
			this.numericUpDownDSCTotalChunkKByte = new System.Windows.Forms.NumericUpDown();
			this.comboBoxDSCMaxFRLRate = new System.Windows.Forms.ComboBox();
			this.comboBoxDSCMaxSlices = new System.Windows.Forms.ComboBox();
			this.checkBoxDSCNative420 = new System.Windows.Forms.CheckBox();
			this.checkBoxDSCAllBpp = new System.Windows.Forms.CheckBox();
			this.checkBoxDSC16Bpc = new System.Windows.Forms.CheckBox();
			this.checkBoxDSC12Bpc = new System.Windows.Forms.CheckBox();
			this.checkBoxDSC10Bpc = new System.Windows.Forms.CheckBox();
			this.groupBoxIEEEID.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxTMDS)).BeginInit();
			this.TabControlHFVSDB.SuspendLayout();
			this.tabPageMisc.SuspendLayout();
			this.tabPageVRR.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownVRRMax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownVRRMin)).BeginInit();
			this.tabPageDSC.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDSCTotalChunkKByte)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBoxIEEEID
			// 
			this.groupBoxIEEEID.Controls.Add(this.textBoxIEEEId);
			this.groupBoxIEEEID.Location = new System.Drawing.Point(6, 6);
			this.groupBoxIEEEID.Name = "groupBoxIEEEID";
			this.groupBoxIEEEID.Size = new System.Drawing.Size(77, 47);
			this.groupBoxIEEEID.TabIndex = 39;
			this.groupBoxIEEEID.TabStop = false;
			this.groupBoxIEEEID.Text = "IEEE ID";
			// 
			// textBoxIEEEId
			// 
			this.textBoxIEEEId.Location = new System.Drawing.Point(9, 19);
			this.textBoxIEEEId.Name = "textBoxIEEEId";
			this.textBoxIEEEId.ReadOnly = true;
			this.textBoxIEEEId.Size = new System.Drawing.Size(58, 20);
			this.textBoxIEEEId.TabIndex = 32;
			this.textBoxIEEEId.Text = "0xC45DD8";
			// 
			// numericUpDownMaxTMDS
			// 
			this.numericUpDownMaxTMDS.Location = new System.Drawing.Point(161, 69);
			this.numericUpDownMaxTMDS.Maximum = new decimal(new int[] {
            0xff,
            0,
            0,
            0});
			this.numericUpDownMaxTMDS.Name = "numericUpDownMaxTMDS";
			this.numericUpDownMaxTMDS.Size = new System.Drawing.Size(60, 20);
			this.numericUpDownMaxTMDS.TabIndex = 0;
			this.numericUpDownMaxTMDS.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// checkBox3DOSDDisparity
			// 
			this.checkBox3DOSDDisparity.AutoSize = true;
			this.checkBox3DOSDDisparity.Location = new System.Drawing.Point(15, 107);
			this.checkBox3DOSDDisparity.Name = "checkBox3DOSDDisparity";
			this.checkBox3DOSDDisparity.Size = new System.Drawing.Size(109, 17);
			this.checkBox3DOSDDisparity.TabIndex = 41;
			this.checkBox3DOSDDisparity.Text = "3D OSD Disparity";
			this.checkBox3DOSDDisparity.UseVisualStyleBackColor = true;
			this.checkBox3DOSDDisparity.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// checkBoxDualView
			// 
			this.checkBoxDualView.AutoSize = true;
			this.checkBoxDualView.Location = new System.Drawing.Point(161, 107);
			this.checkBoxDualView.Name = "checkBoxDualView";
			this.checkBoxDualView.Size = new System.Drawing.Size(74, 17);
			this.checkBoxDualView.TabIndex = 42;
			this.checkBoxDualView.Text = "Dual View";
			this.checkBoxDualView.UseVisualStyleBackColor = true;
			this.checkBoxDualView.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// checkBoxIndependentView
			// 
			this.checkBoxIndependentView.AutoSize = true;
			this.checkBoxIndependentView.Location = new System.Drawing.Point(269, 107);
			this.checkBoxIndependentView.Name = "checkBoxIndependentView";
			this.checkBoxIndependentView.Size = new System.Drawing.Size(112, 17);
			this.checkBoxIndependentView.TabIndex = 43;
			this.checkBoxIndependentView.Text = "Independent View";
			this.checkBoxIndependentView.UseVisualStyleBackColor = true;
			this.checkBoxIndependentView.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// checkBoxLTE340McscScramble
			// 
			this.checkBoxLTE340McscScramble.AutoSize = true;
			this.checkBoxLTE340McscScramble.Location = new System.Drawing.Point(15, 140);
			this.checkBoxLTE340McscScramble.Name = "checkBoxLTE340McscScramble";
			this.checkBoxLTE340McscScramble.Size = new System.Drawing.Size(140, 17);
			this.checkBoxLTE340McscScramble.TabIndex = 45;
			this.checkBoxLTE340McscScramble.Text = "LTE 340Mcsc Scramble";
			this.checkBoxLTE340McscScramble.UseVisualStyleBackColor = true;
			this.checkBoxLTE340McscScramble.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// checkBoxRRCapable
			// 
			this.checkBoxRRCapable.AutoSize = true;
			this.checkBoxRRCapable.Location = new System.Drawing.Point(161, 140);
			this.checkBoxRRCapable.Name = "checkBoxRRCapable";
			this.checkBoxRRCapable.Size = new System.Drawing.Size(84, 17);
			this.checkBoxRRCapable.TabIndex = 46;
			this.checkBoxRRCapable.Text = "RR Capable";
			this.checkBoxRRCapable.UseVisualStyleBackColor = true;
			this.checkBoxRRCapable.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// checkBoxSCDCPresent
			// 
			this.checkBoxSCDCPresent.AutoSize = true;
			this.checkBoxSCDCPresent.Location = new System.Drawing.Point(269, 140);
			this.checkBoxSCDCPresent.Name = "checkBoxSCDCPresent";
			this.checkBoxSCDCPresent.Size = new System.Drawing.Size(94, 17);
			this.checkBoxSCDCPresent.TabIndex = 47;
			this.checkBoxSCDCPresent.Text = "SCDC Present";
			this.checkBoxSCDCPresent.UseVisualStyleBackColor = true;
			this.checkBoxSCDCPresent.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// checkBoxDC30bits420
			// 
			this.checkBoxDC30bits420.AutoSize = true;
			this.checkBoxDC30bits420.Location = new System.Drawing.Point(15, 172);
			this.checkBoxDC30bits420.Name = "checkBoxDC30bits420";
			this.checkBoxDC30bits420.Size = new System.Drawing.Size(102, 17);
			this.checkBoxDC30bits420.TabIndex = 49;
			this.checkBoxDC30bits420.Text = "DC 30 bits 4:2:0";
			this.checkBoxDC30bits420.UseVisualStyleBackColor = true;
			this.checkBoxDC30bits420.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// checkBoxDC36bits420
			// 
			this.checkBoxDC36bits420.AutoSize = true;
			this.checkBoxDC36bits420.Location = new System.Drawing.Point(161, 172);
			this.checkBoxDC36bits420.Name = "checkBoxDC36bits420";
			this.checkBoxDC36bits420.Size = new System.Drawing.Size(102, 17);
			this.checkBoxDC36bits420.TabIndex = 50;
			this.checkBoxDC36bits420.Text = "DC 36 bits 4:2:0";
			this.checkBoxDC36bits420.UseVisualStyleBackColor = true;
			this.checkBoxDC36bits420.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// checkBoxDC48bits420
			// 
			this.checkBoxDC48bits420.AutoSize = true;
			this.checkBoxDC48bits420.Location = new System.Drawing.Point(269, 172);
			this.checkBoxDC48bits420.Name = "checkBoxDC48bits420";
			this.checkBoxDC48bits420.Size = new System.Drawing.Size(102, 17);
			this.checkBoxDC48bits420.TabIndex = 51;
			this.checkBoxDC48bits420.Text = "DC 48 bits 4:2:0";
			this.checkBoxDC48bits420.UseVisualStyleBackColor = true;
			this.checkBoxDC48bits420.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// labelMaxTMDS
			// 
			this.labelMaxTMDS.AutoSize = true;
			this.labelMaxTMDS.Location = new System.Drawing.Point(12, 71);
			this.labelMaxTMDS.Name = "labelMaxTMDS";
			this.labelMaxTMDS.Size = new System.Drawing.Size(139, 13);
			this.labelMaxTMDS.TabIndex = 50;
			this.labelMaxTMDS.Text = "Max TMDS Character Rate:";
			// 
			// TabControlHFVSDB
			// 
			this.TabControlHFVSDB.Controls.Add(this.tabPageMisc);
			this.TabControlHFVSDB.Controls.Add(this.tabPageVRR);
			this.TabControlHFVSDB.Controls.Add(this.tabPageDSC);
			this.TabControlHFVSDB.Location = new System.Drawing.Point(3, 3);
			this.TabControlHFVSDB.Name = "TabControlHFVSDB";
			this.TabControlHFVSDB.SelectedIndex = 0;
			this.TabControlHFVSDB.Size = new System.Drawing.Size(552, 238);
			this.TabControlHFVSDB.TabIndex = 51;
			// 
			// tabPageMisc
			// 
			this.tabPageMisc.Controls.Add(this.label1);
			this.tabPageMisc.Controls.Add(this.comboBoxMaxFRLRate);
			this.tabPageMisc.Controls.Add(this.checkBoxFVA);
			this.tabPageMisc.Controls.Add(this.checkBoxALLM);
			this.tabPageMisc.Controls.Add(this.checkBoxFAPAStartLocation);
			this.tabPageMisc.Controls.Add(this.labelMaxTMDS);
			this.tabPageMisc.Controls.Add(this.numericUpDownMaxTMDS);
			this.tabPageMisc.Controls.Add(this.groupBoxIEEEID);
			this.tabPageMisc.Controls.Add(this.checkBoxDC48bits420);
			this.tabPageMisc.Controls.Add(this.checkBoxDC36bits420);
			this.tabPageMisc.Controls.Add(this.checkBox3DOSDDisparity);
			this.tabPageMisc.Controls.Add(this.checkBoxDC30bits420);
			this.tabPageMisc.Controls.Add(this.checkBoxDualView);
			this.tabPageMisc.Controls.Add(this.checkBoxSCDCPresent);
			this.tabPageMisc.Controls.Add(this.checkBoxIndependentView);
			this.tabPageMisc.Controls.Add(this.checkBoxRRCapable);
			this.tabPageMisc.Controls.Add(this.checkBoxLTE340McscScramble);
			this.tabPageMisc.Location = new System.Drawing.Point(4, 22);
			this.tabPageMisc.Name = "tabPageMisc";
			this.tabPageMisc.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageMisc.Size = new System.Drawing.Size(544, 212);
			this.tabPageMisc.TabIndex = 0;
			this.tabPageMisc.Text = "Misc";
			this.tabPageMisc.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(251, 71);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(79, 13);
			this.label1.TabIndex = 55;
			this.label1.Text = "Max FRL Rate:";
			// 
			// comboBoxMaxFRLRate
			// 
			this.comboBoxMaxFRLRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxMaxFRLRate.FormattingEnabled = true;
			this.comboBoxMaxFRLRate.Items.AddRange(new object[] {
            "Fixed Rate Link not supported",
            "3 Gbps on 3 Lanes",
            "3 Gbps and 6 Gbps on 3 Lanes",
            "6 Gbps per lane on 3 Lanes",
            "6 Gbps and 8 Gbps on 4 Lanes",
            "6, 8, and 10 Gbps on 4 Lanes",
            "6, 8, 10 and 12 Gbps on 4 Lanes"});
			this.comboBoxMaxFRLRate.Location = new System.Drawing.Point(333, 68);
			this.comboBoxMaxFRLRate.Name = "comboBoxMaxFRLRate";
			this.comboBoxMaxFRLRate.Size = new System.Drawing.Size(189, 21);
			this.comboBoxMaxFRLRate.TabIndex = 1;
			this.comboBoxMaxFRLRate.SelectedIndexChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// checkBoxFVA
			// 
			this.checkBoxFVA.AutoSize = true;
			this.checkBoxFVA.Location = new System.Drawing.Point(387, 172);
			this.checkBoxFVA.Name = "checkBoxFVA";
			this.checkBoxFVA.Size = new System.Drawing.Size(46, 17);
			this.checkBoxFVA.TabIndex = 52;
			this.checkBoxFVA.Text = "FVA";
			this.checkBoxFVA.UseVisualStyleBackColor = true;
			this.checkBoxFVA.CheckedChanged += new System.EventHandler(this.checkBoxFVA_CheckedChanged);
			// 
			// checkBoxALLM
			// 
			this.checkBoxALLM.AutoSize = true;
			this.checkBoxALLM.Location = new System.Drawing.Point(387, 140);
			this.checkBoxALLM.Name = "checkBoxALLM";
			this.checkBoxALLM.Size = new System.Drawing.Size(54, 17);
			this.checkBoxALLM.TabIndex = 48;
			this.checkBoxALLM.Text = "ALLM";
			this.checkBoxALLM.UseVisualStyleBackColor = true;
			this.checkBoxALLM.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// checkBoxFAPAStartLocation
			// 
			this.checkBoxFAPAStartLocation.AutoSize = true;
			this.checkBoxFAPAStartLocation.Location = new System.Drawing.Point(387, 107);
			this.checkBoxFAPAStartLocation.Name = "checkBoxFAPAStartLocation";
			this.checkBoxFAPAStartLocation.Size = new System.Drawing.Size(122, 17);
			this.checkBoxFAPAStartLocation.TabIndex = 44;
			this.checkBoxFAPAStartLocation.Text = "FAPA Start Location";
			this.checkBoxFAPAStartLocation.UseVisualStyleBackColor = true;
			this.checkBoxFAPAStartLocation.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// tabPageVRR
			// 
			this.tabPageVRR.Controls.Add(this.labelVRRMax);
			this.tabPageVRR.Controls.Add(this.labelVRRMin);
			this.tabPageVRR.Controls.Add(this.numericUpDownVRRMax);
			this.tabPageVRR.Controls.Add(this.numericUpDownVRRMin);
			this.tabPageVRR.Controls.Add(this.checkBoxMDelta);
			this.tabPageVRR.Controls.Add(this.checkBoxCinemaVRR);
			this.tabPageVRR.Controls.Add(this.checkBoxCNMVRR);
			this.tabPageVRR.Location = new System.Drawing.Point(4, 22);
			this.tabPageVRR.Name = "tabPageVRR";
			this.tabPageVRR.Size = new System.Drawing.Size(544, 212);
			this.tabPageVRR.TabIndex = 2;
			this.tabPageVRR.Text = "VRR";
			this.tabPageVRR.UseVisualStyleBackColor = true;
			// 
			// labelVRRMax
			// 
			this.labelVRRMax.AutoSize = true;
			this.labelVRRMax.Location = new System.Drawing.Point(15, 143);
			this.labelVRRMax.Name = "labelVRRMax";
			this.labelVRRMax.Size = new System.Drawing.Size(53, 13);
			this.labelVRRMax.TabIndex = 6;
			this.labelVRRMax.Text = "VRRMax:";
			// 
			// labelVRRMin
			// 
			this.labelVRRMin.AutoSize = true;
			this.labelVRRMin.Location = new System.Drawing.Point(15, 112);
			this.labelVRRMin.Name = "labelVRRMin";
			this.labelVRRMin.Size = new System.Drawing.Size(53, 13);
			this.labelVRRMin.TabIndex = 5;
			this.labelVRRMin.Text = "VRR Min:";
			// 
			// numericUpDownVRRMax
			// 
			this.numericUpDownVRRMax.Enabled = false;
			this.numericUpDownVRRMax.Location = new System.Drawing.Point(71, 141);
			this.numericUpDownVRRMax.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.numericUpDownVRRMax.Name = "numericUpDownVRRMax";
			this.numericUpDownVRRMax.Size = new System.Drawing.Size(120, 20);
			this.numericUpDownVRRMax.TabIndex = 4;
			this.numericUpDownVRRMax.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// numericUpDownVRRMin
			// 
			this.numericUpDownVRRMin.Location = new System.Drawing.Point(71, 110);
			this.numericUpDownVRRMin.Maximum = new decimal(new int[] {
            48,
            0,
            0,
            0});
			this.numericUpDownVRRMin.Name = "numericUpDownVRRMin";
			this.numericUpDownVRRMin.Size = new System.Drawing.Size(120, 20);
			this.numericUpDownVRRMin.TabIndex = 3;
			this.numericUpDownVRRMin.ValueChanged += new System.EventHandler(this.numericUpDownVRRMin_ValueChanged);
			// 
			// checkBoxMDelta
			// 
			this.checkBoxMDelta.AutoSize = true;
			this.checkBoxMDelta.Location = new System.Drawing.Point(15, 79);
			this.checkBoxMDelta.Name = "checkBoxMDelta";
			this.checkBoxMDelta.Size = new System.Drawing.Size(63, 17);
			this.checkBoxMDelta.TabIndex = 2;
			this.checkBoxMDelta.Text = "M Delta";
			this.checkBoxMDelta.UseVisualStyleBackColor = true;
			this.checkBoxMDelta.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// checkBoxCinemaVRR
			// 
			this.checkBoxCinemaVRR.AutoSize = true;
			this.checkBoxCinemaVRR.Location = new System.Drawing.Point(15, 47);
			this.checkBoxCinemaVRR.Name = "checkBoxCinemaVRR";
			this.checkBoxCinemaVRR.Size = new System.Drawing.Size(84, 17);
			this.checkBoxCinemaVRR.TabIndex = 1;
			this.checkBoxCinemaVRR.Text = "CinemaVRR";
			this.checkBoxCinemaVRR.UseVisualStyleBackColor = true;
			this.checkBoxCinemaVRR.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// checkBoxCNMVRR
			// 
			this.checkBoxCNMVRR.AutoSize = true;
			this.checkBoxCNMVRR.Enabled = false;
			this.checkBoxCNMVRR.Location = new System.Drawing.Point(15, 15);
			this.checkBoxCNMVRR.Name = "checkBoxCNMVRR";
			this.checkBoxCNMVRR.Size = new System.Drawing.Size(73, 17);
			this.checkBoxCNMVRR.TabIndex = 0;
			this.checkBoxCNMVRR.Text = "CNMVRR";
			this.checkBoxCNMVRR.UseVisualStyleBackColor = true;
			this.checkBoxCNMVRR.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// tabPageDSC
			// 
			this.tabPageDSC.Controls.Add(this.checkBoxDSC1p2);
			this.tabPageDSC.Controls.Add(this.labelDSCTotalChunkKByte);
			this.tabPageDSC.Controls.Add(this.labelDSCMaxFRLRate);
			this.tabPageDSC.Controls.Add(this.labelDSCMaxSlices);
			this.tabPageDSC.Controls.Add(this.numericUpDownDSCTotalChunkKByte);
			this.tabPageDSC.Controls.Add(this.comboBoxDSCMaxFRLRate);
			this.tabPageDSC.Controls.Add(this.comboBoxDSCMaxSlices);
			this.tabPageDSC.Controls.Add(this.checkBoxDSCNative420);
			this.tabPageDSC.Controls.Add(this.checkBoxDSCAllBpp);
			this.tabPageDSC.Controls.Add(this.checkBoxDSC16Bpc);
			this.tabPageDSC.Controls.Add(this.checkBoxDSC12Bpc);
			this.tabPageDSC.Controls.Add(this.checkBoxDSC10Bpc);
			this.tabPageDSC.Location = new System.Drawing.Point(4, 22);
			this.tabPageDSC.Name = "tabPageDSC";
			this.tabPageDSC.Size = new System.Drawing.Size(544, 212);
			this.tabPageDSC.TabIndex = 3;
			this.tabPageDSC.Text = "DSC";
			this.tabPageDSC.UseVisualStyleBackColor = true;
			// 
			// checkBoxDSC1p2
			// 
			this.checkBoxDSC1p2.AutoSize = true;
			this.checkBoxDSC1p2.Location = new System.Drawing.Point(14, 16);
			this.checkBoxDSC1p2.Name = "checkBoxDSC1p2";
			this.checkBoxDSC1p2.Size = new System.Drawing.Size(69, 17);
			this.checkBoxDSC1p2.TabIndex = 0;
			this.checkBoxDSC1p2.Text = "DSC 1p2";
			this.checkBoxDSC1p2.UseVisualStyleBackColor = true;
			this.checkBoxDSC1p2.CheckedChanged += new System.EventHandler(this.checkBoxDSC1p2_CheckedChanged);
			// 
			// labelDSCTotalChunkKByte
			// 
			this.labelDSCTotalChunkKByte.AutoSize = true;
			this.labelDSCTotalChunkKByte.Location = new System.Drawing.Point(157, 78);
			this.labelDSCTotalChunkKByte.Name = "labelDSCTotalChunkKByte";
			this.labelDSCTotalChunkKByte.Size = new System.Drawing.Size(124, 13);
			this.labelDSCTotalChunkKByte.TabIndex = 10;
			this.labelDSCTotalChunkKByte.Text = "DSC Total Chunk KByte:";
			// 
			// labelDSCMaxFRLRate
			// 
			this.labelDSCMaxFRLRate.AutoSize = true;
			this.labelDSCMaxFRLRate.Location = new System.Drawing.Point(157, 48);
			this.labelDSCMaxFRLRate.Name = "labelDSCMaxFRLRate";
			this.labelDSCMaxFRLRate.Size = new System.Drawing.Size(104, 13);
			this.labelDSCMaxFRLRate.TabIndex = 9;
			this.labelDSCMaxFRLRate.Text = "DSC Max FRL Rate:";
			// 
			// labelDSCMaxSlices
			// 
			this.labelDSCMaxSlices.AutoSize = true;
			this.labelDSCMaxSlices.Location = new System.Drawing.Point(157, 16);
			this.labelDSCMaxSlices.Name = "labelDSCMaxSlices";
			this.labelDSCMaxSlices.Size = new System.Drawing.Size(86, 13);
			this.labelDSCMaxSlices.TabIndex = 8;
			this.labelDSCMaxSlices.Text = "DSC Max Slices:";
			// 
			// numericUpDownDSCTotalChunkKByte
			// 
			this.numericUpDownDSCTotalChunkKByte.Enabled = false;
			this.numericUpDownDSCTotalChunkKByte.Location = new System.Drawing.Point(287, 76);
			this.numericUpDownDSCTotalChunkKByte.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
			this.numericUpDownDSCTotalChunkKByte.Name = "numericUpDownDSCTotalChunkKByte";
			this.numericUpDownDSCTotalChunkKByte.Size = new System.Drawing.Size(120, 20);
			this.numericUpDownDSCTotalChunkKByte.TabIndex = 8;
			this.numericUpDownDSCTotalChunkKByte.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// comboBoxDSCMaxFRLRate
			// 
			this.comboBoxDSCMaxFRLRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDSCMaxFRLRate.Enabled = false;
			this.comboBoxDSCMaxFRLRate.FormattingEnabled = true;
			this.comboBoxDSCMaxFRLRate.Items.AddRange(new object[] {
            "Not Supported",
            "3 Gbps",
            "6 Gbps 3 Lanes",
            "6 Gbps 4 Lanes",
            "8 Gbps",
            "10 Gbps",
            "12 Gbps"});
			this.comboBoxDSCMaxFRLRate.Location = new System.Drawing.Point(286, 45);
			this.comboBoxDSCMaxFRLRate.Name = "comboBoxDSCMaxFRLRate";
			this.comboBoxDSCMaxFRLRate.Size = new System.Drawing.Size(121, 21);
			this.comboBoxDSCMaxFRLRate.TabIndex = 7;
			this.comboBoxDSCMaxFRLRate.SelectedIndexChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// comboBoxDSCMaxSlices
			// 
			this.comboBoxDSCMaxSlices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDSCMaxSlices.Enabled = false;
			this.comboBoxDSCMaxSlices.FormattingEnabled = true;
			this.comboBoxDSCMaxSlices.Items.AddRange(new object[] {
            "VESA DSC 1.2a not supported",
            "1 slice up to 340Mhz pixel clock per slice",
            "2 slice up to 340Mhz pixel clock per slice",
            "4 slice up to 340Mhz pixel clock per slice",
            "8 slice up to 340Mhz pixel clock per slice",
            "8 slice up to 400Mhz pixel clock per slice",
            "12 slice up to 400Mhz pixel clock per slice",
            "16 slice up to 400Mhz pixel clock per slice"});
			this.comboBoxDSCMaxSlices.Location = new System.Drawing.Point(286, 11);
			this.comboBoxDSCMaxSlices.Name = "comboBoxDSCMaxSlices";
			this.comboBoxDSCMaxSlices.Size = new System.Drawing.Size(241, 21);
			this.comboBoxDSCMaxSlices.TabIndex = 6;
			this.comboBoxDSCMaxSlices.SelectedIndexChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// checkBoxDSCNative420
			// 
			this.checkBoxDSCNative420.AutoSize = true;
			this.checkBoxDSCNative420.Enabled = false;
			this.checkBoxDSCNative420.Location = new System.Drawing.Point(15, 175);
			this.checkBoxDSCNative420.Name = "checkBoxDSCNative420";
			this.checkBoxDSCNative420.Size = new System.Drawing.Size(103, 17);
			this.checkBoxDSCNative420.TabIndex = 5;
			this.checkBoxDSCNative420.Text = "DSC Native 420";
			this.checkBoxDSCNative420.UseVisualStyleBackColor = true;
			this.checkBoxDSCNative420.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// checkBoxDSCAllBpp
			// 
			this.checkBoxDSCAllBpp.AutoSize = true;
			this.checkBoxDSCAllBpp.Enabled = false;
			this.checkBoxDSCAllBpp.Location = new System.Drawing.Point(15, 143);
			this.checkBoxDSCAllBpp.Name = "checkBoxDSCAllBpp";
			this.checkBoxDSCAllBpp.Size = new System.Drawing.Size(83, 17);
			this.checkBoxDSCAllBpp.TabIndex = 4;
			this.checkBoxDSCAllBpp.Text = "DSC All bpp";
			this.checkBoxDSCAllBpp.UseVisualStyleBackColor = true;
			this.checkBoxDSCAllBpp.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// checkBoxDSC16Bpc
			// 
			this.checkBoxDSC16Bpc.AutoSize = true;
			this.checkBoxDSC16Bpc.Enabled = false;
			this.checkBoxDSC16Bpc.Location = new System.Drawing.Point(15, 111);
			this.checkBoxDSC16Bpc.Name = "checkBoxDSC16Bpc";
			this.checkBoxDSC16Bpc.Size = new System.Drawing.Size(84, 17);
			this.checkBoxDSC16Bpc.TabIndex = 3;
			this.checkBoxDSC16Bpc.Text = "DSC 16 bpc";
			this.checkBoxDSC16Bpc.UseVisualStyleBackColor = true;
			this.checkBoxDSC16Bpc.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// checkBoxDSC12Bpc
			// 
			this.checkBoxDSC12Bpc.AutoSize = true;
			this.checkBoxDSC12Bpc.Enabled = false;
			this.checkBoxDSC12Bpc.Location = new System.Drawing.Point(15, 79);
			this.checkBoxDSC12Bpc.Name = "checkBoxDSC12Bpc";
			this.checkBoxDSC12Bpc.Size = new System.Drawing.Size(84, 17);
			this.checkBoxDSC12Bpc.TabIndex = 2;
			this.checkBoxDSC12Bpc.Text = "DSC 12 bpc";
			this.checkBoxDSC12Bpc.UseVisualStyleBackColor = true;
			this.checkBoxDSC12Bpc.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// checkBoxDSC10Bpc
			// 
			this.checkBoxDSC10Bpc.AutoSize = true;
			this.checkBoxDSC10Bpc.Enabled = false;
			this.checkBoxDSC10Bpc.Location = new System.Drawing.Point(15, 47);
			this.checkBoxDSC10Bpc.Name = "checkBoxDSC10Bpc";
			this.checkBoxDSC10Bpc.Size = new System.Drawing.Size(84, 17);
			this.checkBoxDSC10Bpc.TabIndex = 1;
			this.checkBoxDSC10Bpc.Text = "DSC 10 bpc";
			this.checkBoxDSC10Bpc.UseVisualStyleBackColor = true;
			this.checkBoxDSC10Bpc.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// CEAHFVSDB
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.TabControlHFVSDB);
			this.Name = "CEAHFVSDB";
			this.Size = new System.Drawing.Size(558, 244);
			this.groupBoxIEEEID.ResumeLayout(false);
			this.groupBoxIEEEID.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxTMDS)).EndInit();
			this.TabControlHFVSDB.ResumeLayout(false);
			this.tabPageMisc.ResumeLayout(false);
			this.tabPageMisc.PerformLayout();
			this.tabPageVRR.ResumeLayout(false);
			this.tabPageVRR.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownVRRMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownVRRMin)).EndInit();
			this.tabPageDSC.ResumeLayout(false);
			this.tabPageDSC.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDSCTotalChunkKByte)).EndInit();
			this.ResumeLayout(false);
		}

		// Method to disable event
		private void DisableEvent()
		{
			mEvenDisabled_b = true;
		}

		// Method to enable event
		private void EnableEvent()
		{
			mEvenDisabled_b = false;
		}

		private void checkBoxFVA_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkBoxFVA.Checked)
			{
				checkBoxCNMVRR.Enabled = true;
			}
			else
			{
				checkBoxCNMVRR.Checked = false;
				checkBoxCNMVRR.Enabled = false;
			}

			RefreshEDIDStructure(sender, e);
		}

		private void numericUpDownVRRMin_ValueChanged(object sender, System.EventArgs e)
		{
			const int VRR_MAX_MIN_VALUE = 0;
			const int VRR_MIN_MIN_VALUE = 100;
			const int VRR_MAX_MAX_VALUE = 1023;

			if (numericUpDownVRRMin.Value == VRR_MAX_MIN_VALUE)
			{
				numericUpDownVRRMax.Minimum = VRR_MAX_MIN_VALUE;
				numericUpDownVRRMax.Maximum = VRR_MAX_MIN_VALUE;
				numericUpDownVRRMax.Value = VRR_MAX_MIN_VALUE;
				numericUpDownVRRMax.Enabled = false;
			}
			else
			{
				numericUpDownVRRMax.Minimum = VRR_MIN_MIN_VALUE;
				numericUpDownVRRMax.Maximum = VRR_MAX_MAX_VALUE;
				numericUpDownVRRMax.Enabled = true;
			}

			RefreshEDIDStructure(sender, e);
		}

		private void checkBoxDSC1p2_CheckedChanged(object sender, System.EventArgs e)
		{
			const int TOTAL_CHUNK_KBYTE_DEFAULT_VALUE = 0;

			if (checkBoxDSC1p2.Checked)
			{
				checkBoxDSC10Bpc.Enabled = true;
				checkBoxDSC12Bpc.Enabled = true;
				checkBoxDSC16Bpc.Enabled = true;
				checkBoxDSCAllBpp.Enabled = true;
				checkBoxDSCNative420.Enabled = true;
				comboBoxDSCMaxSlices.Enabled = true;
				comboBoxDSCMaxFRLRate.Enabled = true;
				numericUpDownDSCTotalChunkKByte.Enabled = true;
			}
			else
			{
				checkBoxDSC10Bpc.Enabled = false;
				checkBoxDSC10Bpc.Checked = false;

				checkBoxDSC12Bpc.Enabled = false;
				checkBoxDSC12Bpc.Checked = false;

				checkBoxDSC16Bpc.Enabled = false;
				checkBoxDSC16Bpc.Checked = false;

				checkBoxDSCAllBpp.Enabled = false;
				checkBoxDSCAllBpp.Checked = false;

				checkBoxDSCNative420.Enabled = false;
				checkBoxDSCNative420.Checked = false;

				DisableEvent();

				comboBoxDSCMaxSlices.SelectedIndex = 0;
				comboBoxDSCMaxSlices.Enabled = false;

				comboBoxDSCMaxFRLRate.SelectedIndex = 0;
				comboBoxDSCMaxFRLRate.Enabled = false;

				EnableEvent();

				numericUpDownDSCTotalChunkKByte.Value = TOTAL_CHUNK_KBYTE_DEFAULT_VALUE;
				numericUpDownDSCTotalChunkKByte.Enabled = false;
			}

			RefreshEDIDStructure(sender, e);
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					if (components != null)
					{
						components.Dispose();
					}
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
