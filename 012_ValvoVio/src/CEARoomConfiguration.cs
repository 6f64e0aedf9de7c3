/*
 * A user control that edits one room configuration entry of a CEA extension block through nested
 * tab pages. A Speaker page holds a speaker count, presence-mask checkboxes and per-axis maximum
 * distances, and a Display page holds signed X/Y/Z coordinates. Controls start disabled and unlock
 * in a chain: checking Speaker enables SLD, the count and the mask; checking SLD enables the axis
 * maxima and the Display checkbox; checking Display enables the coordinates. Unchecking a level
 * disables and resets everything below it. Every handler, mask checkbox and numeric field ends in
 * a call to RefreshEDIDStructure.
 */
using System;
using System.Windows.Forms;

namespace ValvoVio
{
    //*************************************************************
    // CEARoomConfiguration Class
    // Each CEARoomConfiguration instance represents a tab page of
    // the Block tab container overview.
    //*************************************************************
    public partial class CEARoomConfiguration : UserControl
    {
        #region Class Members Declaration

        // Constructor member variable

        /// Instance of the main form. Used to refresh the EDID and the dialog box
        private MainForm mMainForm_O;

        /// Extension Order Number. In case of multiple extensions, get the index of the current one
        private int mCEAExtensionIdx_i;

        /// Block Number. Get the CEA block index where this room configuration is stored
        private int mBlockIdx_i;

        /// Event disabler (Avoid firing SelectedIndexChanged event on initialization)
        private bool mEvenDisabled_b;

        /// CEAExtension instance. The parent of this instance
        private CEAExtension mCEAExtension_O;

        // Components

        /// Tooltip that will be displayed above each component
        private ToolTip mtoolTipHexa;

        /// <summary>
        /// Display tab controls: the designer limits the three coordinate spinners to -128..127,
        /// and each spinner is mirrored into a read-only text box showing its value divided by 64.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageDisplay;
        private System.Windows.Forms.NumericUpDown numericUpDownDisplayZ;
        private System.Windows.Forms.NumericUpDown numericUpDownDisplayY;
        private System.Windows.Forms.NumericUpDown numericUpDownDisplayX;
        private System.Windows.Forms.Label labelDisplayZ;
        private System.Windows.Forms.Label labelDisplayY;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxDisplay;
        private System.Windows.Forms.TabPage tabPageSpeaker;
        private System.Windows.Forms.TabControl tabControlSpeaker;
        private System.Windows.Forms.TabPage tabPageSpeakerInfo;
        private System.Windows.Forms.Label labelSpeakerCount;
        /// <summary>
        /// Speaker information controls: the designer limits the axis maxima to 0..255 and the
        /// speaker count to 0..31, and all of them start disabled.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownXMax;
        private System.Windows.Forms.NumericUpDown numericUpDownYMax;
        private System.Windows.Forms.Label labelZMax;
        private System.Windows.Forms.Label labelYMax;
        private System.Windows.Forms.Label labelXMax;
        private System.Windows.Forms.NumericUpDown numericUpDownZMax;
        private System.Windows.Forms.NumericUpDown numericUpDownSpeakerCount;
        private System.Windows.Forms.CheckBox checkBoxSLD;
        private System.Windows.Forms.CheckBox checkBoxSpeaker;
        private System.Windows.Forms.TabPage tabPagePresenceMask;
        /// <summary>
        /// Twenty presence-mask checkboxes, each wired directly to RefreshEDIDStructure; they start
        /// disabled and only checkBoxSpeaker_CheckedChanged enables them.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxRLCRRC;
        private System.Windows.Forms.CheckBox checkBoxTpLSTpRS;
        private System.Windows.Forms.CheckBox checkBoxBtFLBtFR;
        private System.Windows.Forms.CheckBox checkBoxBtFC;
        private System.Windows.Forms.CheckBox checkBoxTpBLTpBR;
        private System.Windows.Forms.CheckBox checkBoxTpSiLTpSiR;
        private System.Windows.Forms.CheckBox checkBoxSiLSiR;
        private System.Windows.Forms.CheckBox checkBoxTpBC;
        private System.Windows.Forms.CheckBox checkBoxLFE2;
        private System.Windows.Forms.CheckBox checkBoxLSRS;
        private System.Windows.Forms.CheckBox checkBoxTpFC;
        private System.Windows.Forms.CheckBox checkBoxTpC;
        private System.Windows.Forms.CheckBox checkBoxTpFLTpFR;
        private System.Windows.Forms.CheckBox checkBoxFLWFRW;
        private System.Windows.Forms.CheckBox checkBoxFLCFRC;
        private System.Windows.Forms.CheckBox checkBoxBC;
        private System.Windows.Forms.CheckBox checkBoxBLBR;
        private System.Windows.Forms.CheckBox checkBoxFC;
        private System.Windows.Forms.CheckBox checkBoxLFE1;
        private System.Windows.Forms.CheckBox checkBoxFLFR;
        private System.Windows.Forms.TabControl tabControlRoomConfiguration;
        private System.Windows.Forms.Label labelRealZ;
        private System.Windows.Forms.Label labelRealY;
        private System.Windows.Forms.Label labelRealX;
        private System.Windows.Forms.TextBox textBoxRealZ;
        private System.Windows.Forms.TextBox textBoxRealY;
        private System.Windows.Forms.TextBox textBoxRealX;
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and the null check in
        /// Dispose skips it.
        /// </summary>
        private System.ComponentModel.Container components;

        #endregion

        #region CEARoomConfiguration Constructor / Destructor

