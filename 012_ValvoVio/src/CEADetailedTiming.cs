/*
 * A WinForms user control for editing one detailed timing entry of a CEA extension. It covers the
 * pixel clock; the horizontal and vertical active, blanking, front porch, sync width, image size
 * and border fields; the interlace flag; the stereo mode; and the sync signal type. The
 * constructor stores the owning MainForm, the extension index, the shared tooltip and the
 * CEAExtension object, builds the controls, registers tooltips and selects the single entry in the
 * entry combo box, which triggers RefreshControlsValues. Each text box filters keystrokes on
 * KeyPress and checks its range on Validating, resetting and cancelling on bad input, so
 * RefreshEDIDStructure, wired to Validated, runs only after a value passes. Checkboxes and stereo
 * radio buttons call RefreshEDIDStructure directly on CheckedChanged, while the sync radio buttons
 * first relabel the two option checkboxes.
 */
namespace ValvoVio
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Globalization;


    /// <summary>
    /// Detailed Timing of CEA Extension Block
    /// </summary>
    public partial class CEADetailedTiming : System.Windows.Forms.UserControl
    {
        #region ACCESSORS
        #endregion

        #region ATTRIBUTES
        /// <summary>
        /// Tooltip component supplied by the caller; this control only adds entries to it, and it
        /// is not placed in components, so Dispose here does not dispose it.
        /// </summary>
        private System.Windows.Forms.ToolTip mtoolTipHexa;
        /// <summary>
        /// Owning main form, as passed to the constructor.
        /// </summary>
        private MainForm mMainForm_O;
        /// <summary>
        /// Flag raised by DisableEvent and lowered by EnableEvent around programmatic control
        /// changes, such as the initial combo selection in the constructor.
        /// </summary>
        private bool mEvenDisabled_b;
        /// <summary>
        /// Index of the CEA extension this control edits, as given by the caller.
        /// </summary>
        private int mCEAExtensionIdx_i;
        /// <summary>
        /// CEA extension object whose detailed timing this control shows and edits, as given by the
        /// caller.
        /// </summary>
        private CEAExtension mCEAExtension_O;
        #endregion

        #region PUBLIC METHODS
        /// <summary>
        /// Stores the caller's objects, builds the child controls, then registers tooltips. The
        /// tooltip calls must come after InitializeComponent because every control field is null
        /// until it runs.
        /// </summary>
        public CEADetailedTiming(MainForm MainForm_O, int CEAExtensionIdx_i ,ToolTip toolTipHexa, CEAExtension CEAExtension_O)
        {
            this.mtoolTipHexa = toolTipHexa;
            mMainForm_O = MainForm_O;
            mEvenDisabled_b = false;
            this.mCEAExtensionIdx_i = CEAExtensionIdx_i;
            this.mCEAExtension_O = CEAExtension_O;
            // Creates and lays out all child controls and attaches their handlers; setting Checked
            // and Text inside it happens before the handlers are attached, so no refresh fires
            // here.
            InitializeComponent();
            // The sync option tooltips set here match the Analog choice that InitializeComponent
            // marks checked; radioButtonCEASyncSignalDef_CheckedChanged rewrites them when the
            // sync type changes.
            this.mtoolTipHexa.SetToolTip(this.comboBoxCEADetNbr, "Actual Detailed Timing Block");
            this.mtoolTipHexa.SetToolTip(this.checkBoxCEASyncOption2, "Sync On all Three (RGB) Video Signals");
            this.mtoolTipHexa.SetToolTip(this.checkBoxCEASyncOption1, "With Serration (H-sync during V-sync)");
            this.mtoolTipHexa.SetToolTip(this.radioButtonCEADigitSep, "Digital Separate Sync");
            this.mtoolTipHexa.SetToolTip(this.radioButtonCEADigitComp, "Digital Composite Sync");
            this.mtoolTipHexa.SetToolTip(this.radioButtonCEABipolarAnal, "Bipolar Analog Composite Sync");
            this.mtoolTipHexa.SetToolTip(this.radioButtonCEAAnal, "Analog Composite Sync");
            this.mtoolTipHexa.SetToolTip(this.radioButtonCEASBS, "Side-by-Side Interleaved Stereo");
            this.mtoolTipHexa.SetToolTip(this.radioButtonCEA2WayL, "2-Way Interleaved Stereo, Left Image on Even Lines");
            this.mtoolTipHexa.SetToolTip(this.radioButtonCEA2WayR, "2-Way Interleaved Stereo, Right Image on Even Lines");
            this.mtoolTipHexa.SetToolTip(this.radioButtonCEA4Way, "4-Way Interleaved Stereo");
            this.mtoolTipHexa.SetToolTip(this.radioButtonCEAFSL, "Field Sequential Stereo, Left Image When Stereo Sync Signal");
            this.mtoolTipHexa.SetToolTip(this.radioButtonCEAFSR, "Field Sequential Stereo, Right Image When Stereo Sync Signal");
            this.mtoolTipHexa.SetToolTip(this.radioButtonCEANoStereo, "Normal Display - No Stereo");
            this.mtoolTipHexa.SetToolTip(this.checkBoxCEAInterlaced, "Interlaced Format");
            this.mtoolTipHexa.SetToolTip(this.textBoxCEAVSize, "Vertical Video Image Size in mm");
            this.mtoolTipHexa.SetToolTip(this.textBoxCEAVSyncWidth, "Vertical Sync Pulse Width Lines");
            this.mtoolTipHexa.SetToolTip(this.textBoxCEAVFPorch, "Vertical Front Porch Lines");
            this.mtoolTipHexa.SetToolTip(this.textBoxCEAVBl, "Vertical Blanking Lines");
            this.mtoolTipHexa.SetToolTip(this.textBoxCEAHBorder, "Horizontal Border Pixels");
            this.mtoolTipHexa.SetToolTip(this.textBoxCEAVActPxl, "Vertical Active Lines");
            this.mtoolTipHexa.SetToolTip(this.textBoxCEAVBorder, "Vertical Border Lines");
            this.mtoolTipHexa.SetToolTip(this.textBoxCEAHSize, "Horizontal Video Image Size in mm");
            this.mtoolTipHexa.SetToolTip(this.textBoxCEAHSyncWidth, "Horizontal Sync Pulse Width Pixels");
            this.mtoolTipHexa.SetToolTip(this.textBoxCEAHFPorch, "Horizontal Front Porch Pixels");
            this.mtoolTipHexa.SetToolTip(this.textBoxCEAHBlank, "Horizontal Blanking Pixels");
            this.mtoolTipHexa.SetToolTip(this.textBoxCEAHActPxl, "Horizontal Active Pixels");
            // This tooltip states the same range and 10 kHz step that textBoxCEAPxlClk_Validating
            // enforces.
            this.mtoolTipHexa.SetToolTip(this.textBoxCEAPxlClk, "Pixel Clock in MHz, Increments of 10 kHz (0.01-655.35MHz)");
            // Selecting index 0 raises SelectedIndexChanged, which calls RefreshControlsValues;
            // the flag is raised before and lowered after so this selection is marked as
            // programmatic. The combo box holds a single item, so index 0 is its only entry.
            DisableEvent();
            this.comboBoxCEADetNbr.SelectedIndex = 0;
            EnableEvent();
        }
        #endregion

        #region PRIVATE METHODS
        #region GENERATED CODE
        private System.Windows.Forms.Label labelCEADetNbr;
        /// <summary>
        /// Public, unlike the other controls, so code outside this class can read or change the
        /// selected entry.
        /// </summary>
        public System.Windows.Forms.ComboBox comboBoxCEADetNbr;
        private System.Windows.Forms.GroupBox groupBoxCEASync;
        private System.Windows.Forms.CheckBox checkBoxCEASyncOption2;
        private System.Windows.Forms.CheckBox checkBoxCEASyncOption1;
        private System.Windows.Forms.RadioButton radioButtonCEADigitSep;
        private System.Windows.Forms.RadioButton radioButtonCEADigitComp;
        private System.Windows.Forms.RadioButton radioButtonCEABipolarAnal;
        private System.Windows.Forms.RadioButton radioButtonCEAAnal;
        private System.Windows.Forms.GroupBox groupBoxCEAStereo;
        private System.Windows.Forms.RadioButton radioButtonCEASBS;
        private System.Windows.Forms.RadioButton radioButtonCEA2WayL;
        private System.Windows.Forms.RadioButton radioButtonCEA2WayR;
        private System.Windows.Forms.RadioButton radioButtonCEA4Way;
        private System.Windows.Forms.RadioButton radioButtonCEAFSL;
        private System.Windows.Forms.RadioButton radioButtonCEAFSR;
        private System.Windows.Forms.RadioButton radioButtonCEANoStereo;
        private System.Windows.Forms.GroupBox groupBoxCEATiming;
        private System.Windows.Forms.Label labelVClockCEAValue;
        private System.Windows.Forms.Label labelHClockCEAValue;
        private System.Windows.Forms.Label labelVClockCEA;
        private System.Windows.Forms.Label labelHClockCEA;
        private System.Windows.Forms.CheckBox checkBoxCEAInterlaced;
        private System.Windows.Forms.TextBox textBoxCEAVSize;
        private System.Windows.Forms.Label labelCEAVBorder;
        private System.Windows.Forms.Label labelCEAVSyncWidth;
        private System.Windows.Forms.Label labelCEAVSize;
        private System.Windows.Forms.Label labelCEAVFPorch;
        private System.Windows.Forms.TextBox textBoxCEAVSyncWidth;
        private System.Windows.Forms.TextBox textBoxCEAVFPorch;
        private System.Windows.Forms.TextBox textBoxCEAVBl;
        private System.Windows.Forms.TextBox textBoxCEAHBorder;
        private System.Windows.Forms.Label labelCEAVBlank;
        private System.Windows.Forms.TextBox textBoxCEAVActPxl;
        private System.Windows.Forms.TextBox textBoxCEAVBorder;
        private System.Windows.Forms.TextBox textBoxCEAHSize;
        private System.Windows.Forms.TextBox textBoxCEAHSyncWidth;
        private System.Windows.Forms.TextBox textBoxCEAHFPorch;
        private System.Windows.Forms.TextBox textBoxCEAHBlank;
        private System.Windows.Forms.TextBox textBoxCEAHActPxl;
        private System.Windows.Forms.TextBox textBoxCEAPxlClk;
        private System.Windows.Forms.Label labelCEAHBorder;
        private System.Windows.Forms.Label labelCEAHFPorch;
        private System.Windows.Forms.Label labelCEAHSyncWidth;
        private System.Windows.Forms.Label labelCEAHSize;
        private System.Windows.Forms.Label labelCEAVActPxl;
        private System.Windows.Forms.Label labelCEAHBlank;
        private System.Windows.Forms.Label labelCEAHActPxl;
        private System.Windows.Forms.Label labelCEAPxlClk;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing, designer components are released first; the finally block ensures
            // the base control is still disposed if that throws.
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // Finalizer path: only the base class cleanup runs and the managed components are
                // left untouched.
                base.Dispose(false);
            }
        }

        #region Composant Designer generated code

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelCEADetNbr = new System.Windows.Forms.Label();
            this.comboBoxCEADetNbr = new System.Windows.Forms.ComboBox();
            this.groupBoxCEASync = new System.Windows.Forms.GroupBox();
            this.checkBoxCEASyncOption2 = new System.Windows.Forms.CheckBox();
            this.checkBoxCEASyncOption1 = new System.Windows.Forms.CheckBox();
            this.radioButtonCEADigitSep = new System.Windows.Forms.RadioButton();
            this.radioButtonCEADigitComp = new System.Windows.Forms.RadioButton();
            this.radioButtonCEABipolarAnal = new System.Windows.Forms.RadioButton();
            this.radioButtonCEAAnal = new System.Windows.Forms.RadioButton();
            this.groupBoxCEAStereo = new System.Windows.Forms.GroupBox();
            this.radioButtonCEASBS = new System.Windows.Forms.RadioButton();
            this.radioButtonCEA2WayL = new System.Windows.Forms.RadioButton();
            this.radioButtonCEA2WayR = new System.Windows.Forms.RadioButton();
            this.radioButtonCEA4Way = new System.Windows.Forms.RadioButton();
            this.radioButtonCEAFSL = new System.Windows.Forms.RadioButton();
            this.radioButtonCEAFSR = new System.Windows.Forms.RadioButton();
            this.radioButtonCEANoStereo = new System.Windows.Forms.RadioButton();
            this.groupBoxCEATiming = new System.Windows.Forms.GroupBox();
            this.labelVClockCEAValue = new System.Windows.Forms.Label();
            this.labelHClockCEAValue = new System.Windows.Forms.Label();
            this.labelVClockCEA = new System.Windows.Forms.Label();
            this.labelHClockCEA = new System.Windows.Forms.Label();
            this.checkBoxCEAInterlaced = new System.Windows.Forms.CheckBox();
            this.textBoxCEAVSize = new System.Windows.Forms.TextBox();
            this.labelCEAVBorder = new System.Windows.Forms.Label();
            this.labelCEAVSyncWidth = new System.Windows.Forms.Label();
            this.labelCEAVSize = new System.Windows.Forms.Label();
            this.labelCEAVFPorch = new System.Windows.Forms.Label();
            this.textBoxCEAVSyncWidth = new System.Windows.Forms.TextBox();
            this.textBoxCEAVFPorch = new System.Windows.Forms.TextBox();
            this.textBoxCEAVBl = new System.Windows.Forms.TextBox();
            this.textBoxCEAHBorder = new System.Windows.Forms.TextBox();
            this.labelCEAVBlank = new System.Windows.Forms.Label();
            this.textBoxCEAVActPxl = new System.Windows.Forms.TextBox();
            this.textBoxCEAVBorder = new System.Windows.Forms.TextBox();
            this.textBoxCEAHSize = new System.Windows.Forms.TextBox();
            this.textBoxCEAHSyncWidth = new System.Windows.Forms.TextBox();
            this.textBoxCEAHFPorch = new System.Windows.Forms.TextBox();
            this.textBoxCEAHBlank = new System.Windows.Forms.TextBox();
            this.textBoxCEAHActPxl = new System.Windows.Forms.TextBox();
            this.textBoxCEAPxlClk = new System.Windows.Forms.TextBox();
            this.labelCEAHBorder = new System.Windows.Forms.Label();
            this.labelCEAHFPorch = new System.Windows.Forms.Label();
            this.labelCEAHSyncWidth = new System.Windows.Forms.Label();
            this.labelCEAHSize = new System.Windows.Forms.Label();
            this.labelCEAVActPxl = new System.Windows.Forms.Label();
            this.labelCEAHBlank = new System.Windows.Forms.Label();
            this.labelCEAHActPxl = new System.Windows.Forms.Label();
            this.labelCEAPxlClk = new System.Windows.Forms.Label();
            this.groupBoxCEASync.SuspendLayout();
            this.groupBoxCEAStereo.SuspendLayout();
            this.groupBoxCEATiming.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelCEADetNbr
            // 
            this.labelCEADetNbr.AutoSize = true;
            this.labelCEADetNbr.Location = new System.Drawing.Point(8, 8);
            this.labelCEADetNbr.Name = "labelCEADetNbr";
            this.labelCEADetNbr.Size = new System.Drawing.Size(104, 13);
            this.labelCEADetNbr.TabIndex = 12;
            this.labelCEADetNbr.Text = "Detailed Timing data";
            // 
            // comboBoxCEADetNbr
            // 
            this.comboBoxCEADetNbr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCEADetNbr.FormattingEnabled = true;
            this.comboBoxCEADetNbr.Items.AddRange(new object[] {
            "1"});
            this.comboBoxCEADetNbr.Location = new System.Drawing.Point(118, 5);
            this.comboBoxCEADetNbr.Name = "comboBoxCEADetNbr";
            this.comboBoxCEADetNbr.Size = new System.Drawing.Size(32, 21);
            this.comboBoxCEADetNbr.TabIndex = 8;
            this.comboBoxCEADetNbr.SelectedIndexChanged += new System.EventHandler(this.comboBoxCEADetNbr_SelectedIndexChanged);
            this.comboBoxCEADetNbr.Validated += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // groupBoxCEASync
            // 
            this.groupBoxCEASync.Controls.Add(this.checkBoxCEASyncOption2);
            this.groupBoxCEASync.Controls.Add(this.checkBoxCEASyncOption1);
            this.groupBoxCEASync.Controls.Add(this.radioButtonCEADigitSep);
            this.groupBoxCEASync.Controls.Add(this.radioButtonCEADigitComp);
            this.groupBoxCEASync.Controls.Add(this.radioButtonCEABipolarAnal);
            this.groupBoxCEASync.Controls.Add(this.radioButtonCEAAnal);
            this.groupBoxCEASync.Location = new System.Drawing.Point(315, 145);
            this.groupBoxCEASync.Name = "groupBoxCEASync";
            this.groupBoxCEASync.Size = new System.Drawing.Size(238, 95);
            this.groupBoxCEASync.TabIndex = 11;
            this.groupBoxCEASync.TabStop = false;
            this.groupBoxCEASync.Text = "Sync Signal Definition";
            // 
            // checkBoxCEASyncOption2
            // 
            this.checkBoxCEASyncOption2.AutoSize = true;
            this.checkBoxCEASyncOption2.Location = new System.Drawing.Point(138, 57);
            this.checkBoxCEASyncOption2.Name = "checkBoxCEASyncOption2";
            this.checkBoxCEASyncOption2.Size = new System.Drawing.Size(66, 17);
            this.checkBoxCEASyncOption2.TabIndex = 5;
            this.checkBoxCEASyncOption2.Text = "On RGB";
            this.checkBoxCEASyncOption2.UseVisualStyleBackColor = true;
            this.checkBoxCEASyncOption2.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxCEASyncOption1
            // 
            this.checkBoxCEASyncOption1.AutoSize = true;
            this.checkBoxCEASyncOption1.Location = new System.Drawing.Point(138, 29);
            this.checkBoxCEASyncOption1.Name = "checkBoxCEASyncOption1";
            this.checkBoxCEASyncOption1.Size = new System.Drawing.Size(73, 17);
            this.checkBoxCEASyncOption1.TabIndex = 4;
            this.checkBoxCEASyncOption1.Text = "Serrations";
            this.checkBoxCEASyncOption1.UseVisualStyleBackColor = true;
            this.checkBoxCEASyncOption1.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // radioButtonCEADigitSep
            // 
            this.radioButtonCEADigitSep.AutoSize = true;
            this.radioButtonCEADigitSep.Location = new System.Drawing.Point(13, 75);
            this.radioButtonCEADigitSep.Name = "radioButtonCEADigitSep";
            this.radioButtonCEADigitSep.Size = new System.Drawing.Size(100, 17);
            this.radioButtonCEADigitSep.TabIndex = 3;
            this.radioButtonCEADigitSep.Text = "Digital Separate";
            this.radioButtonCEADigitSep.UseVisualStyleBackColor = true;
            this.radioButtonCEADigitSep.CheckedChanged += new System.EventHandler(this.radioButtonCEASyncSignalDef_CheckedChanged);
            // 
            // radioButtonCEADigitComp
            // 
            this.radioButtonCEADigitComp.AutoSize = true;
            this.radioButtonCEADigitComp.Location = new System.Drawing.Point(13, 56);
            this.radioButtonCEADigitComp.Name = "radioButtonCEADigitComp";
            this.radioButtonCEADigitComp.Size = new System.Drawing.Size(106, 17);
            this.radioButtonCEADigitComp.TabIndex = 2;
            this.radioButtonCEADigitComp.Text = "Digital Composite";
            this.radioButtonCEADigitComp.UseVisualStyleBackColor = true;
            this.radioButtonCEADigitComp.CheckedChanged += new System.EventHandler(this.radioButtonCEASyncSignalDef_CheckedChanged);
            // 
            // radioButtonCEABipolarAnal
            // 
            this.radioButtonCEABipolarAnal.AutoSize = true;
            this.radioButtonCEABipolarAnal.Location = new System.Drawing.Point(13, 37);
            this.radioButtonCEABipolarAnal.Name = "radioButtonCEABipolarAnal";
            this.radioButtonCEABipolarAnal.Size = new System.Drawing.Size(93, 17);
            this.radioButtonCEABipolarAnal.TabIndex = 1;
            this.radioButtonCEABipolarAnal.Text = "Bipolar Analog";
            this.radioButtonCEABipolarAnal.UseVisualStyleBackColor = true;
            this.radioButtonCEABipolarAnal.CheckedChanged += new System.EventHandler(this.radioButtonCEASyncSignalDef_CheckedChanged);
            // 
            // radioButtonCEAAnal
            // 
            this.radioButtonCEAAnal.AutoSize = true;
            this.radioButtonCEAAnal.Checked = true;
            this.radioButtonCEAAnal.Location = new System.Drawing.Point(13, 18);
            this.radioButtonCEAAnal.Name = "radioButtonCEAAnal";
            this.radioButtonCEAAnal.Size = new System.Drawing.Size(58, 17);
            this.radioButtonCEAAnal.TabIndex = 0;
            this.radioButtonCEAAnal.TabStop = true;
            this.radioButtonCEAAnal.Text = "Analog";
            this.radioButtonCEAAnal.UseVisualStyleBackColor = true;
            this.radioButtonCEAAnal.CheckedChanged += new System.EventHandler(this.radioButtonCEASyncSignalDef_CheckedChanged);
            // 
            // groupBoxCEAStereo
            // 
            this.groupBoxCEAStereo.Controls.Add(this.radioButtonCEASBS);
            this.groupBoxCEAStereo.Controls.Add(this.radioButtonCEA2WayL);
            this.groupBoxCEAStereo.Controls.Add(this.radioButtonCEA2WayR);
            this.groupBoxCEAStereo.Controls.Add(this.radioButtonCEA4Way);
            this.groupBoxCEAStereo.Controls.Add(this.radioButtonCEAFSL);
            this.groupBoxCEAStereo.Controls.Add(this.radioButtonCEAFSR);
            this.groupBoxCEAStereo.Controls.Add(this.radioButtonCEANoStereo);
            this.groupBoxCEAStereo.Location = new System.Drawing.Point(315, 30);
            this.groupBoxCEAStereo.Name = "groupBoxCEAStereo";
            this.groupBoxCEAStereo.Size = new System.Drawing.Size(238, 109);
            this.groupBoxCEAStereo.TabIndex = 10;
            this.groupBoxCEAStereo.TabStop = false;
            this.groupBoxCEAStereo.Text = "Stereo Viewing Support";
            // 
            // radioButtonCEASBS
            // 
            this.radioButtonCEASBS.AutoSize = true;
            this.radioButtonCEASBS.Location = new System.Drawing.Point(118, 58);
            this.radioButtonCEASBS.Name = "radioButtonCEASBS";
            this.radioButtonCEASBS.Size = new System.Drawing.Size(84, 17);
            this.radioButtonCEASBS.TabIndex = 6;
            this.radioButtonCEASBS.Text = "Side-by-Side";
            this.radioButtonCEASBS.UseVisualStyleBackColor = true;
            this.radioButtonCEASBS.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // radioButtonCEA2WayL
            // 
            this.radioButtonCEA2WayL.AutoSize = true;
            this.radioButtonCEA2WayL.Location = new System.Drawing.Point(118, 39);
            this.radioButtonCEA2WayL.Name = "radioButtonCEA2WayL";
            this.radioButtonCEA2WayL.Size = new System.Drawing.Size(107, 17);
            this.radioButtonCEA2WayL.TabIndex = 5;
            this.radioButtonCEA2WayL.Text = "2-way, L on even";
            this.radioButtonCEA2WayL.UseVisualStyleBackColor = true;
            this.radioButtonCEA2WayL.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // radioButtonCEA2WayR
            // 
            this.radioButtonCEA2WayR.AutoSize = true;
            this.radioButtonCEA2WayR.Location = new System.Drawing.Point(118, 20);
            this.radioButtonCEA2WayR.Name = "radioButtonCEA2WayR";
            this.radioButtonCEA2WayR.Size = new System.Drawing.Size(109, 17);
            this.radioButtonCEA2WayR.TabIndex = 4;
            this.radioButtonCEA2WayR.Text = "2-way, R on even";
            this.radioButtonCEA2WayR.UseVisualStyleBackColor = true;
            this.radioButtonCEA2WayR.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // radioButtonCEA4Way
            // 
            this.radioButtonCEA4Way.AutoSize = true;
            this.radioButtonCEA4Way.Location = new System.Drawing.Point(13, 77);
            this.radioButtonCEA4Way.Name = "radioButtonCEA4Way";
            this.radioButtonCEA4Way.Size = new System.Drawing.Size(53, 17);
            this.radioButtonCEA4Way.TabIndex = 3;
            this.radioButtonCEA4Way.Text = "4-way";
            this.radioButtonCEA4Way.UseVisualStyleBackColor = true;
            this.radioButtonCEA4Way.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // radioButtonCEAFSL
            // 
            this.radioButtonCEAFSL.AutoSize = true;
            this.radioButtonCEAFSL.Location = new System.Drawing.Point(13, 58);
            this.radioButtonCEAFSL.Name = "radioButtonCEAFSL";
            this.radioButtonCEAFSL.Size = new System.Drawing.Size(90, 17);
            this.radioButtonCEAFSL.TabIndex = 2;
            this.radioButtonCEAFSL.Text = "FS, L on sync";
            this.radioButtonCEAFSL.UseVisualStyleBackColor = true;
            this.radioButtonCEAFSL.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // radioButtonCEAFSR
            // 
            this.radioButtonCEAFSR.AutoSize = true;
            this.radioButtonCEAFSR.Location = new System.Drawing.Point(13, 39);
            this.radioButtonCEAFSR.Name = "radioButtonCEAFSR";
            this.radioButtonCEAFSR.Size = new System.Drawing.Size(92, 17);
            this.radioButtonCEAFSR.TabIndex = 1;
            this.radioButtonCEAFSR.Text = "FS, R on sync";
            this.radioButtonCEAFSR.UseVisualStyleBackColor = true;
            this.radioButtonCEAFSR.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // radioButtonCEANoStereo
            // 
            this.radioButtonCEANoStereo.AutoSize = true;
            this.radioButtonCEANoStereo.Checked = true;
            this.radioButtonCEANoStereo.Location = new System.Drawing.Point(13, 20);
            this.radioButtonCEANoStereo.Name = "radioButtonCEANoStereo";
            this.radioButtonCEANoStereo.Size = new System.Drawing.Size(73, 17);
            this.radioButtonCEANoStereo.TabIndex = 0;
            this.radioButtonCEANoStereo.TabStop = true;
            this.radioButtonCEANoStereo.Text = "No Stereo";
            this.radioButtonCEANoStereo.UseVisualStyleBackColor = true;
            this.radioButtonCEANoStereo.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // groupBoxCEATiming
            // 
            this.groupBoxCEATiming.Controls.Add(this.labelVClockCEAValue);
            this.groupBoxCEATiming.Controls.Add(this.labelHClockCEAValue);
            this.groupBoxCEATiming.Controls.Add(this.labelVClockCEA);
            this.groupBoxCEATiming.Controls.Add(this.labelHClockCEA);
            this.groupBoxCEATiming.Controls.Add(this.checkBoxCEAInterlaced);
            this.groupBoxCEATiming.Controls.Add(this.textBoxCEAVSize);
            this.groupBoxCEATiming.Controls.Add(this.labelCEAVBorder);
            this.groupBoxCEATiming.Controls.Add(this.labelCEAVSyncWidth);
            this.groupBoxCEATiming.Controls.Add(this.labelCEAVSize);
            this.groupBoxCEATiming.Controls.Add(this.labelCEAVFPorch);
            this.groupBoxCEATiming.Controls.Add(this.textBoxCEAVSyncWidth);
            this.groupBoxCEATiming.Controls.Add(this.textBoxCEAVFPorch);
            this.groupBoxCEATiming.Controls.Add(this.textBoxCEAVBl);
            this.groupBoxCEATiming.Controls.Add(this.textBoxCEAHBorder);
            this.groupBoxCEATiming.Controls.Add(this.labelCEAVBlank);
            this.groupBoxCEATiming.Controls.Add(this.textBoxCEAVActPxl);
            this.groupBoxCEATiming.Controls.Add(this.textBoxCEAVBorder);
            this.groupBoxCEATiming.Controls.Add(this.textBoxCEAHSize);
            this.groupBoxCEATiming.Controls.Add(this.textBoxCEAHSyncWidth);
            this.groupBoxCEATiming.Controls.Add(this.textBoxCEAHFPorch);
            this.groupBoxCEATiming.Controls.Add(this.textBoxCEAHBlank);
            this.groupBoxCEATiming.Controls.Add(this.textBoxCEAHActPxl);
            this.groupBoxCEATiming.Controls.Add(this.textBoxCEAPxlClk);
            this.groupBoxCEATiming.Controls.Add(this.labelCEAHBorder);
            this.groupBoxCEATiming.Controls.Add(this.labelCEAHFPorch);
            this.groupBoxCEATiming.Controls.Add(this.labelCEAHSyncWidth);
            this.groupBoxCEATiming.Controls.Add(this.labelCEAHSize);
            this.groupBoxCEATiming.Controls.Add(this.labelCEAVActPxl);
            this.groupBoxCEATiming.Controls.Add(this.labelCEAHBlank);
            this.groupBoxCEATiming.Controls.Add(this.labelCEAHActPxl);
            this.groupBoxCEATiming.Controls.Add(this.labelCEAPxlClk);
            this.groupBoxCEATiming.Location = new System.Drawing.Point(3, 26);
            this.groupBoxCEATiming.Name = "groupBoxCEATiming";
            this.groupBoxCEATiming.Size = new System.Drawing.Size(306, 214);
            this.groupBoxCEATiming.TabIndex = 9;
            this.groupBoxCEATiming.TabStop = false;
            this.groupBoxCEATiming.Text = "Timing";
            // 
            // labelVClockCEAValue
            // 
            this.labelVClockCEAValue.AutoSize = true;
            this.labelVClockCEAValue.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelVClockCEAValue.Location = new System.Drawing.Point(242, 194);
            this.labelVClockCEAValue.Name = "labelVClockCEAValue";
            this.labelVClockCEAValue.Size = new System.Drawing.Size(10, 13);
            this.labelVClockCEAValue.TabIndex = 21;
            this.labelVClockCEAValue.Text = "-";
            // 
            // labelHClockCEAValue
            // 
            this.labelHClockCEAValue.AutoSize = true;
            this.labelHClockCEAValue.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelHClockCEAValue.Location = new System.Drawing.Point(100, 194);
            this.labelHClockCEAValue.Name = "labelHClockCEAValue";
            this.labelHClockCEAValue.Size = new System.Drawing.Size(10, 13);
            this.labelHClockCEAValue.TabIndex = 20;
            this.labelHClockCEAValue.Text = "-";
            // 
            // labelVClockCEA
            // 
            this.labelVClockCEA.AutoSize = true;
            this.labelVClockCEA.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelVClockCEA.Location = new System.Drawing.Point(186, 194);
            this.labelVClockCEA.Name = "labelVClockCEA";
            this.labelVClockCEA.Size = new System.Drawing.Size(50, 13);
            this.labelVClockCEA.TabIndex = 19;
            this.labelVClockCEA.Text = "V. Clock:";
            // 
            // labelHClockCEA
            // 
            this.labelHClockCEA.AutoSize = true;
            this.labelHClockCEA.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelHClockCEA.Location = new System.Drawing.Point(43, 194);
            this.labelHClockCEA.Name = "labelHClockCEA";
            this.labelHClockCEA.Size = new System.Drawing.Size(51, 13);
            this.labelHClockCEA.TabIndex = 18;
            this.labelHClockCEA.Text = "H. Clock:";
            // 
            // checkBoxCEAInterlaced
            // 
            this.checkBoxCEAInterlaced.AutoSize = true;
            this.checkBoxCEAInterlaced.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCEAInterlaced.Location = new System.Drawing.Point(214, 18);
            this.checkBoxCEAInterlaced.Name = "checkBoxCEAInterlaced";
            this.checkBoxCEAInterlaced.Size = new System.Drawing.Size(73, 17);
            this.checkBoxCEAInterlaced.TabIndex = 7;
            this.checkBoxCEAInterlaced.Text = "Interlaced";
            this.checkBoxCEAInterlaced.UseVisualStyleBackColor = true;
            this.checkBoxCEAInterlaced.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // textBoxCEAVSize
            // 
            this.textBoxCEAVSize.Location = new System.Drawing.Point(242, 145);
            this.textBoxCEAVSize.Name = "textBoxCEAVSize";
            this.textBoxCEAVSize.Size = new System.Drawing.Size(45, 20);
            this.textBoxCEAVSize.TabIndex = 12;
            this.textBoxCEAVSize.Text = "0";
            this.textBoxCEAVSize.Validated += new System.EventHandler(this.RefreshEDIDStructure);
            this.textBoxCEAVSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxCEAVSize.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxCEAVImSize_Validating);
            // 
            // labelCEAVBorder
            // 
            this.labelCEAVBorder.AutoSize = true;
            this.labelCEAVBorder.Location = new System.Drawing.Point(182, 175);
            this.labelCEAVBorder.Name = "labelCEAVBorder";
            this.labelCEAVBorder.Size = new System.Drawing.Size(54, 13);
            this.labelCEAVBorder.TabIndex = 9;
            this.labelCEAVBorder.Text = "V. Border:";
            // 
            // labelCEAVSyncWidth
            // 
            this.labelCEAVSyncWidth.AutoSize = true;
            this.labelCEAVSyncWidth.Location = new System.Drawing.Point(158, 122);
            this.labelCEAVSyncWidth.Name = "labelCEAVSyncWidth";
            this.labelCEAVSyncWidth.Size = new System.Drawing.Size(78, 13);
            this.labelCEAVSyncWidth.TabIndex = 7;
            this.labelCEAVSyncWidth.Text = "V. Sync Width:";
            // 
            // labelCEAVSize
            // 
            this.labelCEAVSize.AutoSize = true;
            this.labelCEAVSize.Location = new System.Drawing.Point(161, 148);
            this.labelCEAVSize.Name = "labelCEAVSize";
            this.labelCEAVSize.Size = new System.Drawing.Size(75, 13);
            this.labelCEAVSize.TabIndex = 10;
            this.labelCEAVSize.Text = "V. Image Size:";
            // 
            // labelCEAVFPorch
            // 
            this.labelCEAVFPorch.AutoSize = true;
            this.labelCEAVFPorch.Location = new System.Drawing.Point(158, 96);
            this.labelCEAVFPorch.Name = "labelCEAVFPorch";
            this.labelCEAVFPorch.Size = new System.Drawing.Size(78, 13);
            this.labelCEAVFPorch.TabIndex = 8;
            this.labelCEAVFPorch.Text = "V. Front Porch:";
            // 
            // textBoxCEAVSyncWidth
            // 
            this.textBoxCEAVSyncWidth.Location = new System.Drawing.Point(242, 119);
            this.textBoxCEAVSyncWidth.Name = "textBoxCEAVSyncWidth";
            this.textBoxCEAVSyncWidth.Size = new System.Drawing.Size(45, 20);
            this.textBoxCEAVSyncWidth.TabIndex = 11;
            this.textBoxCEAVSyncWidth.Text = "0";
            this.textBoxCEAVSyncWidth.Validated += new System.EventHandler(this.RefreshEDIDStructure);
            this.textBoxCEAVSyncWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxCEAVSyncWidth.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxCEAVSyncWidth_Validating);
            // 
            // textBoxCEAVFPorch
            // 
            this.textBoxCEAVFPorch.Location = new System.Drawing.Point(242, 93);
            this.textBoxCEAVFPorch.Name = "textBoxCEAVFPorch";
            this.textBoxCEAVFPorch.Size = new System.Drawing.Size(45, 20);
            this.textBoxCEAVFPorch.TabIndex = 10;
            this.textBoxCEAVFPorch.Text = "0";
            this.textBoxCEAVFPorch.Validated += new System.EventHandler(this.RefreshEDIDStructure);
            this.textBoxCEAVFPorch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxCEAVFPorch.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxCEAVFPorch_Validating);
            // 
            // textBoxCEAVBl
            // 
            this.textBoxCEAVBl.Location = new System.Drawing.Point(242, 67);
            this.textBoxCEAVBl.Name = "textBoxCEAVBl";
            this.textBoxCEAVBl.Size = new System.Drawing.Size(45, 20);
            this.textBoxCEAVBl.TabIndex = 9;
            this.textBoxCEAVBl.Text = "0";
            this.textBoxCEAVBl.Validated += new System.EventHandler(this.RefreshEDIDStructure);
            this.textBoxCEAVBl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxCEAVBl.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxCEAVBl_Validating);
            // 
            // textBoxCEAHBorder
            // 
            this.textBoxCEAHBorder.Location = new System.Drawing.Point(100, 172);
            this.textBoxCEAHBorder.Name = "textBoxCEAHBorder";
            this.textBoxCEAHBorder.Size = new System.Drawing.Size(45, 20);
            this.textBoxCEAHBorder.TabIndex = 6;
            this.textBoxCEAHBorder.Text = "0";
            this.textBoxCEAHBorder.Validated += new System.EventHandler(this.RefreshEDIDStructure);
            this.textBoxCEAHBorder.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxCEAHBorder.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxCEAHBorder_Validating);
            // 
            // labelCEAVBlank
            // 
            this.labelCEAVBlank.AutoSize = true;
            this.labelCEAVBlank.Location = new System.Drawing.Point(186, 70);
            this.labelCEAVBlank.Name = "labelCEAVBlank";
            this.labelCEAVBlank.Size = new System.Drawing.Size(50, 13);
            this.labelCEAVBlank.TabIndex = 11;
            this.labelCEAVBlank.Text = "V. Blank:";
            // 
            // textBoxCEAVActPxl
            // 
            this.textBoxCEAVActPxl.Location = new System.Drawing.Point(242, 41);
            this.textBoxCEAVActPxl.Name = "textBoxCEAVActPxl";
            this.textBoxCEAVActPxl.Size = new System.Drawing.Size(45, 20);
            this.textBoxCEAVActPxl.TabIndex = 8;
            this.textBoxCEAVActPxl.Text = "0";
            this.textBoxCEAVActPxl.Validated += new System.EventHandler(this.RefreshEDIDStructure);
            this.textBoxCEAVActPxl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxCEAVActPxl.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxCEAVActPxl_Validating);
            // 
            // textBoxCEAVBorder
            // 
            this.textBoxCEAVBorder.Location = new System.Drawing.Point(242, 172);
            this.textBoxCEAVBorder.Name = "textBoxCEAVBorder";
            this.textBoxCEAVBorder.Size = new System.Drawing.Size(45, 20);
            this.textBoxCEAVBorder.TabIndex = 13;
            this.textBoxCEAVBorder.Text = "0";
            this.textBoxCEAVBorder.Validated += new System.EventHandler(this.RefreshEDIDStructure);
            this.textBoxCEAVBorder.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxCEAVBorder.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxCEAVBorder_Validating);
            // 
            // textBoxCEAHSize
            // 
            this.textBoxCEAHSize.Location = new System.Drawing.Point(100, 145);
            this.textBoxCEAHSize.Name = "textBoxCEAHSize";
            this.textBoxCEAHSize.Size = new System.Drawing.Size(45, 20);
            this.textBoxCEAHSize.TabIndex = 5;
            this.textBoxCEAHSize.Text = "0";
            this.textBoxCEAHSize.Validated += new System.EventHandler(this.RefreshEDIDStructure);
            this.textBoxCEAHSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxCEAHSize.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxCEAHImSize_Validating);
            // 
            // textBoxCEAHSyncWidth
            // 
            this.textBoxCEAHSyncWidth.Location = new System.Drawing.Point(100, 119);
            this.textBoxCEAHSyncWidth.Name = "textBoxCEAHSyncWidth";
            this.textBoxCEAHSyncWidth.Size = new System.Drawing.Size(45, 20);
            this.textBoxCEAHSyncWidth.TabIndex = 4;
            this.textBoxCEAHSyncWidth.Text = "0";
            this.textBoxCEAHSyncWidth.Validated += new System.EventHandler(this.RefreshEDIDStructure);
            this.textBoxCEAHSyncWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxCEAHSyncWidth.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxCEAHSyncWidth_Validating);
            // 
            // textBoxCEAHFPorch
            // 
            this.textBoxCEAHFPorch.Location = new System.Drawing.Point(100, 93);
            this.textBoxCEAHFPorch.Name = "textBoxCEAHFPorch";
            this.textBoxCEAHFPorch.Size = new System.Drawing.Size(45, 20);
            this.textBoxCEAHFPorch.TabIndex = 3;
            this.textBoxCEAHFPorch.Text = "0";
            this.textBoxCEAHFPorch.Validated += new System.EventHandler(this.RefreshEDIDStructure);
            this.textBoxCEAHFPorch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxCEAHFPorch.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxCEAHFPorch_Validating);
            // 
            // textBoxCEAHBlank
            // 
            this.textBoxCEAHBlank.Location = new System.Drawing.Point(100, 67);
            this.textBoxCEAHBlank.Name = "textBoxCEAHBlank";
            this.textBoxCEAHBlank.Size = new System.Drawing.Size(45, 20);
            this.textBoxCEAHBlank.TabIndex = 2;
            this.textBoxCEAHBlank.Text = "0";
            this.textBoxCEAHBlank.Validated += new System.EventHandler(this.RefreshEDIDStructure);
            this.textBoxCEAHBlank.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxCEAHBlank.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxCEAHBlank_Validating);
            // 
            // textBoxCEAHActPxl
            // 
            this.textBoxCEAHActPxl.Location = new System.Drawing.Point(100, 41);
            this.textBoxCEAHActPxl.Name = "textBoxCEAHActPxl";
            this.textBoxCEAHActPxl.Size = new System.Drawing.Size(45, 20);
            this.textBoxCEAHActPxl.TabIndex = 1;
            this.textBoxCEAHActPxl.Text = "0";
            this.textBoxCEAHActPxl.Validated += new System.EventHandler(this.RefreshEDIDStructure);
            this.textBoxCEAHActPxl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_control_KeyPress);
            this.textBoxCEAHActPxl.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxCEAHActPxl_Validating);
            // 
            // textBoxCEAPxlClk
            // 
            this.textBoxCEAPxlClk.Location = new System.Drawing.Point(100, 15);
            this.textBoxCEAPxlClk.Name = "textBoxCEAPxlClk";
            this.textBoxCEAPxlClk.Size = new System.Drawing.Size(45, 20);
            this.textBoxCEAPxlClk.TabIndex = 0;
            this.textBoxCEAPxlClk.Text = "1";
            this.textBoxCEAPxlClk.Validated += new System.EventHandler(this.RefreshEDIDStructure);
            this.textBoxCEAPxlClk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digit_coma_control_KeyPress);
            this.textBoxCEAPxlClk.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxCEAPxlClk_Validating);
            // 
            // labelCEAHBorder
            // 
            this.labelCEAHBorder.AutoSize = true;
            this.labelCEAHBorder.Location = new System.Drawing.Point(39, 175);
            this.labelCEAHBorder.Name = "labelCEAHBorder";
            this.labelCEAHBorder.Size = new System.Drawing.Size(55, 13);
            this.labelCEAHBorder.TabIndex = 12;
            this.labelCEAHBorder.Text = "H. Border:";
            // 
            // labelCEAHFPorch
            // 
            this.labelCEAHFPorch.AutoSize = true;
            this.labelCEAHFPorch.Location = new System.Drawing.Point(15, 96);
            this.labelCEAHFPorch.Name = "labelCEAHFPorch";
            this.labelCEAHFPorch.Size = new System.Drawing.Size(79, 13);
            this.labelCEAHFPorch.TabIndex = 6;
            this.labelCEAHFPorch.Text = "H. Front Porch:";
            // 
            // labelCEAHSyncWidth
            // 
            this.labelCEAHSyncWidth.AutoSize = true;
            this.labelCEAHSyncWidth.Location = new System.Drawing.Point(15, 122);
            this.labelCEAHSyncWidth.Name = "labelCEAHSyncWidth";
            this.labelCEAHSyncWidth.Size = new System.Drawing.Size(79, 13);
            this.labelCEAHSyncWidth.TabIndex = 5;
            this.labelCEAHSyncWidth.Text = "H. Sync Width:";
            // 
            // labelCEAHSize
            // 
            this.labelCEAHSize.AutoSize = true;
            this.labelCEAHSize.Location = new System.Drawing.Point(18, 148);
            this.labelCEAHSize.Name = "labelCEAHSize";
            this.labelCEAHSize.Size = new System.Drawing.Size(76, 13);
            this.labelCEAHSize.TabIndex = 4;
            this.labelCEAHSize.Text = "H. Image Size:";
            // 
            // labelCEAVActPxl
            // 
            this.labelCEAVActPxl.AutoSize = true;
            this.labelCEAVActPxl.Location = new System.Drawing.Point(153, 44);
            this.labelCEAVActPxl.Name = "labelCEAVActPxl";
            this.labelCEAVActPxl.Size = new System.Drawing.Size(81, 13);
            this.labelCEAVActPxl.TabIndex = 3;
            this.labelCEAVActPxl.Text = "V. Active Lines:";
            // 
            // labelCEAHBlank
            // 
            this.labelCEAHBlank.AutoSize = true;
            this.labelCEAHBlank.Location = new System.Drawing.Point(43, 70);
            this.labelCEAHBlank.Name = "labelCEAHBlank";
            this.labelCEAHBlank.Size = new System.Drawing.Size(51, 13);
            this.labelCEAHBlank.TabIndex = 2;
            this.labelCEAHBlank.Text = "H. Blank:";
            // 
            // labelCEAHActPxl
            // 
            this.labelCEAHActPxl.AutoSize = true;
            this.labelCEAHActPxl.Location = new System.Drawing.Point(11, 43);
            this.labelCEAHActPxl.Name = "labelCEAHActPxl";
            this.labelCEAHActPxl.Size = new System.Drawing.Size(84, 13);
            this.labelCEAHActPxl.TabIndex = 1;
            this.labelCEAHActPxl.Text = "H. Active Pixels:";
            // 
            // labelCEAPxlClk
            // 
            this.labelCEAPxlClk.AutoSize = true;
            this.labelCEAPxlClk.Location = new System.Drawing.Point(32, 18);
            this.labelCEAPxlClk.Name = "labelCEAPxlClk";
            this.labelCEAPxlClk.Size = new System.Drawing.Size(62, 13);
            this.labelCEAPxlClk.TabIndex = 0;
            this.labelCEAPxlClk.Text = "Pixel Clock:";
            // 
            // CEADetailedTiming
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelCEADetNbr);
            this.Controls.Add(this.comboBoxCEADetNbr);
            this.Controls.Add(this.groupBoxCEASync);
            this.Controls.Add(this.groupBoxCEAStereo);
            this.Controls.Add(this.groupBoxCEATiming);
            this.Name = "CEADetailedTiming";
            this.Size = new System.Drawing.Size(558, 244);
            this.groupBoxCEASync.ResumeLayout(false);
            this.groupBoxCEASync.PerformLayout();
            this.groupBoxCEAStereo.ResumeLayout(false);
            this.groupBoxCEAStereo.PerformLayout();
            this.groupBoxCEATiming.ResumeLayout(false);
            this.groupBoxCEATiming.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        #region DESIGNER COMPLIANT


        #region EVENTS

        /// <summary>
        /// Method to handle comboBoxCEADetNbr actions.
        /// </summary>
        /// <returns>None.</returns>
        /// <!-- Method_header -->
        private void comboBoxCEADetNbr_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Every change of the selected entry, including the programmatic one in the
            // constructor, reloads the controls through RefreshControlsValues.
            RefreshControlsValues();
        }

        /// <summary>
        /// Method to handle textBoxCEAPxlClk actions.
        /// </summary>
        /// <returns>None.</returns>
        /// <!-- Method_header -->
        private void textBoxCEAPxlClk_Validating(object sender, CancelEventArgs e)
        {
            // Parses with the en-US culture, so '.' is the decimal separator whatever the machine
            // locale is. Text that does not parse, including an empty box, throws and reaches the
            // catch block, which shows the same warning and resets the box.
            try
            {
                double DBValue_f =  System.Convert.ToDouble(this.textBoxCEAPxlClk.Text, new CultureInfo("en-US"));
                // Accepts 0.01 to 655.35 MHz and requires a whole number of 10 kHz steps. The
                // value is scaled by 1000, truncated to int and tested for a zero remainder mod
                // 10. For example, 148.5 gives 148500, remainder 0, and is accepted; 148.505
                // leaves a nonzero remainder and is rejected.
                if ((DBValue_f < 0.01) || (DBValue_f > 655.35) || ((int)(DBValue_f * 1000) % 10 != 0))
                {
                    System.Windows.Forms.MessageBox.Show("Pixel Clock must be in the range of 0.01 MHz to 655.35 MHz in 10 kHz steps",
                                                          "Format error",
                                                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // On rejection the box reverts to 1.00, and Cancel keeps focus in it, so
                    // Validated, and with it RefreshEDIDStructure, does not run for the bad value.
                    this.textBoxCEAPxlClk.Text = "1.00";
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Pixel Clock must be in the range of 0.01 MHz to 655.35 MHz in 10 kHz steps",
                                                      "Format error",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.textBoxCEAPxlClk.Text = "1.00";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// KeyPress filter for the pixel clock box: digits, control keys such as Backspace, and '.'
        /// pass, and any other key is swallowed by setting Handled. Pasted text does not raise
        /// KeyPress, which is why the Validating handler still parses and range-checks the text.
        /// </summary>
        private void digit_coma_control_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// KeyPress filter for the integer boxes: only digits and control keys pass, so '.', '-'
        /// and letters cannot be typed.
        /// </summary>
        private void digit_control_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Each field validator below follows the same steps: parse, check the range, and on
        /// failure show a warning, reset the box to 0 and cancel so focus stays. Horizontal active
        /// pixels accept 0 to 4095, the span of a 12-bit value.
        /// </summary>
        private void textBoxCEAHActPxl_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                double DBValue_f = System.Convert.ToDouble(this.textBoxCEAHActPxl.Text, new CultureInfo("en-US"));
                // A typed 4096 fails the upper bound, so the box reverts to 0 and stays focused.
                if ((DBValue_f < 0) || (DBValue_f > 4095))
                {
                    System.Windows.Forms.MessageBox.Show("Horizontal Active Pixels must be in the range of 0 to 4095",
                                                          "Format error",
                                                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.textBoxCEAHActPxl.Text = "0";
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Horizontal Active Pixels must be in the range of 0 to 4095",
                                                      "Format error",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.textBoxCEAHActPxl.Text = "0";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Horizontal blanking accepts 0 to 4095 and is parsed as an en-US double like the active
        /// pixel field.
        /// </summary>
        private void textBoxCEAHBlank_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                double DBValue_f = System.Convert.ToDouble(this.textBoxCEAHBlank.Text, new CultureInfo("en-US"));
                if ((DBValue_f < 0) || (DBValue_f > 4095))
                {
                    System.Windows.Forms.MessageBox.Show("Horizontal Blanking must be in the range of 0 to 4095",
                                                          "Format error",
                                                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.textBoxCEAHBlank.Text = "0";
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Horizontal Blanking must be in the range of 0 to 4095",
                                                      "Format error",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.textBoxCEAHBlank.Text = "0";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Horizontal front porch allows only 0 to 1023, a narrower range than the active and
        /// blanking fields.
        /// </summary>
        private void textBoxCEAHFPorch_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                double DBValue_f = System.Convert.ToDouble(this.textBoxCEAHFPorch.Text, new CultureInfo("en-US"));
                if ((DBValue_f < 0) || (DBValue_f > 1023))
                {
                    System.Windows.Forms.MessageBox.Show("Horizontal Front Porch must be in the range of 0 to 1023",
                                                          "Format error",
                                                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.textBoxCEAHFPorch.Text = "0";
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Horizontal Front Porch must be in the range of 0 to 1023",
                                                      "Format error",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.textBoxCEAHFPorch.Text = "0";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Vertical active lines accept 0 to 4095, the same bounds as the horizontal active field.
        /// </summary>
        private void textBoxCEAVActPxl_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                double DBValue_f = System.Convert.ToDouble(this.textBoxCEAVActPxl.Text, new CultureInfo("en-US"));
                if ((DBValue_f < 0) || (DBValue_f > 4095))
                {
                    System.Windows.Forms.MessageBox.Show("Vertical Active Pixels must be in the range of 0 to 4095",
                                                          "Format error",
                                                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.textBoxCEAVActPxl.Text = "0";
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Vertical Active Pixels must be in the range of 0 to 4095",
                                                      "Format error",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.textBoxCEAVActPxl.Text = "0";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Vertical blanking accepts 0 to 4095.
        /// </summary>
        private void textBoxCEAVBl_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                double DBValue_f = System.Convert.ToDouble(this.textBoxCEAVBl.Text, new CultureInfo("en-US"));
                if ((DBValue_f < 0) || (DBValue_f > 4095))
                {
                    System.Windows.Forms.MessageBox.Show("Vertical Blanking must be in the range of 0 to 4095",
                                                          "Format error",
                                                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.textBoxCEAVBl.Text = "0";
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Vertical Blanking must be in the range of 0 to 4095",
                                                      "Format error",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.textBoxCEAVBl.Text = "0";
                e.Cancel = true;
            }
        }

        private void textBoxCEAVFPorch_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                byte DBValue_f = System.Convert.ToByte(this.textBoxCEAVFPorch.Text);
                if ((DBValue_f > 63))
                {
                    System.Windows.Forms.MessageBox.Show("Vertical Front Porch must be in the range of 0 to 63",
                                                          "Format error",
                                                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.textBoxCEAVFPorch.Text = "0";
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Vertical Front Porch must be in the range of 0 to 63",
                                                      "Format error",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.textBoxCEAVFPorch.Text = "0";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Horizontal sync width accepts 0 to 1023 and is parsed as an en-US double like the other
        /// horizontal fields.
        /// </summary>
        private void textBoxCEAHSyncWidth_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                double DBValue_f = System.Convert.ToDouble(this.textBoxCEAHSyncWidth.Text, new CultureInfo("en-US"));
                if ((DBValue_f < 0) || (DBValue_f > 1023))
                {
                    System.Windows.Forms.MessageBox.Show("Horizontal Sync Width must be in the range of 0 to 1023",
                                                          "Format error",
                                                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.textBoxCEAHSyncWidth.Text = "0";
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Horizontal Sync Width must be in the range of 0 to 1023",
                                                      "Format error",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.textBoxCEAHSyncWidth.Text = "0";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Mirrors the vertical front porch handler with a byte parse and 0 to 63 accepted. For
        /// example, '70' parses and fails the check, while '300' overflows into the catch; both end
        /// with the box reset to 0.
        /// </summary>
        private void textBoxCEAVSyncWidth_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                byte DBValue_f = System.Convert.ToByte(this.textBoxCEAVSyncWidth.Text);
                if ((DBValue_f > 63))
                {
                    System.Windows.Forms.MessageBox.Show("Vertical Sync Width must be in the range of 0 to 63",
                                                          "Format error",
                                                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.textBoxCEAVSyncWidth.Text = "0";
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Vertical Sync Width must be in the range of 0 to 63",
                                                      "Format error",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.textBoxCEAVSyncWidth.Text = "0";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Horizontal image size, read from textBoxCEAHSize, accepts 0 to 4095.
        /// </summary>
        private void textBoxCEAHImSize_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                double DBValue_f = System.Convert.ToDouble(this.textBoxCEAHSize.Text, new CultureInfo("en-US"));
                if ((DBValue_f < 0) || (DBValue_f > 4095))
                {
                    System.Windows.Forms.MessageBox.Show("Horizontal Image Size must be in the range of 0 to 4095",
                                                          "Format error",
                                                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.textBoxCEAHSize.Text = "0";
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Horizontal Image Size must be in the range of 0 to 4095",
                                                      "Format error",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.textBoxCEAHSize.Text = "0";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Vertical image size, read from textBoxCEAVSize, accepts 0 to 4095.
        /// </summary>
        private void textBoxCEAVImSize_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                double DBValue_f = System.Convert.ToDouble(this.textBoxCEAVSize.Text, new CultureInfo("en-US"));
                if ((DBValue_f < 0) || (DBValue_f > 4095))
                {
                    System.Windows.Forms.MessageBox.Show("Vertical Image Size must be in the range of 0 to 4095",
                                                          "Format error",
                                                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.textBoxCEAVSize.Text = "0";
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Vertical Image Size must be in the range of 0 to 4095",
                                                      "Format error",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.textBoxCEAVSize.Text = "0";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Horizontal border is parsed with Convert.ToByte, so text outside 0 to 255, such as '256'
        /// or '-1', throws and is caught, showing the same warning and resetting the box to 0.
        /// </summary>
        private void textBoxCEAHBorder_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                byte DBValue_f = System.Convert.ToByte(this.textBoxCEAHBorder.Text);
                if ((DBValue_f > 255))
                {
                    System.Windows.Forms.MessageBox.Show("Horizontal Border must be in the range of 0 to 255",
                                                          "Format error",
                                                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.textBoxCEAHBorder.Text = "0";
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Horizontal Border must be in the range of 0 to 255",
                                                      "Format error",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.textBoxCEAHBorder.Text = "0";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Vertical border uses the same byte parse, so '256' or '-1' reaches the catch and the box
        /// reverts to 0.
        /// </summary>
        private void textBoxCEAVBorder_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                byte DBValue_f = System.Convert.ToByte(this.textBoxCEAVBorder.Text);
                if ((DBValue_f > 255))
                {
                    System.Windows.Forms.MessageBox.Show("Vertical Border must be in the range of 0 to 255",
                                                          "Format error",
                                                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.textBoxCEAVBorder.Text = "0";
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Vertical Border must be in the range of 0 to 255",
                                                      "Format error",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.textBoxCEAVBorder.Text = "0";
                e.Cancel = true;
            }
        }


        #endregion

        /// <summary>
        /// Shared CheckedChanged handler for the four sync type radio buttons. It relabels the two
        /// option checkboxes and their tooltips to match whichever type is checked now, then
        /// refreshes. CheckedChanged fires for both the button being cleared and the one being set,
        /// so one switch runs this twice, and each run reads the current group state rather than
        /// the sender.
        /// </summary>
        private void radioButtonCEASyncSignalDef_CheckedChanged(object sender, EventArgs e)
        {
            // Analog and bipolar analog give both options the same meaning: serrations on option 1
            // and sync on RGB on option 2.
            if (this.radioButtonCEAAnal.Checked)
            {
                this.checkBoxCEASyncOption1.Text = "Serrations";
                this.checkBoxCEASyncOption2.Text = "On RGB";
                this.mtoolTipHexa.SetToolTip(this.checkBoxCEASyncOption1, "With Serration (H-sync during V-sync)");
                this.mtoolTipHexa.SetToolTip(this.checkBoxCEASyncOption2, "Sync On all Three (RGB) Video Signals");
            }
            else if (this.radioButtonCEABipolarAnal.Checked)
            {
                this.checkBoxCEASyncOption1.Text = "Serrations";
                this.checkBoxCEASyncOption2.Text = "On RGB";
                this.mtoolTipHexa.SetToolTip(this.checkBoxCEASyncOption1, "With Serration (H-sync during V-sync)");
                this.mtoolTipHexa.SetToolTip(this.checkBoxCEASyncOption2, "Sync On all Three (RGB) Video Signals");
            }
            else if (this.radioButtonCEADigitComp.Checked)
            {
                // Digital composite keeps serrations on option 1 but turns option 2 into a
                // horizontal sync polarity flag.
                this.checkBoxCEASyncOption1.Text = "Serrations";
                this.checkBoxCEASyncOption2.Text = "H. Sync Polarity (+)";
                this.mtoolTipHexa.SetToolTip(this.checkBoxCEASyncOption1, "With Serration (H-sync during V-sync)");
                this.mtoolTipHexa.SetToolTip(this.checkBoxCEASyncOption2, "Horizontal Sync is Positive");
            }
            else if (this.radioButtonCEADigitSep.Checked)
            {
                // Digital separate turns both options into polarity flags, vertical on option 1
                // and horizontal on option 2.
                this.checkBoxCEASyncOption1.Text = "V. Sync Polarity (+)";
                this.checkBoxCEASyncOption2.Text = "H. Sync Polarity (+)";
                this.mtoolTipHexa.SetToolTip(this.checkBoxCEASyncOption1, "Vertical Sync is Positive");
                this.mtoolTipHexa.SetToolTip(this.checkBoxCEASyncOption2, "Horizontal Sync is Positive");
            }

            // Only labels and tooltips change above; the checked state of both option checkboxes
            // is kept as it was, and RefreshEDIDStructure receives this handler's sender and
            // arguments.
            RefreshEDIDStructure(sender, e);
        }

        /// <summary>
        /// Marks the following control changes as programmatic; pair each call with EnableEvent, as
        /// the constructor does around the initial combo selection.
        /// </summary>
        private void DisableEvent()
        {
            mEvenDisabled_b = true;
        }

        /// <summary>
        /// Lowers the flag raised by DisableEvent, so later control changes count as user changes
        /// again.
        /// </summary>
        private void EnableEvent()
        {
            mEvenDisabled_b = false;
        }

        #endregion
        #endregion
    }
}
