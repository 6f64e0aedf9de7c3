using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace ValvoVio
{
	public partial class CEADisplayIDTypeVIII : UserControl
	{
		private int mCEAExtensionIdx_i;
		private ToolTip mtoolTipHexa;
		private MainForm mMainForm_O;
		private int mBlockIdx_i;
		private bool mEvenDisabled_b;
		private CEAExtension mCEAExtension_O;
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.RadioButton rbTimeCodeSize_2byte;
		private System.Windows.Forms.RadioButton rbTimeCodeSize_1byte;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.RadioButton rbYCbCR420_Support;
		private System.Windows.Forms.RadioButton rbYCbCR420_NoSupport;
		private System.Windows.Forms.GroupBox gbByte1;
		private System.Windows.Forms.TextBox tbByte1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.GroupBox gbByte2;
		private System.Windows.Forms.TextBox tbByte2;
		private System.Windows.Forms.Label lbByte2;
		private System.Windows.Forms.GroupBox gbByte3;
		private System.Windows.Forms.TextBox tbByte3;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button buttonRemove;
		private System.Windows.Forms.Button buttonAdd;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.GroupBox gbByte26;
		private System.Windows.Forms.TextBox tbByte26;
		private System.Windows.Forms.Label lbByte26;
		private System.Windows.Forms.GroupBox gbByte19;
		private System.Windows.Forms.TextBox tbByte19;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.GroupBox gbByte28;
		private System.Windows.Forms.TextBox tbByte28;
		private System.Windows.Forms.Label lbByte28;
		private System.Windows.Forms.GroupBox gbByte20;
		private System.Windows.Forms.TextBox tbByte20;
		private System.Windows.Forms.Label lbByte20;
		private System.Windows.Forms.GroupBox gbByte25;
		private System.Windows.Forms.TextBox tbByte25;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.GroupBox gbByte16;
		private System.Windows.Forms.TextBox tbByte16;
		private System.Windows.Forms.Label lbByte16;
		private System.Windows.Forms.GroupBox gbByte27;
		private System.Windows.Forms.TextBox tbByte27;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.GroupBox gbByte10;
		private System.Windows.Forms.TextBox tbByte10;
		private System.Windows.Forms.Label lbByte10;
		private System.Windows.Forms.GroupBox gbByte24;
		private System.Windows.Forms.TextBox tbByte24;
		private System.Windows.Forms.Label lbByte24;
		private System.Windows.Forms.GroupBox gbByte18;
		private System.Windows.Forms.TextBox tbByte18;
		private System.Windows.Forms.Label lbByte18;
		private System.Windows.Forms.GroupBox gbByte23;
		private System.Windows.Forms.TextBox tbByte23;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.GroupBox gbByte22;
		private System.Windows.Forms.TextBox tbByte22;
		private System.Windows.Forms.Label lbByte22;
		private System.Windows.Forms.GroupBox gbByte15;
		private System.Windows.Forms.TextBox tbByte15;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.GroupBox gbByte21;
		private System.Windows.Forms.TextBox tbByte21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.GroupBox gbByte17;
		private System.Windows.Forms.TextBox tbByte17;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.GroupBox gbByte14;
		private System.Windows.Forms.TextBox tbByte14;
		private System.Windows.Forms.Label lbByte14;
		private System.Windows.Forms.GroupBox gbByte9;
		private System.Windows.Forms.TextBox tbByte9;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.GroupBox gbByte6;
		private System.Windows.Forms.TextBox tbByte6;
		private System.Windows.Forms.Label lbByte6;
		private System.Windows.Forms.GroupBox gbByte8;
		private System.Windows.Forms.TextBox tbByte8;
		private System.Windows.Forms.Label lbByte8;
		private System.Windows.Forms.GroupBox gbByte13;
		private System.Windows.Forms.TextBox tbByte13;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.GroupBox gbByte7;
		private System.Windows.Forms.TextBox tbByte7;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.GroupBox gbByte5;
		private System.Windows.Forms.TextBox tbByte5;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.GroupBox gbByte4;
		private System.Windows.Forms.TextBox tbByte4;
		private System.Windows.Forms.Label lbByte4;
		private System.Windows.Forms.GroupBox gbByte12;
		private System.Windows.Forms.TextBox tbByte12;
		private System.Windows.Forms.Label lbByte12;
		private System.Windows.Forms.GroupBox gbByte11;
		private System.Windows.Forms.TextBox tbByte11;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label labelMSB;
		private System.Windows.Forms.Label labelLSB;
		private System.ComponentModel.Container components;
		private int IsTimeCodeSize_2byte_B;

		public CEADisplayIDTypeVIII(int CEAExtensionIdx_i, int BlockIdx_i, MainForm MainForm_O, ToolTip toolTipHexa, CEAExtension CEAExtension_O)
		{
			mCEAExtensionIdx_i	= CEAExtensionIdx_i;
			mtoolTipHexa		= toolTipHexa;
			mMainForm_O			= MainForm_O;
			mBlockIdx_i			= BlockIdx_i;
			mEvenDisabled_b		= false;
			mCEAExtension_O		= CEAExtension_O;

			try
			{
				InitializeComponent();
				RefreshControlsValues();

				mtoolTipHexa.SetToolTip(rbTimeCodeSize_1byte,					"Timing Code Size of one-byte codes");
				mtoolTipHexa.SetToolTip(rbTimeCodeSize_2byte,					"Timing Code Size of two-byte codes. Two-byte codes are stored with the LSB in the lower Byte #");
				mtoolTipHexa.SetToolTip(rbYCbCR420_NoSupport,					"The timing format does not support YCBCR 4:2:0 sampling mode");
				mtoolTipHexa.SetToolTip(rbYCbCR420_Support,						"The timing format shall support both RGB and YCBCR 4:2:0 sampling mode");
				mtoolTipHexa.SetToolTip(buttonAdd,								"Add a Timing Code");
				mtoolTipHexa.SetToolTip(buttonRemove,							"Remove a Timing Code");
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		void InitializeComponent()
		{
			this.backgroundWorker1		= new System.ComponentModel.BackgroundWorker();
			this.groupBox6				= new System.Windows.Forms.GroupBox();
			this.rbTimeCodeSize_2byte	= new System.Windows.Forms.RadioButton();
			this.rbTimeCodeSize_1byte	= new System.Windows.Forms.RadioButton();
            this.groupBox7				= new System.Windows.Forms.GroupBox();
			this.rbYCbCR420_Support		= new System.Windows.Forms.RadioButton();
			this.rbYCbCR420_NoSupport	= new System.Windows.Forms.RadioButton();
            this.gbByte1				= new System.Windows.Forms.GroupBox();
			this.labelMSB				= new System.Windows.Forms.Label();
			this.tbByte1				= new System.Windows.Forms.TextBox();
			this.label5					= new System.Windows.Forms.Label();
            this.gbByte2				= new System.Windows.Forms.GroupBox();
			this.labelLSB				= new System.Windows.Forms.Label();
			this.tbByte2				= new System.Windows.Forms.TextBox();
			this.lbByte2				= new System.Windows.Forms.Label();
            this.gbByte3				= new System.Windows.Forms.GroupBox();
			this.tbByte3				= new System.Windows.Forms.TextBox();
			this.label7					= new System.Windows.Forms.Label();
			this.buttonRemove			= new System.Windows.Forms.Button();
			this.buttonAdd				= new System.Windows.Forms.Button();
			this.label8					= new System.Windows.Forms.Label();
            this.gbByte26				= new System.Windows.Forms.GroupBox();
			this.tbByte26				= new System.Windows.Forms.TextBox();
			this.lbByte26				= new System.Windows.Forms.Label();
            this.gbByte19				= new System.Windows.Forms.GroupBox();
			this.tbByte19				= new System.Windows.Forms.TextBox();
			this.label10				= new System.Windows.Forms.Label();
            this.gbByte28				= new System.Windows.Forms.GroupBox();
			this.tbByte28				= new System.Windows.Forms.TextBox();
			this.lbByte28				= new System.Windows.Forms.Label();
            this.gbByte20				= new System.Windows.Forms.GroupBox();
			this.tbByte20				= new System.Windows.Forms.TextBox();
			this.lbByte20				= new System.Windows.Forms.Label();
            this.gbByte25				= new System.Windows.Forms.GroupBox();
			this.tbByte25				= new System.Windows.Forms.TextBox();
			this.label13				= new System.Windows.Forms.Label();
			this.gbByte16				= new System.Windows.Forms.GroupBox();
			this.tbByte16				= new System.Windows.Forms.TextBox();
			this.lbByte16				= new System.Windows.Forms.Label();
			this.gbByte27				= new System.Windows.Forms.GroupBox();
			this.tbByte27				= new System.Windows.Forms.TextBox();
			this.label15				= new System.Windows.Forms.Label();
			this.gbByte10				= new System.Windows.Forms.GroupBox();
			this.tbByte10				= new System.Windows.Forms.TextBox();
			this.lbByte10				= new System.Windows.Forms.Label();
			this.gbByte24				= new System.Windows.Forms.GroupBox();
			this.tbByte24				= new System.Windows.Forms.TextBox();
			this.lbByte24				= new System.Windows.Forms.Label();
			this.gbByte18				= new System.Windows.Forms.GroupBox();
			this.tbByte18				= new System.Windows.Forms.TextBox();
			this.lbByte18				= new System.Windows.Forms.Label();
			this.gbByte23				= new System.Windows.Forms.GroupBox();
			this.tbByte23				= new System.Windows.Forms.TextBox();
			this.label19				= new System.Windows.Forms.Label();
			this.gbByte22				= new System.Windows.Forms.GroupBox();
			this.tbByte22				= new System.Windows.Forms.TextBox();
			this.lbByte22				= new System.Windows.Forms.Label();
			this.gbByte15				= new System.Windows.Forms.GroupBox();
			this.tbByte15				= new System.Windows.Forms.TextBox();
			this.label21				= new System.Windows.Forms.Label();
			this.gbByte21				= new System.Windows.Forms.GroupBox();
			this.tbByte21				= new System.Windows.Forms.TextBox();
			this.label22				= new System.Windows.Forms.Label();
			this.gbByte17				= new System.Windows.Forms.GroupBox();
			this.tbByte17				= new System.Windows.Forms.TextBox();
			this.label23				= new System.Windows.Forms.Label();
			this.gbByte14				= new System.Windows.Forms.GroupBox();
			this.tbByte14				= new System.Windows.Forms.TextBox();
			this.lbByte14				= new System.Windows.Forms.Label();
			this.gbByte9				= new System.Windows.Forms.GroupBox();
			this.tbByte9				= new System.Windows.Forms.TextBox();
			this.label25				= new System.Windows.Forms.Label();
			this.gbByte6				= new System.Windows.Forms.GroupBox();
			this.tbByte6				= new System.Windows.Forms.TextBox();
			this.lbByte6				= new System.Windows.Forms.Label();
			this.gbByte8				= new System.Windows.Forms.GroupBox();
			this.tbByte8				= new System.Windows.Forms.TextBox();
			this.lbByte8				= new System.Windows.Forms.Label();
			this.gbByte13				= new System.Windows.Forms.GroupBox();
			this.tbByte13				= new System.Windows.Forms.TextBox();
			this.label28				= new System.Windows.Forms.Label();
			this.gbByte7				= new System.Windows.Forms.GroupBox();
			this.tbByte7				= new System.Windows.Forms.TextBox();
			this.label29				= new System.Windows.Forms.Label();
			this.gbByte5				= new System.Windows.Forms.GroupBox();
			this.tbByte5				= new System.Windows.Forms.TextBox();
			this.label30				= new System.Windows.Forms.Label();
			this.gbByte4				= new System.Windows.Forms.GroupBox();
			this.tbByte4				= new System.Windows.Forms.TextBox();
			this.lbByte4				= new System.Windows.Forms.Label();
			this.gbByte12				= new System.Windows.Forms.GroupBox();
			this.tbByte12				= new System.Windows.Forms.TextBox();
			this.lbByte12				= new System.Windows.Forms.Label();
			this.gbByte11				= new System.Windows.Forms.GroupBox();
			this.tbByte11				= new System.Windows.Forms.TextBox();
			this.label33				= new System.Windows.Forms.Label();
			this.groupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.gbByte1.SuspendLayout();
			this.gbByte2.SuspendLayout();
			this.gbByte3.SuspendLayout();
			this.gbByte26.SuspendLayout();
			this.gbByte19.SuspendLayout();
			this.gbByte28.SuspendLayout();
			this.gbByte20.SuspendLayout();
			this.gbByte25.SuspendLayout();
			this.gbByte16.SuspendLayout();
			this.gbByte27.SuspendLayout();
			this.gbByte10.SuspendLayout();
			this.gbByte24.SuspendLayout();
			this.gbByte18.SuspendLayout();
			this.gbByte23.SuspendLayout();
			this.gbByte22.SuspendLayout();
			this.gbByte15.SuspendLayout();
			this.gbByte21.SuspendLayout();
			this.gbByte17.SuspendLayout();
			this.gbByte14.SuspendLayout();
			this.gbByte9.SuspendLayout();
			this.gbByte6.SuspendLayout();
			this.gbByte8.SuspendLayout();
			this.gbByte13.SuspendLayout();
			this.gbByte7.SuspendLayout();
			this.gbByte5.SuspendLayout();
			this.gbByte4.SuspendLayout();
			this.gbByte12.SuspendLayout();
			this.gbByte11.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.rbTimeCodeSize_2byte);
			this.groupBox6.Controls.Add(this.rbTimeCodeSize_1byte);
            this.groupBox6.Location = new System.Drawing.Point(9, 39);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(105, 72);
			this.groupBox6.TabIndex = 124;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Timing Code Size";
			// 
			// rbTimeCodeSize_2byte
			// 
            this.rbTimeCodeSize_2byte.AutoSize = true;
            this.rbTimeCodeSize_2byte.Location = new System.Drawing.Point(4, 40);
			this.rbTimeCodeSize_2byte.Name = "rbTimeCodeSize_2byte";
            this.rbTimeCodeSize_2byte.Size = new System.Drawing.Size(69, 17);
			this.rbTimeCodeSize_2byte.TabIndex = 8;
			this.rbTimeCodeSize_2byte.Text = "Two-byte";
			this.rbTimeCodeSize_2byte.UseVisualStyleBackColor = true;
			this.rbTimeCodeSize_2byte.CheckedChanged += new System.EventHandler(this.rbTimeCodeSize_CheckedChangedEvent_Refresh);
			// 
			// rbTimeCodeSize_1byte
			// 
            this.rbTimeCodeSize_1byte.AutoSize = true;
			this.rbTimeCodeSize_1byte.Checked = true;
            this.rbTimeCodeSize_1byte.Location = new System.Drawing.Point(4, 19);
			this.rbTimeCodeSize_1byte.Name = "rbTimeCodeSize_1byte";
            this.rbTimeCodeSize_1byte.Size = new System.Drawing.Size(68, 17);
			this.rbTimeCodeSize_1byte.TabIndex = 7;
			this.rbTimeCodeSize_1byte.TabStop = true;
			this.rbTimeCodeSize_1byte.Text = "One-byte";
			this.rbTimeCodeSize_1byte.UseVisualStyleBackColor = true;
			this.rbTimeCodeSize_1byte.CheckedChanged += new System.EventHandler(this.rbTimeCodeSize_CheckedChangedEvent_Refresh);
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.rbYCbCR420_Support);
			this.groupBox7.Controls.Add(this.rbYCbCR420_NoSupport);
            this.groupBox7.Location = new System.Drawing.Point(226, 6);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(325, 44);
			this.groupBox7.TabIndex = 156;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "YCbCr 4:2:0 Sampling mode support";
			// 
			// rbYCbCR420_Support
			// 
            this.rbYCbCR420_Support.AutoSize = true;
            this.rbYCbCR420_Support.Location = new System.Drawing.Point(119, 18);
			this.rbYCbCR420_Support.Name = "rbYCbCR420_Support";
            this.rbYCbCR420_Support.Size = new System.Drawing.Size(172, 17);
			this.rbYCbCR420_Support.TabIndex = 6;
			this.rbYCbCR420_Support.Text = "RGB and YCbCR 4:2:0 support";
			this.rbYCbCR420_Support.UseVisualStyleBackColor = true;
			this.rbYCbCR420_Support.CheckedChanged += new System.EventHandler(this.CheckedChangedEvent_Refresh);
			// 
			// rbYCbCR420_NoSupport
			// 
            this.rbYCbCR420_NoSupport.AutoSize = true;
			this.rbYCbCR420_NoSupport.Checked = true;
            this.rbYCbCR420_NoSupport.Location = new System.Drawing.Point(6, 18);
			this.rbYCbCR420_NoSupport.Name = "rbYCbCR420_NoSupport";
            this.rbYCbCR420_NoSupport.Size = new System.Drawing.Size(77, 17);
			this.rbYCbCR420_NoSupport.TabIndex = 5;
			this.rbYCbCR420_NoSupport.TabStop = true;
			this.rbYCbCR420_NoSupport.Text = "No support";
			this.rbYCbCR420_NoSupport.UseVisualStyleBackColor = true;
			this.rbYCbCR420_NoSupport.CheckedChanged += new System.EventHandler(this.CheckedChangedEvent_Refresh);
			// 
			// gbByte1
			// 
			this.gbByte1.Controls.Add(this.labelMSB);
			this.gbByte1.Controls.Add(this.tbByte1);
			this.gbByte1.Controls.Add(this.label5);
			this.gbByte1.Enabled = false;
            this.gbByte1.Location = new System.Drawing.Point(120, 56);
			this.gbByte1.Name = "gbByte1";
			this.gbByte1.Size = new System.Drawing.Size(49, 55);
			this.gbByte1.TabIndex = 155;
			this.gbByte1.TabStop = false;
			this.gbByte1.Text = "Byte 1";
			// 
			// labelMSB
			// 
			this.labelMSB.AutoSize = true;
			this.labelMSB.ForeColor = System.Drawing.SystemColors.GrayText;
			this.labelMSB.Location = new System.Drawing.Point(18, 16);
			this.labelMSB.Name = "labelMSB";
			this.labelMSB.Size = new System.Drawing.Size(30, 13);
			this.labelMSB.TabIndex = 4;
			this.labelMSB.Text = "MSB";
			this.labelMSB.Visible = false;
			// 
			// tbByte1
			// 
			this.tbByte1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbByte1.Location = new System.Drawing.Point(22, 30);
			this.tbByte1.MaxLength = 2;
			this.tbByte1.Name = "tbByte1";
			this.tbByte1.Size = new System.Drawing.Size(22, 20);
			this.tbByte1.TabIndex = 0;
			this.tbByte1.Text = "00";
			this.tbByte1.TextChanged += new System.EventHandler(this.tbBytexx_TextChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 33);
			this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(18, 13);
			this.label5.TabIndex = 2;
			this.label5.Text = "0x";
			// 
			// gbByte2
			// 
			this.gbByte2.Controls.Add(this.labelLSB);
			this.gbByte2.Controls.Add(this.tbByte2);
			this.gbByte2.Controls.Add(this.lbByte2);
			this.gbByte2.Enabled = false;
            this.gbByte2.Location = new System.Drawing.Point(175, 56);
			this.gbByte2.Name = "gbByte2";
			this.gbByte2.Size = new System.Drawing.Size(49, 55);
			this.gbByte2.TabIndex = 127;
			this.gbByte2.TabStop = false;
			this.gbByte2.Text = "Byte 2";
			// 
			// labelLSB
			// 
			this.labelLSB.AutoSize = true;
			this.labelLSB.ForeColor = System.Drawing.SystemColors.GrayText;
			this.labelLSB.Location = new System.Drawing.Point(19, 16);
			this.labelLSB.Name = "labelLSB";
			this.labelLSB.Size = new System.Drawing.Size(27, 13);
			this.labelLSB.TabIndex = 5;
			this.labelLSB.Text = "LSB";
			this.labelLSB.Visible = false;
			// 
			// tbByte2
			// 
			this.tbByte2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbByte2.Location = new System.Drawing.Point(22, 30);
			this.tbByte2.MaxLength = 2;
			this.tbByte2.Name = "tbByte2";
			this.tbByte2.Size = new System.Drawing.Size(22, 20);
			this.tbByte2.TabIndex = 0;
			this.tbByte2.Text = "00";
			this.tbByte2.TextChanged += new System.EventHandler(this.tbBytexx_TextChanged);
			// 
			// lbByte2
			// 
			this.lbByte2.AutoSize = true;
            this.lbByte2.Location = new System.Drawing.Point(3, 33);
			this.lbByte2.Name = "lbByte2";
            this.lbByte2.Size = new System.Drawing.Size(18, 13);
			this.lbByte2.TabIndex = 2;
			this.lbByte2.Text = "0x";
			// 
			// gbByte3
			// 
			this.gbByte3.Controls.Add(this.tbByte3);
			this.gbByte3.Controls.Add(this.label7);
			this.gbByte3.Enabled = false;
            this.gbByte3.Location = new System.Drawing.Point(230, 56);
			this.gbByte3.Name = "gbByte3";
			this.gbByte3.Size = new System.Drawing.Size(49, 55);
			this.gbByte3.TabIndex = 128;
			this.gbByte3.TabStop = false;
			this.gbByte3.Text = "Byte 3";
			// 
			// tbByte3
			// 
			this.tbByte3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbByte3.Location = new System.Drawing.Point(22, 30);
			this.tbByte3.MaxLength = 2;
			this.tbByte3.Name = "tbByte3";
			this.tbByte3.Size = new System.Drawing.Size(22, 20);
			this.tbByte3.TabIndex = 0;
			this.tbByte3.Text = "00";
			this.tbByte3.TextChanged += new System.EventHandler(this.tbBytexx_TextChanged);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 33);
			this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(18, 13);
			this.label7.TabIndex = 2;
			this.label7.Text = "0x";
			// 
			// buttonRemove
			// 
			this.buttonRemove.Enabled = false;
			this.buttonRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRemove.Location = new System.Drawing.Point(177, 6);
			this.buttonRemove.Name = "buttonRemove";
			this.buttonRemove.Size = new System.Drawing.Size(21, 21);
			this.buttonRemove.TabIndex = 154;
			this.buttonRemove.Text = "-";
			this.buttonRemove.UseVisualStyleBackColor = true;
			this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
			// 
			// buttonAdd
			// 
			this.buttonAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAdd.Location = new System.Drawing.Point(152, 6);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new System.Drawing.Size(21, 21);
			this.buttonAdd.TabIndex = 153;
			this.buttonAdd.Text = "+";
			this.buttonAdd.UseVisualStyleBackColor = true;
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 10);
			this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(132, 13);
			this.label8.TabIndex = 152;
			this.label8.Text = "DisplayID Type VIII bytes :";
			// 
			// gbByte26
			// 
			this.gbByte26.Controls.Add(this.tbByte26);
			this.gbByte26.Controls.Add(this.lbByte26);
			this.gbByte26.Enabled = false;
            this.gbByte26.Location = new System.Drawing.Point(391, 178);
			this.gbByte26.Name = "gbByte26";
			this.gbByte26.Size = new System.Drawing.Size(49, 55);
			this.gbByte26.TabIndex = 149;
			this.gbByte26.TabStop = false;
			this.gbByte26.Text = "Byte 26";
			// 
			// tbByte26
			// 
			this.tbByte26.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbByte26.Location = new System.Drawing.Point(22, 30);
			this.tbByte26.MaxLength = 2;
			this.tbByte26.Name = "tbByte26";
			this.tbByte26.Size = new System.Drawing.Size(22, 20);
			this.tbByte26.TabIndex = 3;
			this.tbByte26.Text = "00";
			this.tbByte26.TextChanged += new System.EventHandler(this.tbBytexx_TextChanged);
			// 
			// lbByte26
			// 
			this.lbByte26.AutoSize = true;
            this.lbByte26.Location = new System.Drawing.Point(3, 33);
			this.lbByte26.Name = "lbByte26";
            this.lbByte26.Size = new System.Drawing.Size(18, 13);
			this.lbByte26.TabIndex = 2;
			this.lbByte26.Text = "0x";
			// 
			// gbByte19
			// 
			this.gbByte19.Controls.Add(this.tbByte19);
			this.gbByte19.Controls.Add(this.label10);
			this.gbByte19.Enabled = false;
            this.gbByte19.Location = new System.Drawing.Point(7, 178);
			this.gbByte19.Name = "gbByte19";
			this.gbByte19.Size = new System.Drawing.Size(49, 55);
			this.gbByte19.TabIndex = 142;
			this.gbByte19.TabStop = false;
			this.gbByte19.Text = "Byte 19";
			// 
			// tbByte19
			// 
			this.tbByte19.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbByte19.Location = new System.Drawing.Point(22, 30);
			this.tbByte19.MaxLength = 2;
			this.tbByte19.Name = "tbByte19";
			this.tbByte19.Size = new System.Drawing.Size(22, 20);
			this.tbByte19.TabIndex = 3;
			this.tbByte19.Text = "00";
			this.tbByte19.TextChanged += new System.EventHandler(this.tbBytexx_TextChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 33);
			this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(18, 13);
			this.label10.TabIndex = 2;
			this.label10.Text = "0x";
			// 
			// gbByte28
			// 
			this.gbByte28.Controls.Add(this.tbByte28);
			this.gbByte28.Controls.Add(this.lbByte28);
			this.gbByte28.Enabled = false;
            this.gbByte28.Location = new System.Drawing.Point(501, 178);
			this.gbByte28.Name = "gbByte28";
			this.gbByte28.Size = new System.Drawing.Size(49, 55);
			this.gbByte28.TabIndex = 151;
			this.gbByte28.TabStop = false;
			this.gbByte28.Text = "Byte 28";
			// 
			// tbByte28
			// 
			this.tbByte28.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbByte28.Location = new System.Drawing.Point(22, 30);
			this.tbByte28.MaxLength = 2;
			this.tbByte28.Name = "tbByte28";
			this.tbByte28.Size = new System.Drawing.Size(22, 20);
			this.tbByte28.TabIndex = 3;
			this.tbByte28.Text = "00";
			this.tbByte28.TextChanged += new System.EventHandler(this.tbBytexx_TextChanged);
			// 
			// lbByte28
			// 
			this.lbByte28.AutoSize = true;
            this.lbByte28.Location = new System.Drawing.Point(3, 33);
			this.lbByte28.Name = "lbByte28";
            this.lbByte28.Size = new System.Drawing.Size(18, 13);
			this.lbByte28.TabIndex = 2;
			this.lbByte28.Text = "0x";
			// 
			// gbByte20
			// 
			this.gbByte20.Controls.Add(this.tbByte20);
			this.gbByte20.Controls.Add(this.lbByte20);
			this.gbByte20.Enabled = false;
            this.gbByte20.Location = new System.Drawing.Point(62, 179);
			this.gbByte20.Name = "gbByte20";
			this.gbByte20.Size = new System.Drawing.Size(49, 55);
			this.gbByte20.TabIndex = 143;
			this.gbByte20.TabStop = false;
			this.gbByte20.Text = "Byte 20";
			// 
			// tbByte20
			// 
			this.tbByte20.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbByte20.Location = new System.Drawing.Point(22, 30);
			this.tbByte20.MaxLength = 2;
			this.tbByte20.Name = "tbByte20";
			this.tbByte20.Size = new System.Drawing.Size(22, 20);
			this.tbByte20.TabIndex = 3;
			this.tbByte20.Text = "00";
			this.tbByte20.TextChanged += new System.EventHandler(this.tbBytexx_TextChanged);
			// 
			// lbByte20
			// 
			this.lbByte20.AutoSize = true;
            this.lbByte20.Location = new System.Drawing.Point(3, 33);
			this.lbByte20.Name = "lbByte20";
            this.lbByte20.Size = new System.Drawing.Size(18, 13);
			this.lbByte20.TabIndex = 2;
			this.lbByte20.Text = "0x";
			// 
			// gbByte25
			// 
			this.gbByte25.Controls.Add(this.tbByte25);
			this.gbByte25.Controls.Add(this.label13);
			this.gbByte25.Enabled = false;
            this.gbByte25.Location = new System.Drawing.Point(336, 178);
			this.gbByte25.Name = "gbByte25";
			this.gbByte25.Size = new System.Drawing.Size(49, 55);
			this.gbByte25.TabIndex = 148;
			this.gbByte25.TabStop = false;
			this.gbByte25.Text = "Byte 25";
			// 
			// tbByte25
			// 
			this.tbByte25.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbByte25.Location = new System.Drawing.Point(22, 30);
			this.tbByte25.MaxLength = 2;
			this.tbByte25.Name = "tbByte25";
			this.tbByte25.Size = new System.Drawing.Size(22, 20);
			this.tbByte25.TabIndex = 3;
			this.tbByte25.Text = "00";
			this.tbByte25.TextChanged += new System.EventHandler(this.tbBytexx_TextChanged);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 33);
			this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(18, 13);
			this.label13.TabIndex = 2;
			this.label13.Text = "0x";
			// 
			// gbByte16
			// 
			this.gbByte16.Controls.Add(this.tbByte16);
			this.gbByte16.Controls.Add(this.lbByte16);
			this.gbByte16.Enabled = false;
            this.gbByte16.Location = new System.Drawing.Point(391, 117);
			this.gbByte16.Name = "gbByte16";
			this.gbByte16.Size = new System.Drawing.Size(49, 55);
			this.gbByte16.TabIndex = 139;
			this.gbByte16.TabStop = false;
			this.gbByte16.Text = "Byte 16";
			// 
			// tbByte16
			// 
			this.tbByte16.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbByte16.Location = new System.Drawing.Point(22, 30);
			this.tbByte16.MaxLength = 2;
			this.tbByte16.Name = "tbByte16";
			this.tbByte16.Size = new System.Drawing.Size(22, 20);
			this.tbByte16.TabIndex = 3;
			this.tbByte16.Text = "00";
			this.tbByte16.TextChanged += new System.EventHandler(this.tbBytexx_TextChanged);
			// 
			// lbByte16
			// 
			this.lbByte16.AutoSize = true;
            this.lbByte16.Location = new System.Drawing.Point(3, 33);
			this.lbByte16.Name = "lbByte16";
            this.lbByte16.Size = new System.Drawing.Size(18, 13);
			this.lbByte16.TabIndex = 2;
			this.lbByte16.Text = "0x";
			// 
			// gbByte27
			// 
			this.gbByte27.Controls.Add(this.tbByte27);
			this.gbByte27.Controls.Add(this.label15);
			this.gbByte27.Enabled = false;
            this.gbByte27.Location = new System.Drawing.Point(446, 178);
			this.gbByte27.Name = "gbByte27";
			this.gbByte27.Size = new System.Drawing.Size(49, 55);
			this.gbByte27.TabIndex = 150;
			this.gbByte27.TabStop = false;
			this.gbByte27.Text = "Byte 27";
			// 
			// tbByte27
			// 
			this.tbByte27.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbByte27.Location = new System.Drawing.Point(22, 30);
			this.tbByte27.MaxLength = 2;
			this.tbByte27.Name = "tbByte27";
			this.tbByte27.Size = new System.Drawing.Size(22, 20);
			this.tbByte27.TabIndex = 3;
			this.tbByte27.Text = "00";
			this.tbByte27.TextChanged += new System.EventHandler(this.tbBytexx_TextChanged);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(3, 33);
			this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(18, 13);
			this.label15.TabIndex = 2;
			this.label15.Text = "0x";
			// 
			// gbByte10
			// 
			this.gbByte10.Controls.Add(this.tbByte10);
			this.gbByte10.Controls.Add(this.lbByte10);
			this.gbByte10.Enabled = false;
            this.gbByte10.Location = new System.Drawing.Point(62, 117);
			this.gbByte10.Name = "gbByte10";
			this.gbByte10.Size = new System.Drawing.Size(49, 55);
			this.gbByte10.TabIndex = 133;
			this.gbByte10.TabStop = false;
			this.gbByte10.Text = "Byte 10";
			// 
			// tbByte10
			// 
			this.tbByte10.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbByte10.Location = new System.Drawing.Point(22, 30);
			this.tbByte10.MaxLength = 2;
			this.tbByte10.Name = "tbByte10";
			this.tbByte10.Size = new System.Drawing.Size(22, 20);
			this.tbByte10.TabIndex = 3;
			this.tbByte10.Text = "00";
			this.tbByte10.TextChanged += new System.EventHandler(this.tbBytexx_TextChanged);
			// 
			// lbByte10
			// 
			this.lbByte10.AutoSize = true;
            this.lbByte10.Location = new System.Drawing.Point(3, 33);
			this.lbByte10.Name = "lbByte10";
            this.lbByte10.Size = new System.Drawing.Size(18, 13);
			this.lbByte10.TabIndex = 2;
			this.lbByte10.Text = "0x";
			// 
			// gbByte24
			// 
			this.gbByte24.Controls.Add(this.tbByte24);
			this.gbByte24.Controls.Add(this.lbByte24);
			this.gbByte24.Enabled = false;
            this.gbByte24.Location = new System.Drawing.Point(281, 178);
			this.gbByte24.Name = "gbByte24";
			this.gbByte24.Size = new System.Drawing.Size(49, 55);
			this.gbByte24.TabIndex = 147;
			this.gbByte24.TabStop = false;
			this.gbByte24.Text = "Byte 24";
			// 
			// tbByte24
			// 
			this.tbByte24.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbByte24.Location = new System.Drawing.Point(22, 30);
			this.tbByte24.MaxLength = 2;
			this.tbByte24.Name = "tbByte24";
			this.tbByte24.Size = new System.Drawing.Size(22, 20);
			this.tbByte24.TabIndex = 3;
			this.tbByte24.Text = "00";
			this.tbByte24.TextChanged += new System.EventHandler(this.tbBytexx_TextChanged);
			// 
			// lbByte24
			// 
			this.lbByte24.AutoSize = true;
            this.lbByte24.Location = new System.Drawing.Point(3, 33);
			this.lbByte24.Name = "lbByte24";
            this.lbByte24.Size = new System.Drawing.Size(18, 13);
			this.lbByte24.TabIndex = 2;
			this.lbByte24.Text = "0x";
			// 
			// gbByte18
			// 
			this.gbByte18.Controls.Add(this.tbByte18);
			this.gbByte18.Controls.Add(this.lbByte18);
			this.gbByte18.Enabled = false;
            this.gbByte18.Location = new System.Drawing.Point(501, 117);
			this.gbByte18.Name = "gbByte18";
			this.gbByte18.Size = new System.Drawing.Size(49, 55);
			this.gbByte18.TabIndex = 141;
			this.gbByte18.TabStop = false;
			this.gbByte18.Text = "Byte 18";
			// 
			// tbByte18
			// 
			this.tbByte18.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbByte18.Location = new System.Drawing.Point(22, 30);
			this.tbByte18.MaxLength = 2;
			this.tbByte18.Name = "tbByte18";
			this.tbByte18.Size = new System.Drawing.Size(22, 20);
			this.tbByte18.TabIndex = 3;
			this.tbByte18.Text = "00";
			this.tbByte18.TextChanged += new System.EventHandler(this.tbBytexx_TextChanged);
			// 
			// lbByte18
			// 
			this.lbByte18.AutoSize = true;
            this.lbByte18.Location = new System.Drawing.Point(3, 33);
			this.lbByte18.Name = "lbByte18";
            this.lbByte18.Size = new System.Drawing.Size(18, 13);
			this.lbByte18.TabIndex = 2;
			this.lbByte18.Text = "0x";
			// 
			// gbByte23
			// 
			this.gbByte23.Controls.Add(this.tbByte23);
			this.gbByte23.Controls.Add(this.label19);
			this.gbByte23.Enabled = false;
            this.gbByte23.Location = new System.Drawing.Point(226, 178);
			this.gbByte23.Name = "gbByte23";
			this.gbByte23.Size = new System.Drawing.Size(49, 55);
			this.gbByte23.TabIndex = 146;
			this.gbByte23.TabStop = false;
			this.gbByte23.Text = "Byte 23";
			// 
			// tbByte23
			// 
			this.tbByte23.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbByte23.Location = new System.Drawing.Point(22, 30);
			this.tbByte23.MaxLength = 2;
			this.tbByte23.Name = "tbByte23";
			this.tbByte23.Size = new System.Drawing.Size(22, 20);
			this.tbByte23.TabIndex = 3;
			this.tbByte23.Text = "00";
			this.tbByte23.TextChanged += new System.EventHandler(this.tbBytexx_TextChanged);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(3, 33);
			this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(18, 13);
			this.label19.TabIndex = 2;
			this.label19.Text = "0x";
			// 
			// gbByte22
			// 
			this.gbByte22.Controls.Add(this.tbByte22);
			this.gbByte22.Controls.Add(this.lbByte22);
			this.gbByte22.Enabled = false;
            this.gbByte22.Location = new System.Drawing.Point(171, 178);
			this.gbByte22.Name = "gbByte22";
			this.gbByte22.Size = new System.Drawing.Size(49, 55);
			this.gbByte22.TabIndex = 145;
			this.gbByte22.TabStop = false;
			this.gbByte22.Text = "Byte 22";
			// 
			// tbByte22
			// 
			this.tbByte22.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbByte22.Location = new System.Drawing.Point(22, 30);
			this.tbByte22.MaxLength = 2;
			this.tbByte22.Name = "tbByte22";
			this.tbByte22.Size = new System.Drawing.Size(22, 20);
			this.tbByte22.TabIndex = 3;
			this.tbByte22.Text = "00";
			this.tbByte22.TextChanged += new System.EventHandler(this.tbBytexx_TextChanged);
			// 
			// lbByte22
			// 
			this.lbByte22.AutoSize = true;
            this.lbByte22.Location = new System.Drawing.Point(3, 33);
			this.lbByte22.Name = "lbByte22";
            this.lbByte22.Size = new System.Drawing.Size(18, 13);
			this.lbByte22.TabIndex = 2;
			this.lbByte22.Text = "0x";
			// 
			// gbByte15
			// 
			this.gbByte15.Controls.Add(this.tbByte15);
			this.gbByte15.Controls.Add(this.label21);
			this.gbByte15.Enabled = false;
            this.gbByte15.Location = new System.Drawing.Point(336, 117);
			this.gbByte15.Name = "gbByte15";
			this.gbByte15.Size = new System.Drawing.Size(49, 55);
			this.gbByte15.TabIndex = 138;
			this.gbByte15.TabStop = false;
			this.gbByte15.Text = "Byte 15";
			// 
			// tbByte15
			// 
			this.tbByte15.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbByte15.Location = new System.Drawing.Point(22, 30);
			this.tbByte15.MaxLength = 2;
			this.tbByte15.Name = "tbByte15";
			this.tbByte15.Size = new System.Drawing.Size(22, 20);
			this.tbByte15.TabIndex = 3;
			this.tbByte15.Text = "00";
			this.tbByte15.TextChanged += new System.EventHandler(this.tbBytexx_TextChanged);
			// 
			// label21
			// 
			this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(3, 33);
			this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(18, 13);
			this.label21.TabIndex = 2;
			this.label21.Text = "0x";
			// 
			// gbByte21
			// 
			this.gbByte21.Controls.Add(this.tbByte21);
			this.gbByte21.Controls.Add(this.label22);
			this.gbByte21.Enabled = false;
            this.gbByte21.Location = new System.Drawing.Point(117, 178);
			this.gbByte21.Name = "gbByte21";
			this.gbByte21.Size = new System.Drawing.Size(49, 55);
			this.gbByte21.TabIndex = 144;
			this.gbByte21.TabStop = false;
			this.gbByte21.Text = "Byte 21";
			// 
			// tbByte21
			// 
			this.tbByte21.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbByte21.Location = new System.Drawing.Point(22, 30);
			this.tbByte21.MaxLength = 2;
			this.tbByte21.Name = "tbByte21";
			this.tbByte21.Size = new System.Drawing.Size(22, 20);
			this.tbByte21.TabIndex = 3;
			this.tbByte21.Text = "00";
			this.tbByte21.TextChanged += new System.EventHandler(this.tbBytexx_TextChanged);
			// 
			// label22
			// 
			this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(3, 33);
			this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(18, 13);
			this.label22.TabIndex = 2;
			this.label22.Text = "0x";
			// 
			// gbByte17
			// 
			this.gbByte17.Controls.Add(this.tbByte17);
			this.gbByte17.Controls.Add(this.label23);
			this.gbByte17.Enabled = false;
            this.gbByte17.Location = new System.Drawing.Point(446, 117);
			this.gbByte17.Name = "gbByte17";
			this.gbByte17.Size = new System.Drawing.Size(49, 55);
			this.gbByte17.TabIndex = 140;
			this.gbByte17.TabStop = false;
			this.gbByte17.Text = "Byte 17";
			// 
			// tbByte17
			// 
			this.tbByte17.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbByte17.Location = new System.Drawing.Point(22, 30);
			this.tbByte17.MaxLength = 2;
			this.tbByte17.Name = "tbByte17";
			this.tbByte17.Size = new System.Drawing.Size(22, 20);
			this.tbByte17.TabIndex = 3;
			this.tbByte17.Text = "00";
			this.tbByte17.TextChanged += new System.EventHandler(this.tbBytexx_TextChanged);
			// 
			// label23
			// 
			this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(3, 33);
			this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(18, 13);
			this.label23.TabIndex = 2;
			this.label23.Text = "0x";
			// 
			// gbByte14
			// 
			this.gbByte14.Controls.Add(this.tbByte14);
			this.gbByte14.Controls.Add(this.lbByte14);
			this.gbByte14.Enabled = false;
            this.gbByte14.Location = new System.Drawing.Point(281, 117);
			this.gbByte14.Name = "gbByte14";
			this.gbByte14.Size = new System.Drawing.Size(49, 55);
			this.gbByte14.TabIndex = 137;
			this.gbByte14.TabStop = false;
			this.gbByte14.Text = "Byte 14";
			// 
			// tbByte14
			// 
			this.tbByte14.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbByte14.Location = new System.Drawing.Point(22, 30);
			this.tbByte14.MaxLength = 2;
			this.tbByte14.Name = "tbByte14";
			this.tbByte14.Size = new System.Drawing.Size(22, 20);
			this.tbByte14.TabIndex = 3;
			this.tbByte14.Text = "00";
			this.tbByte14.TextChanged += new System.EventHandler(this.tbBytexx_TextChanged);
			// 
			// lbByte14
			// 
			this.lbByte14.AutoSize = true;
            this.lbByte14.Location = new System.Drawing.Point(3, 33);
			this.lbByte14.Name = "lbByte14";
            this.lbByte14.Size = new System.Drawing.Size(18, 13);
			this.lbByte14.TabIndex = 2;
			this.lbByte14.Text = "0x";
			// 
			// gbByte9
			// 
			this.gbByte9.Controls.Add(this.tbByte9);
			this.gbByte9.Controls.Add(this.label25);
			this.gbByte9.Enabled = false;
            this.gbByte9.Location = new System.Drawing.Point(7, 117);
			this.gbByte9.Name = "gbByte9";
			this.gbByte9.Size = new System.Drawing.Size(49, 55);
			this.gbByte9.TabIndex = 132;
			this.gbByte9.TabStop = false;
			this.gbByte9.Text = "Byte 9";
			// 
			// tbByte9
			// 
			this.tbByte9.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbByte9.Location = new System.Drawing.Point(22, 30);
			this.tbByte9.MaxLength = 2;
			this.tbByte9.Name = "tbByte9";
			this.tbByte9.Size = new System.Drawing.Size(22, 20);
			this.tbByte9.TabIndex = 3;
			this.tbByte9.Text = "00";
			this.tbByte9.TextChanged += new System.EventHandler(this.tbBytexx_TextChanged);
			// 
			// label25
			// 
			this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(3, 33);
			this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(18, 13);
			this.label25.TabIndex = 2;
			this.label25.Text = "0x";
			// 
			// gbByte6
			// 
			this.gbByte6.Controls.Add(this.tbByte6);
			this.gbByte6.Controls.Add(this.lbByte6);
			this.gbByte6.Enabled = false;
            this.gbByte6.Location = new System.Drawing.Point(392, 56);
			this.gbByte6.Name = "gbByte6";
			this.gbByte6.Size = new System.Drawing.Size(49, 55);
			this.gbByte6.TabIndex = 129;
			this.gbByte6.TabStop = false;
			this.gbByte6.Text = "Byte 6";
			// 
			// tbByte6
			// 
			this.tbByte6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbByte6.Location = new System.Drawing.Point(22, 30);
			this.tbByte6.MaxLength = 2;
			this.tbByte6.Name = "tbByte6";
			this.tbByte6.Size = new System.Drawing.Size(22, 20);
			this.tbByte6.TabIndex = 3;
			this.tbByte6.Text = "00";
			this.tbByte6.TextChanged += new System.EventHandler(this.tbBytexx_TextChanged);
			// 
			// lbByte6
			// 
			this.lbByte6.AutoSize = true;
            this.lbByte6.Location = new System.Drawing.Point(3, 33);
			this.lbByte6.Name = "lbByte6";
            this.lbByte6.Size = new System.Drawing.Size(18, 13);
			this.lbByte6.TabIndex = 2;
			this.lbByte6.Text = "0x";
			// 
			// gbByte8
			// 
			this.gbByte8.Controls.Add(this.tbByte8);
			this.gbByte8.Controls.Add(this.lbByte8);
			this.gbByte8.Enabled = false;
            this.gbByte8.Location = new System.Drawing.Point(502, 56);
			this.gbByte8.Name = "gbByte8";
			this.gbByte8.Size = new System.Drawing.Size(49, 55);
			this.gbByte8.TabIndex = 131;
			this.gbByte8.TabStop = false;
			this.gbByte8.Text = "Byte 8";
			// 
			// tbByte8
			// 
			this.tbByte8.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbByte8.Location = new System.Drawing.Point(22, 30);
			this.tbByte8.MaxLength = 2;
			this.tbByte8.Name = "tbByte8";
			this.tbByte8.Size = new System.Drawing.Size(22, 20);
			this.tbByte8.TabIndex = 3;
			this.tbByte8.Text = "00";
			this.tbByte8.TextChanged += new System.EventHandler(this.tbBytexx_TextChanged);
			// 
			// lbByte8
			// 
			this.lbByte8.AutoSize = true;
            this.lbByte8.Location = new System.Drawing.Point(3, 33);
			this.lbByte8.Name = "lbByte8";
            this.lbByte8.Size = new System.Drawing.Size(18, 13);
			this.lbByte8.TabIndex = 2;
			this.lbByte8.Text = "0x";
			// 
			// gbByte13
			// 
			this.gbByte13.Controls.Add(this.tbByte13);
			this.gbByte13.Controls.Add(this.label28);
			this.gbByte13.Enabled = false;
            this.gbByte13.Location = new System.Drawing.Point(226, 117);
			this.gbByte13.Name = "gbByte13";
			this.gbByte13.Size = new System.Drawing.Size(49, 55);
			this.gbByte13.TabIndex = 136;
			this.gbByte13.TabStop = false;
			this.gbByte13.Text = "Byte 13";
			// 
			// tbByte13
			// 
			this.tbByte13.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbByte13.Location = new System.Drawing.Point(22, 30);
			this.tbByte13.MaxLength = 2;
			this.tbByte13.Name = "tbByte13";
			this.tbByte13.Size = new System.Drawing.Size(22, 20);
			this.tbByte13.TabIndex = 3;
			this.tbByte13.Text = "00";
			this.tbByte13.TextChanged += new System.EventHandler(this.tbBytexx_TextChanged);
			// 
			// label28
			// 
			this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(3, 33);
			this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(18, 13);
			this.label28.TabIndex = 2;
			this.label28.Text = "0x";
			// 
			// gbByte7
			// 
			this.gbByte7.Controls.Add(this.tbByte7);
			this.gbByte7.Controls.Add(this.label29);
			this.gbByte7.Enabled = false;
            this.gbByte7.Location = new System.Drawing.Point(447, 56);
			this.gbByte7.Name = "gbByte7";
			this.gbByte7.Size = new System.Drawing.Size(49, 55);
			this.gbByte7.TabIndex = 130;
			this.gbByte7.TabStop = false;
			this.gbByte7.Text = "Byte 7";
			// 
			// tbByte7
			// 
			this.tbByte7.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbByte7.Location = new System.Drawing.Point(22, 30);
			this.tbByte7.MaxLength = 2;
			this.tbByte7.Name = "tbByte7";
			this.tbByte7.Size = new System.Drawing.Size(22, 20);
			this.tbByte7.TabIndex = 3;
			this.tbByte7.Text = "00";
			this.tbByte7.TextChanged += new System.EventHandler(this.tbBytexx_TextChanged);
			// 
			// label29
			// 
			this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(3, 33);
			this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(18, 13);
			this.label29.TabIndex = 2;
			this.label29.Text = "0x";
			// 
			// gbByte5
			// 
			this.gbByte5.Controls.Add(this.tbByte5);
			this.gbByte5.Controls.Add(this.label30);
			this.gbByte5.Enabled = false;
            this.gbByte5.Location = new System.Drawing.Point(337, 56);
			this.gbByte5.Name = "gbByte5";
			this.gbByte5.Size = new System.Drawing.Size(49, 55);
			this.gbByte5.TabIndex = 126;
			this.gbByte5.TabStop = false;
			this.gbByte5.Text = "Byte 5";
			// 
			// tbByte5
			// 
			this.tbByte5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbByte5.Location = new System.Drawing.Point(22, 30);
			this.tbByte5.MaxLength = 2;
			this.tbByte5.Name = "tbByte5";
			this.tbByte5.Size = new System.Drawing.Size(22, 20);
			this.tbByte5.TabIndex = 0;
			this.tbByte5.Text = "00";
			this.tbByte5.TextChanged += new System.EventHandler(this.tbBytexx_TextChanged);
			// 
			// label30
			// 
			this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(3, 33);
			this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(18, 13);
			this.label30.TabIndex = 2;
			this.label30.Text = "0x";
			// 
			// gbByte4
			// 
			this.gbByte4.Controls.Add(this.tbByte4);
			this.gbByte4.Controls.Add(this.lbByte4);
			this.gbByte4.Enabled = false;
            this.gbByte4.Location = new System.Drawing.Point(282, 56);
			this.gbByte4.Name = "gbByte4";
			this.gbByte4.Size = new System.Drawing.Size(49, 55);
			this.gbByte4.TabIndex = 125;
			this.gbByte4.TabStop = false;
			this.gbByte4.Text = "Byte 4";
			// 
			// tbByte4
			// 
			this.tbByte4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbByte4.Location = new System.Drawing.Point(22, 30);
			this.tbByte4.MaxLength = 2;
			this.tbByte4.Name = "tbByte4";
			this.tbByte4.Size = new System.Drawing.Size(22, 20);
			this.tbByte4.TabIndex = 0;
			this.tbByte4.Text = "00";
			this.tbByte4.TextChanged += new System.EventHandler(this.tbBytexx_TextChanged);
			// 
			// lbByte4
			// 
			this.lbByte4.AutoSize = true;
            this.lbByte4.Location = new System.Drawing.Point(3, 33);
			this.lbByte4.Name = "lbByte4";
            this.lbByte4.Size = new System.Drawing.Size(18, 13);
			this.lbByte4.TabIndex = 2;
			this.lbByte4.Text = "0x";
			// 
			// gbByte12
			// 
			this.gbByte12.Controls.Add(this.tbByte12);
			this.gbByte12.Controls.Add(this.lbByte12);
			this.gbByte12.Enabled = false;
            this.gbByte12.Location = new System.Drawing.Point(171, 117);
			this.gbByte12.Name = "gbByte12";
			this.gbByte12.Size = new System.Drawing.Size(49, 55);
			this.gbByte12.TabIndex = 135;
			this.gbByte12.TabStop = false;
			this.gbByte12.Text = "Byte 12";
			// 
			// tbByte12
			// 
			this.tbByte12.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbByte12.Location = new System.Drawing.Point(22, 30);
			this.tbByte12.MaxLength = 2;
			this.tbByte12.Name = "tbByte12";
			this.tbByte12.Size = new System.Drawing.Size(22, 20);
			this.tbByte12.TabIndex = 3;
			this.tbByte12.Text = "00";
			this.tbByte12.TextChanged += new System.EventHandler(this.tbBytexx_TextChanged);
			// 
			// lbByte12
			// 
			this.lbByte12.AutoSize = true;
            this.lbByte12.Location = new System.Drawing.Point(3, 33);
			this.lbByte12.Name = "lbByte12";
            this.lbByte12.Size = new System.Drawing.Size(18, 13);
			this.lbByte12.TabIndex = 2;
			this.lbByte12.Text = "0x";
			// 
			// gbByte11
			// 
			this.gbByte11.Controls.Add(this.tbByte11);
			this.gbByte11.Controls.Add(this.label33);
			this.gbByte11.Enabled = false;
            this.gbByte11.Location = new System.Drawing.Point(116, 117);
			this.gbByte11.Name = "gbByte11";
			this.gbByte11.Size = new System.Drawing.Size(49, 55);
			this.gbByte11.TabIndex = 134;
			this.gbByte11.TabStop = false;
			this.gbByte11.Text = "Byte 11";
			// 
			// tbByte11
			// 
			this.tbByte11.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbByte11.Location = new System.Drawing.Point(22, 30);
			this.tbByte11.MaxLength = 2;
			this.tbByte11.Name = "tbByte11";
			this.tbByte11.Size = new System.Drawing.Size(22, 20);
			this.tbByte11.TabIndex = 3;
			this.tbByte11.Text = "00";
			this.tbByte11.TextChanged += new System.EventHandler(this.tbBytexx_TextChanged);
			// 
			// label33
			// 
			this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(3, 33);
			this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(18, 13);
			this.label33.TabIndex = 2;
			this.label33.Text = "0x";
			// 
			// CEADisplayIDTypeVIII
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.groupBox7);
			this.Controls.Add(this.gbByte1);
			this.Controls.Add(this.gbByte2);
			this.Controls.Add(this.gbByte3);
			this.Controls.Add(this.buttonRemove);
			this.Controls.Add(this.buttonAdd);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.gbByte26);
			this.Controls.Add(this.gbByte19);
			this.Controls.Add(this.gbByte28);
			this.Controls.Add(this.gbByte20);
			this.Controls.Add(this.gbByte25);
			this.Controls.Add(this.gbByte16);
			this.Controls.Add(this.gbByte27);
			this.Controls.Add(this.gbByte10);
			this.Controls.Add(this.gbByte24);
			this.Controls.Add(this.gbByte18);
			this.Controls.Add(this.gbByte23);
			this.Controls.Add(this.gbByte22);
			this.Controls.Add(this.gbByte15);
			this.Controls.Add(this.gbByte21);
			this.Controls.Add(this.gbByte17);
			this.Controls.Add(this.gbByte14);
			this.Controls.Add(this.gbByte9);
			this.Controls.Add(this.gbByte6);
			this.Controls.Add(this.gbByte8);
			this.Controls.Add(this.gbByte13);
			this.Controls.Add(this.gbByte7);
			this.Controls.Add(this.gbByte5);
			this.Controls.Add(this.gbByte4);
			this.Controls.Add(this.gbByte12);
			this.Controls.Add(this.gbByte11);
			this.Name = "CEADisplayIDTypeVIII";
            this.Size = new System.Drawing.Size(558, 244);
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.gbByte1.ResumeLayout(false);
			this.gbByte1.PerformLayout();
			this.gbByte2.ResumeLayout(false);
			this.gbByte2.PerformLayout();
			this.gbByte3.ResumeLayout(false);
			this.gbByte3.PerformLayout();
			this.gbByte26.ResumeLayout(false);
			this.gbByte26.PerformLayout();
			this.gbByte19.ResumeLayout(false);
			this.gbByte19.PerformLayout();
			this.gbByte28.ResumeLayout(false);
			this.gbByte28.PerformLayout();
			this.gbByte20.ResumeLayout(false);
			this.gbByte20.PerformLayout();
			this.gbByte25.ResumeLayout(false);
			this.gbByte25.PerformLayout();
			this.gbByte16.ResumeLayout(false);
			this.gbByte16.PerformLayout();
			this.gbByte27.ResumeLayout(false);
			this.gbByte27.PerformLayout();
			this.gbByte10.ResumeLayout(false);
			this.gbByte10.PerformLayout();
			this.gbByte24.ResumeLayout(false);
			this.gbByte24.PerformLayout();
			this.gbByte18.ResumeLayout(false);
			this.gbByte18.PerformLayout();
			this.gbByte23.ResumeLayout(false);
			this.gbByte23.PerformLayout();
			this.gbByte22.ResumeLayout(false);
			this.gbByte22.PerformLayout();
			this.gbByte15.ResumeLayout(false);
			this.gbByte15.PerformLayout();
			this.gbByte21.ResumeLayout(false);
			this.gbByte21.PerformLayout();
			this.gbByte17.ResumeLayout(false);
			this.gbByte17.PerformLayout();
			this.gbByte14.ResumeLayout(false);
			this.gbByte14.PerformLayout();
			this.gbByte9.ResumeLayout(false);
			this.gbByte9.PerformLayout();
			this.gbByte6.ResumeLayout(false);
			this.gbByte6.PerformLayout();
			this.gbByte8.ResumeLayout(false);
			this.gbByte8.PerformLayout();
			this.gbByte13.ResumeLayout(false);
			this.gbByte13.PerformLayout();
			this.gbByte7.ResumeLayout(false);
			this.gbByte7.PerformLayout();
			this.gbByte5.ResumeLayout(false);
			this.gbByte5.PerformLayout();
			this.gbByte4.ResumeLayout(false);
			this.gbByte4.PerformLayout();
			this.gbByte12.ResumeLayout(false);
			this.gbByte12.PerformLayout();
			this.gbByte11.ResumeLayout(false);
			this.gbByte11.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region IDLE Management

		private void DisableEvent()
		{
			mEvenDisabled_b = true;
		}

		private void EnableEvent()
		{
			mEvenDisabled_b = false;
		}

		#endregion

		#region Events management
		private void tbBytexx_TextChanged(object sender, System.EventArgs e)
		{
			if (((TextBox) sender).Text == "") ((TextBox) sender).Text = "00";

			RefreshEDIDStructure(sender, e);
		}

		private void CheckedChangedEvent_Refresh(object sender, System.EventArgs e)
		{
			RefreshEDIDStructure(sender, e);
		}

		#endregion
	}
}
