/*
 * A WinForms user control edits four YCbCr 4:2:0 short video descriptors at a time. Each
 * descriptor has a Native checkbox, a video-mode drop-down and a numeric video ID code box. The
 * drop-down and the code box mirror each other: picking a mode writes its code (index plus one),
 * and typing a code selects the matching mode, or the final "Other" entry for codes of 108 and
 * above. Mode and checkbox edits end in RefreshEDIDStructure, while the block selector relabels
 * the four group boxes and calls RefreshControlsValues. The constructor sets the mEvenDisabled_b
 * flag around its initial selections, because those selections raise the same handlers.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace ValvoVio
{
	/// <summary>
	/// Description of CEAYcbYcr420.
	/// </summary>
	public partial class CEAYcbYcr420 : UserControl
	{
		private System.Windows.Forms.ComboBox comboBoxCEA420ShortVideoBlockNbr;
		private System.Windows.Forms.GroupBox groupBoxCEA420ShortVideoDescriptor4;
		private System.Windows.Forms.Label label420VideoIdCode4;
		private System.Windows.Forms.Label label420VideoIdLabel4;
		private System.Windows.Forms.ComboBox comboBox420VideoIDLabel4;
		private System.Windows.Forms.CheckBox checkBoxCEA420Native4;
		private System.Windows.Forms.TextBox textBox420VideoIDCode4;
		private System.Windows.Forms.GroupBox groupBoxCEA420ShortVideoDescriptor3;
		private System.Windows.Forms.Label label420VideoIdCode3;
		private System.Windows.Forms.Label label420VideoIdLabel3;
		private System.Windows.Forms.ComboBox comboBox420VideoIDLabel3;
		private System.Windows.Forms.CheckBox checkBoxCEA420Native3;
		private System.Windows.Forms.TextBox textBox420VideoIDCode3;
		private System.Windows.Forms.GroupBox groupBoxCEA420ShortVideoDescriptor2;
		private System.Windows.Forms.Label label420VideoIdCode2;
		private System.Windows.Forms.Label label420VideoIdLabel2;
		private System.Windows.Forms.ComboBox comboBox420VideoIDLabel2;
		private System.Windows.Forms.CheckBox checkBoxCEA420Native2;
		private System.Windows.Forms.TextBox textBox420VideoIDCode2;
		private System.Windows.Forms.GroupBox groupBoxCEA420ShortVideoDescriptor1;
		private System.Windows.Forms.Label label420VideoIdCode1;
		private System.Windows.Forms.Label label420VideoIdLabel1;
		private System.Windows.Forms.ComboBox comboBox420VideoIDLabel1;
		private System.Windows.Forms.TextBox textBox420VideoIDCode1;
		private System.Windows.Forms.CheckBox checkBoxCEA420Native1;
		private System.Windows.Forms.Label CEA420SHortVideoBlockNbr;
		private System.Windows.Forms.Button buttonremoveDesc;
		private System.Windows.Forms.Button buttonAddDesc;
		private System.ComponentModel.Container components;

		/// <summary>
		/// Extension and block positions passed to the constructor; nothing in this class changes
		/// them afterwards.
		/// </summary>
		int mCEAExtensionIdx_i = 0;
		int mBlockIdx_i        = 0;
		
		/// <summary>
		/// True only between a DisableEvent call and the matching EnableEvent call; the constructor
		/// holds it while it makes the first selections.
		/// </summary>
		bool mEvenDisabled_b = false;
		
		/// <summary>
		/// Extension object handed in by the caller and stored here, not created here.
		/// </summary>
		CEAExtension mCEAExtension_O = null;
		
		MainForm		mMainForm_O;
		/// <summary>
		/// The caller's tooltip; the constructor calls SetToolTip on it right after
		/// InitializeComponent, so a null argument fails there.
		/// </summary>
		ToolTip			mtoolTipHexa ;

		public CEAYcbYcr420(int CEAExtensionIdx_i, int BlockIdx_i, MainForm MainForm_O, ToolTip toolTipHexa, CEAExtension CEAExtension_O)
		{
			
			mMainForm_O			= MainForm_O;
			mCEAExtensionIdx_i	= CEAExtensionIdx_i;
			mBlockIdx_i			= BlockIdx_i;
			
			mEvenDisabled_b = false;
			
			mCEAExtension_O = CEAExtension_O;
			mtoolTipHexa	= toolTipHexa ;
			
			// The controls must exist before tooltips are attached and selections are made, since
			// those calls read these fields.
			InitializeComponent();

			this.mtoolTipHexa.SetToolTip(this.comboBoxCEA420ShortVideoBlockNbr, "Actual YCbCr 4:2:0 Video Blocks");		
				
		
			this.mtoolTipHexa.SetToolTip(this.comboBox420VideoIDLabel4, "CEA 861-F Video ID List");
			this.mtoolTipHexa.SetToolTip(this.checkBoxCEA420Native4, "Native Format");
			this.mtoolTipHexa.SetToolTip(this.textBox420VideoIDCode4, "Video ID Code");

			
			this.mtoolTipHexa.SetToolTip(this.comboBox420VideoIDLabel3, "CEA 861-F Video ID List");
			this.mtoolTipHexa.SetToolTip(this.checkBoxCEA420Native3, "Native Format");
			this.mtoolTipHexa.SetToolTip(this.textBox420VideoIDCode3, "Video ID Code");


			this.mtoolTipHexa.SetToolTip(this.comboBox420VideoIDLabel2, "CEA 861-F Video ID List");
			this.mtoolTipHexa.SetToolTip(this.checkBoxCEA420Native2, "Native Format");
			this.mtoolTipHexa.SetToolTip(this.textBox420VideoIDCode2, "Video ID Code");

			
			this.mtoolTipHexa.SetToolTip(this.comboBox420VideoIDLabel1, "CEA 861-F Video ID List");
			this.mtoolTipHexa.SetToolTip(this.textBox420VideoIDCode1, "Video ID Code");
			this.mtoolTipHexa.SetToolTip(this.checkBoxCEA420Native1, "Native Format");
			
			this.mtoolTipHexa.SetToolTip(this.buttonremoveDesc, "Remove YCbCr 4:2:0 Video block");
			this.mtoolTipHexa.SetToolTip(this.buttonAddDesc, "Add YCbCr 4:2:0 Video block");

			
			// Moving SelectedIndex from -1 to 0 raises each SelectedIndexChanged handler, which
			// writes the code box and refreshes. The flag stays set for that span and is cleared
			// at the end. The block selector is set last, so the groups end up titled 1 to 4.
			DisableEvent();
			comboBox420VideoIDLabel1.SelectedIndex				= 0;
			comboBox420VideoIDLabel2.SelectedIndex				= 0;
			comboBox420VideoIDLabel3.SelectedIndex				= 0;
			comboBox420VideoIDLabel4.SelectedIndex				= 0;
			comboBoxCEA420ShortVideoBlockNbr.SelectedIndex	= 0;
			EnableEvent();
		}
		
		
		/// <summary>
		/// Only descriptor group 1 starts enabled, and the remove button starts disabled. The block
		/// selector holds the single entry "1-1". Each mode list ends with "Other" at index 107,
		/// after 107 modes.
		/// </summary>
		void InitializeComponent()
		{
			this.comboBoxCEA420ShortVideoBlockNbr = new System.Windows.Forms.ComboBox();
			this.groupBoxCEA420ShortVideoDescriptor4 = new System.Windows.Forms.GroupBox();
			this.label420VideoIdCode4 = new System.Windows.Forms.Label();
			this.label420VideoIdLabel4 = new System.Windows.Forms.Label();
			this.comboBox420VideoIDLabel4 = new System.Windows.Forms.ComboBox();
			this.checkBoxCEA420Native4 = new System.Windows.Forms.CheckBox();
			this.textBox420VideoIDCode4 = new System.Windows.Forms.TextBox();
			this.groupBoxCEA420ShortVideoDescriptor3 = new System.Windows.Forms.GroupBox();
			this.label420VideoIdCode3 = new System.Windows.Forms.Label();
			this.label420VideoIdLabel3 = new System.Windows.Forms.Label();
			this.comboBox420VideoIDLabel3 = new System.Windows.Forms.ComboBox();
			this.checkBoxCEA420Native3 = new System.Windows.Forms.CheckBox();
			this.textBox420VideoIDCode3 = new System.Windows.Forms.TextBox();
			this.groupBoxCEA420ShortVideoDescriptor2 = new System.Windows.Forms.GroupBox();
			this.label420VideoIdCode2 = new System.Windows.Forms.Label();
			this.label420VideoIdLabel2 = new System.Windows.Forms.Label();
			this.comboBox420VideoIDLabel2 = new System.Windows.Forms.ComboBox();
			this.checkBoxCEA420Native2 = new System.Windows.Forms.CheckBox();
			this.textBox420VideoIDCode2 = new System.Windows.Forms.TextBox();
			this.groupBoxCEA420ShortVideoDescriptor1 = new System.Windows.Forms.GroupBox();
			this.label420VideoIdCode1 = new System.Windows.Forms.Label();
			this.label420VideoIdLabel1 = new System.Windows.Forms.Label();
			this.comboBox420VideoIDLabel1 = new System.Windows.Forms.ComboBox();
			this.textBox420VideoIDCode1 = new System.Windows.Forms.TextBox();
			this.checkBoxCEA420Native1 = new System.Windows.Forms.CheckBox();
			this.CEA420SHortVideoBlockNbr = new System.Windows.Forms.Label();
			this.buttonremoveDesc = new System.Windows.Forms.Button();
			this.buttonAddDesc = new System.Windows.Forms.Button();
			this.groupBoxCEA420ShortVideoDescriptor4.SuspendLayout();
			this.groupBoxCEA420ShortVideoDescriptor3.SuspendLayout();
			this.groupBoxCEA420ShortVideoDescriptor2.SuspendLayout();
			this.groupBoxCEA420ShortVideoDescriptor1.SuspendLayout();
			this.SuspendLayout();
			// 
			// comboBoxCEA420ShortVideoBlockNbr
			// 
			this.comboBoxCEA420ShortVideoBlockNbr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCEA420ShortVideoBlockNbr.FormattingEnabled = true;
			this.comboBoxCEA420ShortVideoBlockNbr.Items.AddRange(new object[] {
			"1-1"});
			this.comboBoxCEA420ShortVideoBlockNbr.Location = new System.Drawing.Point(129, 5);
			this.comboBoxCEA420ShortVideoBlockNbr.Name = "comboBoxCEA420ShortVideoBlockNbr";
			this.comboBoxCEA420ShortVideoBlockNbr.Size = new System.Drawing.Size(52, 21);
			this.comboBoxCEA420ShortVideoBlockNbr.TabIndex = 16;
			this.comboBoxCEA420ShortVideoBlockNbr.SelectedIndexChanged += new System.EventHandler(this.comboBoxCEA420ShortVideoBlockNbr_SelectedIndexChanged);
			// 
			// groupBoxCEA420ShortVideoDescriptor4
			// 
			this.groupBoxCEA420ShortVideoDescriptor4.Controls.Add(this.label420VideoIdCode4);
			this.groupBoxCEA420ShortVideoDescriptor4.Controls.Add(this.label420VideoIdLabel4);
			this.groupBoxCEA420ShortVideoDescriptor4.Controls.Add(this.comboBox420VideoIDLabel4);
			this.groupBoxCEA420ShortVideoDescriptor4.Controls.Add(this.checkBoxCEA420Native4);
			this.groupBoxCEA420ShortVideoDescriptor4.Controls.Add(this.textBox420VideoIDCode4);
			this.groupBoxCEA420ShortVideoDescriptor4.Enabled = false;
			this.groupBoxCEA420ShortVideoDescriptor4.Location = new System.Drawing.Point(418, 38);
			this.groupBoxCEA420ShortVideoDescriptor4.Name = "groupBoxCEA420ShortVideoDescriptor4";
			this.groupBoxCEA420ShortVideoDescriptor4.Size = new System.Drawing.Size(133, 203);
			this.groupBoxCEA420ShortVideoDescriptor4.TabIndex = 20;
			this.groupBoxCEA420ShortVideoDescriptor4.TabStop = false;
			this.groupBoxCEA420ShortVideoDescriptor4.Text = "Video Descriptor 4";
			// 
			// label420VideoIdCode4
			// 
			this.label420VideoIdCode4.AutoSize = true;
			this.label420VideoIdCode4.Location = new System.Drawing.Point(26, 132);
			this.label420VideoIdCode4.Name = "label420VideoIdCode4";
			this.label420VideoIdCode4.Size = new System.Drawing.Size(79, 13);
			this.label420VideoIdCode4.TabIndex = 15;
			this.label420VideoIdCode4.Text = "Video ID Code:";
			// 
			// label420VideoIdLabel4
			// 
			this.label420VideoIdLabel4.AutoSize = true;
			this.label420VideoIdLabel4.Location = new System.Drawing.Point(26, 68);
			this.label420VideoIdLabel4.Name = "label420VideoIdLabel4";
			this.label420VideoIdLabel4.Size = new System.Drawing.Size(80, 13);
			this.label420VideoIdLabel4.TabIndex = 14;
			this.label420VideoIdLabel4.Text = "Video ID Label:";
			// 
			// comboBox420VideoIDLabel4
			// 
			this.comboBox420VideoIDLabel4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox420VideoIDLabel4.DropDownWidth = 150;
			this.comboBox420VideoIDLabel4.FormattingEnabled = true;
			this.comboBox420VideoIDLabel4.Items.AddRange(new object[] {
			"640x480p 60Hz 4:3",
			"720x480p 60Hz 4:3",
			"720x480p 60Hz 16:9",
			"1280x720p 60Hz 16:9",
			"1920x1080i 60Hz 16:9",
			"720(1440)x480i 60Hz 4:3",
			"720(1440)x480i 60Hz 16:9",
			"720(1440)x240p 60Hz 4:3",
			"720(1440)x240p 60Hz 16:9",
			"(2880)x480i 60Hz 4:3",
			"2880x480i 60Hz 16:9",
			"2880x240p 60Hz 4:3",
			"2880x240p 60Hz 16:9",
			"1440x480p 60Hz 4:3",
			"1440x480p 60Hz 16:9",
			"1920x1080p 60Hz 16:9",
			"720x576p 50Hz 4:3",
			"720x576p 50Hz 16:9",
			"1280x720p 50Hz 16:9",
			"19201080i 50Hz 16:9",
			"720(1440)x576i 50Hz 4:3",
			"720(1440)x576i 50Hz 16:9",
			"720(1440)x288p 50Hz 4:3",
			"720(1440)x288p 50Hz 16:9",
			"2880x576i 50Hz 4:3",
			"2880x576i 50Hz 16:9",
			"2880x288p 50Hz 4:3",
			"2880x288p 50Hz 16:9",
			"1440x576p 50Hz 4:3",
			"1440x576p 50Hz 16:9",
			"1920x1080p 50Hz 16:9",
			"1920x1080p 24Hz 16:9",
			"1920x1080p 25Hz 16:9",
			"1920x1080p 30Hz 16:9",
			"2880x480p 60Hz 4:3",
			"2880x480p 60Hz 16:9",
			"2880x576p 50Hz 4:3",
			"2880x576p 50Hz 16:9",
			"1920x1080i (1250) 50Hz 16:9",
			"1920x1080i 100Hz 16:9",
			"1280x720p 100Hz 16:9",
			"720x576p 100Hz 4:3",
			"720x576p 100Hz 16:9",
			"720(1440)x576i 100Hz 4:3",
			"720(1440)x576i 100Hz 16:9",
			"1920x1080i 120Hz 16:9",
			"1280x720p 120Hz 16:9",
			"720x480p 120Hz 4:3",
			"720x480p 120Hz 16:9",
			"720(1440)x480i 120Hz 4:3",
			"720(1440)x480i 120Hz 16:9",
			"720x576p 200Hz 4:3",
			"720x576p 200Hz 16:9",
			"720(1440)x576i 200Hz 4:3",
			"720(1440)x576i 200Hz 16:9",
			"720x480p 240Hz 4:3",
			"720x480p 240Hz 16:9",
			"720(1440)x480i 240Hz 4:3",
			"720(1440)x480i 240Hz 16:9",
			"1280x720p 24Hz 16:9",
			"1280x720p 25Hz 16:9",
			"1280x720p 30Hz 16:9",
			"1920x1080p 120Hz 16:9",
			"1920x1080p 100Hz 16:9",
			"1280x720p 24Hz 64:27",
			"1280x720p 25Hz 64:27",
			"1280x720p 30Hz 64:27",
			"1280x720p 50Hz 64:27",
			"1280x720p 60Hz 64:27",
			"1280x720p 100Hz 64:27",
			"1280x720p 120Hz 64:27",
			"1920x1080p 24Hz 64:27",
			"1920x1080p 25Hz 64:27",
			"1920x1080p 30Hz 64:27",
			"1920x1080p 50Hz 64:27",
			"1920x1080p 60Hz 64:27",
			"1920x1080p 100Hz 64:27",
			"1920x1080p 120Hz 64:27",
			"1680x720p 24Hz 64:27",
			"1680x720p 25Hz 64:27",
			"1680x720p 30Hz 64:27",
			"1680x720p 50Hz 64:27",
			"1680x720p 60Hz 64:27",
			"1680x720p 100Hz 64:27",
			"1680x720p 120Hz 64:27",
			"2560x1080p 24Hz 64:27",
			"2560x1080p 25Hz 64:27",
			"2560x1080p 30Hz 64:27",
			"2560x1080p 50Hz 64:27",
			"2560x1080p 60Hz 64:27",
			"2560x1080p 100Hz 64:27",
			"2560x1080p 120Hz 64:27",
			"3840x2160p 24Hz 16:9",
			"3840x2160p 25Hz 16:9",
			"3840x2160p 30Hz 16:9",
			"3840x2160p 50Hz 16:9",
			"3840x2160p 60Hz 16:9",
			"4096x2160p 24Hz 256:135",
			"4096x2160p 25Hz 256:135",
			"4096x2160p 30Hz 256:135",
			"4096x2160p 50Hz 256:135",
			"4096x2160p 60Hz 256:135",
			"3840x2160p 24Hz 64:27",
			"3840x2160p 25Hz 64:27",
			"3840x2160p 30Hz 64:27",
			"3840x2160p 50Hz 64:27",
			"3840x2160p 60Hz 64:27",
			"Other"});
			this.comboBox420VideoIDLabel4.Location = new System.Drawing.Point(23, 88);
			this.comboBox420VideoIDLabel4.Name = "comboBox420VideoIDLabel4";
			this.comboBox420VideoIDLabel4.Size = new System.Drawing.Size(90, 21);
			this.comboBox420VideoIDLabel4.TabIndex = 1;
			this.comboBox420VideoIDLabel4.SelectedIndexChanged += new System.EventHandler(this.comboBox420VideoIDLabel4_SelectedIndexChanged);
			// 
			// checkBoxCEA420Native4
			// 
			this.checkBoxCEA420Native4.AutoSize = true;
			this.checkBoxCEA420Native4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkBoxCEA420Native4.Location = new System.Drawing.Point(28, 30);
			this.checkBoxCEA420Native4.Name = "checkBoxCEA420Native4";
			this.checkBoxCEA420Native4.Size = new System.Drawing.Size(57, 17);
			this.checkBoxCEA420Native4.TabIndex = 0;
			this.checkBoxCEA420Native4.Text = "Native";
			this.checkBoxCEA420Native4.UseVisualStyleBackColor = true;
			this.checkBoxCEA420Native4.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// textBox420VideoIDCode4
			// 
			this.textBox420VideoIDCode4.Location = new System.Drawing.Point(23, 151);
			this.textBox420VideoIDCode4.Name = "textBox420VideoIDCode4";
			this.textBox420VideoIDCode4.Size = new System.Drawing.Size(90, 20);
			this.textBox420VideoIDCode4.TabIndex = 2;
			this.textBox420VideoIDCode4.Text = "1";
			this.textBox420VideoIDCode4.TextChanged += new System.EventHandler(this.textBox420VideoIDCode4_TextChanged);
			this.textBox420VideoIDCode4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
			// 
			// groupBoxCEA420ShortVideoDescriptor3
			// 
			this.groupBoxCEA420ShortVideoDescriptor3.Controls.Add(this.label420VideoIdCode3);
			this.groupBoxCEA420ShortVideoDescriptor3.Controls.Add(this.label420VideoIdLabel3);
			this.groupBoxCEA420ShortVideoDescriptor3.Controls.Add(this.comboBox420VideoIDLabel3);
			this.groupBoxCEA420ShortVideoDescriptor3.Controls.Add(this.checkBoxCEA420Native3);
			this.groupBoxCEA420ShortVideoDescriptor3.Controls.Add(this.textBox420VideoIDCode3);
			this.groupBoxCEA420ShortVideoDescriptor3.Enabled = false;
			this.groupBoxCEA420ShortVideoDescriptor3.Location = new System.Drawing.Point(279, 38);
			this.groupBoxCEA420ShortVideoDescriptor3.Name = "groupBoxCEA420ShortVideoDescriptor3";
			this.groupBoxCEA420ShortVideoDescriptor3.Size = new System.Drawing.Size(133, 203);
			this.groupBoxCEA420ShortVideoDescriptor3.TabIndex = 19;
			this.groupBoxCEA420ShortVideoDescriptor3.TabStop = false;
			this.groupBoxCEA420ShortVideoDescriptor3.Text = "Video Descriptor 3";
			// 
			// label420VideoIdCode3
			// 
			this.label420VideoIdCode3.AutoSize = true;
			this.label420VideoIdCode3.Location = new System.Drawing.Point(26, 132);
			this.label420VideoIdCode3.Name = "label420VideoIdCode3";
			this.label420VideoIdCode3.Size = new System.Drawing.Size(79, 13);
			this.label420VideoIdCode3.TabIndex = 15;
			this.label420VideoIdCode3.Text = "Video ID Code:";
			// 
			// label420VideoIdLabel3
			// 
			this.label420VideoIdLabel3.AutoSize = true;
			this.label420VideoIdLabel3.Location = new System.Drawing.Point(26, 68);
			this.label420VideoIdLabel3.Name = "label420VideoIdLabel3";
			this.label420VideoIdLabel3.Size = new System.Drawing.Size(80, 13);
			this.label420VideoIdLabel3.TabIndex = 14;
			this.label420VideoIdLabel3.Text = "Video ID Label:";
			// 
			// comboBox420VideoIDLabel3
			// 
			this.comboBox420VideoIDLabel3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox420VideoIDLabel3.DropDownWidth = 150;
			this.comboBox420VideoIDLabel3.FormattingEnabled = true;
			this.comboBox420VideoIDLabel3.Items.AddRange(new object[] {
			"640x480p 60Hz 4:3",
			"720x480p 60Hz 4:3",
			"720x480p 60Hz 16:9",
			"1280x720p 60Hz 16:9",
			"1920x1080i 60Hz 16:9",
			"720(1440)x480i 60Hz 4:3",
			"720(1440)x480i 60Hz 16:9",
			"720(1440)x240p 60Hz 4:3",
			"720(1440)x240p 60Hz 16:9",
			"(2880)x480i 60Hz 4:3",
			"2880x480i 60Hz 16:9",
			"2880x240p 60Hz 4:3",
			"2880x240p 60Hz 16:9",
			"1440x480p 60Hz 4:3",
			"1440x480p 60Hz 16:9",
			"1920x1080p 60Hz 16:9",
			"720x576p 50Hz 4:3",
			"720x576p 50Hz 16:9",
			"1280x720p 50Hz 16:9",
			"19201080i 50Hz 16:9",
			"720(1440)x576i 50Hz 4:3",
			"720(1440)x576i 50Hz 16:9",
			"720(1440)x288p 50Hz 4:3",
			"720(1440)x288p 50Hz 16:9",
			"2880x576i 50Hz 4:3",
			"2880x576i 50Hz 16:9",
			"2880x288p 50Hz 4:3",
			"2880x288p 50Hz 16:9",
			"1440x576p 50Hz 4:3",
			"1440x576p 50Hz 16:9",
			"1920x1080p 50Hz 16:9",
			"1920x1080p 24Hz 16:9",
			"1920x1080p 25Hz 16:9",
			"1920x1080p 30Hz 16:9",
			"2880x480p 60Hz 4:3",
			"2880x480p 60Hz 16:9",
			"2880x576p 50Hz 4:3",
			"2880x576p 50Hz 16:9",
			"1920x1080i (1250) 50Hz 16:9",
			"1920x1080i 100Hz 16:9",
			"1280x720p 100Hz 16:9",
			"720x576p 100Hz 4:3",
			"720x576p 100Hz 16:9",
			"720(1440)x576i 100Hz 4:3",
			"720(1440)x576i 100Hz 16:9",
			"1920x1080i 120Hz 16:9",
			"1280x720p 120Hz 16:9",
			"720x480p 120Hz 4:3",
			"720x480p 120Hz 16:9",
			"720(1440)x480i 120Hz 4:3",
			"720(1440)x480i 120Hz 16:9",
			"720x576p 200Hz 4:3",
			"720x576p 200Hz 16:9",
			"720(1440)x576i 200Hz 4:3",
			"720(1440)x576i 200Hz 16:9",
			"720x480p 240Hz 4:3",
			"720x480p 240Hz 16:9",
			"720(1440)x480i 240Hz 4:3",
			"720(1440)x480i 240Hz 16:9",
			"1280x720p 24Hz 16:9",
			"1280x720p 25Hz 16:9",
			"1280x720p 30Hz 16:9",
			"1920x1080p 120Hz 16:9",
			"1920x1080p 100Hz 16:9",
			"1280x720p 24Hz 64:27",
			"1280x720p 25Hz 64:27",
			"1280x720p 30Hz 64:27",
			"1280x720p 50Hz 64:27",
			"1280x720p 60Hz 64:27",
			"1280x720p 100Hz 64:27",
			"1280x720p 120Hz 64:27",
			"1920x1080p 24Hz 64:27",
			"1920x1080p 25Hz 64:27",
			"1920x1080p 30Hz 64:27",
			"1920x1080p 50Hz 64:27",
			"1920x1080p 60Hz 64:27",
			"1920x1080p 100Hz 64:27",
			"1920x1080p 120Hz 64:27",
			"1680x720p 24Hz 64:27",
			"1680x720p 25Hz 64:27",
			"1680x720p 30Hz 64:27",
			"1680x720p 50Hz 64:27",
			"1680x720p 60Hz 64:27",
			"1680x720p 100Hz 64:27",
			"1680x720p 120Hz 64:27",
			"2560x1080p 24Hz 64:27",
			"2560x1080p 25Hz 64:27",
			"2560x1080p 30Hz 64:27",
			"2560x1080p 50Hz 64:27",
			"2560x1080p 60Hz 64:27",
			"2560x1080p 100Hz 64:27",
			"2560x1080p 120Hz 64:27",
			"3840x2160p 24Hz 16:9",
			"3840x2160p 25Hz 16:9",
			"3840x2160p 30Hz 16:9",
			"3840x2160p 50Hz 16:9",
			"3840x2160p 60Hz 16:9",
			"4096x2160p 24Hz 256:135",
			"4096x2160p 25Hz 256:135",
			"4096x2160p 30Hz 256:135",
			"4096x2160p 50Hz 256:135",
			"4096x2160p 60Hz 256:135",
			"3840x2160p 24Hz 64:27",
			"3840x2160p 25Hz 64:27",
			"3840x2160p 30Hz 64:27",
			"3840x2160p 50Hz 64:27",
			"3840x2160p 60Hz 64:27",
			"Other"});
			this.comboBox420VideoIDLabel3.Location = new System.Drawing.Point(21, 88);
			this.comboBox420VideoIDLabel3.Name = "comboBox420VideoIDLabel3";
			this.comboBox420VideoIDLabel3.Size = new System.Drawing.Size(90, 21);
			this.comboBox420VideoIDLabel3.TabIndex = 1;
			this.comboBox420VideoIDLabel3.SelectedIndexChanged += new System.EventHandler(this.comboBox420VideoIDLabel3_SelectedIndexChanged);
			// 
			// checkBoxCEA420Native3
			// 
			this.checkBoxCEA420Native3.AutoSize = true;
			this.checkBoxCEA420Native3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkBoxCEA420Native3.Location = new System.Drawing.Point(28, 30);
			this.checkBoxCEA420Native3.Name = "checkBoxCEA420Native3";
			this.checkBoxCEA420Native3.Size = new System.Drawing.Size(57, 17);
			this.checkBoxCEA420Native3.TabIndex = 0;
			this.checkBoxCEA420Native3.Text = "Native";
			this.checkBoxCEA420Native3.UseVisualStyleBackColor = true;
			this.checkBoxCEA420Native3.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// textBox420VideoIDCode3
			// 
			this.textBox420VideoIDCode3.Location = new System.Drawing.Point(21, 151);
			this.textBox420VideoIDCode3.Name = "textBox420VideoIDCode3";
			this.textBox420VideoIDCode3.Size = new System.Drawing.Size(90, 20);
			this.textBox420VideoIDCode3.TabIndex = 2;
			this.textBox420VideoIDCode3.Text = "1";
			this.textBox420VideoIDCode3.TextChanged += new System.EventHandler(this.textBox420VideoIDCode3_TextChanged);
			this.textBox420VideoIDCode3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
			// 
			// groupBoxCEA420ShortVideoDescriptor2
			// 
			this.groupBoxCEA420ShortVideoDescriptor2.Controls.Add(this.label420VideoIdCode2);
			this.groupBoxCEA420ShortVideoDescriptor2.Controls.Add(this.label420VideoIdLabel2);
			this.groupBoxCEA420ShortVideoDescriptor2.Controls.Add(this.comboBox420VideoIDLabel2);
			this.groupBoxCEA420ShortVideoDescriptor2.Controls.Add(this.checkBoxCEA420Native2);
			this.groupBoxCEA420ShortVideoDescriptor2.Controls.Add(this.textBox420VideoIDCode2);
			this.groupBoxCEA420ShortVideoDescriptor2.Enabled = false;
			this.groupBoxCEA420ShortVideoDescriptor2.Location = new System.Drawing.Point(140, 38);
			this.groupBoxCEA420ShortVideoDescriptor2.Name = "groupBoxCEA420ShortVideoDescriptor2";
			this.groupBoxCEA420ShortVideoDescriptor2.Size = new System.Drawing.Size(133, 203);
			this.groupBoxCEA420ShortVideoDescriptor2.TabIndex = 18;
			this.groupBoxCEA420ShortVideoDescriptor2.TabStop = false;
			this.groupBoxCEA420ShortVideoDescriptor2.Text = "Video Descriptor 2";
			// 
			// label420VideoIdCode2
			// 
			this.label420VideoIdCode2.AutoSize = true;
			this.label420VideoIdCode2.Location = new System.Drawing.Point(26, 132);
			this.label420VideoIdCode2.Name = "label420VideoIdCode2";
			this.label420VideoIdCode2.Size = new System.Drawing.Size(79, 13);
			this.label420VideoIdCode2.TabIndex = 11;
			this.label420VideoIdCode2.Text = "Video ID Code:";
			// 
			// label420VideoIdLabel2
			// 
			this.label420VideoIdLabel2.AutoSize = true;
			this.label420VideoIdLabel2.Location = new System.Drawing.Point(26, 68);
			this.label420VideoIdLabel2.Name = "label420VideoIdLabel2";
			this.label420VideoIdLabel2.Size = new System.Drawing.Size(80, 13);
			this.label420VideoIdLabel2.TabIndex = 10;
			this.label420VideoIdLabel2.Text = "Video ID Label:";
			// 
			// comboBox420VideoIDLabel2
			// 
			this.comboBox420VideoIDLabel2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox420VideoIDLabel2.DropDownWidth = 150;
			this.comboBox420VideoIDLabel2.FormattingEnabled = true;
			this.comboBox420VideoIDLabel2.Items.AddRange(new object[] {
			"640x480p 60Hz 4:3",
			"720x480p 60Hz 4:3",
			"720x480p 60Hz 16:9",
			"1280x720p 60Hz 16:9",
			"1920x1080i 60Hz 16:9",
			"720(1440)x480i 60Hz 4:3",
			"720(1440)x480i 60Hz 16:9",
			"720(1440)x240p 60Hz 4:3",
			"720(1440)x240p 60Hz 16:9",
			"(2880)x480i 60Hz 4:3",
			"2880x480i 60Hz 16:9",
			"2880x240p 60Hz 4:3",
			"2880x240p 60Hz 16:9",
			"1440x480p 60Hz 4:3",
			"1440x480p 60Hz 16:9",
			"1920x1080p 60Hz 16:9",
			"720x576p 50Hz 4:3",
			"720x576p 50Hz 16:9",
			"1280x720p 50Hz 16:9",
			"19201080i 50Hz 16:9",
			"720(1440)x576i 50Hz 4:3",
			"720(1440)x576i 50Hz 16:9",
			"720(1440)x288p 50Hz 4:3",
			"720(1440)x288p 50Hz 16:9",
			"2880x576i 50Hz 4:3",
			"2880x576i 50Hz 16:9",
			"2880x288p 50Hz 4:3",
			"2880x288p 50Hz 16:9",
			"1440x576p 50Hz 4:3",
			"1440x576p 50Hz 16:9",
			"1920x1080p 50Hz 16:9",
			"1920x1080p 24Hz 16:9",
			"1920x1080p 25Hz 16:9",
			"1920x1080p 30Hz 16:9",
			"2880x480p 60Hz 4:3",
			"2880x480p 60Hz 16:9",
			"2880x576p 50Hz 4:3",
			"2880x576p 50Hz 16:9",
			"1920x1080i (1250) 50Hz 16:9",
			"1920x1080i 100Hz 16:9",
			"1280x720p 100Hz 16:9",
			"720x576p 100Hz 4:3",
			"720x576p 100Hz 16:9",
			"720(1440)x576i 100Hz 4:3",
			"720(1440)x576i 100Hz 16:9",
			"1920x1080i 120Hz 16:9",
			"1280x720p 120Hz 16:9",
			"720x480p 120Hz 4:3",
			"720x480p 120Hz 16:9",
			"720(1440)x480i 120Hz 4:3",
			"720(1440)x480i 120Hz 16:9",
			"720x576p 200Hz 4:3",
			"720x576p 200Hz 16:9",
			"720(1440)x576i 200Hz 4:3",
			"720(1440)x576i 200Hz 16:9",
			"720x480p 240Hz 4:3",
			"720x480p 240Hz 16:9",
			"720(1440)x480i 240Hz 4:3",
			"720(1440)x480i 240Hz 16:9",
			"1280x720p 24Hz 16:9",
			"1280x720p 25Hz 16:9",
			"1280x720p 30Hz 16:9",
			"1920x1080p 120Hz 16:9",
			"1920x1080p 100Hz 16:9",
			"1280x720p 24Hz 64:27",
			"1280x720p 25Hz 64:27",
			"1280x720p 30Hz 64:27",
			"1280x720p 50Hz 64:27",
			"1280x720p 60Hz 64:27",
			"1280x720p 100Hz 64:27",
			"1280x720p 120Hz 64:27",
			"1920x1080p 24Hz 64:27",
			"1920x1080p 25Hz 64:27",
			"1920x1080p 30Hz 64:27",
			"1920x1080p 50Hz 64:27",
			"1920x1080p 60Hz 64:27",
			"1920x1080p 100Hz 64:27",
			"1920x1080p 120Hz 64:27",
			"1680x720p 24Hz 64:27",
			"1680x720p 25Hz 64:27",
			"1680x720p 30Hz 64:27",
			"1680x720p 50Hz 64:27",
			"1680x720p 60Hz 64:27",
			"1680x720p 100Hz 64:27",
			"1680x720p 120Hz 64:27",
			"2560x1080p 24Hz 64:27",
			"2560x1080p 25Hz 64:27",
			"2560x1080p 30Hz 64:27",
			"2560x1080p 50Hz 64:27",
			"2560x1080p 60Hz 64:27",
			"2560x1080p 100Hz 64:27",
			"2560x1080p 120Hz 64:27",
			"3840x2160p 24Hz 16:9",
			"3840x2160p 25Hz 16:9",
			"3840x2160p 30Hz 16:9",
			"3840x2160p 50Hz 16:9",
			"3840x2160p 60Hz 16:9",
			"4096x2160p 24Hz 256:135",
			"4096x2160p 25Hz 256:135",
			"4096x2160p 30Hz 256:135",
			"4096x2160p 50Hz 256:135",
			"4096x2160p 60Hz 256:135",
			"3840x2160p 24Hz 64:27",
			"3840x2160p 25Hz 64:27",
			"3840x2160p 30Hz 64:27",
			"3840x2160p 50Hz 64:27",
			"3840x2160p 60Hz 64:27",
			"Other"});
			this.comboBox420VideoIDLabel2.Location = new System.Drawing.Point(21, 88);
			this.comboBox420VideoIDLabel2.Name = "comboBox420VideoIDLabel2";
			this.comboBox420VideoIDLabel2.Size = new System.Drawing.Size(90, 21);
			this.comboBox420VideoIDLabel2.TabIndex = 1;
			this.comboBox420VideoIDLabel2.SelectedIndexChanged += new System.EventHandler(this.comboBox420VideoIDLabel2_SelectedIndexChanged);
			// 
			// checkBoxCEA420Native2
			// 
			this.checkBoxCEA420Native2.AutoSize = true;
			this.checkBoxCEA420Native2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkBoxCEA420Native2.Location = new System.Drawing.Point(28, 30);
			this.checkBoxCEA420Native2.Name = "checkBoxCEA420Native2";
			this.checkBoxCEA420Native2.Size = new System.Drawing.Size(57, 17);
			this.checkBoxCEA420Native2.TabIndex = 0;
			this.checkBoxCEA420Native2.Text = "Native";
			this.checkBoxCEA420Native2.UseVisualStyleBackColor = true;
			this.checkBoxCEA420Native2.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// textBox420VideoIDCode2
			// 
			this.textBox420VideoIDCode2.Location = new System.Drawing.Point(21, 151);
			this.textBox420VideoIDCode2.Name = "textBox420VideoIDCode2";
			this.textBox420VideoIDCode2.Size = new System.Drawing.Size(90, 20);
			this.textBox420VideoIDCode2.TabIndex = 2;
			this.textBox420VideoIDCode2.Text = "1";
			this.textBox420VideoIDCode2.TextChanged += new System.EventHandler(this.textBox420VideoIDCode2_TextChanged);
			this.textBox420VideoIDCode2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
			// 
			// groupBoxCEA420ShortVideoDescriptor1
			// 
			this.groupBoxCEA420ShortVideoDescriptor1.Controls.Add(this.label420VideoIdCode1);
			this.groupBoxCEA420ShortVideoDescriptor1.Controls.Add(this.label420VideoIdLabel1);
			this.groupBoxCEA420ShortVideoDescriptor1.Controls.Add(this.comboBox420VideoIDLabel1);
			this.groupBoxCEA420ShortVideoDescriptor1.Controls.Add(this.textBox420VideoIDCode1);
			this.groupBoxCEA420ShortVideoDescriptor1.Controls.Add(this.checkBoxCEA420Native1);
			this.groupBoxCEA420ShortVideoDescriptor1.Location = new System.Drawing.Point(1, 38);
			this.groupBoxCEA420ShortVideoDescriptor1.Name = "groupBoxCEA420ShortVideoDescriptor1";
			this.groupBoxCEA420ShortVideoDescriptor1.Size = new System.Drawing.Size(133, 203);
			this.groupBoxCEA420ShortVideoDescriptor1.TabIndex = 17;
			this.groupBoxCEA420ShortVideoDescriptor1.TabStop = false;
			this.groupBoxCEA420ShortVideoDescriptor1.Text = "Video Descriptor 1";
			// 
			// label420VideoIdCode1
			// 
			this.label420VideoIdCode1.AutoSize = true;
			this.label420VideoIdCode1.Location = new System.Drawing.Point(26, 132);
			this.label420VideoIdCode1.Name = "label420VideoIdCode1";
			this.label420VideoIdCode1.Size = new System.Drawing.Size(79, 13);
			this.label420VideoIdCode1.TabIndex = 7;
			this.label420VideoIdCode1.Text = "Video ID Code:";
			// 
			// label420VideoIdLabel1
			// 
			this.label420VideoIdLabel1.AutoSize = true;
			this.label420VideoIdLabel1.Location = new System.Drawing.Point(26, 68);
			this.label420VideoIdLabel1.Name = "label420VideoIdLabel1";
			this.label420VideoIdLabel1.Size = new System.Drawing.Size(80, 13);
			this.label420VideoIdLabel1.TabIndex = 6;
			this.label420VideoIdLabel1.Text = "Video ID Label:";
			// 
			// comboBox420VideoIDLabel1
			// 
			this.comboBox420VideoIDLabel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox420VideoIDLabel1.DropDownWidth = 150;
			this.comboBox420VideoIDLabel1.FormattingEnabled = true;
			this.comboBox420VideoIDLabel1.Items.AddRange(new object[] {
			"640x480p 60Hz 4:3",
			"720x480p 60Hz 4:3",
			"720x480p 60Hz 16:9",
			"1280x720p 60Hz 16:9",
			"1920x1080i 60Hz 16:9",
			"720(1440)x480i 60Hz 4:3",
			"720(1440)x480i 60Hz 16:9",
			"720(1440)x240p 60Hz 4:3",
			"720(1440)x240p 60Hz 16:9",
			"(2880)x480i 60Hz 4:3",
			"2880x480i 60Hz 16:9",
			"2880x240p 60Hz 4:3",
			"2880x240p 60Hz 16:9",
			"1440x480p 60Hz 4:3",
			"1440x480p 60Hz 16:9",
			"1920x1080p 60Hz 16:9",
			"720x576p 50Hz 4:3",
			"720x576p 50Hz 16:9",
			"1280x720p 50Hz 16:9",
			"19201080i 50Hz 16:9",
			"720(1440)x576i 50Hz 4:3",
			"720(1440)x576i 50Hz 16:9",
			"720(1440)x288p 50Hz 4:3",
			"720(1440)x288p 50Hz 16:9",
			"2880x576i 50Hz 4:3",
			"2880x576i 50Hz 16:9",
			"2880x288p 50Hz 4:3",
			"2880x288p 50Hz 16:9",
			"1440x576p 50Hz 4:3",
			"1440x576p 50Hz 16:9",
			"1920x1080p 50Hz 16:9",
			"1920x1080p 24Hz 16:9",
			"1920x1080p 25Hz 16:9",
			"1920x1080p 30Hz 16:9",
			"2880x480p 60Hz 4:3",
			"2880x480p 60Hz 16:9",
			"2880x576p 50Hz 4:3",
			"2880x576p 50Hz 16:9",
			"1920x1080i (1250) 50Hz 16:9",
			"1920x1080i 100Hz 16:9",
			"1280x720p 100Hz 16:9",
			"720x576p 100Hz 4:3",
			"720x576p 100Hz 16:9",
			"720(1440)x576i 100Hz 4:3",
			"720(1440)x576i 100Hz 16:9",
			"1920x1080i 120Hz 16:9",
			"1280x720p 120Hz 16:9",
			"720x480p 120Hz 4:3",
			"720x480p 120Hz 16:9",
			"720(1440)x480i 120Hz 4:3",
			"720(1440)x480i 120Hz 16:9",
			"720x576p 200Hz 4:3",
			"720x576p 200Hz 16:9",
			"720(1440)x576i 200Hz 4:3",
			"720(1440)x576i 200Hz 16:9",
			"720x480p 240Hz 4:3",
			"720x480p 240Hz 16:9",
			"720(1440)x480i 240Hz 4:3",
			"720(1440)x480i 240Hz 16:9",
			"1280x720p 24Hz 16:9",
			"1280x720p 25Hz 16:9",
			"1280x720p 30Hz 16:9",
			"1920x1080p 120Hz 16:9",
			"1920x1080p 100Hz 16:9",
			"1280x720p 24Hz 64:27",
			"1280x720p 25Hz 64:27",
			"1280x720p 30Hz 64:27",
			"1280x720p 50Hz 64:27",
			"1280x720p 60Hz 64:27",
			"1280x720p 100Hz 64:27",
			"1280x720p 120Hz 64:27",
			"1920x1080p 24Hz 64:27",
			"1920x1080p 25Hz 64:27",
			"1920x1080p 30Hz 64:27",
			"1920x1080p 50Hz 64:27",
			"1920x1080p 60Hz 64:27",
			"1920x1080p 100Hz 64:27",
			"1920x1080p 120Hz 64:27",
			"1680x720p 24Hz 64:27",
			"1680x720p 25Hz 64:27",
			"1680x720p 30Hz 64:27",
			"1680x720p 50Hz 64:27",
			"1680x720p 60Hz 64:27",
			"1680x720p 100Hz 64:27",
			"1680x720p 120Hz 64:27",
			"2560x1080p 24Hz 64:27",
			"2560x1080p 25Hz 64:27",
			"2560x1080p 30Hz 64:27",
			"2560x1080p 50Hz 64:27",
			"2560x1080p 60Hz 64:27",
			"2560x1080p 100Hz 64:27",
			"2560x1080p 120Hz 64:27",
			"3840x2160p 24Hz 16:9",
			"3840x2160p 25Hz 16:9",
			"3840x2160p 30Hz 16:9",
			"3840x2160p 50Hz 16:9",
			"3840x2160p 60Hz 16:9",
			"4096x2160p 24Hz 256:135",
			"4096x2160p 25Hz 256:135",
			"4096x2160p 30Hz 256:135",
			"4096x2160p 50Hz 256:135",
			"4096x2160p 60Hz 256:135",
			"3840x2160p 24Hz 64:27",
			"3840x2160p 25Hz 64:27",
			"3840x2160p 30Hz 64:27",
			"3840x2160p 50Hz 64:27",
			"3840x2160p 60Hz 64:27",
			"Other"});
			this.comboBox420VideoIDLabel1.Location = new System.Drawing.Point(21, 86);
			this.comboBox420VideoIDLabel1.Name = "comboBox420VideoIDLabel1";
			this.comboBox420VideoIDLabel1.Size = new System.Drawing.Size(90, 21);
			this.comboBox420VideoIDLabel1.TabIndex = 1;
			this.comboBox420VideoIDLabel1.SelectedIndexChanged += new System.EventHandler(this.comboBox420VideoIDLabel1_SelectedIndexChanged);
			// 
			// textBox420VideoIDCode1
			// 
			this.textBox420VideoIDCode1.Location = new System.Drawing.Point(21, 149);
			this.textBox420VideoIDCode1.Name = "textBox420VideoIDCode1";
			this.textBox420VideoIDCode1.Size = new System.Drawing.Size(90, 20);
			this.textBox420VideoIDCode1.TabIndex = 2;
			this.textBox420VideoIDCode1.Text = "1";
			this.textBox420VideoIDCode1.TextChanged += new System.EventHandler(this.textBox420VideoIDCode1_TextChanged);
			this.textBox420VideoIDCode1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
			// 
			// checkBoxCEA420Native1
			// 
			this.checkBoxCEA420Native1.AutoSize = true;
			this.checkBoxCEA420Native1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkBoxCEA420Native1.Location = new System.Drawing.Point(28, 30);
			this.checkBoxCEA420Native1.Name = "checkBoxCEA420Native1";
			this.checkBoxCEA420Native1.Size = new System.Drawing.Size(57, 17);
			this.checkBoxCEA420Native1.TabIndex = 0;
			this.checkBoxCEA420Native1.Text = "Native";
			this.checkBoxCEA420Native1.UseVisualStyleBackColor = true;
			this.checkBoxCEA420Native1.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
			// 
			// CEA420SHortVideoBlockNbr
			// 
			this.CEA420SHortVideoBlockNbr.AutoSize = true;
			this.CEA420SHortVideoBlockNbr.Location = new System.Drawing.Point(8, 8);
			this.CEA420SHortVideoBlockNbr.Name = "CEA420SHortVideoBlockNbr";
			this.CEA420SHortVideoBlockNbr.Size = new System.Drawing.Size(118, 13);
			this.CEA420SHortVideoBlockNbr.TabIndex = 21;
			this.CEA420SHortVideoBlockNbr.Text = "YCbCr 4:2:0 Video data";
			// 
			// buttonremoveDesc
			// 
			this.buttonremoveDesc.Enabled = false;
			this.buttonremoveDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonremoveDesc.Location = new System.Drawing.Point(205, 5);
			this.buttonremoveDesc.Name = "buttonremoveDesc";
			this.buttonremoveDesc.Size = new System.Drawing.Size(21, 21);
			this.buttonremoveDesc.TabIndex = 23;
			this.buttonremoveDesc.Text = "-";
			this.buttonremoveDesc.UseVisualStyleBackColor = true;
			this.buttonremoveDesc.Click += new System.EventHandler(this.buttonremoveDesc_Click);
			// 
			// buttonAddDesc
			// 
			this.buttonAddDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonAddDesc.Location = new System.Drawing.Point(184, 5);
			this.buttonAddDesc.Name = "buttonAddDesc";
			this.buttonAddDesc.Size = new System.Drawing.Size(21, 21);
			this.buttonAddDesc.TabIndex = 22;
			this.buttonAddDesc.Text = "+";
			this.buttonAddDesc.UseVisualStyleBackColor = true;
			this.buttonAddDesc.Click += new System.EventHandler(this.buttonAddDesc_Click);
			// 
			// CEAYcbYcr420
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.buttonremoveDesc);
			this.Controls.Add(this.buttonAddDesc);
			this.Controls.Add(this.comboBoxCEA420ShortVideoBlockNbr);
			this.Controls.Add(this.groupBoxCEA420ShortVideoDescriptor4);
			this.Controls.Add(this.groupBoxCEA420ShortVideoDescriptor3);
			this.Controls.Add(this.groupBoxCEA420ShortVideoDescriptor2);
			this.Controls.Add(this.groupBoxCEA420ShortVideoDescriptor1);
			this.Controls.Add(this.CEA420SHortVideoBlockNbr);
			this.Name = "CEAYcbYcr420";
			this.Size = new System.Drawing.Size(558, 244);
			this.groupBoxCEA420ShortVideoDescriptor4.ResumeLayout(false);
			this.groupBoxCEA420ShortVideoDescriptor4.PerformLayout();
			this.groupBoxCEA420ShortVideoDescriptor3.ResumeLayout(false);
			this.groupBoxCEA420ShortVideoDescriptor3.PerformLayout();
			this.groupBoxCEA420ShortVideoDescriptor2.ResumeLayout(false);
			this.groupBoxCEA420ShortVideoDescriptor2.PerformLayout();
			this.groupBoxCEA420ShortVideoDescriptor1.ResumeLayout(false);
			this.groupBoxCEA420ShortVideoDescriptor1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}


		/// <summary>
		/// Each block entry shows four descriptors numbered from index*4+1, so for index 1 the
		/// titles read 5, 6, 7 and 8. The fourth uses (index+1)*4, which equals index*4+4.
		/// </summary>
		private void comboBoxCEA420ShortVideoBlockNbr_SelectedIndexChanged(object sender, EventArgs e)
		{
			groupBoxCEA420ShortVideoDescriptor1.Text = "Video Descriptor " + (comboBoxCEA420ShortVideoBlockNbr.SelectedIndex*4+1);
			groupBoxCEA420ShortVideoDescriptor2.Text = "Video Descriptor " + (comboBoxCEA420ShortVideoBlockNbr.SelectedIndex*4+2);
			groupBoxCEA420ShortVideoDescriptor3.Text = "Video Descriptor " + (comboBoxCEA420ShortVideoBlockNbr.SelectedIndex*4+3);
			groupBoxCEA420ShortVideoDescriptor4.Text = "Video Descriptor " + ((comboBoxCEA420ShortVideoBlockNbr.SelectedIndex+1)*4);

			// Reloads the four groups' controls for the newly chosen block.
			RefreshControlsValues();
		}


		private void comboBox420VideoIDLabel1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Selecting "Other" leaves the typed code as it is, so a code of 108 or more survives.
			// Any other entry i writes code i+1, so index 15 writes "16".
			if (comboBox420VideoIDLabel1.SelectedIndex != (comboBox420VideoIDLabel1.Items.Count-1))
			{
				textBox420VideoIDCode1.Text = (comboBox420VideoIDLabel1.SelectedIndex + 1).ToString();
			}

			// Index 64 and up (codes 65 onward) disables and clears Native. At index 63, 2*63 =
			// 126, so Native stays available.
			if(2*comboBox420VideoIDLabel1.SelectedIndex >= 128)
			{
				this.checkBoxCEA420Native1.Enabled = false;
				this.checkBoxCEA420Native1.Checked = false;
			}
			else
			{
				this.checkBoxCEA420Native1.Enabled = true;
			}
			// The Native checkboxes are wired straight to this same refresh.
			RefreshEDIDStructure(sender, e);
		}


		/// <summary>
		/// Same mapping and Native rule as descriptor 1, applied to descriptor 2.
		/// </summary>
		private void comboBox420VideoIDLabel2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBox420VideoIDLabel2.SelectedIndex != (comboBox420VideoIDLabel2.Items.Count-1))
			{
				textBox420VideoIDCode2.Text = (comboBox420VideoIDLabel2.SelectedIndex + 1).ToString();
			}
			if(2*comboBox420VideoIDLabel2.SelectedIndex >= 128)
			{
				this.checkBoxCEA420Native2.Enabled = false;
				this.checkBoxCEA420Native2.Checked = false;
			}
			else
			{
				this.checkBoxCEA420Native2.Enabled = true;
			}
			RefreshEDIDStructure(sender, e);
		}


		/// <summary>
		/// Same mapping and Native rule as descriptor 1, applied to descriptor 3.
		/// </summary>
		private void comboBox420VideoIDLabel3_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBox420VideoIDLabel3.SelectedIndex != (comboBox420VideoIDLabel3.Items.Count-1))
			{
				textBox420VideoIDCode3.Text = (comboBox420VideoIDLabel3.SelectedIndex + 1).ToString();
			}
			if(2*comboBox420VideoIDLabel3.SelectedIndex >= 128)
			{
				this.checkBoxCEA420Native3.Enabled = false;
				this.checkBoxCEA420Native3.Checked = false;
			}
			else
			{
				this.checkBoxCEA420Native3.Enabled = true;
			}
			RefreshEDIDStructure(sender, e);
		}


		/// <summary>
		/// Same mapping and Native rule as descriptor 1, applied to descriptor 4.
		/// </summary>
		private void comboBox420VideoIDLabel4_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBox420VideoIDLabel4.SelectedIndex != (comboBox420VideoIDLabel4.Items.Count-1))
			{
				textBox420VideoIDCode4.Text = (comboBox420VideoIDLabel4.SelectedIndex + 1).ToString();
			}
			if(2*comboBox420VideoIDLabel4.SelectedIndex >= 128)
			{
				this.checkBoxCEA420Native4.Enabled = false;
				this.checkBoxCEA420Native4.Checked = false;
			}
			else
			{
				this.checkBoxCEA420Native4.Enabled = true;
			}
			RefreshEDIDStructure(sender, e);	
		}


		/// <summary>
		/// Converts the typed code to a byte and keeps the drop-down in step. Empty, non-numeric or
		/// over-255 text makes Convert.ToByte throw, and the catch resets the box to "1".
		/// </summary>
		void textBox420VideoIDCode1_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				byte vic_B = Convert.ToByte(this.textBox420VideoIDCode1.Text);

				// Only 0 fails this test, since a byte cannot exceed 255.
				if((vic_B >= 1) && (vic_B <= 255))
				{
					// The sum wraps in the byte cast, so codes 129 to 192 land in 0..63 and are
					// rejected. For example, 150+127 = 277 becomes 21, while 200 gives 327, which
					// becomes 71 and passes.
					if ((((byte) (vic_B + 127)) <= 63))
					{
						MessageBox.Show("Invalid VIC", "Error",
										MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						// Writing "1" raises TextChanged again, and that pass selects the first
						// mode.
						this.textBox420VideoIDCode1.Text = "1";
					}
					else
					{
						// Codes 1 to 107 map to list index code-1, so 16 selects index 15. Codes
						// 108 and above select "Other" at index 107.
						if(vic_B < 108)
						{
							comboBox420VideoIDLabel1.SelectedIndex = vic_B - 1;
						}
						else
						{
							comboBox420VideoIDLabel1.SelectedIndex = 107;
						}
					}
				}
				else
				{
					MessageBox.Show("Video ID Code must be in range of 1 to 127 or in range of 193 to 253", "Error",
									MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.textBox420VideoIDCode1.Text = "1";
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Video ID Code must be in range of 1 to 127 or in range of 193 to 253", "Error",
								MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.textBox420VideoIDCode1.Text = "1";
			}
		}


		/// <summary>
		/// Same parsing, wrap check and mapping as descriptor 1, for descriptor 2.
		/// </summary>
		void textBox420VideoIDCode2_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				byte vic_B = Convert.ToByte(this.textBox420VideoIDCode2.Text);

				if((vic_B >= 1) && (vic_B <= 255))
				{
					if ((((byte) (vic_B + 127)) <= 63))
					{
						MessageBox.Show("Invalid VIC", "Error",
										MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						this.textBox420VideoIDCode2.Text = "1";
					}
					else
					{
						if(vic_B < 108)
						{
							comboBox420VideoIDLabel2.SelectedIndex = vic_B - 1;
						}
						else
						{
							comboBox420VideoIDLabel2.SelectedIndex = 107;
						}
					}
				}
				else
				{
					MessageBox.Show("Video ID Code must be in range of 1 to 127 or in range of 193 to 253", "Error",
									MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.textBox420VideoIDCode2.Text = "1";
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Video ID Code must be in range of 1 to 127 or in range of 193 to 253", "Error",
								MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.textBox420VideoIDCode2.Text = "1";
			}
		}


		/// <summary>
		/// Same parsing, wrap check and mapping as descriptor 1, for descriptor 3.
		/// </summary>
		void textBox420VideoIDCode3_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				byte vic_B = Convert.ToByte(this.textBox420VideoIDCode3.Text);

				if((vic_B >= 1) && (vic_B <= 255))
				{
					if ((((byte) (vic_B + 127)) <= 63))
					{
						MessageBox.Show("Invalid VIC", "Error",
										MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						this.textBox420VideoIDCode3.Text = "1";
					}
					else
					{
						if(vic_B < 108)
						{
							comboBox420VideoIDLabel3.SelectedIndex = vic_B - 1;
						}
						else
						{
							comboBox420VideoIDLabel3.SelectedIndex = 107;
						}
					}
				}
				else
				{
					MessageBox.Show("Video ID Code must be in range of 1 to 127 or in range of 193 to 253", "Error",
									MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.textBox420VideoIDCode3.Text = "1";
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Video ID Code must be in range of 1 to 127 or in range of 193 to 253", "Error",
								MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.textBox420VideoIDCode3.Text = "1";
			}
		}


		/// <summary>
		/// Shared by all four code boxes. Letting control characters through keeps Backspace
		/// working, and the TextChanged handlers still reject non-numeric text that arrives another
		/// way.
		/// </summary>
		void digit_control_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}


		/// <summary>
		/// Same parsing, wrap check and mapping as descriptor 1, for descriptor 4.
		/// </summary>
		void textBox420VideoIDCode4_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				byte vic_B = Convert.ToByte(this.textBox420VideoIDCode4.Text);

				if((vic_B >= 1) && (vic_B <= 255))
				{
					if ((((byte) (vic_B + 127)) <= 63))
					{
						MessageBox.Show("Invalid VIC", "Error",
										MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						this.textBox420VideoIDCode4.Text = "1";
					}
					else
					{
						if(vic_B < 108)
						{
							comboBox420VideoIDLabel4.SelectedIndex = vic_B - 1;
						}
						else
						{
							comboBox420VideoIDLabel4.SelectedIndex = 107;
						}
					}
				}
				else
				{
					MessageBox.Show("Video ID Code must be in range of 1 to 127 or in range of 193 to 253", "Error",
									MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.textBox420VideoIDCode4.Text = "1";
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Video ID Code must be in range of 1 to 127 or in range of 193 to 253", "Error",
								MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.textBox420VideoIDCode4.Text = "1";
			}
		}

		/// <summary>
		/// Only sets the flag; the constructor pairs it with EnableEvent around its initial
		/// selections.
		/// </summary>
		void DisableEvent()
		{
			this.mEvenDisabled_b = true;
		}
		
		void EnableEvent()
		{
			this.mEvenDisabled_b = false;
		}

		/// <summary>
		/// When disposing, releases the component container if one exists, then lets the base
		/// control dispose its child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

	}
}
