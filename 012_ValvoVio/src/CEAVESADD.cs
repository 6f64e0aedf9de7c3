/*
 * Provides a tabbed editor control for one data block inside a CEA extension, with six tab pages
 * of combo boxes, numeric fields, check boxes and radio buttons for interface, video format,
 * miscellaneous, audio, frame rate and color settings. Every input control's change event goes
 * straight to RefreshEDIDStructure, except the additional-chromaticity count. That count goes
 * through its own handler, which enables the matching coordinate fields and then forwards to the
 * same method. The constructor keeps the owning form, the extension and its indexes, and builds
 * the controls. It then registers tooltips on a ToolTip supplied by the caller and selects the
 * first entry of each combo box while mEvenDisabled_b is raised.
 */
using System;
using System.Windows.Forms;

using TReg = System.UInt16;

namespace ValvoVio
{
    public partial class CEAVESADD : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Label labelInterfaceType;
        /// <summary>
        /// Drop-down list; its item position is the selected interface type, and it starts at index
        /// 0 ("Analog") once the constructor has run.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxInterfaceType;
        private System.Windows.Forms.Label labelLanesNb;
        /// <summary>
        /// Lane count field, limited by the designer to 0–15.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownLaneNb;
        private System.Windows.Forms.Label labelStdVersionRelease;
        private System.Windows.Forms.Label labelProtection;
        private System.Windows.Forms.ComboBox comboBoxProtection;
        /// <summary>
        /// Minimum clock in whole units, limited to 0–63; the maximum field below allows 0–1023,
        /// and no shown code checks that min stays at or below max.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownClkFreqMin;
        private System.Windows.Forms.NumericUpDown numericUpDownClkFreqMax;
        private System.Windows.Forms.Label labelClkFreqMin;
        private System.Windows.Forms.Label labelClkFreqMax;
        /// <summary>
        /// Release and version fields (this one and the next) each accept 0–15.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownStdRelease;
        private System.Windows.Forms.NumericUpDown numericUpDownStdVersion;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageInterface;
        private System.Windows.Forms.TabPage tabPageVideoFormat;
        private System.Windows.Forms.Label labelVerticalPitch;
        private System.Windows.Forms.Label labelhorizontalPitch;
        /// <summary>
        /// Both pitch fields show two decimals and step by 0.01 over 0.00–2.55, so a value like
        /// 1.27 is one hundredth-step count of 127.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownVerticalPitch;
        private System.Windows.Forms.NumericUpDown numericUpDownHorizontalPitch;
        private System.Windows.Forms.Label labelSubpxlLayout;
        private System.Windows.Forms.ComboBox comboBoxSubpxlLayout;
        private System.Windows.Forms.Label labelScanDirection;
        private System.Windows.Forms.ComboBox comboBoxScanDirection;
        private System.Windows.Forms.Label label0PxlLocation;
        private System.Windows.Forms.ComboBox comboBox0PxlLocation;
        private System.Windows.Forms.Label labelRotationCap;
        private System.Windows.Forms.ComboBox comboBoxRotationCap;
        private System.Windows.Forms.ComboBox comboBoxDefaultOrientation;
        private System.Windows.Forms.Label labelDefaultOrientation;
        private System.Windows.Forms.Label labelAspectRatio;
        /// <summary>
        /// Aspect ratio with two decimals, limited to 1.00–3.55 and starting at 1.00.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownAspectRatio;
        private System.Windows.Forms.Label labelVertPxlCnt;
        private System.Windows.Forms.Label labelHPxlCnt;
        /// <summary>
        /// Pixel count fields (vertical and horizontal) both allow 0–65535, the full range of a
        /// 16-bit unsigned value.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownVertPxlCnt;
        private System.Windows.Forms.NumericUpDown numericUpDownHPxlCnt;
        private System.Windows.Forms.TabPage tabPageMisc;
        private System.Windows.Forms.CheckBox checkBoxDeinterlacing;
        private System.Windows.Forms.CheckBox checkBoxOverdriveNotRecom;
        private System.Windows.Forms.CheckBox checkBoxDirectDrive;
        private System.Windows.Forms.Label labelDithering;
        private System.Windows.Forms.ComboBox comboBoxDithering;
        private System.Windows.Forms.TabPage tabPageAudio;
        private System.Windows.Forms.Label labelAudioDelay;
        /// <summary>
        /// Audio delay runs from -254 to 254 and the spin buttons move it in steps of 2, so
        /// stepping from 0 reaches only even values.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownAudioDelay;
        private System.Windows.Forms.CheckBox checkBoxAudioInputOverride;
        private System.Windows.Forms.CheckBox checkBoxSeparateAudioInputs;
        private System.Windows.Forms.CheckBox checkBoxAudioVideoInt;
        private System.Windows.Forms.TabPage tabPageFrameRate;
        private System.Windows.Forms.Label labelNominalRate;
        /// <summary>
        /// Nominal rate accepts 0–255; the frame rate range field below accepts 0–63.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownNominalRate;
        private System.Windows.Forms.Label labelFrameRateRange;
        private System.Windows.Forms.NumericUpDown numericUpDownFrameRateRange;
        private System.Windows.Forms.Label labelFrameRateConversion;
        private System.Windows.Forms.ComboBox comboBoxFrameRateConversion;
        private System.Windows.Forms.TabPage tabPageColor;
        private System.Windows.Forms.Label labelAddChromaNb;
        /// <summary>
        /// Count of additional primaries, 0–3; its change handler decides which of the six
        /// coordinate fields below are enabled.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownAddChromaNb;
        private System.Windows.Forms.Label labelColorBitDepthDev;
        private System.Windows.Forms.Label labelColorBitDepthInt;
        /// <summary>
        /// Both bit depth fields are limited to 1–16 and start at 1.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownColorBitDepthDev;
        private System.Windows.Forms.NumericUpDown numericUpDownColorBitDepthInt;
        private System.Windows.Forms.GroupBox groupBoxAddPrimChroma;
        /// <summary>
        /// The Red*, Green* and Blue* labels display "Primary 4", "Primary 5" and "Primary 6" text,
        /// pairing with the Prim4, Prim5 and Prim6 fields.
        /// </summary>
        private System.Windows.Forms.Label labelBlueY;
        private System.Windows.Forms.Label labelBlueX;
        private System.Windows.Forms.Label labelGreenY;
        private System.Windows.Forms.Label labelGreenX;
        private System.Windows.Forms.Label labelRedY;
        private System.Windows.Forms.Label labelRedX;
        /// <summary>
        /// The six coordinate fields show three decimals over 0.000–0.999, step by 0.001 and start
        /// disabled until the count above enables them.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownPrim6x;
        private System.Windows.Forms.NumericUpDown numericUpDownPrim5y;
        private System.Windows.Forms.NumericUpDown numericUpDownPrim5x;
        private System.Windows.Forms.NumericUpDown numericUpDownPrim4y;
        private System.Windows.Forms.NumericUpDown numericUpDownPrim4x;
        private System.Windows.Forms.NumericUpDown numericUpDownPrim6y;

        // Members
        private MainForm    mMainForm_O;
        /// <summary>
        /// Position of the extension and of this block, as given to the constructor and kept for
        /// the control's lifetime.
        /// </summary>
        private int         mCEAExtensionIdx_i;
        private int         mBlockIdx_i;
        /// <summary>
        /// Raised by DisableEvent and cleared by EnableEvent; the constructor holds it true only
        /// while it sets the default combo selections.
        /// </summary>
        private bool        mEvenDisabled_b;
        /// <summary>
        /// Extension object handed in by the creator; this control holds a reference and does not
        /// create it.
        /// </summary>
        private CEAExtension mCEAExtension_O;

