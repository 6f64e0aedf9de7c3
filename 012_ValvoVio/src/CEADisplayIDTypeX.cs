/*
 * A WinForms user control for editing the DisplayID Type X descriptors of a CEA extension. It has
 * text boxes for refresh rate and active pixels and lines, and radio groups for YCbCr 4:2:0
 * support, 3D stereo, CVT formula, CVT algorithm and descriptor length. It also has a descriptor
 * combo with add and remove buttons. Text and radio changes call RefreshEDIDStructure, while a
 * descriptor selection calls RefreshControlsValues. A change of CVT formula also enables or
 * relabels the CVT Algorithm group first.
 */
namespace ValvoVio
{
    using System;
    using System.Windows.Forms;

    public partial class CEADisplayIDTypeX : UserControl
    {
        private int mCEAExtensionIdx_i;
        private ToolTip mtoolTipHexa;
        private MainForm mMainForm_O;
        private int mBlockIdx_i;
        /// <summary>
        /// Starts false, is set true by DisableEvent and false by EnableEvent; the constructor
        /// holds it true while it sets up the initial selection.
        /// </summary>
        private bool mEvenDisabled_b;
        private CEAExtension mCEAExtension_O;
        private TextBox tbVActiveLines;
        private TextBox tbHActivePixels;
        private TextBox tbRefreshRate;
        private Label labelCEAVActPxl;
        private Label labelCEAHActPxl;
        private Label labelCEAPxlClk;
        private GroupBox groupBoxCEAStereo;
        private RadioButton rbYCbCr420_Support;
        private RadioButton rbYCbCr420_NoSupport;
        private GroupBox groupBox3;
        private GroupBox gb_CEAVIDX_Timing;
        private GroupBox groupBox2;
        private RadioButton rbCVT13ReducedTiming;
        private RadioButton rbCVT12ReducedTiming;
        private RadioButton rbCVT11ReducedTiming;
        private RadioButton rbCVT12StandardTiming;
        private GroupBox gbCVTAlgorithm;
        private RadioButton rbCVT1;
        private RadioButton rbCVT0;
        private GroupBox groupBox5;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Button buttonRemoveDescriptor;
        private Button buttonAddDescriptor;
        public ComboBox cbDisplayTypeX_Descriptors;
        private Label labelCEASHortVideoBlockNbr;
        private RadioButton rb3DStereoStereo;
        private RadioButton rb3DStereoMonoOrStereo;
        private RadioButton rb3DStereoMono;
        private RadioButton rbDescLength7;
        private RadioButton rbDescLength6;
        private Label label1;
        public System.ComponentModel.Container components;