        /// <summary>
        /// toolTipHexa must be non-null, because SetToolTip is called on it below; the other
        /// references are only stored in fields.
        /// </summary>
        public CEARoomConfiguration(int CEAExtensionIdx_i, int BlockIdx_i, MainForm MainForm_O, ToolTip toolTipHexa, CEAExtension CEAExtension_O)
        {
            // Initializing instance member variables
            mMainForm_O = MainForm_O;
            mCEAExtensionIdx_i = CEAExtensionIdx_i;
            mBlockIdx_i = BlockIdx_i;
            mEvenDisabled_b = false;
            mCEAExtension_O = CEAExtension_O;
            mtoolTipHexa = toolTipHexa;

            // Must run before the SetToolTip calls, since the control fields are null until this
            // creates them.
            InitializeComponent();

            // Tooltip initialisation
            mtoolTipHexa.SetToolTip(checkBoxSLD, "Speaker Location Descriptor");
            mtoolTipHexa.SetToolTip(numericUpDownXMax, "Maximum distance along the X axis from the PLP to the furthest speaker in dm");
            mtoolTipHexa.SetToolTip(numericUpDownYMax, "Maximum distance along the Y axis from the PLP to the furthest speaker in dm");
            mtoolTipHexa.SetToolTip(numericUpDownZMax, "Maximum distance along the Z axis from the PLP to the furthest speaker in dm");
            // The range quoted in these tooltips matches the Minimum and Maximum the designer sets
            // on the three display spinners.
            mtoolTipHexa.SetToolTip(numericUpDownDisplayX, "Normalized position of this speaker on X axis relative to PLP represented by a Coordinate Value.\n" +
                                                        "The Real X Position represent the normalized parameter represented in 1.6 signed two's complement format.\n" +
                                                        "The Unit Resolution of the axis can be computed as followed:\nXmax*(1/64).\nRange from -128 to 127.");
            mtoolTipHexa.SetToolTip(numericUpDownDisplayY, "Normalized position of this speaker on X axis relative to PLP represented by a Coordinate Value.\n" +
                                                        "The Real X Position represent the normalized parameter represented in 1.6 signed two's complement format.\n" +
                                                        "The Unit Resolution of the axis can be computed as followed:\nXmax*(1/64).\nRange from -128 to 127.");
            mtoolTipHexa.SetToolTip(numericUpDownDisplayZ, "Normalized position of this speaker on X axis relative to PLP represented by a Coordinate Value.\n" +
                                                        "The Real X Position represent the normalized parameter represented in 1.6 signed two's complement format.\n" +
                                                        "The Unit Resolution of the axis can be computed as followed:\nXmax*(1/64).\nRange from -128 to 127.");
            // The text boxes show value/64, so multiplying by the axis maximum gives a distance in
            // the same unit as XMax, YMax or ZMax.
            mtoolTipHexa.SetToolTip(textBoxRealX, "This value must be multiplied to the Unit Resolution of the axis to obtain the real distance from the PLP");
            mtoolTipHexa.SetToolTip(textBoxRealY, "This value must be multiplied to the Unit Resolution of the axis to obtain the real distance from the PLP");
            mtoolTipHexa.SetToolTip(textBoxRealZ, "This value must be multiplied to the Unit Resolution of the axis to obtain the real distance from the PLP");

            // Disabling and enabling the event to initialize the refresh of EDID behind
            DisableEvent();
            // After this pair the flag is false again, the same value it was given above, so later
            // user edits start with it cleared.
            EnableEvent();
        }

        #endregion

        #region Destructor

