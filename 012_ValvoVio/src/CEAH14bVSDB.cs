/*
 * Provides a WinForms user control that edits the fields of an HDMI vendor-specific data block,
 * identified by the fixed IEEE identifier 0x000C03, inside one CEA extension. Most value controls
 * are wired to RefreshEDIDStructure, so every edit triggers a refresh. Presence checkboxes go to
 * dedicated handlers that show or hide their dependent tab pages and group boxes. Three byte lists
 * mirror the contents of the two list boxes by index. A running byte count, mDataBlockSize_UB,
 * starts at 5 and shrinks as entries are removed. The mEvenDisabled_b flag is raised around the
 * constructor's programmatic setup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValvoVio
{
    public partial class CEAH14bVSDB : UserControl
    {
        private NumericUpDown numericUpDownPhysicalAddressA;
        private NumericUpDown numericUpDownPhysicalAddressB;
        private NumericUpDown numericUpDownPhysicalAddressC;
        private NumericUpDown numericUpDownPhysicalAddressD;
        private Label labelDotA;
        private Label labelDotB;
        private Label labelDotC;
        private CheckBox checkBoxSupportsAI;
        private CheckBox checkBox48Bits;
        private CheckBox checkBox36Bits;
        private CheckBox checkBox30Bits;
        private CheckBox checkBoxYCbCr444;
        private CheckBox checkBoxDVIDual;
        private NumericUpDown numericUpDownMaxTMDSClk;
        private CheckBox checkBoxLatency;
        private CheckBox checkBoxInterlacedLatency;
        private NumericUpDown numericUpDownVideoLatency;
        private NumericUpDown numericUpDownAudioLatency;
        private NumericUpDown numericUpDownVideoIntLatency;
        private NumericUpDown numericUpDownAudioIntLatency;
        private Label labelVideoLatency;
        private Label labelAudioLatency;
        private Label labelVideoIntLatency;
        private Label labelAudioIntLatency;
        private TabControl tabControl1;
        private TabPage tabPageGeneral;
        private TabPage tabPageHDMIVideo;
        private GroupBox groupBoxIntLatency;
        private GroupBox groupBoxLatency;
        private TextBox textBoxIEEEId;
        private GroupBox groupBox6;
        private GroupBox groupBoxMisc;
        private GroupBox groupBox3;
        private ComboBox comboBoxImageSize;
        private Label labelimageSize;
        private CheckBox checkBoxHDMIVideo;
        private CheckBox checkBoxGame;
        private CheckBox checkBoxCinema;
        private CheckBox checkBoxPhoto;
        private CheckBox checkBoxGraphics;
        private GroupBox groupBoxHDMIVIC;
        private Button buttonAddHDMIVIC;
        private ComboBox comboBoxHDMIVIC;
        private TabControl tabControl2;
        private TabPage tabPageMisc;
        private TabPage tabPage3D;
        private CheckBox checkBox3DPresent;
        private GroupBox groupBox3DMask;
        private GroupBox groupBox3DStructAll;
        private CheckBox checkBox3DSBS;
        private CheckBox checkBox3DTopBottom;
        private CheckBox checkBox3DFramePacking;
        private CheckBox checkBox3DMaskPresent;
        private GroupBox groupBox3DStructFlags;
        private CheckBox checkBox3DStructPresent;
        private Label labelHexa;
        private TextBox textBox3DMask;
        private GroupBox groupBox3DStructVIC;
        private Label labelVICOrder;
        private NumericUpDown numericUpDownVICOrder;
        private ListBox listBoxVIC3D;
        private Button buttonADDVIC;
        private ComboBox comboBoxVICStruct;
        private ListBox listBoxHDMIVIC;
        private Button buttonRemoveHDMIVIC;
        private Button buttonRemoveVIC3D;
        private Label labelMaxTMDSClk;
        private GroupBox groupBoxExtensionFields;
        private CheckBox checkBoxMisc1;
        private CheckBox checkBoxMisc2;
        private CheckBox checkBoxTMDS;
        private MainForm mMainForm_O;
        /// <summary>
        /// Position of the edited extension and of this block within it, kept as passed to the
        /// constructor.
        /// </summary>
        private int mCEAExtensionIdx_i;
        private int mBlockIdx_i;
        /// <summary>
        /// Set true by DisableEvent and false by EnableEvent; the constructor holds it true while
        /// it assigns combo indexes and removes tabs.
        /// </summary>
        private bool mEvenDisabled_b;
        private CEAExtension mCEAExtension_O;
        private ToolTip mtoolTipHexa;
        /// <summary>
        /// Holds one byte per entry in listBoxHDMIVIC, in the same order; buttonRemoveHDMIVIC_Click
        /// removes both at the same index so they stay aligned.
        /// </summary>
        private List<byte> mHDMIVICList_O;
        /// <summary>
        /// This list and m3DStructList_O run parallel to listBoxVIC3D items; index i in each list
        /// describes the same displayed entry.
        /// </summary>
        private List<byte> mVICOrderList_O;
        private List<byte> m3DStructList_O;
        /// <summary>
        /// Running byte count of the block; starts at 5, drops by 1 per removed HDMI VIC and by 2
        /// per removed 3D entry.
        /// </summary>
        private byte mDataBlockSize_UB;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Stores the owning form, indexes, extension and shared tooltip before InitializeComponent
        /// runs, then sets tooltips and default selections with the flag raised.
        /// </summary>
        public CEAH14bVSDB(int CEAExtensionIdx_i, int BlockIdx_i, MainForm MainForm_O, ToolTip toolTipHexa, CEAExtension CEAExtension_O)
        {
            mMainForm_O = MainForm_O;
            mCEAExtensionIdx_i = CEAExtensionIdx_i;
            mBlockIdx_i = BlockIdx_i;
            mEvenDisabled_b = false;
            mCEAExtension_O = CEAExtension_O;
            mtoolTipHexa = toolTipHexa;

            //Initialize components
            InitializeComponent();

            //Set tooltips
            mtoolTipHexa.SetToolTip(this.textBoxIEEEId, "24-bit IEEE Registration Identifier (0x000C03)");
            mtoolTipHexa.SetToolTip(this.numericUpDownPhysicalAddressA, "A component of Source Physical Address (A.B.C.D)");
            mtoolTipHexa.SetToolTip(this.numericUpDownPhysicalAddressB, "B component of Source Physical Address (A.B.C.D)");
            mtoolTipHexa.SetToolTip(this.numericUpDownPhysicalAddressC, "C component of Source Physical Address (A.B.C.D)");
            mtoolTipHexa.SetToolTip(this.numericUpDownPhysicalAddressD, "D component of Source Physical Address (A.B.C.D)");
            // The tooltip's rule gives MHz = value × 5; for example, 60 means 300 MHz, and the
            // control's maximum of 255 means 1275 MHz.
            mtoolTipHexa.SetToolTip(this.numericUpDownMaxTMDSClk, "Indicates the maximum TMDS clock rate supported.\nMax rate = Max TMDS Clock * 5MHz");
            mtoolTipHexa.SetToolTip(this.checkBoxSupportsAI, "Indicates if the Sink support at least one function that uses information carried by the ACP, ISRC1 or ISRC2 packets");
            mtoolTipHexa.SetToolTip(this.checkBox48Bits, "48 bits/pixel (16 bits/color) support");
            mtoolTipHexa.SetToolTip(this.checkBox36Bits, "36 bits/pixel (12 bits/color) support");
            mtoolTipHexa.SetToolTip(this.checkBox30Bits, "30 bits/pixel (10 bits/color) support");
            mtoolTipHexa.SetToolTip(this.checkBoxYCbCr444, "YCbCr 4:4:4 in Deep Color modes support");
            mtoolTipHexa.SetToolTip(this.checkBoxDVIDual, "DVI dual-link operation support");
            mtoolTipHexa.SetToolTip(this.checkBoxGraphics, "The sink device can pass the pixel data without filtering and analog reconstruction because adjacent pixels are completely independent and should not interact");
            mtoolTipHexa.SetToolTip(this.checkBoxPhoto, "The sink device has specific processing for still pictures");
            mtoolTipHexa.SetToolTip(this.checkBoxCinema, "The sink device has specific processing for cinema content");
            mtoolTipHexa.SetToolTip(this.checkBoxGame, "The sink device has specific processing mode with low Audio and Video latency");
            // Under the stated encoding, 40 ms is stored as 40/2+1 = 21, and the ceiling of 251
            // matches 500/2+1.
            mtoolTipHexa.SetToolTip(this.numericUpDownVideoLatency, "Value is number of (milliseconds/2)+1 with a maximum allowed value of 251 (indicating 500 millisecond duration).\nA value of 0 indicates that the field is not valid or that the latency is unknown.\nA value of 255 indicates that no video is supported in this device or downstream.");
            mtoolTipHexa.SetToolTip(this.numericUpDownAudioLatency, "Value is number of (milliseconds/2)+1 with a maximum allowed value of 251 (indicating 500 millisecond duration).\nA value of 0 indicates that the field is not valid or that the latency is unknown.\nA value of 255 indicates that no audio is supported in this device or downstream.");
            mtoolTipHexa.SetToolTip(this.numericUpDownVideoIntLatency, "Value is number of (milliseconds/2)+1 with a maximum allowed value of 251 (indicating 500 millisecond duration) when receiving an interlaced video format.\nA value of 0 indicates that the field is not valid or that the latency is unknown.\nA value of 255 indicates that no video is supported in this device or downstream.");
            mtoolTipHexa.SetToolTip(this.numericUpDownAudioIntLatency, "Value is number of (milliseconds/2)+1 with a maximum allowed value of 251 (indicating 500 millisecond duration) when receiving an interlaced video format.\nA value of 0 indicates that the field is not valid or that the latency is unknown.\nA value of 255 indicates that no audio is supported in this device or downstream.");
            mtoolTipHexa.SetToolTip(this.comboBoxImageSize, "Indicates additional properties of the values in the Image Size area in the EDID");
            mtoolTipHexa.SetToolTip(this.listBoxHDMIVIC, "Video formats list which are supported by the Sink");
            mtoolTipHexa.SetToolTip(this.checkBox3DFramePacking, "Indicates if the Sink supports Frame packing 3D formats for all of the VICs listed in the first 16 entries in the EDID");
            mtoolTipHexa.SetToolTip(this.checkBox3DTopBottom, "Indicates if the Sink supports Top-and-Bottom 3D formats for all of the VICs listed in the first 16 entries in the EDID");
            mtoolTipHexa.SetToolTip(this.checkBox3DSBS, "Indicates if the Sink supports Side-by-Side (Half) with horizontal sub-sampling 3D formats for all of the VICs listed in the first 16 entries in the EDID");
            mtoolTipHexa.SetToolTip(this.textBox3DMask, "Where a bit is set in the mask, for the corresponding VIC within the first 16 entries in the EDID, the Sink indicates 3D support as designated by the 3D Structure All field");
            mtoolTipHexa.SetToolTip(this.numericUpDownVICOrder, "The value of this field is a pointer to a particular VIC in the EDID based on the order in which the VICs are stored in the EDID.\nThe value 0 corresponds to the first VCI in the EDID, and the remaining values point to the rest of the first 15 VIC entries in the EDID in corresponding order");
            mtoolTipHexa.SetToolTip(this.listBoxVIC3D, "3D capability list for the corresponding VIC code");

            //Disable event
            DisableEvent();

            //Set ComboBox item
            this.comboBoxImageSize.SelectedIndex = 0;
            // These assignments need the items that InitializeComponent added, so they cannot move
            // above it; index 0 is the first item of each list.
            this.comboBoxHDMIVIC.SelectedIndex = 0;
            this.comboBoxVICStruct.SelectedIndex = 0;

            //Hide HDMI Video tab
            tabControl1.Controls.Remove(tabPageHDMIVideo);

            //Hide 3D tab
            tabControl2.Controls.Remove(tabPage3D);

            //Initialize list of video formats
            mHDMIVICList_O = new List<byte>();
            // Both 3D lists start empty alongside the HDMI VIC list, so all three begin aligned
            // with their empty list boxes.
            m3DStructList_O = new List<byte>();
            mVICOrderList_O = new List<byte>();
            // Base size before any entries; the remove handlers subtract from this value.
            mDataBlockSize_UB = 5;

            //Enable event
            EnableEvent();
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true, then lets UserControl
        /// release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires them. Latency, TMDS, misc-field and 3D presence boxes have
        /// their own handlers; other value controls go to RefreshEDIDStructure. Many controls start
        /// disabled here, and the constructor removes the HDMI Video and 3D pages after this runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.numericUpDownPhysicalAddressA = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPhysicalAddressB = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPhysicalAddressC = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPhysicalAddressD = new System.Windows.Forms.NumericUpDown();
            this.labelDotA = new System.Windows.Forms.Label();
            this.labelDotB = new System.Windows.Forms.Label();
            this.labelDotC = new System.Windows.Forms.Label();
            this.checkBoxSupportsAI = new System.Windows.Forms.CheckBox();
            this.checkBox48Bits = new System.Windows.Forms.CheckBox();
            this.checkBox36Bits = new System.Windows.Forms.CheckBox();
            this.checkBox30Bits = new System.Windows.Forms.CheckBox();
            this.checkBoxYCbCr444 = new System.Windows.Forms.CheckBox();
            this.checkBoxDVIDual = new System.Windows.Forms.CheckBox();
            this.numericUpDownMaxTMDSClk = new System.Windows.Forms.NumericUpDown();
            this.checkBoxLatency = new System.Windows.Forms.CheckBox();
            this.checkBoxInterlacedLatency = new System.Windows.Forms.CheckBox();
            this.numericUpDownVideoLatency = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownAudioLatency = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownVideoIntLatency = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownAudioIntLatency = new System.Windows.Forms.NumericUpDown();
            this.labelVideoLatency = new System.Windows.Forms.Label();
            this.labelAudioLatency = new System.Windows.Forms.Label();
            this.labelVideoIntLatency = new System.Windows.Forms.Label();
            this.labelAudioIntLatency = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.groupBoxExtensionFields = new System.Windows.Forms.GroupBox();
            this.checkBoxMisc2 = new System.Windows.Forms.CheckBox();
            this.checkBoxTMDS = new System.Windows.Forms.CheckBox();
            this.checkBoxMisc1 = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.textBoxIEEEId = new System.Windows.Forms.TextBox();
            this.groupBoxMisc = new System.Windows.Forms.GroupBox();
            this.labelMaxTMDSClk = new System.Windows.Forms.Label();
            this.checkBoxGame = new System.Windows.Forms.CheckBox();
            this.checkBoxCinema = new System.Windows.Forms.CheckBox();
            this.checkBoxPhoto = new System.Windows.Forms.CheckBox();
            this.checkBoxGraphics = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBoxIntLatency = new System.Windows.Forms.GroupBox();
            this.groupBoxLatency = new System.Windows.Forms.GroupBox();
            this.tabPageHDMIVideo = new System.Windows.Forms.TabPage();
            this.checkBox3DPresent = new System.Windows.Forms.CheckBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPageMisc = new System.Windows.Forms.TabPage();
            this.groupBoxHDMIVIC = new System.Windows.Forms.GroupBox();
            this.buttonRemoveHDMIVIC = new System.Windows.Forms.Button();
            this.listBoxHDMIVIC = new System.Windows.Forms.ListBox();
            this.buttonAddHDMIVIC = new System.Windows.Forms.Button();
            this.comboBoxHDMIVIC = new System.Windows.Forms.ComboBox();
            this.labelimageSize = new System.Windows.Forms.Label();
            this.comboBoxImageSize = new System.Windows.Forms.ComboBox();
            this.tabPage3D = new System.Windows.Forms.TabPage();
            this.groupBox3DStructVIC = new System.Windows.Forms.GroupBox();
            this.buttonRemoveVIC3D = new System.Windows.Forms.Button();
            this.listBoxVIC3D = new System.Windows.Forms.ListBox();
            this.buttonADDVIC = new System.Windows.Forms.Button();
            this.comboBoxVICStruct = new System.Windows.Forms.ComboBox();
            this.labelVICOrder = new System.Windows.Forms.Label();
            this.numericUpDownVICOrder = new System.Windows.Forms.NumericUpDown();
            this.groupBox3DMask = new System.Windows.Forms.GroupBox();
            this.labelHexa = new System.Windows.Forms.Label();
            this.textBox3DMask = new System.Windows.Forms.TextBox();
            this.checkBox3DMaskPresent = new System.Windows.Forms.CheckBox();
            this.groupBox3DStructAll = new System.Windows.Forms.GroupBox();
            this.groupBox3DStructFlags = new System.Windows.Forms.GroupBox();
            this.checkBox3DSBS = new System.Windows.Forms.CheckBox();
            this.checkBox3DTopBottom = new System.Windows.Forms.CheckBox();
            this.checkBox3DFramePacking = new System.Windows.Forms.CheckBox();
            this.checkBox3DStructPresent = new System.Windows.Forms.CheckBox();
            this.checkBoxHDMIVideo = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPhysicalAddressA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPhysicalAddressB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPhysicalAddressC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPhysicalAddressD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxTMDSClk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVideoLatency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAudioLatency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVideoIntLatency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAudioIntLatency)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.groupBoxExtensionFields.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBoxMisc.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBoxIntLatency.SuspendLayout();
            this.groupBoxLatency.SuspendLayout();
            this.tabPageHDMIVideo.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPageMisc.SuspendLayout();
            this.groupBoxHDMIVIC.SuspendLayout();
            this.tabPage3D.SuspendLayout();
            this.groupBox3DStructVIC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVICOrder)).BeginInit();
            this.groupBox3DMask.SuspendLayout();
            this.groupBox3DStructAll.SuspendLayout();
            this.groupBox3DStructFlags.SuspendLayout();
            this.SuspendLayout();
            // 
            // numericUpDownPhysicalAddressA
            // 
            this.numericUpDownPhysicalAddressA.Location = new System.Drawing.Point(10, 19);
            this.numericUpDownPhysicalAddressA.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numericUpDownPhysicalAddressA.Name = "numericUpDownPhysicalAddressA";
            this.numericUpDownPhysicalAddressA.Size = new System.Drawing.Size(37, 20);
            this.numericUpDownPhysicalAddressA.TabIndex = 2;
            this.numericUpDownPhysicalAddressA.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // numericUpDownPhysicalAddressB
            // 
            this.numericUpDownPhysicalAddressB.Location = new System.Drawing.Point(61, 19);
            this.numericUpDownPhysicalAddressB.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numericUpDownPhysicalAddressB.Name = "numericUpDownPhysicalAddressB";
            this.numericUpDownPhysicalAddressB.Size = new System.Drawing.Size(37, 20);
            this.numericUpDownPhysicalAddressB.TabIndex = 3;
            this.numericUpDownPhysicalAddressB.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // numericUpDownPhysicalAddressC
            // 
            this.numericUpDownPhysicalAddressC.Location = new System.Drawing.Point(112, 19);
            this.numericUpDownPhysicalAddressC.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numericUpDownPhysicalAddressC.Name = "numericUpDownPhysicalAddressC";
            this.numericUpDownPhysicalAddressC.Size = new System.Drawing.Size(37, 20);
            this.numericUpDownPhysicalAddressC.TabIndex = 4;
            this.numericUpDownPhysicalAddressC.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // numericUpDownPhysicalAddressD
            // 
            this.numericUpDownPhysicalAddressD.Location = new System.Drawing.Point(163, 19);
            this.numericUpDownPhysicalAddressD.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numericUpDownPhysicalAddressD.Name = "numericUpDownPhysicalAddressD";
            this.numericUpDownPhysicalAddressD.Size = new System.Drawing.Size(37, 20);
            this.numericUpDownPhysicalAddressD.TabIndex = 5;
            this.numericUpDownPhysicalAddressD.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // labelDotA
            // 
            this.labelDotA.AutoSize = true;
            this.labelDotA.Location = new System.Drawing.Point(49, 21);
            this.labelDotA.Name = "labelDotA";
            this.labelDotA.Size = new System.Drawing.Size(10, 13);
            this.labelDotA.TabIndex = 6;
            this.labelDotA.Text = ".";
            // 
            // labelDotB
            // 
            this.labelDotB.AutoSize = true;
            this.labelDotB.Location = new System.Drawing.Point(100, 21);
            this.labelDotB.Name = "labelDotB";
            this.labelDotB.Size = new System.Drawing.Size(10, 13);
            this.labelDotB.TabIndex = 7;
            this.labelDotB.Text = ".";
            // 
            // labelDotC
            // 
            this.labelDotC.AutoSize = true;
            this.labelDotC.Location = new System.Drawing.Point(151, 21);
            this.labelDotC.Name = "labelDotC";
            this.labelDotC.Size = new System.Drawing.Size(10, 13);
            this.labelDotC.TabIndex = 8;
            this.labelDotC.Text = ".";
            // 
            // checkBoxSupportsAI
            // 
            this.checkBoxSupportsAI.AutoSize = true;
            this.checkBoxSupportsAI.Enabled = false;
            this.checkBoxSupportsAI.Location = new System.Drawing.Point(9, 20);
            this.checkBoxSupportsAI.Name = "checkBoxSupportsAI";
            this.checkBoxSupportsAI.Size = new System.Drawing.Size(81, 17);
            this.checkBoxSupportsAI.TabIndex = 9;
            this.checkBoxSupportsAI.Text = "Supports AI";
            this.checkBoxSupportsAI.UseVisualStyleBackColor = true;
            this.checkBoxSupportsAI.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBox48Bits
            // 
            this.checkBox48Bits.AutoSize = true;
            this.checkBox48Bits.Enabled = false;
            this.checkBox48Bits.Location = new System.Drawing.Point(96, 20);
            this.checkBox48Bits.Name = "checkBox48Bits";
            this.checkBox48Bits.Size = new System.Drawing.Size(57, 17);
            this.checkBox48Bits.TabIndex = 10;
            this.checkBox48Bits.Text = "48 bits";
            this.checkBox48Bits.UseVisualStyleBackColor = true;
            this.checkBox48Bits.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBox36Bits
            // 
            this.checkBox36Bits.AutoSize = true;
            this.checkBox36Bits.Enabled = false;
            this.checkBox36Bits.Location = new System.Drawing.Point(159, 20);
            this.checkBox36Bits.Name = "checkBox36Bits";
            this.checkBox36Bits.Size = new System.Drawing.Size(57, 17);
            this.checkBox36Bits.TabIndex = 11;
            this.checkBox36Bits.Text = "36 bits";
            this.checkBox36Bits.UseVisualStyleBackColor = true;
            this.checkBox36Bits.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBox30Bits
            // 
            this.checkBox30Bits.AutoSize = true;
            this.checkBox30Bits.Enabled = false;
            this.checkBox30Bits.Location = new System.Drawing.Point(222, 20);
            this.checkBox30Bits.Name = "checkBox30Bits";
            this.checkBox30Bits.Size = new System.Drawing.Size(57, 17);
            this.checkBox30Bits.TabIndex = 12;
            this.checkBox30Bits.Text = "30 bits";
            this.checkBox30Bits.UseVisualStyleBackColor = true;
            this.checkBox30Bits.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxYCbCr444
            // 
            this.checkBoxYCbCr444.AutoSize = true;
            this.checkBoxYCbCr444.Enabled = false;
            this.checkBoxYCbCr444.Location = new System.Drawing.Point(285, 20);
            this.checkBoxYCbCr444.Name = "checkBoxYCbCr444";
            this.checkBoxYCbCr444.Size = new System.Drawing.Size(83, 17);
            this.checkBoxYCbCr444.TabIndex = 13;
            this.checkBoxYCbCr444.Text = "YCbCr 4:4:4";
            this.checkBoxYCbCr444.UseVisualStyleBackColor = true;
            this.checkBoxYCbCr444.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxDVIDual
            // 
            this.checkBoxDVIDual.AutoSize = true;
            this.checkBoxDVIDual.Enabled = false;
            this.checkBoxDVIDual.Location = new System.Drawing.Point(374, 20);
            this.checkBoxDVIDual.Name = "checkBoxDVIDual";
            this.checkBoxDVIDual.Size = new System.Drawing.Size(69, 17);
            this.checkBoxDVIDual.TabIndex = 14;
            this.checkBoxDVIDual.Text = "DVI Dual";
            this.checkBoxDVIDual.UseVisualStyleBackColor = true;
            this.checkBoxDVIDual.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // numericUpDownMaxTMDSClk
            // 
            this.numericUpDownMaxTMDSClk.Enabled = false;
            this.numericUpDownMaxTMDSClk.Location = new System.Drawing.Point(386, 45);
            this.numericUpDownMaxTMDSClk.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownMaxTMDSClk.Name = "numericUpDownMaxTMDSClk";
            this.numericUpDownMaxTMDSClk.Size = new System.Drawing.Size(73, 20);
            this.numericUpDownMaxTMDSClk.TabIndex = 15;
            this.numericUpDownMaxTMDSClk.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxLatency
            // 
            this.checkBoxLatency.AutoSize = true;
            this.checkBoxLatency.Location = new System.Drawing.Point(9, 19);
            this.checkBoxLatency.Name = "checkBoxLatency";
            this.checkBoxLatency.Size = new System.Drawing.Size(62, 17);
            this.checkBoxLatency.TabIndex = 17;
            this.checkBoxLatency.Text = "Present";
            this.checkBoxLatency.UseVisualStyleBackColor = true;
            this.checkBoxLatency.CheckedChanged += new System.EventHandler(this.checkBoxLatency_CheckedChanged);
            // 
            // checkBoxInterlacedLatency
            // 
            this.checkBoxInterlacedLatency.AutoSize = true;
            this.checkBoxInterlacedLatency.Location = new System.Drawing.Point(8, 19);
            this.checkBoxInterlacedLatency.Name = "checkBoxInterlacedLatency";
            this.checkBoxInterlacedLatency.Size = new System.Drawing.Size(62, 17);
            this.checkBoxInterlacedLatency.TabIndex = 18;
            this.checkBoxInterlacedLatency.Text = "Present";
            this.checkBoxInterlacedLatency.UseVisualStyleBackColor = true;
            this.checkBoxInterlacedLatency.CheckedChanged += new System.EventHandler(this.checkBoxInterlacedLatency_CheckedChanged);
            // 
            // numericUpDownVideoLatency
            // 
            this.numericUpDownVideoLatency.Enabled = false;
            this.numericUpDownVideoLatency.Location = new System.Drawing.Point(50, 42);
            this.numericUpDownVideoLatency.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownVideoLatency.Name = "numericUpDownVideoLatency";
            this.numericUpDownVideoLatency.Size = new System.Drawing.Size(51, 20);
            this.numericUpDownVideoLatency.TabIndex = 24;
            this.numericUpDownVideoLatency.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // numericUpDownAudioLatency
            // 
            this.numericUpDownAudioLatency.Enabled = false;
            this.numericUpDownAudioLatency.Location = new System.Drawing.Point(161, 42);
            this.numericUpDownAudioLatency.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownAudioLatency.Name = "numericUpDownAudioLatency";
            this.numericUpDownAudioLatency.Size = new System.Drawing.Size(51, 20);
            this.numericUpDownAudioLatency.TabIndex = 25;
            this.numericUpDownAudioLatency.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // numericUpDownVideoIntLatency
            // 
            this.numericUpDownVideoIntLatency.Enabled = false;
            this.numericUpDownVideoIntLatency.Location = new System.Drawing.Point(48, 42);
            this.numericUpDownVideoIntLatency.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownVideoIntLatency.Name = "numericUpDownVideoIntLatency";
            this.numericUpDownVideoIntLatency.Size = new System.Drawing.Size(51, 20);
            this.numericUpDownVideoIntLatency.TabIndex = 26;
            this.numericUpDownVideoIntLatency.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // numericUpDownAudioIntLatency
            // 
            this.numericUpDownAudioIntLatency.Enabled = false;
            this.numericUpDownAudioIntLatency.Location = new System.Drawing.Point(160, 42);
            this.numericUpDownAudioIntLatency.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownAudioIntLatency.Name = "numericUpDownAudioIntLatency";
            this.numericUpDownAudioIntLatency.Size = new System.Drawing.Size(51, 20);
            this.numericUpDownAudioIntLatency.TabIndex = 27;
            this.numericUpDownAudioIntLatency.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // labelVideoLatency
            // 
            this.labelVideoLatency.AutoSize = true;
            this.labelVideoLatency.Location = new System.Drawing.Point(6, 44);
            this.labelVideoLatency.Name = "labelVideoLatency";
            this.labelVideoLatency.Size = new System.Drawing.Size(37, 13);
            this.labelVideoLatency.TabIndex = 28;
            this.labelVideoLatency.Text = "Video:";
            // 
            // labelAudioLatency
            // 
            this.labelAudioLatency.AutoSize = true;
            this.labelAudioLatency.Location = new System.Drawing.Point(118, 44);
            this.labelAudioLatency.Name = "labelAudioLatency";
            this.labelAudioLatency.Size = new System.Drawing.Size(37, 13);
            this.labelAudioLatency.TabIndex = 29;
            this.labelAudioLatency.Text = "Audio:";
            // 
            // labelVideoIntLatency
            // 
            this.labelVideoIntLatency.AutoSize = true;
            this.labelVideoIntLatency.Location = new System.Drawing.Point(5, 44);
            this.labelVideoIntLatency.Name = "labelVideoIntLatency";
            this.labelVideoIntLatency.Size = new System.Drawing.Size(37, 13);
            this.labelVideoIntLatency.TabIndex = 30;
            this.labelVideoIntLatency.Text = "Video:";
            // 
            // labelAudioIntLatency
            // 
            this.labelAudioIntLatency.AutoSize = true;
            this.labelAudioIntLatency.Location = new System.Drawing.Point(117, 44);
            this.labelAudioIntLatency.Name = "labelAudioIntLatency";
            this.labelAudioIntLatency.Size = new System.Drawing.Size(37, 13);
            this.labelAudioIntLatency.TabIndex = 31;
            this.labelAudioIntLatency.Text = "Audio:";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageGeneral);
            this.tabControl1.Controls.Add(this.tabPageHDMIVideo);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(558, 244);
            this.tabControl1.TabIndex = 32;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.groupBoxExtensionFields);
            this.tabPageGeneral.Controls.Add(this.groupBox6);
            this.tabPageGeneral.Controls.Add(this.groupBoxMisc);
            this.tabPageGeneral.Controls.Add(this.groupBox3);
            this.tabPageGeneral.Controls.Add(this.groupBoxIntLatency);
            this.tabPageGeneral.Controls.Add(this.groupBoxLatency);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeneral.Size = new System.Drawing.Size(550, 218);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General";
            this.tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // groupBoxExtensionFields
            // 
            this.groupBoxExtensionFields.Controls.Add(this.checkBoxMisc2);
            this.groupBoxExtensionFields.Controls.Add(this.checkBoxTMDS);
            this.groupBoxExtensionFields.Controls.Add(this.checkBoxMisc1);
            this.groupBoxExtensionFields.Location = new System.Drawing.Point(311, 6);
            this.groupBoxExtensionFields.Name = "groupBoxExtensionFields";
            this.groupBoxExtensionFields.Size = new System.Drawing.Size(233, 48);
            this.groupBoxExtensionFields.TabIndex = 39;
            this.groupBoxExtensionFields.TabStop = false;
            this.groupBoxExtensionFields.Text = "Extension Fields Presence";
            // 
            // checkBoxMisc2
            // 
            this.checkBoxMisc2.AutoSize = true;
            this.checkBoxMisc2.Enabled = false;
            this.checkBoxMisc2.Location = new System.Drawing.Point(135, 22);
            this.checkBoxMisc2.Name = "checkBoxMisc2";
            this.checkBoxMisc2.Size = new System.Drawing.Size(60, 17);
            this.checkBoxMisc2.TabIndex = 2;
            this.checkBoxMisc2.Text = "Misc. 2";
            this.checkBoxMisc2.UseVisualStyleBackColor = true;
            this.checkBoxMisc2.CheckedChanged += new System.EventHandler(this.checkBoxMisc2_CheckedChanged);
            // 
            // checkBoxTMDS
            // 
            this.checkBoxTMDS.AutoSize = true;
            this.checkBoxTMDS.Enabled = false;
            this.checkBoxTMDS.Location = new System.Drawing.Point(72, 22);
            this.checkBoxTMDS.Name = "checkBoxTMDS";
            this.checkBoxTMDS.Size = new System.Drawing.Size(57, 17);
            this.checkBoxTMDS.TabIndex = 1;
            this.checkBoxTMDS.Text = "TMDS";
            this.checkBoxTMDS.UseVisualStyleBackColor = true;
            this.checkBoxTMDS.CheckedChanged += new System.EventHandler(this.checkBoxTMDS_CheckedChanged);
            // 
            // checkBoxMisc1
            // 
            this.checkBoxMisc1.AutoSize = true;
            this.checkBoxMisc1.Location = new System.Drawing.Point(6, 22);
            this.checkBoxMisc1.Name = "checkBoxMisc1";
            this.checkBoxMisc1.Size = new System.Drawing.Size(60, 17);
            this.checkBoxMisc1.TabIndex = 0;
            this.checkBoxMisc1.Text = "Misc. 1";
            this.checkBoxMisc1.UseVisualStyleBackColor = true;
            this.checkBoxMisc1.CheckedChanged += new System.EventHandler(this.checkBoxMisc1_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.textBoxIEEEId);
            this.groupBox6.Location = new System.Drawing.Point(6, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(77, 48);
            this.groupBox6.TabIndex = 38;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "IEEE ID";
            // 
            // textBoxIEEEId
            // 
            this.textBoxIEEEId.Location = new System.Drawing.Point(9, 19);
            this.textBoxIEEEId.Name = "textBoxIEEEId";
            this.textBoxIEEEId.ReadOnly = true;
            this.textBoxIEEEId.Size = new System.Drawing.Size(58, 20);
            this.textBoxIEEEId.TabIndex = 32;
            this.textBoxIEEEId.Text = "0x000C03";
            // 
            // groupBoxMisc
            // 
            this.groupBoxMisc.Controls.Add(this.labelMaxTMDSClk);
            this.groupBoxMisc.Controls.Add(this.numericUpDownMaxTMDSClk);
            this.groupBoxMisc.Controls.Add(this.checkBoxGame);
            this.groupBoxMisc.Controls.Add(this.checkBoxCinema);
            this.groupBoxMisc.Controls.Add(this.checkBoxPhoto);
            this.groupBoxMisc.Controls.Add(this.checkBoxGraphics);
            this.groupBoxMisc.Controls.Add(this.checkBoxDVIDual);
            this.groupBoxMisc.Controls.Add(this.checkBoxYCbCr444);
            this.groupBoxMisc.Controls.Add(this.checkBox30Bits);
            this.groupBoxMisc.Controls.Add(this.checkBox36Bits);
            this.groupBoxMisc.Controls.Add(this.checkBox48Bits);
            this.groupBoxMisc.Controls.Add(this.checkBoxSupportsAI);
            this.groupBoxMisc.Location = new System.Drawing.Point(6, 60);
            this.groupBoxMisc.Name = "groupBoxMisc";
            this.groupBoxMisc.Size = new System.Drawing.Size(472, 74);
            this.groupBoxMisc.TabIndex = 36;
            this.groupBoxMisc.TabStop = false;
            this.groupBoxMisc.Text = "Misc";
            // 
            // labelMaxTMDSClk
            // 
            this.labelMaxTMDSClk.AutoSize = true;
            this.labelMaxTMDSClk.Location = new System.Drawing.Point(286, 47);
            this.labelMaxTMDSClk.Name = "labelMaxTMDSClk";
            this.labelMaxTMDSClk.Size = new System.Drawing.Size(94, 13);
            this.labelMaxTMDSClk.TabIndex = 19;
            this.labelMaxTMDSClk.Text = "Max TMDS Clock:";
            // 
            // checkBoxGame
            // 
            this.checkBoxGame.AutoSize = true;
            this.checkBoxGame.Enabled = false;
            this.checkBoxGame.Location = new System.Drawing.Point(222, 46);
            this.checkBoxGame.Name = "checkBoxGame";
            this.checkBoxGame.Size = new System.Drawing.Size(54, 17);
            this.checkBoxGame.TabIndex = 18;
            this.checkBoxGame.Text = "Game";
            this.checkBoxGame.UseVisualStyleBackColor = true;
            this.checkBoxGame.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxCinema
            // 
            this.checkBoxCinema.AutoSize = true;
            this.checkBoxCinema.Enabled = false;
            this.checkBoxCinema.Location = new System.Drawing.Point(159, 46);
            this.checkBoxCinema.Name = "checkBoxCinema";
            this.checkBoxCinema.Size = new System.Drawing.Size(61, 17);
            this.checkBoxCinema.TabIndex = 17;
            this.checkBoxCinema.Text = "Cinema";
            this.checkBoxCinema.UseVisualStyleBackColor = true;
            this.checkBoxCinema.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxPhoto
            // 
            this.checkBoxPhoto.AutoSize = true;
            this.checkBoxPhoto.Enabled = false;
            this.checkBoxPhoto.Location = new System.Drawing.Point(96, 46);
            this.checkBoxPhoto.Name = "checkBoxPhoto";
            this.checkBoxPhoto.Size = new System.Drawing.Size(54, 17);
            this.checkBoxPhoto.TabIndex = 16;
            this.checkBoxPhoto.Text = "Photo";
            this.checkBoxPhoto.UseVisualStyleBackColor = true;
            this.checkBoxPhoto.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxGraphics
            // 
            this.checkBoxGraphics.AutoSize = true;
            this.checkBoxGraphics.Enabled = false;
            this.checkBoxGraphics.Location = new System.Drawing.Point(9, 46);
            this.checkBoxGraphics.Name = "checkBoxGraphics";
            this.checkBoxGraphics.Size = new System.Drawing.Size(68, 17);
            this.checkBoxGraphics.TabIndex = 15;
            this.checkBoxGraphics.Text = "Graphics";
            this.checkBoxGraphics.UseVisualStyleBackColor = true;
            this.checkBoxGraphics.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelDotC);
            this.groupBox3.Controls.Add(this.labelDotB);
            this.groupBox3.Controls.Add(this.labelDotA);
            this.groupBox3.Controls.Add(this.numericUpDownPhysicalAddressD);
            this.groupBox3.Controls.Add(this.numericUpDownPhysicalAddressC);
            this.groupBox3.Controls.Add(this.numericUpDownPhysicalAddressA);
            this.groupBox3.Controls.Add(this.numericUpDownPhysicalAddressB);
            this.groupBox3.Location = new System.Drawing.Point(91, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(214, 48);
            this.groupBox3.TabIndex = 35;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Physical Address";
            // 
            // groupBoxIntLatency
            // 
            this.groupBoxIntLatency.Controls.Add(this.checkBoxInterlacedLatency);
            this.groupBoxIntLatency.Controls.Add(this.numericUpDownVideoIntLatency);
            this.groupBoxIntLatency.Controls.Add(this.labelVideoIntLatency);
            this.groupBoxIntLatency.Controls.Add(this.numericUpDownAudioIntLatency);
            this.groupBoxIntLatency.Controls.Add(this.labelAudioIntLatency);
            this.groupBoxIntLatency.Enabled = false;
            this.groupBoxIntLatency.Location = new System.Drawing.Point(245, 140);
            this.groupBoxIntLatency.Name = "groupBoxIntLatency";
            this.groupBoxIntLatency.Size = new System.Drawing.Size(233, 72);
            this.groupBoxIntLatency.TabIndex = 34;
            this.groupBoxIntLatency.TabStop = false;
            this.groupBoxIntLatency.Text = "Interlaced Latency";
            // 
            // groupBoxLatency
            // 
            this.groupBoxLatency.Controls.Add(this.checkBoxLatency);
            this.groupBoxLatency.Controls.Add(this.numericUpDownVideoLatency);
            this.groupBoxLatency.Controls.Add(this.labelVideoLatency);
            this.groupBoxLatency.Controls.Add(this.numericUpDownAudioLatency);
            this.groupBoxLatency.Controls.Add(this.labelAudioLatency);
            this.groupBoxLatency.Enabled = false;
            this.groupBoxLatency.Location = new System.Drawing.Point(6, 140);
            this.groupBoxLatency.Name = "groupBoxLatency";
            this.groupBoxLatency.Size = new System.Drawing.Size(233, 72);
            this.groupBoxLatency.TabIndex = 33;
            this.groupBoxLatency.TabStop = false;
            this.groupBoxLatency.Text = "Latency";
            // 
            // tabPageHDMIVideo
            // 
            this.tabPageHDMIVideo.Controls.Add(this.checkBox3DPresent);
            this.tabPageHDMIVideo.Controls.Add(this.tabControl2);
            this.tabPageHDMIVideo.Controls.Add(this.checkBoxHDMIVideo);
            this.tabPageHDMIVideo.Location = new System.Drawing.Point(4, 22);
            this.tabPageHDMIVideo.Name = "tabPageHDMIVideo";
            this.tabPageHDMIVideo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHDMIVideo.Size = new System.Drawing.Size(550, 218);
            this.tabPageHDMIVideo.TabIndex = 1;
            this.tabPageHDMIVideo.Text = "HDMI Video";
            this.tabPageHDMIVideo.UseVisualStyleBackColor = true;
            // 
            // checkBox3DPresent
            // 
            this.checkBox3DPresent.AutoSize = true;
            this.checkBox3DPresent.Enabled = false;
            this.checkBox3DPresent.Location = new System.Drawing.Point(143, 11);
            this.checkBox3DPresent.Name = "checkBox3DPresent";
            this.checkBox3DPresent.Size = new System.Drawing.Size(60, 17);
            this.checkBox3DPresent.TabIndex = 0;
            this.checkBox3DPresent.Text = "3D info";
            this.checkBox3DPresent.UseVisualStyleBackColor = true;
            this.checkBox3DPresent.CheckedChanged += new System.EventHandler(this.checkBox3DPresent_CheckedChanged);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPageMisc);
            this.tabControl2.Controls.Add(this.tabPage3D);
            this.tabControl2.Enabled = false;
            this.tabControl2.Location = new System.Drawing.Point(6, 34);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(538, 178);
            this.tabControl2.TabIndex = 2;
            // 
            // tabPageMisc
            // 
            this.tabPageMisc.Controls.Add(this.groupBoxHDMIVIC);
            this.tabPageMisc.Controls.Add(this.labelimageSize);
            this.tabPageMisc.Controls.Add(this.comboBoxImageSize);
            this.tabPageMisc.Location = new System.Drawing.Point(4, 22);
            this.tabPageMisc.Name = "tabPageMisc";
            this.tabPageMisc.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMisc.Size = new System.Drawing.Size(530, 152);
            this.tabPageMisc.TabIndex = 0;
            this.tabPageMisc.Text = "Misc.";
            this.tabPageMisc.UseVisualStyleBackColor = true;
            // 
            // groupBoxHDMIVIC
            // 
            this.groupBoxHDMIVIC.Controls.Add(this.buttonRemoveHDMIVIC);
            this.groupBoxHDMIVIC.Controls.Add(this.listBoxHDMIVIC);
            this.groupBoxHDMIVIC.Controls.Add(this.buttonAddHDMIVIC);
            this.groupBoxHDMIVIC.Controls.Add(this.comboBoxHDMIVIC);
            this.groupBoxHDMIVIC.Location = new System.Drawing.Point(9, 33);
            this.groupBoxHDMIVIC.Name = "groupBoxHDMIVIC";
            this.groupBoxHDMIVIC.Size = new System.Drawing.Size(515, 113);
            this.groupBoxHDMIVIC.TabIndex = 2;
            this.groupBoxHDMIVIC.TabStop = false;
            this.groupBoxHDMIVIC.Text = "HDMI VIC";
            // 
            // buttonRemoveHDMIVIC
            // 
            this.buttonRemoveHDMIVIC.Location = new System.Drawing.Point(427, 52);
            this.buttonRemoveHDMIVIC.Name = "buttonRemoveHDMIVIC";
            this.buttonRemoveHDMIVIC.Size = new System.Drawing.Size(75, 23);
            this.buttonRemoveHDMIVIC.TabIndex = 3;
            this.buttonRemoveHDMIVIC.Text = "Remove";
            this.buttonRemoveHDMIVIC.UseVisualStyleBackColor = true;
            this.buttonRemoveHDMIVIC.Click += new System.EventHandler(this.buttonRemoveHDMIVIC_Click);
            // 
            // listBoxHDMIVIC
            // 
            this.listBoxHDMIVIC.FormattingEnabled = true;
            this.listBoxHDMIVIC.Location = new System.Drawing.Point(267, 12);
            this.listBoxHDMIVIC.Name = "listBoxHDMIVIC";
            this.listBoxHDMIVIC.Size = new System.Drawing.Size(138, 95);
            this.listBoxHDMIVIC.TabIndex = 2;
            // 
            // buttonAddHDMIVIC
            // 
            this.buttonAddHDMIVIC.Location = new System.Drawing.Point(169, 52);
            this.buttonAddHDMIVIC.Name = "buttonAddHDMIVIC";
            this.buttonAddHDMIVIC.Size = new System.Drawing.Size(75, 23);
            this.buttonAddHDMIVIC.TabIndex = 1;
            this.buttonAddHDMIVIC.Text = "Add ->";
            this.buttonAddHDMIVIC.UseVisualStyleBackColor = true;
            this.buttonAddHDMIVIC.Click += new System.EventHandler(this.buttonAddHDMIVIC_Click);
            // 
            // comboBoxHDMIVIC
            // 
            this.comboBoxHDMIVIC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHDMIVIC.FormattingEnabled = true;
            this.comboBoxHDMIVIC.Items.AddRange(new object[] {
            "4K x 2K 29.97, 30Hz",
            "4K x 2K 25Hz",
            "4K x 2K 23.98, 24Hz",
            "4K x 2K 24Hz"});
            this.comboBoxHDMIVIC.Location = new System.Drawing.Point(13, 52);
            this.comboBoxHDMIVIC.Name = "comboBoxHDMIVIC";
            this.comboBoxHDMIVIC.Size = new System.Drawing.Size(126, 21);
            this.comboBoxHDMIVIC.TabIndex = 0;
            // 
            // labelimageSize
            // 
            this.labelimageSize.AutoSize = true;
            this.labelimageSize.Location = new System.Drawing.Point(6, 9);
            this.labelimageSize.Name = "labelimageSize";
            this.labelimageSize.Size = new System.Drawing.Size(60, 13);
            this.labelimageSize.TabIndex = 0;
            this.labelimageSize.Text = "Image size:";
            // 
            // comboBoxImageSize
            // 
            this.comboBoxImageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxImageSize.FormattingEnabled = true;
            this.comboBoxImageSize.Items.AddRange(new object[] {
            "No information",
            "Correct aspect ratio",
            "Correct sizes",
            "Correct sizes/5"});
            this.comboBoxImageSize.Location = new System.Drawing.Point(72, 6);
            this.comboBoxImageSize.Name = "comboBoxImageSize";
            this.comboBoxImageSize.Size = new System.Drawing.Size(121, 21);
            this.comboBoxImageSize.TabIndex = 1;
            this.comboBoxImageSize.SelectedIndexChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // tabPage3D
            // 
            this.tabPage3D.Controls.Add(this.groupBox3DStructVIC);
            this.tabPage3D.Controls.Add(this.groupBox3DMask);
            this.tabPage3D.Controls.Add(this.groupBox3DStructAll);
            this.tabPage3D.Location = new System.Drawing.Point(4, 22);
            this.tabPage3D.Name = "tabPage3D";
            this.tabPage3D.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3D.Size = new System.Drawing.Size(530, 152);
            this.tabPage3D.TabIndex = 1;
            this.tabPage3D.Text = "3D";
            this.tabPage3D.UseVisualStyleBackColor = true;
            // 
            // groupBox3DStructVIC
            // 
            this.groupBox3DStructVIC.Controls.Add(this.buttonRemoveVIC3D);
            this.groupBox3DStructVIC.Controls.Add(this.listBoxVIC3D);
            this.groupBox3DStructVIC.Controls.Add(this.buttonADDVIC);
            this.groupBox3DStructVIC.Controls.Add(this.comboBoxVICStruct);
            this.groupBox3DStructVIC.Controls.Add(this.labelVICOrder);
            this.groupBox3DStructVIC.Controls.Add(this.numericUpDownVICOrder);
            this.groupBox3DStructVIC.Location = new System.Drawing.Point(235, 6);
            this.groupBox3DStructVIC.Name = "groupBox3DStructVIC";
            this.groupBox3DStructVIC.Size = new System.Drawing.Size(289, 140);
            this.groupBox3DStructVIC.TabIndex = 2;
            this.groupBox3DStructVIC.TabStop = false;
            this.groupBox3DStructVIC.Text = "3D Structure VIC";
            // 
            // buttonRemoveVIC3D
            // 
            this.buttonRemoveVIC3D.Location = new System.Drawing.Point(143, 107);
            this.buttonRemoveVIC3D.Name = "buttonRemoveVIC3D";
            this.buttonRemoveVIC3D.Size = new System.Drawing.Size(140, 23);
            this.buttonRemoveVIC3D.TabIndex = 5;
            this.buttonRemoveVIC3D.Text = "Remove";
            this.buttonRemoveVIC3D.UseVisualStyleBackColor = true;
            this.buttonRemoveVIC3D.Click += new System.EventHandler(this.buttonRemoveVIC3D_Click);
            // 
            // listBoxVIC3D
            // 
            this.listBoxVIC3D.FormattingEnabled = true;
            this.listBoxVIC3D.Location = new System.Drawing.Point(143, 19);
            this.listBoxVIC3D.Name = "listBoxVIC3D";
            this.listBoxVIC3D.Size = new System.Drawing.Size(140, 82);
            this.listBoxVIC3D.TabIndex = 4;
            // 
            // buttonADDVIC
            // 
            this.buttonADDVIC.Location = new System.Drawing.Point(17, 78);
            this.buttonADDVIC.Name = "buttonADDVIC";
            this.buttonADDVIC.Size = new System.Drawing.Size(109, 23);
            this.buttonADDVIC.TabIndex = 3;
            this.buttonADDVIC.Text = "Add ->";
            this.buttonADDVIC.UseVisualStyleBackColor = true;
            this.buttonADDVIC.Click += new System.EventHandler(this.buttonADDVIC_Click);
            // 
            // comboBoxVICStruct
            // 
            this.comboBoxVICStruct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVICStruct.FormattingEnabled = true;
            this.comboBoxVICStruct.Items.AddRange(new object[] {
            "Frame packing",
            "Top-and-Bottom",
            "Side-by-Side (Half)"});
            this.comboBoxVICStruct.Location = new System.Drawing.Point(17, 51);
            this.comboBoxVICStruct.Name = "comboBoxVICStruct";
            this.comboBoxVICStruct.Size = new System.Drawing.Size(109, 21);
            this.comboBoxVICStruct.TabIndex = 2;
            // 
            // labelVICOrder
            // 
            this.labelVICOrder.AutoSize = true;
            this.labelVICOrder.Location = new System.Drawing.Point(14, 27);
            this.labelVICOrder.Name = "labelVICOrder";
            this.labelVICOrder.Size = new System.Drawing.Size(54, 13);
            this.labelVICOrder.TabIndex = 1;
            this.labelVICOrder.Text = "VIC order:";
            // 
            // numericUpDownVICOrder
            // 
            this.numericUpDownVICOrder.Location = new System.Drawing.Point(74, 25);
            this.numericUpDownVICOrder.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numericUpDownVICOrder.Name = "numericUpDownVICOrder";
            this.numericUpDownVICOrder.Size = new System.Drawing.Size(52, 20);
            this.numericUpDownVICOrder.TabIndex = 0;
            // 
            // groupBox3DMask
            // 
            this.groupBox3DMask.Controls.Add(this.labelHexa);
            this.groupBox3DMask.Controls.Add(this.textBox3DMask);
            this.groupBox3DMask.Controls.Add(this.checkBox3DMaskPresent);
            this.groupBox3DMask.Enabled = false;
            this.groupBox3DMask.Location = new System.Drawing.Point(157, 6);
            this.groupBox3DMask.Name = "groupBox3DMask";
            this.groupBox3DMask.Size = new System.Drawing.Size(72, 69);
            this.groupBox3DMask.TabIndex = 1;
            this.groupBox3DMask.TabStop = false;
            this.groupBox3DMask.Text = "3D Mask";
            // 
            // labelHexa
            // 
            this.labelHexa.AutoSize = true;
            this.labelHexa.Location = new System.Drawing.Point(4, 45);
            this.labelHexa.Name = "labelHexa";
            this.labelHexa.Size = new System.Drawing.Size(18, 13);
            this.labelHexa.TabIndex = 6;
            this.labelHexa.Text = "0x";
            // 
            // textBox3DMask
            // 
            this.textBox3DMask.Enabled = false;
            this.textBox3DMask.Location = new System.Drawing.Point(22, 42);
            this.textBox3DMask.MaxLength = 4;
            this.textBox3DMask.Name = "textBox3DMask";
            this.textBox3DMask.Size = new System.Drawing.Size(41, 20);
            this.textBox3DMask.TabIndex = 5;
            this.textBox3DMask.Text = "0000";
            this.textBox3DMask.TextChanged += new System.EventHandler(this.textBox3DMask_TextChanged);
            this.textBox3DMask.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hexa_control_KeyPress);
            // 
            // checkBox3DMaskPresent
            // 
            this.checkBox3DMaskPresent.AutoSize = true;
            this.checkBox3DMaskPresent.Location = new System.Drawing.Point(6, 19);
            this.checkBox3DMaskPresent.Name = "checkBox3DMaskPresent";
            this.checkBox3DMaskPresent.Size = new System.Drawing.Size(62, 17);
            this.checkBox3DMaskPresent.TabIndex = 4;
            this.checkBox3DMaskPresent.Text = "Present";
            this.checkBox3DMaskPresent.UseVisualStyleBackColor = true;
            this.checkBox3DMaskPresent.CheckedChanged += new System.EventHandler(this.checkBox3DMaskPresent_CheckedChanged);
            // 
            // groupBox3DStructAll
            // 
            this.groupBox3DStructAll.Controls.Add(this.groupBox3DStructFlags);
            this.groupBox3DStructAll.Controls.Add(this.checkBox3DStructPresent);
            this.groupBox3DStructAll.Location = new System.Drawing.Point(6, 6);
            this.groupBox3DStructAll.Name = "groupBox3DStructAll";
            this.groupBox3DStructAll.Size = new System.Drawing.Size(145, 140);
            this.groupBox3DStructAll.TabIndex = 0;
            this.groupBox3DStructAll.TabStop = false;
            this.groupBox3DStructAll.Text = "3D Structure All";
            // 
            // groupBox3DStructFlags
            // 
            this.groupBox3DStructFlags.Controls.Add(this.checkBox3DSBS);
            this.groupBox3DStructFlags.Controls.Add(this.checkBox3DTopBottom);
            this.groupBox3DStructFlags.Controls.Add(this.checkBox3DFramePacking);
            this.groupBox3DStructFlags.Enabled = false;
            this.groupBox3DStructFlags.Location = new System.Drawing.Point(6, 42);
            this.groupBox3DStructFlags.Name = "groupBox3DStructFlags";
            this.groupBox3DStructFlags.Size = new System.Drawing.Size(133, 92);
            this.groupBox3DStructFlags.TabIndex = 4;
            this.groupBox3DStructFlags.TabStop = false;
            this.groupBox3DStructFlags.Text = "Flags";
            // 
            // checkBox3DSBS
            // 
            this.checkBox3DSBS.AutoSize = true;
            this.checkBox3DSBS.Location = new System.Drawing.Point(6, 65);
            this.checkBox3DSBS.Name = "checkBox3DSBS";
            this.checkBox3DSBS.Size = new System.Drawing.Size(110, 17);
            this.checkBox3DSBS.TabIndex = 2;
            this.checkBox3DSBS.Text = "Side-by-Side(Half)";
            this.checkBox3DSBS.UseVisualStyleBackColor = true;
            this.checkBox3DSBS.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBox3DTopBottom
            // 
            this.checkBox3DTopBottom.AutoSize = true;
            this.checkBox3DTopBottom.Location = new System.Drawing.Point(6, 42);
            this.checkBox3DTopBottom.Name = "checkBox3DTopBottom";
            this.checkBox3DTopBottom.Size = new System.Drawing.Size(102, 17);
            this.checkBox3DTopBottom.TabIndex = 1;
            this.checkBox3DTopBottom.Text = "Top-and-Bottom";
            this.checkBox3DTopBottom.UseVisualStyleBackColor = true;
            this.checkBox3DTopBottom.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBox3DFramePacking
            // 
            this.checkBox3DFramePacking.AutoSize = true;
            this.checkBox3DFramePacking.Location = new System.Drawing.Point(6, 19);
            this.checkBox3DFramePacking.Name = "checkBox3DFramePacking";
            this.checkBox3DFramePacking.Size = new System.Drawing.Size(96, 17);
            this.checkBox3DFramePacking.TabIndex = 0;
            this.checkBox3DFramePacking.Text = "Frame packing";
            this.checkBox3DFramePacking.UseVisualStyleBackColor = true;
            this.checkBox3DFramePacking.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBox3DStructPresent
            // 
            this.checkBox3DStructPresent.AutoSize = true;
            this.checkBox3DStructPresent.Location = new System.Drawing.Point(6, 19);
            this.checkBox3DStructPresent.Name = "checkBox3DStructPresent";
            this.checkBox3DStructPresent.Size = new System.Drawing.Size(62, 17);
            this.checkBox3DStructPresent.TabIndex = 3;
            this.checkBox3DStructPresent.Text = "Present";
            this.checkBox3DStructPresent.UseVisualStyleBackColor = true;
            this.checkBox3DStructPresent.CheckedChanged += new System.EventHandler(this.checkBox3DStructPresent_CheckedChanged);
            // 
            // checkBoxHDMIVideo
            // 
            this.checkBoxHDMIVideo.AutoSize = true;
            this.checkBoxHDMIVideo.Location = new System.Drawing.Point(15, 11);
            this.checkBoxHDMIVideo.Name = "checkBoxHDMIVideo";
            this.checkBoxHDMIVideo.Size = new System.Drawing.Size(104, 17);
            this.checkBoxHDMIVideo.TabIndex = 0;
            this.checkBoxHDMIVideo.Text = "HDMI Video info";
            this.checkBoxHDMIVideo.UseVisualStyleBackColor = true;
            this.checkBoxHDMIVideo.CheckedChanged += new System.EventHandler(this.checkBoxHDMIVideo_CheckedChanged);
            // 
            // CEAH14bVSDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "CEAH14bVSDB";
            this.Size = new System.Drawing.Size(558, 244);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPhysicalAddressA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPhysicalAddressB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPhysicalAddressC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPhysicalAddressD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxTMDSClk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVideoLatency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAudioLatency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVideoIntLatency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAudioIntLatency)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.groupBoxExtensionFields.ResumeLayout(false);
            this.groupBoxExtensionFields.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBoxMisc.ResumeLayout(false);
            this.groupBoxMisc.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBoxIntLatency.ResumeLayout(false);
            this.groupBoxIntLatency.PerformLayout();
            this.groupBoxLatency.ResumeLayout(false);
            this.groupBoxLatency.PerformLayout();
            this.tabPageHDMIVideo.ResumeLayout(false);
            this.tabPageHDMIVideo.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPageMisc.ResumeLayout(false);
            this.tabPageMisc.PerformLayout();
            this.groupBoxHDMIVIC.ResumeLayout(false);
            this.tabPage3D.ResumeLayout(false);
            this.groupBox3DStructVIC.ResumeLayout(false);
            this.groupBox3DStructVIC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVICOrder)).EndInit();
            this.groupBox3DMask.ResumeLayout(false);
            this.groupBox3DMask.PerformLayout();
            this.groupBox3DStructAll.ResumeLayout(false);
            this.groupBox3DStructAll.PerformLayout();
            this.groupBox3DStructFlags.ResumeLayout(false);
            this.groupBox3DStructFlags.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Raises the flag; the constructor pairs this call with EnableEvent.
        /// </summary>
        private void DisableEvent()
        {
            mEvenDisabled_b = true;
        }

        private void EnableEvent()
        {
            mEvenDisabled_b = false;
        }

        /// <summary>
        /// tabControl2 holds only the Misc page while 3D is hidden, so adding tabPage3D back always
        /// places it second.
        /// </summary>
        private void checkBox3DPresent_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox3DPresent.Checked == true)
            {
                tabControl2.Controls.Add(tabPage3D);
            }
            else
            {
                tabControl2.Controls.Remove(tabPage3D);
            }
            //Refresh EDID
            RefreshEDIDStructure(sender, e);
        }

        /// <summary>
        /// SelectedIndex is -1 when nothing is selected, so the guard skips removal in that case.
        /// </summary>
        private void buttonRemoveHDMIVIC_Click(object sender, EventArgs e)
        {
            if (listBoxHDMIVIC.SelectedIndex >= 0)
            {
                mDataBlockSize_UB-=1;
                // The backing list is trimmed before the list box, because removing the list box
                // item changes SelectedIndex and the next line would then read a different index.
                mHDMIVICList_O.RemoveAt(listBoxHDMIVIC.SelectedIndex);
                listBoxHDMIVIC.Items.RemoveAt(listBoxHDMIVIC.SelectedIndex);
                RefreshEDIDStructure(sender, e);
            }
        }

        /// <summary>
        /// Swallows any key other than a digit, a control key such as backspace, or a hexadecimal
        /// letter by setting Handled.
        /// </summary>
        private void hexa_control_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Allow only digits, control keys and hexadecimal letters
            if ((char.IsDigit(e.KeyChar) != true) && (char.IsControl(e.KeyChar) != true))
            {
                //Compare char between A to F or a to f
                if (!(((e.KeyChar > 64) && (e.KeyChar < 71)) || ((e.KeyChar > 96) && (e.KeyChar < 103))))
                {
                    // The character ranges above are 'A'–'F' (65–70) and 'a'–'f' (97–102);
                    // anything outside them is dropped here.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Each 3D entry counts as two bytes, so the size drops by 2 and both parallel lists lose
        /// the same index before the list box does.
        /// </summary>
        private void buttonRemoveVIC3D_Click(object sender, EventArgs e)
        {
            if (listBoxVIC3D.SelectedIndex >= 0)
            {
                mDataBlockSize_UB -= 2;
                m3DStructList_O.RemoveAt(listBoxVIC3D.SelectedIndex);
                // Both removals read SelectedIndex while the list box item still exists, keeping
                // all three collections aligned.
                mVICOrderList_O.RemoveAt(listBoxVIC3D.SelectedIndex);
                listBoxVIC3D.Items.RemoveAt(listBoxVIC3D.SelectedIndex);
                RefreshEDIDStructure(sender, e);
            }
        }

        /// <summary>
        /// An emptied mask is reset to "0000". Assigning Text raises TextChanged again, and that
        /// nested call refreshes the non-empty text, so clearing the box triggers two refreshes in
        /// total.
        /// </summary>
        private void textBox3DMask_TextChanged(object sender, EventArgs e)
        {
            if (textBox3DMask.Text == "")
            {
                textBox3DMask.Text = "0000";
            }
            //Refresh EDID
            RefreshEDIDStructure(sender, e);
        }
    }
}