        public CEADisplayIDTypeX(int CEAExtensionIdx_i, int BlockIdx_i, MainForm MainForm_O, ToolTip toolTipHexa, CEAExtension CEAExtension_O)
        {
            this.mCEAExtensionIdx_i = CEAExtensionIdx_i;
            this.mtoolTipHexa = toolTipHexa;
            this.mMainForm_O = MainForm_O;
            this.mBlockIdx_i = BlockIdx_i;
            this.mEvenDisabled_b = false;
            this.mCEAExtension_O = CEAExtension_O;
            // Stays false if any step below throws; the finally block then disposes the partly
            // built control, and the exception still reaches the caller.
            bool completed = false;
            try
            {
                // Must run first, since every later step uses controls it creates.
                this.InitializeComponent();
                this.DisableEvent();
                // Matches the CVT Algorithm group to the default v1.2 standard timing, which
                // leaves the group disabled.
                this.ControlCVTAlgorithValues();
                // Selects the combo's only item, "1", which raises SelectedIndexChanged and so
                // runs RefreshControlsValues.
                this.cbDisplayTypeX_Descriptors.SelectedIndex = 0;
                this.EnableEvent();
                this.mtoolTipHexa.SetToolTip(this.buttonAddDescriptor, "Add a descriptor");
                this.mtoolTipHexa.SetToolTip(this.buttonRemoveDescriptor, "Remove a descriptor");
                this.mtoolTipHexa.SetToolTip(this.buttonRemoveDescriptor, "Remove a descriptor");
                this.mtoolTipHexa.SetToolTip(this.rbDescLength6, "6-byte descriptors size");
                this.mtoolTipHexa.SetToolTip(this.rbDescLength7, "7-byte descriptors size");
                this.mtoolTipHexa.SetToolTip(this.tbRefreshRate, "Refresh Rate");
                this.mtoolTipHexa.SetToolTip(this.tbHActivePixels, "Horizontal Active Image Pixels");
                this.mtoolTipHexa.SetToolTip(this.tbVActiveLines, "Vertical Active Image Lines");
                this.mtoolTipHexa.SetToolTip(this.rb3DStereoMono, "Shall always be displayed in mono");
                this.mtoolTipHexa.SetToolTip(this.rb3DStereoStereo, "Shall always be displayed in stereo");
                this.mtoolTipHexa.SetToolTip(this.rb3DStereoMonoOrStereo, "Shall be displayed in mono or stereo, depending on a user action");
                completed = true;
            }
            finally
            {
                if (!completed)
                {
                    base.Dispose(true);
                }
            }
        }

        private void ReleaseComponents()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