        // Dispose the components container
        protected override void Dispose(bool disposing)
        {
            // components is null in this control, so only base.Dispose releases the child
            // controls.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds two tab levels: tabControlRoomConfiguration holds Speaker and Display, and
        /// Speaker holds an inner tab control with the Speaker Informations and Presence Mask
        /// pages. Only checkBoxSpeaker starts enabled. Handlers are attached here, so they can fire
        /// as soon as the constructor returns. BeginInit/EndInit around each spinner defers value
        /// checks until its Minimum and Maximum are both set.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPageDisplay = new System.Windows.Forms.TabPage();
            this.textBoxRealZ = new System.Windows.Forms.TextBox();
            this.textBoxRealY = new System.Windows.Forms.TextBox();
            this.textBoxRealX = new System.Windows.Forms.TextBox();
            this.labelRealZ = new System.Windows.Forms.Label();
            this.labelRealY = new System.Windows.Forms.Label();
            this.labelRealX = new System.Windows.Forms.Label();
            this.numericUpDownDisplayZ = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownDisplayY = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownDisplayX = new System.Windows.Forms.NumericUpDown();
            this.labelDisplayZ = new System.Windows.Forms.Label();
            this.labelDisplayY = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxDisplay = new System.Windows.Forms.CheckBox();
            this.tabPageSpeaker = new System.Windows.Forms.TabPage();
            this.tabControlSpeaker = new System.Windows.Forms.TabControl();
            this.tabPageSpeakerInfo = new System.Windows.Forms.TabPage();
            this.labelSpeakerCount = new System.Windows.Forms.Label();
            this.numericUpDownXMax = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownYMax = new System.Windows.Forms.NumericUpDown();
            this.labelZMax = new System.Windows.Forms.Label();
            this.labelYMax = new System.Windows.Forms.Label();
            this.labelXMax = new System.Windows.Forms.Label();
            this.numericUpDownZMax = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSpeakerCount = new System.Windows.Forms.NumericUpDown();
            this.checkBoxSLD = new System.Windows.Forms.CheckBox();
            this.checkBoxSpeaker = new System.Windows.Forms.CheckBox();
            this.tabPagePresenceMask = new System.Windows.Forms.TabPage();
            this.checkBoxRLCRRC = new System.Windows.Forms.CheckBox();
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
            this.tabControlRoomConfiguration = new System.Windows.Forms.TabControl();
            this.tabPageDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDisplayZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDisplayY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDisplayX)).BeginInit();
            this.tabPageSpeaker.SuspendLayout();
            this.tabControlSpeaker.SuspendLayout();
            this.tabPageSpeakerInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownXMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownYMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownZMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeakerCount)).BeginInit();
            this.tabPagePresenceMask.SuspendLayout();
            this.tabControlRoomConfiguration.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPageDisplay
            // 
            this.tabPageDisplay.Controls.Add(this.textBoxRealZ);
            this.tabPageDisplay.Controls.Add(this.textBoxRealY);
            this.tabPageDisplay.Controls.Add(this.textBoxRealX);
            this.tabPageDisplay.Controls.Add(this.labelRealZ);
            this.tabPageDisplay.Controls.Add(this.labelRealY);
            this.tabPageDisplay.Controls.Add(this.labelRealX);
            this.tabPageDisplay.Controls.Add(this.numericUpDownDisplayZ);
            this.tabPageDisplay.Controls.Add(this.numericUpDownDisplayY);
            this.tabPageDisplay.Controls.Add(this.numericUpDownDisplayX);
            this.tabPageDisplay.Controls.Add(this.labelDisplayZ);
            this.tabPageDisplay.Controls.Add(this.labelDisplayY);
            this.tabPageDisplay.Controls.Add(this.label1);
            this.tabPageDisplay.Controls.Add(this.checkBoxDisplay);
            this.tabPageDisplay.Location = new System.Drawing.Point(4, 22);
            this.tabPageDisplay.Name = "tabPageDisplay";
            this.tabPageDisplay.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDisplay.Size = new System.Drawing.Size(547, 215);
            this.tabPageDisplay.TabIndex = 1;
            this.tabPageDisplay.Text = "Display";
            this.tabPageDisplay.UseVisualStyleBackColor = true;
            // 
            // textBoxRealZ
            // 
            this.textBoxRealZ.Location = new System.Drawing.Point(308, 114);
            this.textBoxRealZ.Name = "textBoxRealZ";
            this.textBoxRealZ.ReadOnly = true;
            this.textBoxRealZ.Size = new System.Drawing.Size(100, 20);
            this.textBoxRealZ.TabIndex = 12;
            // 
            // textBoxRealY
            // 
            this.textBoxRealY.Location = new System.Drawing.Point(308, 84);
            this.textBoxRealY.Name = "textBoxRealY";
            this.textBoxRealY.ReadOnly = true;
            this.textBoxRealY.Size = new System.Drawing.Size(100, 20);
            this.textBoxRealY.TabIndex = 11;
            // 
            // textBoxRealX
            // 
            this.textBoxRealX.Location = new System.Drawing.Point(308, 54);
            this.textBoxRealX.Name = "textBoxRealX";
            this.textBoxRealX.ReadOnly = true;
            this.textBoxRealX.Size = new System.Drawing.Size(100, 20);
            this.textBoxRealX.TabIndex = 10;
            // 
            // labelRealZ
            // 
            this.labelRealZ.AutoSize = true;
            this.labelRealZ.Location = new System.Drawing.Point(222, 117);
            this.labelRealZ.Name = "labelRealZ";
            this.labelRealZ.Size = new System.Drawing.Size(79, 13);
            this.labelRealZ.TabIndex = 9;
            this.labelRealZ.Text = "Display Z Real:";
            // 
            // labelRealY
            // 
            this.labelRealY.AutoSize = true;
            this.labelRealY.Location = new System.Drawing.Point(222, 87);
            this.labelRealY.Name = "labelRealY";
            this.labelRealY.Size = new System.Drawing.Size(79, 13);
            this.labelRealY.TabIndex = 8;
            this.labelRealY.Text = "Display Y Real:";
            // 
            // labelRealX
            // 
            this.labelRealX.AutoSize = true;
            this.labelRealX.Location = new System.Drawing.Point(222, 57);
            this.labelRealX.Name = "labelRealX";
            this.labelRealX.Size = new System.Drawing.Size(79, 13);
            this.labelRealX.TabIndex = 7;
            this.labelRealX.Text = "Display X Real:";
            // 
            // numericUpDownDisplayZ
            // 
            this.numericUpDownDisplayZ.Enabled = false;
            this.numericUpDownDisplayZ.Location = new System.Drawing.Point(75, 115);
            this.numericUpDownDisplayZ.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numericUpDownDisplayZ.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.numericUpDownDisplayZ.Name = "numericUpDownDisplayZ";
            this.numericUpDownDisplayZ.Size = new System.Drawing.Size(63, 20);
            this.numericUpDownDisplayZ.TabIndex = 6;
            this.numericUpDownDisplayZ.ValueChanged += new System.EventHandler(this.numericUpDownDisplayZ_ValueChanged);
            // 
            // numericUpDownDisplayY
            // 
            this.numericUpDownDisplayY.Enabled = false;
            this.numericUpDownDisplayY.Location = new System.Drawing.Point(75, 85);
            this.numericUpDownDisplayY.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numericUpDownDisplayY.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.numericUpDownDisplayY.Name = "numericUpDownDisplayY";
            this.numericUpDownDisplayY.Size = new System.Drawing.Size(63, 20);
            this.numericUpDownDisplayY.TabIndex = 5;
            this.numericUpDownDisplayY.ValueChanged += new System.EventHandler(this.numericUpDownDisplayY_ValueChanged);
            // 
            // numericUpDownDisplayX
            // 
            this.numericUpDownDisplayX.Enabled = false;
            this.numericUpDownDisplayX.Location = new System.Drawing.Point(75, 55);
            this.numericUpDownDisplayX.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numericUpDownDisplayX.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.numericUpDownDisplayX.Name = "numericUpDownDisplayX";
            this.numericUpDownDisplayX.Size = new System.Drawing.Size(63, 20);
            this.numericUpDownDisplayX.TabIndex = 4;
            this.numericUpDownDisplayX.ValueChanged += new System.EventHandler(this.numericUpDownDisplayX_ValueChanged);
            // 
            // labelDisplayZ
            // 
            this.labelDisplayZ.AutoSize = true;
            this.labelDisplayZ.Location = new System.Drawing.Point(15, 117);
            this.labelDisplayZ.Name = "labelDisplayZ";
            this.labelDisplayZ.Size = new System.Drawing.Size(54, 13);
            this.labelDisplayZ.TabIndex = 3;
            this.labelDisplayZ.Text = "Display Z:";
            // 
            // labelDisplayY
            // 
            this.labelDisplayY.AutoSize = true;
            this.labelDisplayY.Location = new System.Drawing.Point(15, 87);
            this.labelDisplayY.Name = "labelDisplayY";
            this.labelDisplayY.Size = new System.Drawing.Size(54, 13);
            this.labelDisplayY.TabIndex = 2;
            this.labelDisplayY.Text = "Display Y:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Display X:";
            // 
            // checkBoxDisplay
            // 
            this.checkBoxDisplay.AutoSize = true;
            this.checkBoxDisplay.Enabled = false;
            this.checkBoxDisplay.Location = new System.Drawing.Point(15, 15);
            this.checkBoxDisplay.Name = "checkBoxDisplay";
            this.checkBoxDisplay.Size = new System.Drawing.Size(60, 17);
            this.checkBoxDisplay.TabIndex = 0;
            this.checkBoxDisplay.Text = "Display";
            this.checkBoxDisplay.UseVisualStyleBackColor = true;
            this.checkBoxDisplay.CheckedChanged += new System.EventHandler(this.checkBoxDisplay_CheckedChanged);
            // 
            // tabPageSpeaker
            // 
            this.tabPageSpeaker.Controls.Add(this.tabControlSpeaker);
            this.tabPageSpeaker.Location = new System.Drawing.Point(4, 22);
            this.tabPageSpeaker.Name = "tabPageSpeaker";
            this.tabPageSpeaker.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSpeaker.Size = new System.Drawing.Size(547, 215);
            this.tabPageSpeaker.TabIndex = 0;
            this.tabPageSpeaker.Text = "Speaker";
            this.tabPageSpeaker.UseVisualStyleBackColor = true;
            // 
            // tabControlSpeaker
            // 
            this.tabControlSpeaker.Controls.Add(this.tabPageSpeakerInfo);
            this.tabControlSpeaker.Controls.Add(this.tabPagePresenceMask);
            this.tabControlSpeaker.Location = new System.Drawing.Point(6, 6);
            this.tabControlSpeaker.Name = "tabControlSpeaker";
            this.tabControlSpeaker.SelectedIndex = 0;
            this.tabControlSpeaker.Size = new System.Drawing.Size(535, 203);
            this.tabControlSpeaker.TabIndex = 0;
            // 
            // tabPageSpeakerInfo
            // 
            this.tabPageSpeakerInfo.Controls.Add(this.labelSpeakerCount);
            this.tabPageSpeakerInfo.Controls.Add(this.numericUpDownXMax);
            this.tabPageSpeakerInfo.Controls.Add(this.numericUpDownYMax);
            this.tabPageSpeakerInfo.Controls.Add(this.labelZMax);
            this.tabPageSpeakerInfo.Controls.Add(this.labelYMax);
            this.tabPageSpeakerInfo.Controls.Add(this.labelXMax);
            this.tabPageSpeakerInfo.Controls.Add(this.numericUpDownZMax);
            this.tabPageSpeakerInfo.Controls.Add(this.numericUpDownSpeakerCount);
            this.tabPageSpeakerInfo.Controls.Add(this.checkBoxSLD);
            this.tabPageSpeakerInfo.Controls.Add(this.checkBoxSpeaker);
            this.tabPageSpeakerInfo.Location = new System.Drawing.Point(4, 22);
            this.tabPageSpeakerInfo.Name = "tabPageSpeakerInfo";
            this.tabPageSpeakerInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSpeakerInfo.Size = new System.Drawing.Size(527, 177);
            this.tabPageSpeakerInfo.TabIndex = 0;
            this.tabPageSpeakerInfo.Text = "Speaker Informations";
            this.tabPageSpeakerInfo.UseVisualStyleBackColor = true;
            // 
            // labelSpeakerCount
            // 
            this.labelSpeakerCount.AutoSize = true;
            this.labelSpeakerCount.Location = new System.Drawing.Point(225, 17);
            this.labelSpeakerCount.Name = "labelSpeakerCount";
            this.labelSpeakerCount.Size = new System.Drawing.Size(81, 13);
            this.labelSpeakerCount.TabIndex = 11;
            this.labelSpeakerCount.Text = "Speaker Count:";
            // 
            // numericUpDownXMax
            // 
            this.numericUpDownXMax.Enabled = false;
            this.numericUpDownXMax.Location = new System.Drawing.Point(70, 55);
            this.numericUpDownXMax.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownXMax.Name = "numericUpDownXMax";
            this.numericUpDownXMax.Size = new System.Drawing.Size(59, 20);
            this.numericUpDownXMax.TabIndex = 10;
            this.numericUpDownXMax.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // numericUpDownYMax
            // 
            this.numericUpDownYMax.Enabled = false;
            this.numericUpDownYMax.Location = new System.Drawing.Point(70, 90);
            this.numericUpDownYMax.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownYMax.Name = "numericUpDownYMax";
            this.numericUpDownYMax.Size = new System.Drawing.Size(59, 20);
            this.numericUpDownYMax.TabIndex = 9;
            this.numericUpDownYMax.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // labelZMax
            // 
            this.labelZMax.AutoSize = true;
            this.labelZMax.Location = new System.Drawing.Point(24, 127);
            this.labelZMax.Name = "labelZMax";
            this.labelZMax.Size = new System.Drawing.Size(40, 13);
            this.labelZMax.TabIndex = 8;
            this.labelZMax.Text = "Z Max:";
            // 
            // labelYMax
            // 
            this.labelYMax.AutoSize = true;
            this.labelYMax.Location = new System.Drawing.Point(24, 92);
            this.labelYMax.Name = "labelYMax";
            this.labelYMax.Size = new System.Drawing.Size(40, 13);
            this.labelYMax.TabIndex = 7;
            this.labelYMax.Text = "Y Max:";
            // 
            // labelXMax
            // 
            this.labelXMax.AutoSize = true;
            this.labelXMax.Location = new System.Drawing.Point(24, 57);
            this.labelXMax.Name = "labelXMax";
            this.labelXMax.Size = new System.Drawing.Size(40, 13);
            this.labelXMax.TabIndex = 6;
            this.labelXMax.Text = "X Max:";
            // 
            // numericUpDownZMax
            // 
            this.numericUpDownZMax.Enabled = false;
            this.numericUpDownZMax.Location = new System.Drawing.Point(70, 125);
            this.numericUpDownZMax.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownZMax.Name = "numericUpDownZMax";
            this.numericUpDownZMax.Size = new System.Drawing.Size(59, 20);
            this.numericUpDownZMax.TabIndex = 5;
            this.numericUpDownZMax.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // numericUpDownSpeakerCount
            // 
            this.numericUpDownSpeakerCount.Enabled = false;
            this.numericUpDownSpeakerCount.Location = new System.Drawing.Point(312, 15);
            this.numericUpDownSpeakerCount.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.numericUpDownSpeakerCount.Name = "numericUpDownSpeakerCount";
            this.numericUpDownSpeakerCount.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownSpeakerCount.TabIndex = 2;
            this.numericUpDownSpeakerCount.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxSLD
            // 
            this.checkBoxSLD.AutoSize = true;
            this.checkBoxSLD.Enabled = false;
            this.checkBoxSLD.Location = new System.Drawing.Point(120, 15);
            this.checkBoxSLD.Name = "checkBoxSLD";
            this.checkBoxSLD.Size = new System.Drawing.Size(47, 17);
            this.checkBoxSLD.TabIndex = 1;
            this.checkBoxSLD.Text = "SLD";
            this.checkBoxSLD.UseVisualStyleBackColor = true;
            this.checkBoxSLD.CheckedChanged += new System.EventHandler(this.checkBoxSLD_CheckedChanged);
            // 
            // checkBoxSpeaker
            // 
            this.checkBoxSpeaker.AutoSize = true;
            this.checkBoxSpeaker.Location = new System.Drawing.Point(27, 15);
            this.checkBoxSpeaker.Name = "checkBoxSpeaker";
            this.checkBoxSpeaker.Size = new System.Drawing.Size(66, 17);
            this.checkBoxSpeaker.TabIndex = 0;
            this.checkBoxSpeaker.Text = "Speaker";
            this.checkBoxSpeaker.UseVisualStyleBackColor = true;
            this.checkBoxSpeaker.CheckedChanged += new System.EventHandler(this.checkBoxSpeaker_CheckedChanged);
            // 
            // tabPagePresenceMask
            // 
            this.tabPagePresenceMask.Controls.Add(this.checkBoxRLCRRC);
            this.tabPagePresenceMask.Controls.Add(this.checkBoxTpLSTpRS);
            this.tabPagePresenceMask.Controls.Add(this.checkBoxBtFLBtFR);
            this.tabPagePresenceMask.Controls.Add(this.checkBoxBtFC);
            this.tabPagePresenceMask.Controls.Add(this.checkBoxTpBLTpBR);
            this.tabPagePresenceMask.Controls.Add(this.checkBoxTpSiLTpSiR);
            this.tabPagePresenceMask.Controls.Add(this.checkBoxSiLSiR);
            this.tabPagePresenceMask.Controls.Add(this.checkBoxTpBC);
            this.tabPagePresenceMask.Controls.Add(this.checkBoxLFE2);
            this.tabPagePresenceMask.Controls.Add(this.checkBoxLSRS);
            this.tabPagePresenceMask.Controls.Add(this.checkBoxTpFC);
            this.tabPagePresenceMask.Controls.Add(this.checkBoxTpC);
            this.tabPagePresenceMask.Controls.Add(this.checkBoxTpFLTpFR);
            this.tabPagePresenceMask.Controls.Add(this.checkBoxFLWFRW);
            this.tabPagePresenceMask.Controls.Add(this.checkBoxFLCFRC);
            this.tabPagePresenceMask.Controls.Add(this.checkBoxBC);
            this.tabPagePresenceMask.Controls.Add(this.checkBoxBLBR);
            this.tabPagePresenceMask.Controls.Add(this.checkBoxFC);
            this.tabPagePresenceMask.Controls.Add(this.checkBoxLFE1);
            this.tabPagePresenceMask.Controls.Add(this.checkBoxFLFR);
            this.tabPagePresenceMask.Location = new System.Drawing.Point(4, 22);
            this.tabPagePresenceMask.Name = "tabPagePresenceMask";
            this.tabPagePresenceMask.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePresenceMask.Size = new System.Drawing.Size(527, 177);
            this.tabPagePresenceMask.TabIndex = 1;
            this.tabPagePresenceMask.Text = "Speaker Presence Mask";
            this.tabPagePresenceMask.UseVisualStyleBackColor = true;
            // 
            // checkBoxRLCRRC
            // 
            this.checkBoxRLCRRC.AutoSize = true;
            this.checkBoxRLCRRC.Enabled = false;
            this.checkBoxRLCRRC.Location = new System.Drawing.Point(132, 65);
            this.checkBoxRLCRRC.Name = "checkBoxRLCRRC";
            this.checkBoxRLCRRC.Size = new System.Drawing.Size(75, 17);
            this.checkBoxRLCRRC.TabIndex = 60;
            this.checkBoxRLCRRC.Text = "RLC/RRC";
            this.checkBoxRLCRRC.UseVisualStyleBackColor = true;
            this.checkBoxRLCRRC.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxTpLSTpRS
            // 
            this.checkBoxTpLSTpRS.AutoSize = true;
            this.checkBoxTpLSTpRS.Enabled = false;
            this.checkBoxTpLSTpRS.Location = new System.Drawing.Point(397, 125);
            this.checkBoxTpLSTpRS.Name = "checkBoxTpLSTpRS";
            this.checkBoxTpLSTpRS.Size = new System.Drawing.Size(85, 17);
            this.checkBoxTpLSTpRS.TabIndex = 59;
            this.checkBoxTpLSTpRS.Text = "TpLS/TpRS";
            this.checkBoxTpLSTpRS.UseVisualStyleBackColor = true;
            this.checkBoxTpLSTpRS.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxBtFLBtFR
            // 
            this.checkBoxBtFLBtFR.AutoSize = true;
            this.checkBoxBtFLBtFR.Enabled = false;
            this.checkBoxBtFLBtFR.Location = new System.Drawing.Point(306, 125);
            this.checkBoxBtFLBtFR.Name = "checkBoxBtFLBtFR";
            this.checkBoxBtFLBtFR.Size = new System.Drawing.Size(77, 17);
            this.checkBoxBtFLBtFR.TabIndex = 58;
            this.checkBoxBtFLBtFR.Text = "BtFL/BtFR";
            this.checkBoxBtFLBtFR.UseVisualStyleBackColor = true;
            this.checkBoxBtFLBtFR.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxBtFC
            // 
            this.checkBoxBtFC.AutoSize = true;
            this.checkBoxBtFC.Enabled = false;
            this.checkBoxBtFC.Location = new System.Drawing.Point(217, 125);
            this.checkBoxBtFC.Name = "checkBoxBtFC";
            this.checkBoxBtFC.Size = new System.Drawing.Size(49, 17);
            this.checkBoxBtFC.TabIndex = 57;
            this.checkBoxBtFC.Text = "BtFC";
            this.checkBoxBtFC.UseVisualStyleBackColor = true;
            this.checkBoxBtFC.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxTpBLTpBR
            // 
            this.checkBoxTpBLTpBR.AutoSize = true;
            this.checkBoxTpBLTpBR.Enabled = false;
            this.checkBoxTpBLTpBR.Location = new System.Drawing.Point(132, 125);
            this.checkBoxTpBLTpBR.Name = "checkBoxTpBLTpBR";
            this.checkBoxTpBLTpBR.Size = new System.Drawing.Size(85, 17);
            this.checkBoxTpBLTpBR.TabIndex = 56;
            this.checkBoxTpBLTpBR.Text = "TpBL/TpBR";
            this.checkBoxTpBLTpBR.UseVisualStyleBackColor = true;
            this.checkBoxTpBLTpBR.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxTpSiLTpSiR
            // 
            this.checkBoxTpSiLTpSiR.AutoSize = true;
            this.checkBoxTpSiLTpSiR.Enabled = false;
            this.checkBoxTpSiLTpSiR.Location = new System.Drawing.Point(41, 125);
            this.checkBoxTpSiLTpSiR.Name = "checkBoxTpSiLTpSiR";
            this.checkBoxTpSiLTpSiR.Size = new System.Drawing.Size(89, 17);
            this.checkBoxTpSiLTpSiR.TabIndex = 55;
            this.checkBoxTpSiLTpSiR.Text = "TpSiL/TpSiR";
            this.checkBoxTpSiLTpSiR.UseVisualStyleBackColor = true;
            this.checkBoxTpSiLTpSiR.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxSiLSiR
            // 
            this.checkBoxSiLSiR.AutoSize = true;
            this.checkBoxSiLSiR.Enabled = false;
            this.checkBoxSiLSiR.Location = new System.Drawing.Point(397, 95);
            this.checkBoxSiLSiR.Name = "checkBoxSiLSiR";
            this.checkBoxSiLSiR.Size = new System.Drawing.Size(63, 17);
            this.checkBoxSiLSiR.TabIndex = 54;
            this.checkBoxSiLSiR.Text = "SiL/SiR";
            this.checkBoxSiLSiR.UseVisualStyleBackColor = true;
            this.checkBoxSiLSiR.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxTpBC
            // 
            this.checkBoxTpBC.AutoSize = true;
            this.checkBoxTpBC.Enabled = false;
            this.checkBoxTpBC.Location = new System.Drawing.Point(306, 95);
            this.checkBoxTpBC.Name = "checkBoxTpBC";
            this.checkBoxTpBC.Size = new System.Drawing.Size(53, 17);
            this.checkBoxTpBC.TabIndex = 53;
            this.checkBoxTpBC.Text = "TpBC";
            this.checkBoxTpBC.UseVisualStyleBackColor = true;
            this.checkBoxTpBC.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxLFE2
            // 
            this.checkBoxLFE2.AutoSize = true;
            this.checkBoxLFE2.Enabled = false;
            this.checkBoxLFE2.Location = new System.Drawing.Point(217, 95);
            this.checkBoxLFE2.Name = "checkBoxLFE2";
            this.checkBoxLFE2.Size = new System.Drawing.Size(51, 17);
            this.checkBoxLFE2.TabIndex = 52;
            this.checkBoxLFE2.Text = "LFE2";
            this.checkBoxLFE2.UseVisualStyleBackColor = true;
            this.checkBoxLFE2.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxLSRS
            // 
            this.checkBoxLSRS.AutoSize = true;
            this.checkBoxLSRS.Enabled = false;
            this.checkBoxLSRS.Location = new System.Drawing.Point(132, 95);
            this.checkBoxLSRS.Name = "checkBoxLSRS";
            this.checkBoxLSRS.Size = new System.Drawing.Size(59, 17);
            this.checkBoxLSRS.TabIndex = 51;
            this.checkBoxLSRS.Text = "LS/RS";
            this.checkBoxLSRS.UseVisualStyleBackColor = true;
            this.checkBoxLSRS.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxTpFC
            // 
            this.checkBoxTpFC.AutoSize = true;
            this.checkBoxTpFC.Enabled = false;
            this.checkBoxTpFC.Location = new System.Drawing.Point(41, 95);
            this.checkBoxTpFC.Name = "checkBoxTpFC";
            this.checkBoxTpFC.Size = new System.Drawing.Size(52, 17);
            this.checkBoxTpFC.TabIndex = 50;
            this.checkBoxTpFC.Text = "TpFC";
            this.checkBoxTpFC.UseVisualStyleBackColor = true;
            this.checkBoxTpFC.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxTpC
            // 
            this.checkBoxTpC.AutoSize = true;
            this.checkBoxTpC.Enabled = false;
            this.checkBoxTpC.Location = new System.Drawing.Point(397, 65);
            this.checkBoxTpC.Name = "checkBoxTpC";
            this.checkBoxTpC.Size = new System.Drawing.Size(46, 17);
            this.checkBoxTpC.TabIndex = 49;
            this.checkBoxTpC.Text = "TpC";
            this.checkBoxTpC.UseVisualStyleBackColor = true;
            this.checkBoxTpC.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxTpFLTpFR
            // 
            this.checkBoxTpFLTpFR.AutoSize = true;
            this.checkBoxTpFLTpFR.Enabled = false;
            this.checkBoxTpFLTpFR.Location = new System.Drawing.Point(306, 65);
            this.checkBoxTpFLTpFR.Name = "checkBoxTpFLTpFR";
            this.checkBoxTpFLTpFR.Size = new System.Drawing.Size(83, 17);
            this.checkBoxTpFLTpFR.TabIndex = 48;
            this.checkBoxTpFLTpFR.Text = "TpFL/TpFR";
            this.checkBoxTpFLTpFR.UseVisualStyleBackColor = true;
            this.checkBoxTpFLTpFR.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxFLWFRW
            // 
            this.checkBoxFLWFRW.AutoSize = true;
            this.checkBoxFLWFRW.Enabled = false;
            this.checkBoxFLWFRW.Location = new System.Drawing.Point(217, 65);
            this.checkBoxFLWFRW.Name = "checkBoxFLWFRW";
            this.checkBoxFLWFRW.Size = new System.Drawing.Size(79, 17);
            this.checkBoxFLWFRW.TabIndex = 47;
            this.checkBoxFLWFRW.Text = "FLW/FRW";
            this.checkBoxFLWFRW.UseVisualStyleBackColor = true;
            this.checkBoxFLWFRW.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxFLCFRC
            // 
            this.checkBoxFLCFRC.AutoSize = true;
            this.checkBoxFLCFRC.Enabled = false;
            this.checkBoxFLCFRC.Location = new System.Drawing.Point(41, 65);
            this.checkBoxFLCFRC.Name = "checkBoxFLCFRC";
            this.checkBoxFLCFRC.Size = new System.Drawing.Size(71, 17);
            this.checkBoxFLCFRC.TabIndex = 46;
            this.checkBoxFLCFRC.Text = "FLC/FRC";
            this.checkBoxFLCFRC.UseVisualStyleBackColor = true;
            this.checkBoxFLCFRC.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxBC
            // 
            this.checkBoxBC.AutoSize = true;
            this.checkBoxBC.Enabled = false;
            this.checkBoxBC.Location = new System.Drawing.Point(397, 35);
            this.checkBoxBC.Name = "checkBoxBC";
            this.checkBoxBC.Size = new System.Drawing.Size(40, 17);
            this.checkBoxBC.TabIndex = 45;
            this.checkBoxBC.Text = "BC";
            this.checkBoxBC.UseVisualStyleBackColor = true;
            this.checkBoxBC.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxBLBR
            // 
            this.checkBoxBLBR.AutoSize = true;
            this.checkBoxBLBR.Enabled = false;
            this.checkBoxBLBR.Location = new System.Drawing.Point(306, 35);
            this.checkBoxBLBR.Name = "checkBoxBLBR";
            this.checkBoxBLBR.Size = new System.Drawing.Size(59, 17);
            this.checkBoxBLBR.TabIndex = 44;
            this.checkBoxBLBR.Text = "BL/BR";
            this.checkBoxBLBR.UseVisualStyleBackColor = true;
            this.checkBoxBLBR.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxFC
            // 
            this.checkBoxFC.AutoSize = true;
            this.checkBoxFC.Enabled = false;
            this.checkBoxFC.Location = new System.Drawing.Point(217, 35);
            this.checkBoxFC.Name = "checkBoxFC";
            this.checkBoxFC.Size = new System.Drawing.Size(39, 17);
            this.checkBoxFC.TabIndex = 43;
            this.checkBoxFC.Text = "FC";
            this.checkBoxFC.UseVisualStyleBackColor = true;
            this.checkBoxFC.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxLFE1
            // 
            this.checkBoxLFE1.AutoSize = true;
            this.checkBoxLFE1.Enabled = false;
            this.checkBoxLFE1.Location = new System.Drawing.Point(132, 35);
            this.checkBoxLFE1.Name = "checkBoxLFE1";
            this.checkBoxLFE1.Size = new System.Drawing.Size(51, 17);
            this.checkBoxLFE1.TabIndex = 42;
            this.checkBoxLFE1.Text = "LFE1";
            this.checkBoxLFE1.UseVisualStyleBackColor = true;
            this.checkBoxLFE1.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxFLFR
            // 
            this.checkBoxFLFR.AutoSize = true;
            this.checkBoxFLFR.Enabled = false;
            this.checkBoxFLFR.Location = new System.Drawing.Point(41, 35);
            this.checkBoxFLFR.Name = "checkBoxFLFR";
            this.checkBoxFLFR.Size = new System.Drawing.Size(57, 17);
            this.checkBoxFLFR.TabIndex = 41;
            this.checkBoxFLFR.Text = "FL/FR";
            this.checkBoxFLFR.UseVisualStyleBackColor = true;
            this.checkBoxFLFR.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // tabControlRoomConfiguration
            // 
            this.tabControlRoomConfiguration.Controls.Add(this.tabPageSpeaker);
            this.tabControlRoomConfiguration.Controls.Add(this.tabPageDisplay);
            this.tabControlRoomConfiguration.Location = new System.Drawing.Point(3, 3);
            this.tabControlRoomConfiguration.Name = "tabControlRoomConfiguration";
            this.tabControlRoomConfiguration.SelectedIndex = 0;
            this.tabControlRoomConfiguration.Size = new System.Drawing.Size(555, 241);
            this.tabControlRoomConfiguration.TabIndex = 0;
            // 
            // CEARoomConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlRoomConfiguration);
            this.Name = "CEARoomConfiguration";
            this.Size = new System.Drawing.Size(558, 244);
            this.tabPageDisplay.ResumeLayout(false);
            this.tabPageDisplay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDisplayZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDisplayY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDisplayX)).EndInit();
            this.tabPageSpeaker.ResumeLayout(false);
            this.tabControlSpeaker.ResumeLayout(false);
            this.tabPageSpeakerInfo.ResumeLayout(false);
            this.tabPageSpeakerInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownXMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownYMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownZMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeakerCount)).EndInit();
            this.tabPagePresenceMask.ResumeLayout(false);
            this.tabPagePresenceMask.PerformLayout();
            this.tabControlRoomConfiguration.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Public Methods

        // This method will disable the event triggered when the value in the selectedIndex is changed
        private void DisableEvent()
        {
            // Sets the flag true; EnableEvent is its counterpart, and the constructor calls the
            // two back to back.
            mEvenDisabled_b = true;
        }

        // This method will enable the event triggered when the value in the selectedIndex is changed
        private void EnableEvent()
        {
            // Clears the flag so the control returns to its normal state.
            mEvenDisabled_b = false;
        }

        #endregion

        #region Events handler

        #region Speaker Informations

        /// <summary>
        /// Checking only enables children, so they keep their current values, which are zero after
        /// an earlier uncheck. Unchecking disables then resets each child. Each box or count that
        /// actually changes raises its own event, and clearing SLD cascades through its handler to
        /// Display. One uncheck can therefore trigger many refreshes before the final call below.
        /// </summary>
        private void checkBoxSpeaker_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxSpeaker.Checked)
            {
                // Speaker activation
                checkBoxSLD.Enabled = true;
                numericUpDownSpeakerCount.Enabled = true;
                checkBoxFLFR.Enabled = true;
                checkBoxLFE1.Enabled = true;
                checkBoxFC.Enabled = true;
                checkBoxBLBR.Enabled = true;
                checkBoxBC.Enabled = true;
                checkBoxFLCFRC.Enabled = true;
                checkBoxRLCRRC.Enabled = true;
                checkBoxFLWFRW.Enabled = true;
                checkBoxTpFLTpFR.Enabled = true;
                checkBoxTpC.Enabled = true;
                checkBoxTpFC.Enabled = true;
                checkBoxLSRS.Enabled = true;
                checkBoxLFE2.Enabled = true;
                checkBoxTpBC.Enabled = true;
                checkBoxSiLSiR.Enabled = true;
                checkBoxTpSiLTpSiR.Enabled = true;
                checkBoxTpBLTpBR.Enabled = true;
                checkBoxBtFC.Enabled = true;
                checkBoxBtFLBtFR.Enabled = true;
                checkBoxTpLSTpRS.Enabled = true;
            }
            else
            {
                // Speaker Deactivation
                checkBoxSLD.Enabled = false;
                // If SLD was checked, this runs checkBoxSLD_CheckedChanged, which zeros the axis
                // maxima and clears Display before the mask boxes below are cleared.
                checkBoxSLD.Checked = false;
                numericUpDownSpeakerCount.Enabled = false;
                // Zero lies inside the designer range 0..31, and ValueChanged fires only if the
                // count was nonzero.
                numericUpDownSpeakerCount.Value = 0;
                checkBoxFLFR.Enabled = false;
                checkBoxFLFR.Checked = false;
                checkBoxLFE1.Enabled = false;
                checkBoxLFE1.Checked = false;
                checkBoxFC.Enabled = false;
                checkBoxFC.Checked = false;
                checkBoxBLBR.Enabled = false;
                checkBoxBLBR.Checked = false;
                checkBoxBC.Enabled = false;
                checkBoxBC.Checked = false;
                checkBoxFLCFRC.Enabled = false;
                checkBoxFLCFRC.Checked = false;
                checkBoxRLCRRC.Enabled = false;
                checkBoxRLCRRC.Checked = false;
                checkBoxFLWFRW.Enabled = false;
                checkBoxFLWFRW.Checked = false;
                checkBoxTpFLTpFR.Enabled = false;
                checkBoxTpFLTpFR.Checked = false;
                checkBoxTpC.Enabled = false;
                checkBoxTpC.Checked = false;
                checkBoxTpFC.Enabled = false;
                checkBoxTpFC.Checked = false;
                checkBoxLSRS.Enabled = false;
                checkBoxLSRS.Checked = false;
                checkBoxLFE2.Enabled = false;
                checkBoxLFE2.Checked = false;
                checkBoxTpBC.Enabled = false;
                checkBoxTpBC.Checked = false;
                checkBoxSiLSiR.Enabled = false;
                checkBoxSiLSiR.Checked = false;
                checkBoxTpSiLTpSiR.Enabled = false;
                checkBoxTpSiLTpSiR.Checked = false;
                checkBoxTpBLTpBR.Enabled = false;
                checkBoxTpBLTpBR.Checked = false;
                checkBoxBtFC.Enabled = false;
                checkBoxBtFC.Checked = false;
                checkBoxBtFLBtFR.Enabled = false;
                checkBoxBtFLBtFR.Checked = false;
                checkBoxTpLSTpRS.Enabled = false;
                checkBoxTpLSTpRS.Checked = false;
            }
            // Runs even when no child changed value; for example, checking Speaker only enables
            // controls, so this is the sole refresh in that case.
            RefreshEDIDStructure(sender, e);
        }

        /// <summary>
        /// Mirrors the Speaker handler one level down: checking only enables the axis maxima and
        /// the Display checkbox, while unchecking disables them and resets them to zero or
        /// unchecked.
        /// </summary>
        private void checkBoxSLD_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxSLD.Checked)
            {
                // Speaker Location Descriptor activation
                numericUpDownXMax.Enabled = true;
                numericUpDownYMax.Enabled = true;
                numericUpDownZMax.Enabled = true;
                checkBoxDisplay.Enabled = true;
            }
            else
            {
                // Deactivate Speaker Location Descriptor
                numericUpDownXMax.Enabled = false;
                // 0 is the designer Minimum for the axis maxima, so this assignment cannot go out
                // of range.
                numericUpDownXMax.Value = 0;
                numericUpDownYMax.Enabled = false;
                numericUpDownYMax.Value = 0;
                numericUpDownZMax.Enabled = false;
                numericUpDownZMax.Value = 0;
                checkBoxDisplay.Enabled = false;
                // If Display was checked, this runs checkBoxDisplay_CheckedChanged, which zeros
                // the three coordinates and, through their handlers, their real-value text boxes.
                checkBoxDisplay.Checked = false;
            }
            RefreshEDIDStructure(sender, e);
        }

        #endregion

        #region Display Informations

        /// <summary>
        /// Checking only enables the coordinate spinners, whose values stay as they are; unchecking
        /// disables and zeros them.
        /// </summary>
        private void checkBoxDisplay_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxDisplay.Checked)
            {
                // Display Activation
                numericUpDownDisplayX.Enabled = true;
                numericUpDownDisplayY.Enabled = true;
                numericUpDownDisplayZ.Enabled = true;
            }
            else
            {
                // Display Deactivation
                numericUpDownDisplayX.Enabled = false;
                // When X was nonzero, this raises numericUpDownDisplayX_ValueChanged, so
                // textBoxRealX shows 0 and an extra refresh runs before the one at the end of this
                // method.
                numericUpDownDisplayX.Value = 0;
                numericUpDownDisplayY.Enabled = false;
                numericUpDownDisplayY.Value = 0;
                numericUpDownDisplayZ.Enabled = false;
                numericUpDownDisplayZ.Value = 0;
            }
            RefreshEDIDStructure(sender, e);
        }

        private void Refresh(object sender, EventArgs e)
        {

        }

        private void numericUpDownDisplayX_ValueChanged(object sender, EventArgs e)
        {
            // The decimal is cast to sbyte, which covers the whole allowed range of -128..127,
            // then multiplied by 0.015625 (1/64), reading the value as a signed 1.6 fixed-point
            // number. Examples: 32 gives 0.5, -128 gives -2, 127 gives 1.984375. ToString uses the
            // current culture's decimal separator.
            textBoxRealX.Text = ((sbyte)numericUpDownDisplayX.Value * 0.015625).ToString();
            RefreshEDIDStructure(sender, e);
        }

        private void numericUpDownDisplayY_ValueChanged(object sender, EventArgs e)
        {
            // Same scaling as X: for example, -64 gives -1.
            textBoxRealY.Text = ((sbyte)numericUpDownDisplayY.Value * 0.015625).ToString();
            RefreshEDIDStructure(sender, e);
        }

        private void numericUpDownDisplayZ_ValueChanged(object sender, EventArgs e)
        {
            // Same scaling as X: for example, 16 gives 0.25.
            textBoxRealZ.Text = ((sbyte)numericUpDownDisplayZ.Value * 0.015625).ToString();
            RefreshEDIDStructure(sender, e);
        }

        #endregion

        #endregion  
    }
}