        /// <summary>
        /// ToolTip owned by the caller and shared with it; the constructor adds this control's
        /// entries to it.
        /// </summary>
        private System.Windows.Forms.ToolTip mtoolTipHexa;
        private System.Windows.Forms.GroupBox groupBoxResponseTime;
        private System.Windows.Forms.Label labelRsponseTimeValue;
        /// <summary>
        /// Response time value, 0–127.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownResponseTimeValue;
        /// <summary>
        /// Both radio buttons sit in groupBoxResponseTime, so checking one unchecks the other;
        /// "Black to White" is checked at start, and each toggle fires CheckedChanged on both
        /// buttons.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonWhiteBlack;
        private System.Windows.Forms.RadioButton radioButtonBlackWhite;
        private System.Windows.Forms.GroupBox groupBoxOverscanInfo;
        private System.Windows.Forms.Label labelVerticalOverscan;
        private System.Windows.Forms.Label labelHorizontalOversanc;
        /// <summary>
        /// Overscan fields for both directions accept 0–15.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownVerticalOverscan;
        private System.Windows.Forms.NumericUpDown numericUpDownHorizontalOverscan;
        private System.Windows.Forms.GroupBox groupBoxMisc;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Fields are assigned before InitializeComponent, so the tooltip object is already
        /// available when the registrations after it run.
        /// </summary>
        public CEAVESADD(int CEAExtensionIdx_i, int BlockIdx_i, MainForm MainForm_O, ToolTip toolTipHexa, CEAExtension CEAExtension_O)
        {
            mMainForm_O         = MainForm_O;
            mCEAExtensionIdx_i  = CEAExtensionIdx_i;
            mBlockIdx_i         = BlockIdx_i;
            mEvenDisabled_b     = false;
            mCEAExtension_O     = CEAExtension_O;
            mtoolTipHexa        = toolTipHexa;

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Registrations must follow InitializeComponent, because the controls they name are
            // only created there.
            mtoolTipHexa.SetToolTip( this.comboBoxInterfaceType             , "Interface type");
            mtoolTipHexa.SetToolTip( this.numericUpDownLaneNb               , "Number of Lanes/Channels");
            mtoolTipHexa.SetToolTip( this.numericUpDownStdVersion           , "Interface Standard Version");
            mtoolTipHexa.SetToolTip( this.numericUpDownStdRelease           , "Interface Standard Release Number");
            mtoolTipHexa.SetToolTip( this.comboBoxProtection                , "Content Protection Support");
            mtoolTipHexa.SetToolTip( this.numericUpDownClkFreqMin           , "Minimum Clock Frequency (range 0–63MHz)");
            mtoolTipHexa.SetToolTip( this.numericUpDownClkFreqMax           , "Maximum Clock Frequency (range 0-1023MHz)");
            mtoolTipHexa.SetToolTip( this.numericUpDownHPxlCnt              , "Device Native Horizontal pixel count");
            mtoolTipHexa.SetToolTip( this.numericUpDownVertPxlCnt           , "Device Native Vertical pixel count");
            mtoolTipHexa.SetToolTip( this.numericUpDownAspectRatio          , "Aspect Ratio (range 1.00 to 3.55)");
            mtoolTipHexa.SetToolTip( this.comboBoxDefaultOrientation        , "Default Orientation");
            mtoolTipHexa.SetToolTip( this.comboBoxRotationCap               , "Rotation Capability");
            mtoolTipHexa.SetToolTip( this.comboBox0PxlLocation              , "'Zero pixel' Location");
            mtoolTipHexa.SetToolTip( this.comboBoxScanDirection             , "Scan Direction");
            mtoolTipHexa.SetToolTip( this.comboBoxSubpxlLayout              , "Subpixel Information (Layout/Configuration)");
            mtoolTipHexa.SetToolTip( this.numericUpDownHorizontalPitch      , "Horizontal Dot/Pixel Pitch (range 0.00 to 2.55 mm)");
            mtoolTipHexa.SetToolTip( this.numericUpDownVerticalPitch        , "Vertical Dot/Pixel Pitch (range 0.00 to 2.55 mm)");
            mtoolTipHexa.SetToolTip( this.comboBoxDithering                 , "Dithering");
            mtoolTipHexa.SetToolTip( this.checkBoxDirectDrive               , "Direct-drive");
            mtoolTipHexa.SetToolTip( this.checkBoxOverdriveNotRecom         , "Overdrive not recommended");
            mtoolTipHexa.SetToolTip( this.checkBoxDeinterlacing             , "Deinterlacing");
            mtoolTipHexa.SetToolTip( this.checkBoxAudioVideoInt             , "Audio support on video interface");
            mtoolTipHexa.SetToolTip( this.checkBoxSeparateAudioInputs       , "Separate audio inputs provided");
            mtoolTipHexa.SetToolTip( this.checkBoxAudioInputOverride        , "Audio input override");
            mtoolTipHexa.SetToolTip( this.numericUpDownAudioDelay           , "Audio Delay (range -254 to 254ms)");
            mtoolTipHexa.SetToolTip( this.comboBoxFrameRateConversion       , "Frame Rate/Mode Conversion");
            mtoolTipHexa.SetToolTip( this.numericUpDownFrameRateRange       , "Device Frame Rate Range (+-63Hz)");
            mtoolTipHexa.SetToolTip( this.numericUpDownNominalRate          , "Device Native or Nominal Rate (range 0-255Hz)");
            mtoolTipHexa.SetToolTip( this.numericUpDownColorBitDepthInt     , "Interface Color Bit Depth (range 1-16)");
            mtoolTipHexa.SetToolTip( this.numericUpDownColorBitDepthDev     , "Display Device Color Bit Depth (range 1-16)");
            mtoolTipHexa.SetToolTip( this.numericUpDownAddChromaNb          , "Number of Additional Primary Chromaticities");
            mtoolTipHexa.SetToolTip( this.numericUpDownPrim4x               , "Primary 4, x coordinate");
            mtoolTipHexa.SetToolTip( this.numericUpDownPrim4y               , "Primary 4, y coordinate");
            mtoolTipHexa.SetToolTip( this.numericUpDownPrim5x               , "Primary 5, x coordinate");
            mtoolTipHexa.SetToolTip( this.numericUpDownPrim5y               , "Primary 5, y coordinate");
            mtoolTipHexa.SetToolTip( this.numericUpDownPrim6x               , "Primary 6, x coordinate");
            mtoolTipHexa.SetToolTip( this.numericUpDownPrim6y               , "Primary 6, y coordinate");
            mtoolTipHexa.SetToolTip( this.radioButtonBlackWhite             , "The value is for a 'black to white' (lower gray value to higher) transition");
            mtoolTipHexa.SetToolTip( this.radioButtonWhiteBlack             , "The value is for a 'white to black' (higher to lower) transition");
            mtoolTipHexa.SetToolTip( this.numericUpDownResponseTimeValue    , "Response time value (range 0-127ms)");
            mtoolTipHexa.SetToolTip( this.numericUpDownHorizontalOverscan   , "Percentage of overscan in the horizontal direction");
            mtoolTipHexa.SetToolTip( this.numericUpDownVerticalOverscan     , "Percentage of overscan in the vertical direction");
            // Setting SelectedIndex raises SelectedIndexChanged, which is wired to
            // RefreshEDIDStructure, so these calls run with mEvenDisabled_b true.
            this.DisableEvent();
            // DropDownList combo boxes start with no selection (index -1), so each is set to its
            // first entry to give every field a defined value.
            comboBoxInterfaceType.SelectedIndex = 0;
            comboBoxProtection.SelectedIndex = 0;
            comboBoxDefaultOrientation.SelectedIndex = 0;
            comboBoxRotationCap.SelectedIndex = 0;
            comboBox0PxlLocation.SelectedIndex = 0;
            comboBoxScanDirection.SelectedIndex = 0;
            comboBoxSubpxlLayout.SelectedIndex = 0;
            comboBoxDithering.SelectedIndex = 0;
            comboBoxFrameRateConversion.SelectedIndex = 0;
            // Cleared after the last default, so later user changes run RefreshEDIDStructure with
            // the flag false.
            this.EnableEvent();
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        private void ReleaseComponents() 
        { 
            // Guarded because components may be null.
            if (components != null) 
            {
                components.Dispose();
            }
        }

        /// <summary>
        /// Releases the container only on an explicit Dispose (disposing true); the base call runs
        /// in both cases so the control's own handle is freed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseComponents();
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
            this.labelInterfaceType = new System.Windows.Forms.Label();
            this.comboBoxInterfaceType = new System.Windows.Forms.ComboBox();
            this.labelLanesNb = new System.Windows.Forms.Label();
            this.numericUpDownLaneNb = new System.Windows.Forms.NumericUpDown();
            this.labelStdVersionRelease = new System.Windows.Forms.Label();
            this.labelProtection = new System.Windows.Forms.Label();
            this.comboBoxProtection = new System.Windows.Forms.ComboBox();
            this.numericUpDownClkFreqMin = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownClkFreqMax = new System.Windows.Forms.NumericUpDown();
            this.labelClkFreqMin = new System.Windows.Forms.Label();
            this.labelClkFreqMax = new System.Windows.Forms.Label();
            this.numericUpDownStdRelease = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownStdVersion = new System.Windows.Forms.NumericUpDown();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageInterface = new System.Windows.Forms.TabPage();
            this.tabPageVideoFormat = new System.Windows.Forms.TabPage();
            this.labelVerticalPitch = new System.Windows.Forms.Label();
            this.labelhorizontalPitch = new System.Windows.Forms.Label();
            this.numericUpDownVerticalPitch = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownHorizontalPitch = new System.Windows.Forms.NumericUpDown();
            this.labelSubpxlLayout = new System.Windows.Forms.Label();
            this.comboBoxSubpxlLayout = new System.Windows.Forms.ComboBox();
            this.labelScanDirection = new System.Windows.Forms.Label();
            this.comboBoxScanDirection = new System.Windows.Forms.ComboBox();
            this.label0PxlLocation = new System.Windows.Forms.Label();
            this.comboBox0PxlLocation = new System.Windows.Forms.ComboBox();
            this.labelRotationCap = new System.Windows.Forms.Label();
            this.comboBoxRotationCap = new System.Windows.Forms.ComboBox();
            this.comboBoxDefaultOrientation = new System.Windows.Forms.ComboBox();
            this.labelDefaultOrientation = new System.Windows.Forms.Label();
            this.labelAspectRatio = new System.Windows.Forms.Label();
            this.numericUpDownAspectRatio = new System.Windows.Forms.NumericUpDown();
            this.labelVertPxlCnt = new System.Windows.Forms.Label();
            this.labelHPxlCnt = new System.Windows.Forms.Label();
            this.numericUpDownVertPxlCnt = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownHPxlCnt = new System.Windows.Forms.NumericUpDown();
            this.tabPageMisc = new System.Windows.Forms.TabPage();
            this.groupBoxMisc = new System.Windows.Forms.GroupBox();
            this.checkBoxDeinterlacing = new System.Windows.Forms.CheckBox();
            this.checkBoxOverdriveNotRecom = new System.Windows.Forms.CheckBox();
            this.checkBoxDirectDrive = new System.Windows.Forms.CheckBox();
            this.labelDithering = new System.Windows.Forms.Label();
            this.comboBoxDithering = new System.Windows.Forms.ComboBox();
            this.groupBoxOverscanInfo = new System.Windows.Forms.GroupBox();
            this.labelVerticalOverscan = new System.Windows.Forms.Label();
            this.labelHorizontalOversanc = new System.Windows.Forms.Label();
            this.numericUpDownVerticalOverscan = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownHorizontalOverscan = new System.Windows.Forms.NumericUpDown();
            this.groupBoxResponseTime = new System.Windows.Forms.GroupBox();
            this.labelRsponseTimeValue = new System.Windows.Forms.Label();
            this.numericUpDownResponseTimeValue = new System.Windows.Forms.NumericUpDown();
            this.radioButtonWhiteBlack = new System.Windows.Forms.RadioButton();
            this.radioButtonBlackWhite = new System.Windows.Forms.RadioButton();
            this.tabPageAudio = new System.Windows.Forms.TabPage();
            this.labelAudioDelay = new System.Windows.Forms.Label();
            this.numericUpDownAudioDelay = new System.Windows.Forms.NumericUpDown();
            this.checkBoxAudioInputOverride = new System.Windows.Forms.CheckBox();
            this.checkBoxSeparateAudioInputs = new System.Windows.Forms.CheckBox();
            this.checkBoxAudioVideoInt = new System.Windows.Forms.CheckBox();
            this.tabPageFrameRate = new System.Windows.Forms.TabPage();
            this.labelNominalRate = new System.Windows.Forms.Label();
            this.numericUpDownNominalRate = new System.Windows.Forms.NumericUpDown();
            this.labelFrameRateRange = new System.Windows.Forms.Label();
            this.numericUpDownFrameRateRange = new System.Windows.Forms.NumericUpDown();
            this.labelFrameRateConversion = new System.Windows.Forms.Label();
            this.comboBoxFrameRateConversion = new System.Windows.Forms.ComboBox();
            this.tabPageColor = new System.Windows.Forms.TabPage();
            this.groupBoxAddPrimChroma = new System.Windows.Forms.GroupBox();
            this.numericUpDownPrim6y = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPrim6x = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPrim5y = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPrim5x = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPrim4y = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPrim4x = new System.Windows.Forms.NumericUpDown();
            this.labelBlueY = new System.Windows.Forms.Label();
            this.labelBlueX = new System.Windows.Forms.Label();
            this.labelGreenY = new System.Windows.Forms.Label();
            this.labelGreenX = new System.Windows.Forms.Label();
            this.labelRedY = new System.Windows.Forms.Label();
            this.labelRedX = new System.Windows.Forms.Label();
            this.labelColorBitDepthDev = new System.Windows.Forms.Label();
            this.labelColorBitDepthInt = new System.Windows.Forms.Label();
            this.numericUpDownColorBitDepthDev = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownColorBitDepthInt = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownAddChromaNb = new System.Windows.Forms.NumericUpDown();
            this.labelAddChromaNb = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLaneNb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownClkFreqMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownClkFreqMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStdRelease)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStdVersion)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPageInterface.SuspendLayout();
            this.tabPageVideoFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVerticalPitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHorizontalPitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAspectRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVertPxlCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHPxlCnt)).BeginInit();
            this.tabPageMisc.SuspendLayout();
            this.groupBoxMisc.SuspendLayout();
            this.groupBoxOverscanInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVerticalOverscan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHorizontalOverscan)).BeginInit();
            this.groupBoxResponseTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownResponseTimeValue)).BeginInit();
            this.tabPageAudio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAudioDelay)).BeginInit();
            this.tabPageFrameRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNominalRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrameRateRange)).BeginInit();
            this.tabPageColor.SuspendLayout();
            this.groupBoxAddPrimChroma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrim6y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrim6x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrim5y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrim5x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrim4y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrim4x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColorBitDepthDev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColorBitDepthInt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAddChromaNb)).BeginInit();
            this.SuspendLayout();
            // 
            // labelInterfaceType
            // 
            this.labelInterfaceType.AutoSize = true;
            this.labelInterfaceType.Location = new System.Drawing.Point(180, 25);
            this.labelInterfaceType.Name = "labelInterfaceType";
            this.labelInterfaceType.Size = new System.Drawing.Size(75, 13);
            this.labelInterfaceType.TabIndex = 0;
            this.labelInterfaceType.Text = "Interface type:";
            // 
            // comboBoxInterfaceType
            // 
            this.comboBoxInterfaceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInterfaceType.FormattingEnabled = true;
            this.comboBoxInterfaceType.Items.AddRange(new object[] {
                                                                       "Analog",
                                                                       "LVDS (generic)",
                                                                       "RSDS (generic)",
                                                                       "DVI-D",
                                                                       "DVI-I, analog section",
                                                                       "DVI-I, digital section",
                                                                       "HDMI-A",
                                                                       "HDMI-B",
                                                                       "MDDI",
                                                                       "DisplayPort",
                                                                       "IEEE-1394",
                                                                       "M1, analog",
                                                                       "M1, digital"});
            this.comboBoxInterfaceType.Location = new System.Drawing.Point(261, 22);
            this.comboBoxInterfaceType.Name = "comboBoxInterfaceType";
            this.comboBoxInterfaceType.Size = new System.Drawing.Size(109, 21);
            this.comboBoxInterfaceType.TabIndex = 1;
            this.comboBoxInterfaceType.SelectedIndexChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // labelLanesNb
            // 
            this.labelLanesNb.AutoSize = true;
            this.labelLanesNb.Location = new System.Drawing.Point(130, 55);
            this.labelLanesNb.Name = "labelLanesNb";
            this.labelLanesNb.Size = new System.Drawing.Size(126, 13);
            this.labelLanesNb.TabIndex = 2;
            this.labelLanesNb.Text = "Lanes/Channels number:";
            // 
            // numericUpDownLaneNb
            // 
            this.numericUpDownLaneNb.Location = new System.Drawing.Point(262, 53);
            this.numericUpDownLaneNb.Maximum = new System.Decimal(new int[] {
                                                                                15,
                                                                                0,
                                                                                0,
                                                                                0});
            this.numericUpDownLaneNb.Name = "numericUpDownLaneNb";
            this.numericUpDownLaneNb.Size = new System.Drawing.Size(108, 20);
            this.numericUpDownLaneNb.TabIndex = 3;
            this.numericUpDownLaneNb.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // labelStdVersionRelease
            // 
            this.labelStdVersionRelease.AutoSize = true;
            this.labelStdVersionRelease.Location = new System.Drawing.Point(127, 86);
            this.labelStdVersionRelease.Name = "labelStdVersionRelease";
            this.labelStdVersionRelease.Size = new System.Drawing.Size(129, 13);
            this.labelStdVersionRelease.TabIndex = 4;
            this.labelStdVersionRelease.Text = "Standard version/release:";
            // 
            // labelProtection
            // 
            this.labelProtection.AutoSize = true;
            this.labelProtection.Location = new System.Drawing.Point(159, 116);
            this.labelProtection.Name = "labelProtection";
            this.labelProtection.Size = new System.Drawing.Size(97, 13);
            this.labelProtection.TabIndex = 7;
            this.labelProtection.Text = "Content protection:";
            // 
            // comboBoxProtection
            // 
            this.comboBoxProtection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProtection.FormattingEnabled = true;
            this.comboBoxProtection.Items.AddRange(new object[] {
                                                                    "None",
                                                                    "HDCP",
                                                                    "DTCP",
                                                                    "DPCP (DisplayPort)"});
            this.comboBoxProtection.Location = new System.Drawing.Point(262, 113);
            this.comboBoxProtection.Name = "comboBoxProtection";
            this.comboBoxProtection.Size = new System.Drawing.Size(108, 21);
            this.comboBoxProtection.TabIndex = 8;
            this.comboBoxProtection.SelectedIndexChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // numericUpDownClkFreqMin
            // 
            this.numericUpDownClkFreqMin.Location = new System.Drawing.Point(262, 144);
            this.numericUpDownClkFreqMin.Maximum = new System.Decimal(new int[] {
                                                                                    63,
                                                                                    0,
                                                                                    0,
                                                                                    0});
            this.numericUpDownClkFreqMin.Name = "numericUpDownClkFreqMin";
            this.numericUpDownClkFreqMin.Size = new System.Drawing.Size(108, 20);
            this.numericUpDownClkFreqMin.TabIndex = 9;
            this.numericUpDownClkFreqMin.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // numericUpDownClkFreqMax
            // 
            this.numericUpDownClkFreqMax.Location = new System.Drawing.Point(262, 174);
            this.numericUpDownClkFreqMax.Maximum = new System.Decimal(new int[] {
                                                                                    1023,
                                                                                    0,
                                                                                    0,
                                                                                    0});
            this.numericUpDownClkFreqMax.Name = "numericUpDownClkFreqMax";
            this.numericUpDownClkFreqMax.Size = new System.Drawing.Size(108, 20);
            this.numericUpDownClkFreqMax.TabIndex = 10;
            this.numericUpDownClkFreqMax.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // labelClkFreqMin
            // 
            this.labelClkFreqMin.AutoSize = true;
            this.labelClkFreqMin.Location = new System.Drawing.Point(156, 146);
            this.labelClkFreqMin.Name = "labelClkFreqMin";
            this.labelClkFreqMin.Size = new System.Drawing.Size(100, 13);
            this.labelClkFreqMin.TabIndex = 11;
            this.labelClkFreqMin.Text = "Clock freqency min:";
            // 
            // labelClkFreqMax
            // 
            this.labelClkFreqMax.AutoSize = true;
            this.labelClkFreqMax.Location = new System.Drawing.Point(147, 176);
            this.labelClkFreqMax.Name = "labelClkFreqMax";
            this.labelClkFreqMax.Size = new System.Drawing.Size(109, 13);
            this.labelClkFreqMax.TabIndex = 12;
            this.labelClkFreqMax.Text = "Clock frequency max:";
            // 
            // numericUpDownStdRelease
            // 
            this.numericUpDownStdRelease.Location = new System.Drawing.Point(321, 84);
            this.numericUpDownStdRelease.Maximum = new System.Decimal(new int[] {
                                                                                    15,
                                                                                    0,
                                                                                    0,
                                                                                    0});
            this.numericUpDownStdRelease.Name = "numericUpDownStdRelease";
            this.numericUpDownStdRelease.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownStdRelease.TabIndex = 56;
            this.numericUpDownStdRelease.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // numericUpDownStdVersion
            // 
            this.numericUpDownStdVersion.Location = new System.Drawing.Point(261, 84);
            this.numericUpDownStdVersion.Maximum = new System.Decimal(new int[] {
                                                                                    15,
                                                                                    0,
                                                                                    0,
                                                                                    0});
            this.numericUpDownStdVersion.Name = "numericUpDownStdVersion";
            this.numericUpDownStdVersion.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownStdVersion.TabIndex = 55;
            this.numericUpDownStdVersion.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageInterface);
            this.tabControl1.Controls.Add(this.tabPageVideoFormat);
            this.tabControl1.Controls.Add(this.tabPageMisc);
            this.tabControl1.Controls.Add(this.tabPageAudio);
            this.tabControl1.Controls.Add(this.tabPageFrameRate);
            this.tabControl1.Controls.Add(this.tabPageColor);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(558, 244);
            this.tabControl1.TabIndex = 34;
            // 
            // tabPageInterface
            // 
            this.tabPageInterface.Controls.Add(this.numericUpDownStdRelease);
            this.tabPageInterface.Controls.Add(this.numericUpDownClkFreqMax);
            this.tabPageInterface.Controls.Add(this.labelClkFreqMax);
            this.tabPageInterface.Controls.Add(this.numericUpDownStdVersion);
            this.tabPageInterface.Controls.Add(this.labelClkFreqMin);
            this.tabPageInterface.Controls.Add(this.numericUpDownClkFreqMin);
            this.tabPageInterface.Controls.Add(this.numericUpDownLaneNb);
            this.tabPageInterface.Controls.Add(this.comboBoxProtection);
            this.tabPageInterface.Controls.Add(this.labelProtection);
            this.tabPageInterface.Controls.Add(this.labelInterfaceType);
            this.tabPageInterface.Controls.Add(this.labelStdVersionRelease);
            this.tabPageInterface.Controls.Add(this.labelLanesNb);
            this.tabPageInterface.Controls.Add(this.comboBoxInterfaceType);
            this.tabPageInterface.Location = new System.Drawing.Point(4, 22);
            this.tabPageInterface.Name = "tabPageInterface";
            this.tabPageInterface.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageInterface.Size = new System.Drawing.Size(550, 218);
            this.tabPageInterface.TabIndex = 0;
            this.tabPageInterface.Text = "Interface";
            this.tabPageInterface.UseVisualStyleBackColor = true;
            // 
            // tabPageVideoFormat
            // 
            this.tabPageVideoFormat.Controls.Add(this.labelVerticalPitch);
            this.tabPageVideoFormat.Controls.Add(this.labelhorizontalPitch);
            this.tabPageVideoFormat.Controls.Add(this.numericUpDownVerticalPitch);
            this.tabPageVideoFormat.Controls.Add(this.numericUpDownHorizontalPitch);
            this.tabPageVideoFormat.Controls.Add(this.labelSubpxlLayout);
            this.tabPageVideoFormat.Controls.Add(this.comboBoxSubpxlLayout);
            this.tabPageVideoFormat.Controls.Add(this.labelScanDirection);
            this.tabPageVideoFormat.Controls.Add(this.comboBoxScanDirection);
            this.tabPageVideoFormat.Controls.Add(this.label0PxlLocation);
            this.tabPageVideoFormat.Controls.Add(this.comboBox0PxlLocation);
            this.tabPageVideoFormat.Controls.Add(this.labelRotationCap);
            this.tabPageVideoFormat.Controls.Add(this.comboBoxRotationCap);
            this.tabPageVideoFormat.Controls.Add(this.comboBoxDefaultOrientation);
            this.tabPageVideoFormat.Controls.Add(this.labelDefaultOrientation);
            this.tabPageVideoFormat.Controls.Add(this.labelAspectRatio);
            this.tabPageVideoFormat.Controls.Add(this.numericUpDownAspectRatio);
            this.tabPageVideoFormat.Controls.Add(this.labelVertPxlCnt);
            this.tabPageVideoFormat.Controls.Add(this.labelHPxlCnt);
            this.tabPageVideoFormat.Controls.Add(this.numericUpDownVertPxlCnt);
            this.tabPageVideoFormat.Controls.Add(this.numericUpDownHPxlCnt);
            this.tabPageVideoFormat.Location = new System.Drawing.Point(4, 22);
            this.tabPageVideoFormat.Name = "tabPageVideoFormat";
            this.tabPageVideoFormat.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageVideoFormat.Size = new System.Drawing.Size(550, 218);
            this.tabPageVideoFormat.TabIndex = 1;
            this.tabPageVideoFormat.Text = "Video Format";
            this.tabPageVideoFormat.UseVisualStyleBackColor = true;
            // 
            // labelVerticalPitch
            // 
            this.labelVerticalPitch.AutoSize = true;
            this.labelVerticalPitch.Location = new System.Drawing.Point(315, 176);
            this.labelVerticalPitch.Name = "labelVerticalPitch";
            this.labelVerticalPitch.Size = new System.Drawing.Size(71, 13);
            this.labelVerticalPitch.TabIndex = 52;
            this.labelVerticalPitch.Text = "Vertical pitch:";
            // 
            // labelhorizontalPitch
            // 
            this.labelhorizontalPitch.AutoSize = true;
            this.labelhorizontalPitch.Location = new System.Drawing.Point(303, 138);
            this.labelhorizontalPitch.Name = "labelhorizontalPitch";
            this.labelhorizontalPitch.Size = new System.Drawing.Size(83, 13);
            this.labelhorizontalPitch.TabIndex = 51;
            this.labelhorizontalPitch.Text = "Horizontal pitch:";
            // 
            // numericUpDownVerticalPitch
            // 
            this.numericUpDownVerticalPitch.DecimalPlaces = 2;
            this.numericUpDownVerticalPitch.Increment = new System.Decimal(new int[] {
                                                                                         1,
                                                                                         0,
                                                                                         0,
                                                                                         131072});
            this.numericUpDownVerticalPitch.Location = new System.Drawing.Point(392, 174);
            this.numericUpDownVerticalPitch.Maximum = new System.Decimal(new int[] {
                                                                                       255,
                                                                                       0,
                                                                                       0,
                                                                                       131072});
            this.numericUpDownVerticalPitch.Name = "numericUpDownVerticalPitch";
            this.numericUpDownVerticalPitch.Size = new System.Drawing.Size(109, 20);
            this.numericUpDownVerticalPitch.TabIndex = 50;
            this.numericUpDownVerticalPitch.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // numericUpDownHorizontalPitch
            // 
            this.numericUpDownHorizontalPitch.DecimalPlaces = 2;
            this.numericUpDownHorizontalPitch.Increment = new System.Decimal(new int[] {
                                                                                           1,
                                                                                           0,
                                                                                           0,
                                                                                           131072});
            this.numericUpDownHorizontalPitch.Location = new System.Drawing.Point(392, 138);
            this.numericUpDownHorizontalPitch.Maximum = new System.Decimal(new int[] {
                                                                                         255,
                                                                                         0,
                                                                                         0,
                                                                                         131072});
            this.numericUpDownHorizontalPitch.Name = "numericUpDownHorizontalPitch";
            this.numericUpDownHorizontalPitch.Size = new System.Drawing.Size(109, 20);
            this.numericUpDownHorizontalPitch.TabIndex = 49;
            this.numericUpDownHorizontalPitch.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // labelSubpxlLayout
            // 
            this.labelSubpxlLayout.AutoSize = true;
            this.labelSubpxlLayout.Location = new System.Drawing.Point(305, 104);
            this.labelSubpxlLayout.Name = "labelSubpxlLayout";
            this.labelSubpxlLayout.Size = new System.Drawing.Size(81, 13);
            this.labelSubpxlLayout.TabIndex = 48;
            this.labelSubpxlLayout.Text = "Subpixel layout:";
            // 
            // comboBoxSubpxlLayout
            // 
            this.comboBoxSubpxlLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSubpxlLayout.FormattingEnabled = true;
            this.comboBoxSubpxlLayout.Items.AddRange(new object[] {
                                                                      "Not defined",
                                                                      "RGB vertical stripes",
                                                                      "RGB horizontal stripes",
                                                                      "Vertical stripes",
                                                                      "Horizontal stripes",
                                                                      "Quad subpixels, R top left, B bottom right",
                                                                      "Quad subpixels, R bottom left, B top right",
                                                                      "Delta RGB subpixels",
                                                                      "Mosaic",
                                                                      "Quad subpixels",
                                                                      "Five subpixels",
                                                                      "Six subpixels",
                                                                      "Clairvoyante, Inc. PenTile Matrix™"});
            this.comboBoxSubpxlLayout.Location = new System.Drawing.Point(392, 101);
            this.comboBoxSubpxlLayout.Name = "comboBoxSubpxlLayout";
            this.comboBoxSubpxlLayout.Size = new System.Drawing.Size(109, 21);
            this.comboBoxSubpxlLayout.TabIndex = 47;
            this.comboBoxSubpxlLayout.SelectedIndexChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // labelScanDirection
            // 
            this.labelScanDirection.AutoSize = true;
            this.labelScanDirection.Location = new System.Drawing.Point(308, 67);
            this.labelScanDirection.Name = "labelScanDirection";
            this.labelScanDirection.Size = new System.Drawing.Size(78, 13);
            this.labelScanDirection.TabIndex = 46;
            this.labelScanDirection.Text = "Scan direction:";
            // 
            // comboBoxScanDirection
            // 
            this.comboBoxScanDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxScanDirection.FormattingEnabled = true;
            this.comboBoxScanDirection.Items.AddRange(new object[] {
                                                                       "Not defined",
                                                                       "Fast scan=long axis - slow scan=short axis",
                                                                       "Fast scan=short axis - slow scan=long axis"});
            this.comboBoxScanDirection.Location = new System.Drawing.Point(392, 64);
            this.comboBoxScanDirection.Name = "comboBoxScanDirection";
            this.comboBoxScanDirection.Size = new System.Drawing.Size(109, 21);
            this.comboBoxScanDirection.TabIndex = 45;
            this.comboBoxScanDirection.SelectedIndexChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // label0PxlLocation
            // 
            this.label0PxlLocation.AutoSize = true;
            this.label0PxlLocation.Location = new System.Drawing.Point(281, 30);
            this.label0PxlLocation.Name = "label0PxlLocation";
            this.label0PxlLocation.Size = new System.Drawing.Size(106, 13);
            this.label0PxlLocation.TabIndex = 44;
            this.label0PxlLocation.Text = "\"Zero pixel\" location:";
            // 
            // comboBox0PxlLocation
            // 
            this.comboBox0PxlLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox0PxlLocation.FormattingEnabled = true;
            this.comboBox0PxlLocation.Items.AddRange(new object[] {
                                                                      "Upper left corner",
                                                                      "Upper right corner",
                                                                      "Lower left corner",
                                                                      "Lower right corner"});
            this.comboBox0PxlLocation.Location = new System.Drawing.Point(393, 27);
            this.comboBox0PxlLocation.Name = "comboBox0PxlLocation";
            this.comboBox0PxlLocation.Size = new System.Drawing.Size(109, 21);
            this.comboBox0PxlLocation.TabIndex = 43;
            this.comboBox0PxlLocation.SelectedIndexChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // labelRotationCap
            // 
            this.labelRotationCap.AutoSize = true;
            this.labelRotationCap.Location = new System.Drawing.Point(50, 174);
            this.labelRotationCap.Name = "labelRotationCap";
            this.labelRotationCap.Size = new System.Drawing.Size(97, 13);
            this.labelRotationCap.TabIndex = 42;
            this.labelRotationCap.Text = "Rotation capability:";
            // 
            // comboBoxRotationCap
            // 
            this.comboBoxRotationCap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRotationCap.FormattingEnabled = true;
            this.comboBoxRotationCap.Items.AddRange(new object[] {
                                                                     "None",
                                                                     "90° clockwise",
                                                                     "90° counterclockwise",
                                                                     "90° any direction"});
            this.comboBoxRotationCap.Location = new System.Drawing.Point(153, 171);
            this.comboBoxRotationCap.Name = "comboBoxRotationCap";
            this.comboBoxRotationCap.Size = new System.Drawing.Size(109, 21);
            this.comboBoxRotationCap.TabIndex = 41;
            this.comboBoxRotationCap.SelectedIndexChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // comboBoxDefaultOrientation
            // 
            this.comboBoxDefaultOrientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDefaultOrientation.FormattingEnabled = true;
            this.comboBoxDefaultOrientation.Items.AddRange(new object[] {
                                                                            "Landscape",
                                                                            "Portrait",
                                                                            "Not fixed",
                                                                            "Undefined"});
            this.comboBoxDefaultOrientation.Location = new System.Drawing.Point(153, 134);
            this.comboBoxDefaultOrientation.Name = "comboBoxDefaultOrientation";
            this.comboBoxDefaultOrientation.Size = new System.Drawing.Size(109, 21);
            this.comboBoxDefaultOrientation.TabIndex = 40;
            this.comboBoxDefaultOrientation.SelectedIndexChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // labelDefaultOrientation
            // 
            this.labelDefaultOrientation.AutoSize = true;
            this.labelDefaultOrientation.Location = new System.Drawing.Point(51, 137);
            this.labelDefaultOrientation.Name = "labelDefaultOrientation";
            this.labelDefaultOrientation.Size = new System.Drawing.Size(96, 13);
            this.labelDefaultOrientation.TabIndex = 39;
            this.labelDefaultOrientation.Text = "Default orientation:";
            // 
            // labelAspectRatio
            // 
            this.labelAspectRatio.AutoSize = true;
            this.labelAspectRatio.Location = new System.Drawing.Point(81, 100);
            this.labelAspectRatio.Name = "labelAspectRatio";
            this.labelAspectRatio.Size = new System.Drawing.Size(66, 13);
            this.labelAspectRatio.TabIndex = 38;
            this.labelAspectRatio.Text = "Aspect ratio:";
            // 
            // numericUpDownAspectRatio
            // 
            this.numericUpDownAspectRatio.DecimalPlaces = 2;
            this.numericUpDownAspectRatio.Increment = new System.Decimal(new int[] {
                                                                                       1,
                                                                                       0,
                                                                                       0,
                                                                                       131072});
            this.numericUpDownAspectRatio.Location = new System.Drawing.Point(153, 98);
            this.numericUpDownAspectRatio.Maximum = new System.Decimal(new int[] {
                                                                                     355,
                                                                                     0,
                                                                                     0,
                                                                                     131072});
            this.numericUpDownAspectRatio.Minimum = new System.Decimal(new int[] {
                                                                                     1,
                                                                                     0,
                                                                                     0,
                                                                                     0});
            this.numericUpDownAspectRatio.Name = "numericUpDownAspectRatio";
            this.numericUpDownAspectRatio.Size = new System.Drawing.Size(109, 20);
            this.numericUpDownAspectRatio.TabIndex = 37;
            this.numericUpDownAspectRatio.Value = new System.Decimal(new int[] {
                                                                                   1,
                                                                                   0,
                                                                                   0,
                                                                                   0});
            this.numericUpDownAspectRatio.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // labelVertPxlCnt
            // 
            this.labelVertPxlCnt.AutoSize = true;
            this.labelVertPxlCnt.Location = new System.Drawing.Point(48, 64);
            this.labelVertPxlCnt.Name = "labelVertPxlCnt";
            this.labelVertPxlCnt.Size = new System.Drawing.Size(99, 13);
            this.labelVertPxlCnt.TabIndex = 36;
            this.labelVertPxlCnt.Text = "Vertical pixel count:";
            // 
            // labelHPxlCnt
            // 
            this.labelHPxlCnt.AutoSize = true;
            this.labelHPxlCnt.Location = new System.Drawing.Point(36, 28);
            this.labelHPxlCnt.Name = "labelHPxlCnt";
            this.labelHPxlCnt.Size = new System.Drawing.Size(111, 13);
            this.labelHPxlCnt.TabIndex = 35;
            this.labelHPxlCnt.Text = "Horizontal pixel count:";
            // 
            // numericUpDownVertPxlCnt
            // 
            this.numericUpDownVertPxlCnt.Location = new System.Drawing.Point(153, 62);
            this.numericUpDownVertPxlCnt.Maximum = new System.Decimal(new int[] {
                                                                                    65535,
                                                                                    0,
                                                                                    0,
                                                                                    0});
            this.numericUpDownVertPxlCnt.Name = "numericUpDownVertPxlCnt";
            this.numericUpDownVertPxlCnt.Size = new System.Drawing.Size(109, 20);
            this.numericUpDownVertPxlCnt.TabIndex = 34;
            this.numericUpDownVertPxlCnt.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // numericUpDownHPxlCnt
            // 
            this.numericUpDownHPxlCnt.Location = new System.Drawing.Point(153, 26);
            this.numericUpDownHPxlCnt.Maximum = new System.Decimal(new int[] {
                                                                                65535,
                                                                                0,
                                                                                0,
                                                                                0});
            this.numericUpDownHPxlCnt.Name = "numericUpDownHPxlCnt";
            this.numericUpDownHPxlCnt.Size = new System.Drawing.Size(109, 20);
            this.numericUpDownHPxlCnt.TabIndex = 33;
            this.numericUpDownHPxlCnt.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // tabPageMisc
            // 
            this.tabPageMisc.Controls.Add(this.groupBoxMisc);
            this.tabPageMisc.Controls.Add(this.groupBoxOverscanInfo);
            this.tabPageMisc.Controls.Add(this.groupBoxResponseTime);
            this.tabPageMisc.Location = new System.Drawing.Point(4, 22);
            this.tabPageMisc.Name = "tabPageMisc";
            this.tabPageMisc.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMisc.Size = new System.Drawing.Size(550, 218);
            this.tabPageMisc.TabIndex = 2;
            this.tabPageMisc.Text = "Misc.";
            this.tabPageMisc.UseVisualStyleBackColor = true;
            // 
            // groupBoxMisc
            // 
            this.groupBoxMisc.Controls.Add(this.checkBoxDeinterlacing);
            this.groupBoxMisc.Controls.Add(this.checkBoxOverdriveNotRecom);
            this.groupBoxMisc.Controls.Add(this.checkBoxDirectDrive);
            this.groupBoxMisc.Controls.Add(this.labelDithering);
            this.groupBoxMisc.Controls.Add(this.comboBoxDithering);
            this.groupBoxMisc.Location = new System.Drawing.Point(6, 143);
            this.groupBoxMisc.Name = "groupBoxMisc";
            this.groupBoxMisc.Size = new System.Drawing.Size(538, 69);
            this.groupBoxMisc.TabIndex = 56;
            this.groupBoxMisc.TabStop = false;
            this.groupBoxMisc.Text = "Misc.";
            // 
            // checkBoxDeinterlacing
            // 
            this.checkBoxDeinterlacing.AutoSize = true;
            this.checkBoxDeinterlacing.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxDeinterlacing.Location = new System.Drawing.Point(350, 32);
            this.checkBoxDeinterlacing.Name = "checkBoxDeinterlacing";
            this.checkBoxDeinterlacing.Size = new System.Drawing.Size(91, 17);
            this.checkBoxDeinterlacing.TabIndex = 53;
            this.checkBoxDeinterlacing.Text = "Deinterlacing:";
            this.checkBoxDeinterlacing.UseVisualStyleBackColor = true;
            this.checkBoxDeinterlacing.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxOverdriveNotRecom
            // 
            this.checkBoxOverdriveNotRecom.AutoSize = true;
            this.checkBoxOverdriveNotRecom.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxOverdriveNotRecom.Location = new System.Drawing.Point(181, 32);
            this.checkBoxOverdriveNotRecom.Name = "checkBoxOverdriveNotRecom";
            this.checkBoxOverdriveNotRecom.Size = new System.Drawing.Size(163, 17);
            this.checkBoxOverdriveNotRecom.TabIndex = 52;
            this.checkBoxOverdriveNotRecom.Text = "Overdrive not recommended:";
            this.checkBoxOverdriveNotRecom.UseVisualStyleBackColor = true;
            this.checkBoxOverdriveNotRecom.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxDirectDrive
            // 
            this.checkBoxDirectDrive.AutoSize = true;
            this.checkBoxDirectDrive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxDirectDrive.Location = new System.Drawing.Point(449, 32);
            this.checkBoxDirectDrive.Name = "checkBoxDirectDrive";
            this.checkBoxDirectDrive.Size = new System.Drawing.Size(83, 17);
            this.checkBoxDirectDrive.TabIndex = 51;
            this.checkBoxDirectDrive.Text = "Direct-drive:";
            this.checkBoxDirectDrive.UseVisualStyleBackColor = true;
            this.checkBoxDirectDrive.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // labelDithering
            // 
            this.labelDithering.AutoSize = true;
            this.labelDithering.Location = new System.Drawing.Point(8, 33);
            this.labelDithering.Name = "labelDithering";
            this.labelDithering.Size = new System.Drawing.Size(52, 13);
            this.labelDithering.TabIndex = 50;
            this.labelDithering.Text = "Dithering:";
            // 
            // comboBoxDithering
            // 
            this.comboBoxDithering.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDithering.FormattingEnabled = true;
            this.comboBoxDithering.Items.AddRange(new object[] {
                                                                   "None",
                                                                   "Spatial",
                                                                   "Temporal",
                                                                   "Spatial & temporal"});
            this.comboBoxDithering.Location = new System.Drawing.Point(66, 30);
            this.comboBoxDithering.Name = "comboBoxDithering";
            this.comboBoxDithering.Size = new System.Drawing.Size(109, 21);
            this.comboBoxDithering.TabIndex = 49;
            this.comboBoxDithering.SelectedIndexChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // groupBoxOverscanInfo
            // 
            this.groupBoxOverscanInfo.Controls.Add(this.labelVerticalOverscan);
            this.groupBoxOverscanInfo.Controls.Add(this.labelHorizontalOversanc);
            this.groupBoxOverscanInfo.Controls.Add(this.numericUpDownVerticalOverscan);
            this.groupBoxOverscanInfo.Controls.Add(this.numericUpDownHorizontalOverscan);
            this.groupBoxOverscanInfo.Location = new System.Drawing.Point(6, 78);
            this.groupBoxOverscanInfo.Name = "groupBoxOverscanInfo";
            this.groupBoxOverscanInfo.Size = new System.Drawing.Size(538, 59);
            this.groupBoxOverscanInfo.TabIndex = 55;
            this.groupBoxOverscanInfo.TabStop = false;
            this.groupBoxOverscanInfo.Text = "Overscan Information";
            // 
            // labelVerticalOverscan
            // 
            this.labelVerticalOverscan.AutoSize = true;
            this.labelVerticalOverscan.Location = new System.Drawing.Point(280, 28);
            this.labelVerticalOverscan.Name = "labelVerticalOverscan";
            this.labelVerticalOverscan.Size = new System.Drawing.Size(45, 13);
            this.labelVerticalOverscan.TabIndex = 3;
            this.labelVerticalOverscan.Text = "Vertical:";
            // 
            // labelHorizontalOversanc
            // 
            this.labelHorizontalOversanc.AutoSize = true;
            this.labelHorizontalOversanc.Location = new System.Drawing.Point(118, 28);
            this.labelHorizontalOversanc.Name = "labelHorizontalOversanc";
            this.labelHorizontalOversanc.Size = new System.Drawing.Size(57, 13);
            this.labelHorizontalOversanc.TabIndex = 2;
            this.labelHorizontalOversanc.Text = "Horizontal:";
            // 
            // numericUpDownVerticalOverscan
            // 
            this.numericUpDownVerticalOverscan.Location = new System.Drawing.Point(331, 26);
            this.numericUpDownVerticalOverscan.Maximum = new System.Decimal(new int[] {
                                                                                          15,
                                                                                          0,
                                                                                          0,
                                                                                          0});
            this.numericUpDownVerticalOverscan.Name = "numericUpDownVerticalOverscan";
            this.numericUpDownVerticalOverscan.Size = new System.Drawing.Size(44, 20);
            this.numericUpDownVerticalOverscan.TabIndex = 1;
            this.numericUpDownVerticalOverscan.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // numericUpDownHorizontalOverscan
            // 
            this.numericUpDownHorizontalOverscan.Location = new System.Drawing.Point(181, 26);
            this.numericUpDownHorizontalOverscan.Maximum = new System.Decimal(new int[] {
                                                                                            15,
                                                                                            0,
                                                                                            0,
                                                                                            0});
            this.numericUpDownHorizontalOverscan.Name = "numericUpDownHorizontalOverscan";
            this.numericUpDownHorizontalOverscan.Size = new System.Drawing.Size(44, 20);
            this.numericUpDownHorizontalOverscan.TabIndex = 0;
            this.numericUpDownHorizontalOverscan.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // groupBoxResponseTime
            // 
            this.groupBoxResponseTime.Controls.Add(this.labelRsponseTimeValue);
            this.groupBoxResponseTime.Controls.Add(this.numericUpDownResponseTimeValue);
            this.groupBoxResponseTime.Controls.Add(this.radioButtonWhiteBlack);
            this.groupBoxResponseTime.Controls.Add(this.radioButtonBlackWhite);
            this.groupBoxResponseTime.Location = new System.Drawing.Point(6, 6);
            this.groupBoxResponseTime.Name = "groupBoxResponseTime";
            this.groupBoxResponseTime.Size = new System.Drawing.Size(538, 66);
            this.groupBoxResponseTime.TabIndex = 54;
            this.groupBoxResponseTime.TabStop = false;
            this.groupBoxResponseTime.Text = "Response Time";
            // 
            // labelRsponseTimeValue
            // 
            this.labelRsponseTimeValue.AutoSize = true;
            this.labelRsponseTimeValue.Location = new System.Drawing.Point(265, 31);
            this.labelRsponseTimeValue.Name = "labelRsponseTimeValue";
            this.labelRsponseTimeValue.Size = new System.Drawing.Size(109, 13);
            this.labelRsponseTimeValue.TabIndex = 3;
            this.labelRsponseTimeValue.Text = "Response time value:";
            // 
            // numericUpDownResponseTimeValue
            // 
            this.numericUpDownResponseTimeValue.Location = new System.Drawing.Point(380, 29);
            this.numericUpDownResponseTimeValue.Maximum = new System.Decimal(new int[] {
                                                                                           127,
                                                                                           0,
                                                                                           0,
                                                                                           0});
            this.numericUpDownResponseTimeValue.Name = "numericUpDownResponseTimeValue";
            this.numericUpDownResponseTimeValue.Size = new System.Drawing.Size(71, 20);
            this.numericUpDownResponseTimeValue.TabIndex = 2;
            this.numericUpDownResponseTimeValue.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // radioButtonWhiteBlack
            // 
            this.radioButtonWhiteBlack.AutoSize = true;
            this.radioButtonWhiteBlack.Location = new System.Drawing.Point(130, 29);
            this.radioButtonWhiteBlack.Name = "radioButtonWhiteBlack";
            this.radioButtonWhiteBlack.Size = new System.Drawing.Size(95, 17);
            this.radioButtonWhiteBlack.TabIndex = 1;
            this.radioButtonWhiteBlack.Text = "White to Black";
            this.radioButtonWhiteBlack.UseVisualStyleBackColor = true;
            this.radioButtonWhiteBlack.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // radioButtonBlackWhite
            // 
            this.radioButtonBlackWhite.AutoSize = true;
            this.radioButtonBlackWhite.Checked = true;
            this.radioButtonBlackWhite.Location = new System.Drawing.Point(29, 29);
            this.radioButtonBlackWhite.Name = "radioButtonBlackWhite";
            this.radioButtonBlackWhite.Size = new System.Drawing.Size(95, 17);
            this.radioButtonBlackWhite.TabIndex = 0;
            this.radioButtonBlackWhite.TabStop = true;
            this.radioButtonBlackWhite.Text = "Black to White";
            this.radioButtonBlackWhite.UseVisualStyleBackColor = true;
            this.radioButtonBlackWhite.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // tabPageAudio
            // 
            this.tabPageAudio.Controls.Add(this.labelAudioDelay);
            this.tabPageAudio.Controls.Add(this.numericUpDownAudioDelay);
            this.tabPageAudio.Controls.Add(this.checkBoxAudioInputOverride);
            this.tabPageAudio.Controls.Add(this.checkBoxSeparateAudioInputs);
            this.tabPageAudio.Controls.Add(this.checkBoxAudioVideoInt);
            this.tabPageAudio.Location = new System.Drawing.Point(4, 22);
            this.tabPageAudio.Name = "tabPageAudio";
            this.tabPageAudio.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAudio.Size = new System.Drawing.Size(550, 218);
            this.tabPageAudio.TabIndex = 3;
            this.tabPageAudio.Text = "Audio";
            this.tabPageAudio.UseVisualStyleBackColor = true;
            // 
            // labelAudioDelay
            // 
            this.labelAudioDelay.AutoSize = true;
            this.labelAudioDelay.Location = new System.Drawing.Point(206, 149);
            this.labelAudioDelay.Name = "labelAudioDelay";
            this.labelAudioDelay.Size = new System.Drawing.Size(65, 13);
            this.labelAudioDelay.TabIndex = 69;
            this.labelAudioDelay.Text = "Audio delay:";
            // 
            // numericUpDownAudioDelay
            // 
            this.numericUpDownAudioDelay.Increment = new System.Decimal(new int[] {
                                                                                      2,
                                                                                      0,
                                                                                      0,
                                                                                      0});
            this.numericUpDownAudioDelay.Location = new System.Drawing.Point(277, 147);
            this.numericUpDownAudioDelay.Maximum = new System.Decimal(new int[] {
                                                                                    254,
                                                                                    0,
                                                                                    0,
                                                                                    0});
            this.numericUpDownAudioDelay.Minimum = new System.Decimal(new int[] {
                                                                                    254,
                                                                                    0,
                                                                                    0,
                                                                                    -2147483648});
            this.numericUpDownAudioDelay.Name = "numericUpDownAudioDelay";
            this.numericUpDownAudioDelay.Size = new System.Drawing.Size(109, 20);
            this.numericUpDownAudioDelay.TabIndex = 68;
            this.numericUpDownAudioDelay.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxAudioInputOverride
            // 
            this.checkBoxAudioInputOverride.AutoSize = true;
            this.checkBoxAudioInputOverride.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxAudioInputOverride.Location = new System.Drawing.Point(166, 114);
            this.checkBoxAudioInputOverride.Name = "checkBoxAudioInputOverride";
            this.checkBoxAudioInputOverride.Size = new System.Drawing.Size(126, 17);
            this.checkBoxAudioInputOverride.TabIndex = 67;
            this.checkBoxAudioInputOverride.Text = "Audio  input override:";
            this.checkBoxAudioInputOverride.UseVisualStyleBackColor = true;
            this.checkBoxAudioInputOverride.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxSeparateAudioInputs
            // 
            this.checkBoxSeparateAudioInputs.AutoSize = true;
            this.checkBoxSeparateAudioInputs.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxSeparateAudioInputs.Location = new System.Drawing.Point(163, 81);
            this.checkBoxSeparateAudioInputs.Name = "checkBoxSeparateAudioInputs";
            this.checkBoxSeparateAudioInputs.Size = new System.Drawing.Size(129, 17);
            this.checkBoxSeparateAudioInputs.TabIndex = 66;
            this.checkBoxSeparateAudioInputs.Text = "Separate audio inputs";
            this.checkBoxSeparateAudioInputs.UseVisualStyleBackColor = true;
            this.checkBoxSeparateAudioInputs.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxAudioVideoInt
            // 
            this.checkBoxAudioVideoInt.AutoSize = true;
            this.checkBoxAudioVideoInt.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxAudioVideoInt.Location = new System.Drawing.Point(148, 48);
            this.checkBoxAudioVideoInt.Name = "checkBoxAudioVideoInt";
            this.checkBoxAudioVideoInt.Size = new System.Drawing.Size(144, 17);
            this.checkBoxAudioVideoInt.TabIndex = 65;
            this.checkBoxAudioVideoInt.Text = "Audio on video interface:";
            this.checkBoxAudioVideoInt.UseVisualStyleBackColor = true;
            this.checkBoxAudioVideoInt.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // tabPageFrameRate
            // 
            this.tabPageFrameRate.Controls.Add(this.labelNominalRate);
            this.tabPageFrameRate.Controls.Add(this.numericUpDownNominalRate);
            this.tabPageFrameRate.Controls.Add(this.labelFrameRateRange);
            this.tabPageFrameRate.Controls.Add(this.numericUpDownFrameRateRange);
            this.tabPageFrameRate.Controls.Add(this.labelFrameRateConversion);
            this.tabPageFrameRate.Controls.Add(this.comboBoxFrameRateConversion);
            this.tabPageFrameRate.Location = new System.Drawing.Point(4, 22);
            this.tabPageFrameRate.Name = "tabPageFrameRate";
            this.tabPageFrameRate.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFrameRate.Size = new System.Drawing.Size(550, 218);
            this.tabPageFrameRate.TabIndex = 4;
            this.tabPageFrameRate.Text = "Frame Rate";
            this.tabPageFrameRate.UseVisualStyleBackColor = true;
            // 
            // labelNominalRate
            // 
            this.labelNominalRate.AutoSize = true;
            this.labelNominalRate.Location = new System.Drawing.Point(199, 132);
            this.labelNominalRate.Name = "labelNominalRate";
            this.labelNominalRate.Size = new System.Drawing.Size(69, 13);
            this.labelNominalRate.TabIndex = 81;
            this.labelNominalRate.Text = "Nominal rate:";
            // 
            // numericUpDownNominalRate
            // 
            this.numericUpDownNominalRate.Location = new System.Drawing.Point(274, 130);
            this.numericUpDownNominalRate.Maximum = new System.Decimal(new int[] {
                                                                                     255,
                                                                                     0,
                                                                                     0,
                                                                                     0});
            this.numericUpDownNominalRate.Name = "numericUpDownNominalRate";
            this.numericUpDownNominalRate.Size = new System.Drawing.Size(109, 20);
            this.numericUpDownNominalRate.TabIndex = 80;
            this.numericUpDownNominalRate.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // labelFrameRateRange
            // 
            this.labelFrameRateRange.AutoSize = true;
            this.labelFrameRateRange.Location = new System.Drawing.Point(178, 96);
            this.labelFrameRateRange.Name = "labelFrameRateRange";
            this.labelFrameRateRange.Size = new System.Drawing.Size(90, 13);
            this.labelFrameRateRange.TabIndex = 79;
            this.labelFrameRateRange.Text = "Frame rate range:";
            // 
            // numericUpDownFrameRateRange
            // 
            this.numericUpDownFrameRateRange.Location = new System.Drawing.Point(274, 94);
            this.numericUpDownFrameRateRange.Maximum = new System.Decimal(new int[] {
                                                                                        63,
                                                                                        0,
                                                                                        0,
                                                                                        0});
            this.numericUpDownFrameRateRange.Name = "numericUpDownFrameRateRange";
            this.numericUpDownFrameRateRange.Size = new System.Drawing.Size(109, 20);
            this.numericUpDownFrameRateRange.TabIndex = 78;
            this.numericUpDownFrameRateRange.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // labelFrameRateConversion
            // 
            this.labelFrameRateConversion.AutoSize = true;
            this.labelFrameRateConversion.Location = new System.Drawing.Point(153, 60);
            this.labelFrameRateConversion.Name = "labelFrameRateConversion";
            this.labelFrameRateConversion.Size = new System.Drawing.Size(115, 13);
            this.labelFrameRateConversion.TabIndex = 77;
            this.labelFrameRateConversion.Text = "Frame rate conversion:";
            // 
            // comboBoxFrameRateConversion
            // 
            this.comboBoxFrameRateConversion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFrameRateConversion.FormattingEnabled = true;
            this.comboBoxFrameRateConversion.Items.AddRange(new object[] {
                                                                             "None",
                                                                             "Single-buffering",
                                                                             "Double-buffering",
                                                                             "Interpolation"});
            this.comboBoxFrameRateConversion.Location = new System.Drawing.Point(274, 57);
            this.comboBoxFrameRateConversion.Name = "comboBoxFrameRateConversion";
            this.comboBoxFrameRateConversion.Size = new System.Drawing.Size(109, 21);
            this.comboBoxFrameRateConversion.TabIndex = 76;
            this.comboBoxFrameRateConversion.SelectedIndexChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // tabPageColor
            // 
            this.tabPageColor.Controls.Add(this.groupBoxAddPrimChroma);
            this.tabPageColor.Controls.Add(this.labelColorBitDepthDev);
            this.tabPageColor.Controls.Add(this.labelColorBitDepthInt);
            this.tabPageColor.Controls.Add(this.numericUpDownColorBitDepthDev);
            this.tabPageColor.Controls.Add(this.numericUpDownColorBitDepthInt);
            this.tabPageColor.Controls.Add(this.numericUpDownAddChromaNb);
            this.tabPageColor.Controls.Add(this.labelAddChromaNb);
            this.tabPageColor.Location = new System.Drawing.Point(4, 22);
            this.tabPageColor.Name = "tabPageColor";
            this.tabPageColor.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageColor.Size = new System.Drawing.Size(550, 218);
            this.tabPageColor.TabIndex = 5;
            this.tabPageColor.Text = "Color";
            this.tabPageColor.UseVisualStyleBackColor = true;
            // 
            // groupBoxAddPrimChroma
            // 
            this.groupBoxAddPrimChroma.Controls.Add(this.numericUpDownPrim6y);
            this.groupBoxAddPrimChroma.Controls.Add(this.numericUpDownPrim6x);
            this.groupBoxAddPrimChroma.Controls.Add(this.numericUpDownPrim5y);
            this.groupBoxAddPrimChroma.Controls.Add(this.numericUpDownPrim5x);
            this.groupBoxAddPrimChroma.Controls.Add(this.numericUpDownPrim4y);
            this.groupBoxAddPrimChroma.Controls.Add(this.numericUpDownPrim4x);
            this.groupBoxAddPrimChroma.Controls.Add(this.labelBlueY);
            this.groupBoxAddPrimChroma.Controls.Add(this.labelBlueX);
            this.groupBoxAddPrimChroma.Controls.Add(this.labelGreenY);
            this.groupBoxAddPrimChroma.Controls.Add(this.labelGreenX);
            this.groupBoxAddPrimChroma.Controls.Add(this.labelRedY);
            this.groupBoxAddPrimChroma.Controls.Add(this.labelRedX);
            this.groupBoxAddPrimChroma.Location = new System.Drawing.Point(6, 91);
            this.groupBoxAddPrimChroma.Name = "groupBoxAddPrimChroma";
            this.groupBoxAddPrimChroma.Size = new System.Drawing.Size(538, 121);
            this.groupBoxAddPrimChroma.TabIndex = 73;
            this.groupBoxAddPrimChroma.TabStop = false;
            this.groupBoxAddPrimChroma.Text = "Additional Primary Chromaticities";
            // 
            // numericUpDownPrim6y
            // 
            this.numericUpDownPrim6y.DecimalPlaces = 3;
            this.numericUpDownPrim6y.Enabled = false;
            this.numericUpDownPrim6y.Increment = new System.Decimal(new int[] {
                                                                                  1,
                                                                                  0,
                                                                                  0,
                                                                                  196608});
            this.numericUpDownPrim6y.Location = new System.Drawing.Point(410, 70);
            this.numericUpDownPrim6y.Maximum = new System.Decimal(new int[] {
                                                                                999,
                                                                                0,
                                                                                0,
                                                                                196608});
            this.numericUpDownPrim6y.Name = "numericUpDownPrim6y";
            this.numericUpDownPrim6y.Size = new System.Drawing.Size(52, 20);
            this.numericUpDownPrim6y.TabIndex = 84;
            this.numericUpDownPrim6y.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // numericUpDownPrim6x
            // 
            this.numericUpDownPrim6x.DecimalPlaces = 3;
            this.numericUpDownPrim6x.Enabled = false;
            this.numericUpDownPrim6x.Increment = new System.Decimal(new int[] {
                                                                                  1,
                                                                                  0,
                                                                                  0,
                                                                                  196608});
            this.numericUpDownPrim6x.Location = new System.Drawing.Point(410, 44);
            this.numericUpDownPrim6x.Maximum = new System.Decimal(new int[] {
                                                                                999,
                                                                                0,
                                                                                0,
                                                                                196608});
            this.numericUpDownPrim6x.Name = "numericUpDownPrim6x";
            this.numericUpDownPrim6x.Size = new System.Drawing.Size(52, 20);
            this.numericUpDownPrim6x.TabIndex = 83;
            this.numericUpDownPrim6x.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // numericUpDownPrim5y
            // 
            this.numericUpDownPrim5y.DecimalPlaces = 3;
            this.numericUpDownPrim5y.Enabled = false;
            this.numericUpDownPrim5y.Increment = new System.Decimal(new int[] {
                                                                                  1,
                                                                                  0,
                                                                                  0,
                                                                                  196608});
            this.numericUpDownPrim5y.Location = new System.Drawing.Point(267, 70);
            this.numericUpDownPrim5y.Maximum = new System.Decimal(new int[] {
                                                                                999,
                                                                                0,
                                                                                0,
                                                                                196608});
            this.numericUpDownPrim5y.Name = "numericUpDownPrim5y";
            this.numericUpDownPrim5y.Size = new System.Drawing.Size(52, 20);
            this.numericUpDownPrim5y.TabIndex = 82;
            this.numericUpDownPrim5y.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // numericUpDownPrim5x
            // 
            this.numericUpDownPrim5x.DecimalPlaces = 3;
            this.numericUpDownPrim5x.Enabled = false;
            this.numericUpDownPrim5x.Increment = new System.Decimal(new int[] {
                                                                                  1,
                                                                                  0,
                                                                                  0,
                                                                                  196608});
            this.numericUpDownPrim5x.Location = new System.Drawing.Point(267, 44);
            this.numericUpDownPrim5x.Maximum = new System.Decimal(new int[] {
                                                                                999,
                                                                                0,
                                                                                0,
                                                                                196608});
            this.numericUpDownPrim5x.Name = "numericUpDownPrim5x";
            this.numericUpDownPrim5x.Size = new System.Drawing.Size(52, 20);
            this.numericUpDownPrim5x.TabIndex = 81;
            this.numericUpDownPrim5x.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // numericUpDownPrim4y
            // 
            this.numericUpDownPrim4y.DecimalPlaces = 3;
            this.numericUpDownPrim4y.Enabled = false;
            this.numericUpDownPrim4y.Increment = new System.Decimal(new int[] {
                                                                                  1,
                                                                                  0,
                                                                                  0,
                                                                                  196608});
            this.numericUpDownPrim4y.Location = new System.Drawing.Point(123, 70);
            this.numericUpDownPrim4y.Maximum = new System.Decimal(new int[] {
                                                                                999,
                                                                                0,
                                                                                0,
                                                                                196608});
            this.numericUpDownPrim4y.Name = "numericUpDownPrim4y";
            this.numericUpDownPrim4y.Size = new System.Drawing.Size(52, 20);
            this.numericUpDownPrim4y.TabIndex = 80;
            this.numericUpDownPrim4y.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // numericUpDownPrim4x
            // 
            this.numericUpDownPrim4x.DecimalPlaces = 3;
            this.numericUpDownPrim4x.Enabled = false;
            this.numericUpDownPrim4x.Increment = new System.Decimal(new int[] {
                                                                                  1,
                                                                                  0,
                                                                                  0,
                                                                                  196608});
            this.numericUpDownPrim4x.Location = new System.Drawing.Point(123, 44);
            this.numericUpDownPrim4x.Maximum = new System.Decimal(new int[] {
                                                                                999,
                                                                                0,
                                                                                0,
                                                                                196608});
            this.numericUpDownPrim4x.Name = "numericUpDownPrim4x";
            this.numericUpDownPrim4x.Size = new System.Drawing.Size(52, 20);
            this.numericUpDownPrim4x.TabIndex = 79;
            this.numericUpDownPrim4x.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // labelBlueY
            // 
            this.labelBlueY.AutoSize = true;
            this.labelBlueY.Location = new System.Drawing.Point(343, 72);
            this.labelBlueY.Name = "labelBlueY";
            this.labelBlueY.Size = new System.Drawing.Size(61, 13);
            this.labelBlueY.TabIndex = 78;
            this.labelBlueY.Text = "Primary 6 y:";
            // 
            // labelBlueX
            // 
            this.labelBlueX.AutoSize = true;
            this.labelBlueX.Location = new System.Drawing.Point(343, 46);
            this.labelBlueX.Name = "labelBlueX";
            this.labelBlueX.Size = new System.Drawing.Size(61, 13);
            this.labelBlueX.TabIndex = 77;
            this.labelBlueX.Text = "Primary 6 x:";
            // 
            // labelGreenY
            // 
            this.labelGreenY.AutoSize = true;
            this.labelGreenY.Location = new System.Drawing.Point(200, 72);
            this.labelGreenY.Name = "labelGreenY";
            this.labelGreenY.Size = new System.Drawing.Size(61, 13);
            this.labelGreenY.TabIndex = 76;
            this.labelGreenY.Text = "Primary 5 y:";
            // 
            // labelGreenX
            // 
            this.labelGreenX.AutoSize = true;
            this.labelGreenX.Location = new System.Drawing.Point(200, 46);
            this.labelGreenX.Name = "labelGreenX";
            this.labelGreenX.Size = new System.Drawing.Size(61, 13);
            this.labelGreenX.TabIndex = 75;
            this.labelGreenX.Text = "Primary 5 x:";
            // 
            // labelRedY
            // 
            this.labelRedY.AutoSize = true;
            this.labelRedY.Location = new System.Drawing.Point(56, 72);
            this.labelRedY.Name = "labelRedY";
            this.labelRedY.Size = new System.Drawing.Size(61, 13);
            this.labelRedY.TabIndex = 74;
            this.labelRedY.Text = "Primary 4 y:";
            // 
            // labelRedX
            // 
            this.labelRedX.AutoSize = true;
            this.labelRedX.Location = new System.Drawing.Point(56, 46);
            this.labelRedX.Name = "labelRedX";
            this.labelRedX.Size = new System.Drawing.Size(61, 13);
            this.labelRedX.TabIndex = 73;
            this.labelRedX.Text = "Primary 4 x:";
            // 
            // labelColorBitDepthDev
            // 
            this.labelColorBitDepthDev.AutoSize = true;
            this.labelColorBitDepthDev.Location = new System.Drawing.Point(153, 41);
            this.labelColorBitDepthDev.Name = "labelColorBitDepthDev";
            this.labelColorBitDepthDev.Size = new System.Drawing.Size(114, 13);
            this.labelColorBitDepthDev.TabIndex = 70;
            this.labelColorBitDepthDev.Text = "Device color bit depth:";
            // 
            // labelColorBitDepthInt
            // 
            this.labelColorBitDepthInt.AutoSize = true;
            this.labelColorBitDepthInt.Location = new System.Drawing.Point(145, 15);
            this.labelColorBitDepthInt.Name = "labelColorBitDepthInt";
            this.labelColorBitDepthInt.Size = new System.Drawing.Size(122, 13);
            this.labelColorBitDepthInt.TabIndex = 69;
            this.labelColorBitDepthInt.Text = "Interface color bit depth:";
            // 
            // numericUpDownColorBitDepthDev
            // 
            this.numericUpDownColorBitDepthDev.Location = new System.Drawing.Point(273, 39);
            this.numericUpDownColorBitDepthDev.Maximum = new System.Decimal(new int[] {
                                                                                          16,
                                                                                          0,
                                                                                          0,
                                                                                          0});
            this.numericUpDownColorBitDepthDev.Minimum = new System.Decimal(new int[] {
                                                                                          1,
                                                                                          0,
                                                                                          0,
                                                                                          0});
            this.numericUpDownColorBitDepthDev.Name = "numericUpDownColorBitDepthDev";
            this.numericUpDownColorBitDepthDev.Size = new System.Drawing.Size(109, 20);
            this.numericUpDownColorBitDepthDev.TabIndex = 68;
            this.numericUpDownColorBitDepthDev.Value = new System.Decimal(new int[] {
                                                                                        1,
                                                                                        0,
                                                                                        0,
                                                                                        0});
            this.numericUpDownColorBitDepthDev.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // numericUpDownColorBitDepthInt
            // 
            this.numericUpDownColorBitDepthInt.Location = new System.Drawing.Point(273, 13);
            this.numericUpDownColorBitDepthInt.Maximum = new System.Decimal(new int[] {
                                                                                          16,
                                                                                          0,
                                                                                          0,
                                                                                          0});
            this.numericUpDownColorBitDepthInt.Minimum = new System.Decimal(new int[] {
                                                                                          1,
                                                                                          0,
                                                                                          0,
                                                                                          0});
            this.numericUpDownColorBitDepthInt.Name = "numericUpDownColorBitDepthInt";
            this.numericUpDownColorBitDepthInt.Size = new System.Drawing.Size(109, 20);
            this.numericUpDownColorBitDepthInt.TabIndex = 67;
            this.numericUpDownColorBitDepthInt.Value = new System.Decimal(new int[] {
                                                                                        1,
                                                                                        0,
                                                                                        0,
                                                                                        0});
            this.numericUpDownColorBitDepthInt.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // numericUpDownAddChromaNb
            // 
            this.numericUpDownAddChromaNb.Location = new System.Drawing.Point(273, 65);
            this.numericUpDownAddChromaNb.Maximum = new System.Decimal(new int[] {
                                                                                     3,
                                                                                     0,
                                                                                     0,
                                                                                     0});
            this.numericUpDownAddChromaNb.Name = "numericUpDownAddChromaNb";
            this.numericUpDownAddChromaNb.Size = new System.Drawing.Size(36, 20);
            this.numericUpDownAddChromaNb.TabIndex = 71;
            this.numericUpDownAddChromaNb.ValueChanged += new System.EventHandler(this.numericUpDownAddChromaNb_ValueChanged);
            // 
            // labelAddChromaNb
            // 
            this.labelAddChromaNb.AutoSize = true;
            this.labelAddChromaNb.Location = new System.Drawing.Point(108, 67);
            this.labelAddChromaNb.Name = "labelAddChromaNb";
            this.labelAddChromaNb.Size = new System.Drawing.Size(159, 13);
            this.labelAddChromaNb.TabIndex = 72;
            this.labelAddChromaNb.Text = "Additional primary chromaticities:";
            // 
            // CEAVESADD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "CEAVESADD";
            this.Size = new System.Drawing.Size(558, 244);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLaneNb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownClkFreqMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownClkFreqMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStdRelease)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStdVersion)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPageInterface.ResumeLayout(false);
            this.tabPageInterface.PerformLayout();
            this.tabPageVideoFormat.ResumeLayout(false);
            this.tabPageVideoFormat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVerticalPitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHorizontalPitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAspectRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVertPxlCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHPxlCnt)).EndInit();
            this.tabPageMisc.ResumeLayout(false);
            this.groupBoxMisc.ResumeLayout(false);
            this.groupBoxMisc.PerformLayout();
            this.groupBoxOverscanInfo.ResumeLayout(false);
            this.groupBoxOverscanInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVerticalOverscan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHorizontalOverscan)).EndInit();
            this.groupBoxResponseTime.ResumeLayout(false);
            this.groupBoxResponseTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownResponseTimeValue)).EndInit();
            this.tabPageAudio.ResumeLayout(false);
            this.tabPageAudio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAudioDelay)).EndInit();
            this.tabPageFrameRate.ResumeLayout(false);
            this.tabPageFrameRate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNominalRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrameRateRange)).EndInit();
            this.tabPageColor.ResumeLayout(false);
            this.tabPageColor.PerformLayout();
            this.groupBoxAddPrimChroma.ResumeLayout(false);
            this.groupBoxAddPrimChroma.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrim6y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrim6x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrim5y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrim5x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrim4y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrim4x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColorBitDepthDev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColorBitDepthInt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAddChromaNb)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Sets the flag that marks changes as made by code rather than by the user; must be paired
        /// with EnableEvent.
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
        /// Resets all six coordinate fields to disabled, then enables one x/y pair per counted
        /// primary. For example, a count of 2 enables Prim4 and Prim5 and leaves Prim6 disabled,
        /// and a count of 0 leaves all six disabled. Disabled fields keep whatever value they held.
        /// </summary>
        private void numericUpDownAddChromaNb_ValueChanged(object sender, System.EventArgs e)
        {
            numericUpDownPrim4x.Enabled = false;
            numericUpDownPrim4y.Enabled = false;
            numericUpDownPrim5x.Enabled = false;
            numericUpDownPrim5y.Enabled = false;
            numericUpDownPrim6x.Enabled = false;
            numericUpDownPrim6y.Enabled = false;

            // The nested checks build up the count one pair at a time: above 0 enables pair 4,
            // above 1 pair 5, above 2 pair 6.
            if (numericUpDownAddChromaNb.Value > 0)
            {
                numericUpDownPrim4x.Enabled = true;
                numericUpDownPrim4y.Enabled = true;
                if (numericUpDownAddChromaNb.Value > 1)
                {
                    numericUpDownPrim5x.Enabled = true;
                    numericUpDownPrim5y.Enabled = true;
                    if (numericUpDownAddChromaNb.Value > 2)
                    {
                        numericUpDownPrim6x.Enabled = true;
                        numericUpDownPrim6y.Enabled = true;
                    }
                }
            }
            // This control is not wired to RefreshEDIDStructure directly, so the count change
            // reaches it only through this call, after the enabled states are updated.
            RefreshEDIDStructure(sender, e);
        }
    }
}