        /// <summary>
        /// Builds the layout and wires events. Defaults are No support, Mono, v1.2 standard,
        /// 1000/1001 not supported and 6-byte length. The remove button starts disabled, and the
        /// text boxes start at "0" with MaxLength 3, 5 and 5.
        /// </summary>
        public void InitializeComponent()
        {
            this.tbVActiveLines = new TextBox();
            this.tbHActivePixels = new TextBox();
            this.tbRefreshRate = new TextBox();
            this.labelCEAVActPxl = new Label();
            this.labelCEAHActPxl = new Label();
            this.labelCEAPxlClk = new Label();
            this.groupBoxCEAStereo = new GroupBox();
            this.rbYCbCr420_Support = new RadioButton();
            this.rbYCbCr420_NoSupport = new RadioButton();
            this.groupBox3 = new GroupBox();
            this.rb3DStereoStereo = new RadioButton();
            this.rb3DStereoMonoOrStereo = new RadioButton();
            this.rb3DStereoMono = new RadioButton();
            this.gb_CEAVIDX_Timing = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.rbCVT13ReducedTiming = new RadioButton();
            this.rbCVT12ReducedTiming = new RadioButton();
            this.rbCVT11ReducedTiming = new RadioButton();
            this.rbCVT12StandardTiming = new RadioButton();
            this.gbCVTAlgorithm = new GroupBox();
            this.rbCVT1 = new RadioButton();
            this.rbCVT0 = new RadioButton();
            this.groupBox5 = new GroupBox();
            this.rbDescLength7 = new RadioButton();
            this.rbDescLength6 = new RadioButton();
            this.label1 = new Label();
            this.buttonRemoveDescriptor = new Button();
            this.buttonAddDescriptor = new Button();
            this.cbDisplayTypeX_Descriptors = new ComboBox();
            this.labelCEASHortVideoBlockNbr = new Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.groupBoxCEAStereo.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.gb_CEAVIDX_Timing.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gbCVTAlgorithm.SuspendLayout();
            this.groupBox5.SuspendLayout();
            base.SuspendLayout();
            this.tbVActiveLines.Location = new System.Drawing.Point(0x65, 0x4b);
            this.tbVActiveLines.MaxLength = 5;
            this.tbVActiveLines.Name = "tbVActiveLines";
            this.tbVActiveLines.Size = new System.Drawing.Size(0x2d, 20);
            this.tbVActiveLines.TabIndex = 14;
            this.tbVActiveLines.Text = "0";
            this.tbVActiveLines.TextChanged += new EventHandler(this.tbActiveLines_TextChanged);
            this.tbHActivePixels.Location = new System.Drawing.Point(0x65, 0x34);
            this.tbHActivePixels.MaxLength = 5;
            this.tbHActivePixels.Name = "tbHActivePixels";
            this.tbHActivePixels.Size = new System.Drawing.Size(0x2d, 20);
            this.tbHActivePixels.TabIndex = 11;
            this.tbHActivePixels.Text = "0";
            this.tbHActivePixels.TextChanged += new EventHandler(this.tbActivePixels_TextChanged);
            this.tbRefreshRate.Location = new System.Drawing.Point(0x65, 0x1a);
            this.tbRefreshRate.MaxLength = 3;
            this.tbRefreshRate.Name = "tbRefreshRate";
            this.tbRefreshRate.Size = new System.Drawing.Size(0x2d, 20);
            this.tbRefreshRate.TabIndex = 9;
            this.tbRefreshRate.Text = "0";
            this.tbRefreshRate.TextChanged += new EventHandler(this.tbRefreshRate_TextChanged);
            this.labelCEAVActPxl.AutoSize = true;
            this.labelCEAVActPxl.Location = new System.Drawing.Point(12, 0x4e);
            this.labelCEAVActPxl.Name = "labelCEAVActPxl";
            this.labelCEAVActPxl.Size = new System.Drawing.Size(0x51, 13);
            this.labelCEAVActPxl.TabIndex = 13;
            this.labelCEAVActPxl.Text = "V. Active Lines:";
            this.labelCEAHActPxl.AutoSize = true;
            this.labelCEAHActPxl.Location = new System.Drawing.Point(12, 0x36);
            this.labelCEAHActPxl.Name = "labelCEAHActPxl";
            this.labelCEAHActPxl.Size = new System.Drawing.Size(0x54, 13);
            this.labelCEAHActPxl.TabIndex = 12;
            this.labelCEAHActPxl.Text = "H. Active Pixels:";
            this.labelCEAPxlClk.AutoSize = true;
            this.labelCEAPxlClk.Location = new System.Drawing.Point(0x17, 0x1d);
            this.labelCEAPxlClk.Name = "labelCEAPxlClk";
            this.labelCEAPxlClk.Size = new System.Drawing.Size(0x49, 13);
            this.labelCEAPxlClk.TabIndex = 10;
            this.labelCEAPxlClk.Text = "Refresh Rate:";
            this.groupBoxCEAStereo.Controls.Add(this.rbYCbCr420_Support);
            this.groupBoxCEAStereo.Controls.Add(this.rbYCbCr420_NoSupport);
            this.groupBoxCEAStereo.Location = new System.Drawing.Point(0x173, 4);
            this.groupBoxCEAStereo.Name = "groupBoxCEAStereo";
            this.groupBoxCEAStereo.Size = new System.Drawing.Size(0xb8, 0x53);
            this.groupBoxCEAStereo.TabIndex = 15;
            this.groupBoxCEAStereo.TabStop = false;
            this.groupBoxCEAStereo.Text = "YCbCr 4:2:0 Sampling mode support";
            this.rbYCbCr420_Support.AutoSize = true;
            this.rbYCbCr420_Support.Location = new System.Drawing.Point(6, 0x3a);
            this.rbYCbCr420_Support.Name = "rbYCbCr420_Support";
            this.rbYCbCr420_Support.Size = new System.Drawing.Size(0xac, 0x11);
            this.rbYCbCr420_Support.TabIndex = 6;
            this.rbYCbCr420_Support.Text = "RGB and YCbCR 4:2:0 support";
            this.rbYCbCr420_Support.UseVisualStyleBackColor = true;
            this.rbYCbCr420_Support.CheckedChanged += new EventHandler(this.CheckedChangedEvent_Refresh);
            this.rbYCbCr420_NoSupport.AutoSize = true;
            this.rbYCbCr420_NoSupport.Checked = true;
            this.rbYCbCr420_NoSupport.Location = new System.Drawing.Point(6, 0x23);
            this.rbYCbCr420_NoSupport.Name = "rbYCbCr420_NoSupport";
            this.rbYCbCr420_NoSupport.Size = new System.Drawing.Size(0x4d, 0x11);
            this.rbYCbCr420_NoSupport.TabIndex = 5;
            this.rbYCbCr420_NoSupport.TabStop = true;
            this.rbYCbCr420_NoSupport.Text = "No support";
            this.rbYCbCr420_NoSupport.UseVisualStyleBackColor = true;
            this.rbYCbCr420_NoSupport.CheckedChanged += new EventHandler(this.CheckedChangedEvent_Refresh);
            this.groupBox3.Controls.Add(this.rb3DStereoStereo);
            this.groupBox3.Controls.Add(this.rb3DStereoMonoOrStereo);
            this.groupBox3.Controls.Add(this.rb3DStereoMono);
            this.groupBox3.Location = new System.Drawing.Point(0x173, 0x5e);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(0xb8, 0x43);
            this.groupBox3.TabIndex = 0x10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "3D Stereo Support";
            this.rb3DStereoStereo.AutoSize = true;
            this.rb3DStereoStereo.Location = new System.Drawing.Point(6, 0x27);
            this.rb3DStereoStereo.Name = "rb3DStereoStereo";
            this.rb3DStereoStereo.Size = new System.Drawing.Size(0x38, 0x11);
            this.rb3DStereoStereo.TabIndex = 20;
            this.rb3DStereoStereo.Text = "Stereo";
            this.rb3DStereoStereo.UseVisualStyleBackColor = true;
            this.rb3DStereoStereo.CheckedChanged += new EventHandler(this.CheckedChangedEvent_Refresh);
            this.rb3DStereoMonoOrStereo.AutoSize = true;
            this.rb3DStereoMonoOrStereo.Location = new System.Drawing.Point(80, 0x10);
            this.rb3DStereoMonoOrStereo.Name = "rb3DStereoMonoOrStereo";
            this.rb3DStereoMonoOrStereo.Size = new System.Drawing.Size(0x62, 0x11);
            this.rb3DStereoMonoOrStereo.TabIndex = 0x15;
            this.rb3DStereoMonoOrStereo.Text = "Mono or Stereo";
            this.rb3DStereoMonoOrStereo.UseVisualStyleBackColor = true;
            this.rb3DStereoMonoOrStereo.CheckedChanged += new EventHandler(this.CheckedChangedEvent_Refresh);
            this.rb3DStereoMono.AutoSize = true;
            this.rb3DStereoMono.Checked = true;
            this.rb3DStereoMono.Location = new System.Drawing.Point(6, 0x10);
            this.rb3DStereoMono.Name = "rb3DStereoMono";
            this.rb3DStereoMono.Size = new System.Drawing.Size(0x34, 0x11);
            this.rb3DStereoMono.TabIndex = 0x13;
            this.rb3DStereoMono.TabStop = true;
            this.rb3DStereoMono.Text = "Mono";
            this.rb3DStereoMono.UseVisualStyleBackColor = true;
            this.rb3DStereoMono.CheckedChanged += new EventHandler(this.CheckedChangedEvent_Refresh);
            this.gb_CEAVIDX_Timing.Controls.Add(this.labelCEAPxlClk);
            this.gb_CEAVIDX_Timing.Controls.Add(this.labelCEAHActPxl);
            this.gb_CEAVIDX_Timing.Controls.Add(this.tbRefreshRate);
            this.gb_CEAVIDX_Timing.Controls.Add(this.tbVActiveLines);
            this.gb_CEAVIDX_Timing.Controls.Add(this.tbHActivePixels);
            this.gb_CEAVIDX_Timing.Controls.Add(this.labelCEAVActPxl);
            this.gb_CEAVIDX_Timing.Location = new System.Drawing.Point(6, 0x85);
            this.gb_CEAVIDX_Timing.Name = "gb_CEAVIDX_Timing";
            this.gb_CEAVIDX_Timing.Size = new System.Drawing.Size(0xb8, 0x6c);
            this.gb_CEAVIDX_Timing.TabIndex = 0x11;
            this.gb_CEAVIDX_Timing.TabStop = false;
            this.gb_CEAVIDX_Timing.Text = "Timing";
            this.groupBox2.Controls.Add(this.rbCVT13ReducedTiming);
            this.groupBox2.Controls.Add(this.rbCVT12ReducedTiming);
            this.groupBox2.Controls.Add(this.rbCVT11ReducedTiming);
            this.groupBox2.Controls.Add(this.rbCVT12StandardTiming);
            this.groupBox2.Location = new System.Drawing.Point(0xc4, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(0xa9, 0x9c);
            this.groupBox2.TabIndex = 0x10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "CVT Timing Formula";
            this.rbCVT13ReducedTiming.AutoSize = true;
            this.rbCVT13ReducedTiming.Location = new System.Drawing.Point(8, 0x5b);
            this.rbCVT13ReducedTiming.Name = "rbCVT13ReducedTiming";
            this.rbCVT13ReducedTiming.Size = new System.Drawing.Size(0x83, 0x11);
            this.rbCVT13ReducedTiming.TabIndex = 8;
            this.rbCVT13ReducedTiming.Text = "v1.3 reduced-blanking";
            this.rbCVT13ReducedTiming.UseVisualStyleBackColor = true;
            this.rbCVT13ReducedTiming.CheckedChanged += new EventHandler(this.CVTTimingFormula_CheckedChangedEvent);
            this.rbCVT12ReducedTiming.AutoSize = true;
            this.rbCVT12ReducedTiming.Location = new System.Drawing.Point(8, 0x44);
            this.rbCVT12ReducedTiming.Name = "rbCVT12ReducedTiming";
            this.rbCVT12ReducedTiming.Size = new System.Drawing.Size(0x83, 0x11);
            this.rbCVT12ReducedTiming.TabIndex = 7;
            this.rbCVT12ReducedTiming.Text = "v1.2 reduced-blanking";
            this.rbCVT12ReducedTiming.UseVisualStyleBackColor = true;
            this.rbCVT12ReducedTiming.CheckedChanged += new EventHandler(this.CVTTimingFormula_CheckedChangedEvent);
            this.rbCVT11ReducedTiming.AutoSize = true;
            this.rbCVT11ReducedTiming.Location = new System.Drawing.Point(8, 0x2d);
            this.rbCVT11ReducedTiming.Name = "rbCVT11ReducedTiming";
            this.rbCVT11ReducedTiming.Size = new System.Drawing.Size(0x83, 0x11);
            this.rbCVT11ReducedTiming.TabIndex = 6;
            this.rbCVT11ReducedTiming.Text = "v1.1 reduced-blanking";
            this.rbCVT11ReducedTiming.UseVisualStyleBackColor = true;
            this.rbCVT11ReducedTiming.CheckedChanged += new EventHandler(this.CVTTimingFormula_CheckedChangedEvent);
            this.rbCVT12StandardTiming.AutoSize = true;
            this.rbCVT12StandardTiming.Checked = true;
            this.rbCVT12StandardTiming.Location = new System.Drawing.Point(8, 0x16);
            this.rbCVT12StandardTiming.Name = "rbCVT12StandardTiming";
            this.rbCVT12StandardTiming.Size = new System.Drawing.Size(120, 0x11);
            this.rbCVT12StandardTiming.TabIndex = 5;
            this.rbCVT12StandardTiming.TabStop = true;
            this.rbCVT12StandardTiming.Text = "v1.2 standard timing";
            this.rbCVT12StandardTiming.UseVisualStyleBackColor = true;
            this.rbCVT12StandardTiming.CheckedChanged += new EventHandler(this.CVTTimingFormula_CheckedChangedEvent);
            this.gbCVTAlgorithm.Controls.Add(this.rbCVT1);
            this.gbCVTAlgorithm.Controls.Add(this.rbCVT0);
            this.gbCVTAlgorithm.Location = new System.Drawing.Point(0xc4, 0xa5);
            this.gbCVTAlgorithm.Name = "gbCVTAlgorithm";
            this.gbCVTAlgorithm.Size = new System.Drawing.Size(0x167, 0x4c);
            this.gbCVTAlgorithm.TabIndex = 0x11;
            this.gbCVTAlgorithm.TabStop = false;
            this.gbCVTAlgorithm.Text = "CVT Algorithm";
            this.rbCVT1.AutoSize = true;
            this.rbCVT1.Location = new System.Drawing.Point(8, 0x2a);
            this.rbCVT1.Name = "rbCVT1";
            this.rbCVT1.Size = new System.Drawing.Size(0x128, 0x11);
            this.rbCVT1.TabIndex = 6;
            this.rbCVT1.Text = "Refresh Rate x 1000/1001 is supported, in addition to 1:1";
            this.rbCVT1.UseVisualStyleBackColor = true;
            this.rbCVT1.CheckedChanged += new EventHandler(this.CheckedChangedEvent_Refresh);
            this.rbCVT0.AutoSize = true;
            this.rbCVT0.Checked = true;
            this.rbCVT0.Location = new System.Drawing.Point(8, 0x13);
            this.rbCVT0.Name = "rbCVT0";
            this.rbCVT0.Size = new System.Drawing.Size(230, 0x11);
            this.rbCVT0.TabIndex = 5;
            this.rbCVT0.TabStop = true;
            this.rbCVT0.Text = "Refresh Rate x 1000/1001 is not supported";
            this.rbCVT0.UseVisualStyleBackColor = true;
            this.rbCVT0.CheckedChanged += new EventHandler(this.CheckedChangedEvent_Refresh);
            this.groupBox5.Controls.Add(this.rbDescLength7);
            this.groupBox5.Controls.Add(this.rbDescLength6);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.buttonRemoveDescriptor);
            this.groupBox5.Controls.Add(this.buttonAddDescriptor);
            this.groupBox5.Controls.Add(this.cbDisplayTypeX_Descriptors);
            this.groupBox5.Controls.Add(this.labelCEASHortVideoBlockNbr);
            this.groupBox5.Location = new System.Drawing.Point(6, 4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(0xb8, 0x7b);
            this.groupBox5.TabIndex = 0x12;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "DisplayID Type X data block";
            this.rbDescLength7.AutoSize = true;
            this.rbDescLength7.Location = new System.Drawing.Point(0x73, 0x51);
            this.rbDescLength7.Name = "rbDescLength7";
            this.rbDescLength7.Size = new System.Drawing.Size(0x3c, 0x11);
            this.rbDescLength7.TabIndex = 0x19;
            this.rbDescLength7.Text = "7-Bytes";
            this.rbDescLength7.UseVisualStyleBackColor = true;
            this.rbDescLength7.CheckedChanged += new EventHandler(this.CheckedChangedEvent_Refresh);
            this.rbDescLength6.AutoSize = true;
            this.rbDescLength6.Checked = true;
            this.rbDescLength6.Location = new System.Drawing.Point(0x73, 0x3a);
            this.rbDescLength6.Name = "rbDescLength6";
            this.rbDescLength6.Size = new System.Drawing.Size(0x3c, 0x11);
            this.rbDescLength6.TabIndex = 0x16;
            this.rbDescLength6.TabStop = true;
            this.rbDescLength6.Text = "6-Bytes";
            this.rbDescLength6.UseVisualStyleBackColor = true;
            this.rbDescLength6.CheckedChanged += new EventHandler(this.CheckedChangedEvent_Refresh);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 0x3a);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x66, 13);
            this.label1.TabIndex = 0x18;
            this.label1.Text = "Descriptors Length :";
            this.buttonRemoveDescriptor.Enabled = false;
            this.buttonRemoveDescriptor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonRemoveDescriptor.Location = new System.Drawing.Point(0x99, 0x16);
            this.buttonRemoveDescriptor.Name = "buttonRemoveDescriptor";
            this.buttonRemoveDescriptor.Size = new System.Drawing.Size(0x15, 0x15);
            this.buttonRemoveDescriptor.TabIndex = 0x17;
            this.buttonRemoveDescriptor.Text = "-";
            this.buttonRemoveDescriptor.UseVisualStyleBackColor = true;
            this.buttonRemoveDescriptor.Click += new EventHandler(this.buttonRemoveDescriptor_Click);
            this.buttonAddDescriptor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonAddDescriptor.Location = new System.Drawing.Point(0x84, 0x16);
            this.buttonAddDescriptor.Name = "buttonAddDescriptor";
            this.buttonAddDescriptor.Size = new System.Drawing.Size(0x15, 0x15);
            this.buttonAddDescriptor.TabIndex = 0x16;
            this.buttonAddDescriptor.Text = "+";
            this.buttonAddDescriptor.UseVisualStyleBackColor = true;
            this.buttonAddDescriptor.Click += new EventHandler(this.buttonAddDescriptor_Click);
            this.cbDisplayTypeX_Descriptors.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDisplayTypeX_Descriptors.FormattingEnabled = true;
            this.cbDisplayTypeX_Descriptors.Items.AddRange(new object[] { "1" });
            this.cbDisplayTypeX_Descriptors.Location = new System.Drawing.Point(0x4c, 0x16);
            this.cbDisplayTypeX_Descriptors.Name = "cbDisplayTypeX_Descriptors";
            this.cbDisplayTypeX_Descriptors.Size = new System.Drawing.Size(0x34, 0x15);
            this.cbDisplayTypeX_Descriptors.TabIndex = 20;
            this.cbDisplayTypeX_Descriptors.SelectedIndexChanged += new EventHandler(this.cbDisplayTypeX_Descriptors_SelectedIndexChanged);
            this.labelCEASHortVideoBlockNbr.AutoSize = true;
            this.labelCEASHortVideoBlockNbr.Location = new System.Drawing.Point(12, 0x19);
            this.labelCEASHortVideoBlockNbr.Name = "labelCEASHortVideoBlockNbr";
            this.labelCEASHortVideoBlockNbr.Size = new System.Drawing.Size(0x3a, 13);
            this.labelCEASHortVideoBlockNbr.TabIndex = 0x15;
            this.labelCEASHortVideoBlockNbr.Text = "DisplayID :";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.groupBox5);
            base.Controls.Add(this.gbCVTAlgorithm);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.gb_CEAVIDX_Timing);
            base.Controls.Add(this.groupBox3);
            base.Controls.Add(this.groupBoxCEAStereo);
            base.Name = "CEADisplayIDTypeX";
            base.Size = new System.Drawing.Size(0x22e, 0xf4);
            this.groupBoxCEAStereo.ResumeLayout(false);
            this.groupBoxCEAStereo.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.gb_CEAVIDX_Timing.ResumeLayout(false);
            this.gb_CEAVIDX_Timing.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gbCVTAlgorithm.ResumeLayout(false);
            this.gbCVTAlgorithm.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            base.ResumeLayout(false);
        }

        private void DisableEvent()
        {
            this.mEvenDisabled_b = true;
        }

        private void EnableEvent()
        {
            this.mEvenDisabled_b = false;
        }

        /// <summary>
        /// Parses only to validate, and the byte cast result is discarded. A bad value gets a
        /// message and "0", which raises TextChanged again. That nested call refreshes the
        /// structure, then this call refreshes it a second time.
        /// </summary>
        private void tbRefreshRate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                byte num = (byte)Convert.ToUInt16(this.tbRefreshRate.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Value must be numbers", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.tbRefreshRate.Text = "0";
            }
            this.RefreshEDIDStructure(sender, e);
        }

        /// <summary>
        /// Same check as the refresh rate box. With MaxLength 5, "70000" fits the box but exceeds
        /// 65535, so Convert.ToUInt16 throws OverflowException and the text falls back to "0".
        /// </summary>
        private void tbActivePixels_TextChanged(object sender, EventArgs e)
        {
            try
            {
                byte num = (byte)Convert.ToUInt16(this.tbHActivePixels.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Value must be numbers", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.tbHActivePixels.Text = "0";
            }
            this.RefreshEDIDStructure(sender, e);
        }

        /// <summary>
        /// Same parse, reset and refresh sequence as the horizontal pixels box.
        /// </summary>
        private void tbActiveLines_TextChanged(object sender, EventArgs e)
        {
            try
            {
                byte num = (byte)Convert.ToUInt16(this.tbVActiveLines.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Value must be numbers", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.tbVActiveLines.Text = "0";
            }
            this.RefreshEDIDStructure(sender, e);
        }

        /// <summary>
        /// Shared by all radio buttons outside the CVT formula group. A switch within a group
        /// changes two buttons, so this can run twice.
        /// </summary>
        private void CheckedChangedEvent_Refresh(object sender, EventArgs e)
        {
            this.RefreshEDIDStructure(sender, e);
        }

        private void CVTTimingFormula_CheckedChangedEvent(object sender, EventArgs e)
        {
            this.ControlCVTAlgorithValues();
            this.RefreshEDIDStructure(sender, e);
        }

        /// <summary>
        /// Standard or v1.1 reduced-blanking disables the group. v1.2 reduced shows the 1000/1001
        /// labels, and v1.3 reduced shows the 80 and 160 pixel blank labels. If no formula button
        /// is checked, nothing changes.
        /// </summary>
        private void ControlCVTAlgorithValues()
        {
            if (!this.rbCVT12StandardTiming.Checked && !this.rbCVT11ReducedTiming.Checked)
            {
                if (this.rbCVT12ReducedTiming.Checked)
                {
                    this.gbCVTAlgorithm.Enabled = true;
                    this.rbCVT0.Text = "Refresh Rate x 1000/1001 is not supported";
                    this.rbCVT1.Text = "Refresh Rate x 1000/1001 is supported, in addition to 1:1";
                }
                else if (this.rbCVT13ReducedTiming.Checked)
                {
                    this.gbCVTAlgorithm.Enabled = true;
                    this.rbCVT0.Text = "Horizontal Blank is 80 pixels";
                    this.rbCVT1.Text = "Horizontal Blank is 160 pixels";
                }
            }
            else
            {
                this.gbCVTAlgorithm.Enabled = false;
            }
        }

        /// <summary>
        /// Reloads the controls for the chosen descriptor instead of rebuilding the EDID structure.
        /// </summary>
        private void cbDisplayTypeX_Descriptors_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.RefreshControlsValues();
        }

        /// <summary>
        /// Returns 0 for Mono, 1 for Stereo and 2 for Mono or Stereo. If no button is checked it
        /// also returns 0, the same as Mono.
        /// </summary>
        private byte Check3DStereoSelection()
        {
            if (this.rb3DStereoMono.Checked)
            {
                return 0;
            }
            if (this.rb3DStereoStereo.Checked)
            {
                return 1;
            }
            if (this.rb3DStereoMonoOrStereo.Checked)
            {
                return 2;
            }
            return 0;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // With disposing true, owned components are released first, and the finally block
            // still disposes the base if that throws. With false, only the base is disposed.
            if (disposing)
            {
                try
                {
                    this.ReleaseComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
