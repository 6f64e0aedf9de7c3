using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.IO;

namespace ValvoVio
{
    public partial class MainForm : Form
    {
        #region Methods

        // Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonHexaViewer = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRegistry = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonReadEDIDFromDELTADvi = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonLoadEDIDToDELTADvi = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelEDIDExtensions = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButtonCEA = new System.Windows.Forms.ToolStripButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hexaEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hexaViewerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.extractEDIDFromRegistryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eDIDVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutValvoVioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.writeEDIDToDELTAdviToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readEDIDFromDELTAdviToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelConversion = new System.Windows.Forms.ToolStripStatusLabel();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.groupBoxOriginalRaw = new System.Windows.Forms.GroupBox();
            this.panelOriginalRaw = new System.Windows.Forms.Panel();
            this.groupBoxModifiedRaw = new System.Windows.Forms.GroupBox();
            this.panelModifiedRaw = new System.Windows.Forms.Panel();
            this.toolTipHexa = new System.Windows.Forms.ToolTip(this.components);
            this.textBoxMinVRate = new System.Windows.Forms.TextBox();
            this.textBoxMaxVRate = new System.Windows.Forms.TextBox();
            this.textBoxMinHRate = new System.Windows.Forms.TextBox();
            this.textBoxMaxHRate = new System.Windows.Forms.TextBox();
            this.textBoxMaxPxlClk = new System.Windows.Forms.TextBox();
            this.comboBoxVideoTimingSup = new System.Windows.Forms.ComboBox();
            this.textBoxStartFreq = new System.Windows.Forms.TextBox();
            this.textBoxC2 = new System.Windows.Forms.TextBox();
            this.textBoxM = new System.Windows.Forms.TextBox();
            this.textBoxK = new System.Windows.Forms.TextBox();
            this.textBoxJ2 = new System.Windows.Forms.TextBox();
            this.textBoxCVTVersion1 = new System.Windows.Forms.TextBox();
            this.textBoxCVTVersion2 = new System.Windows.Forms.TextBox();
            this.textBoxClkPrec = new System.Windows.Forms.TextBox();
            this.textBoxMaxActPxl = new System.Windows.Forms.TextBox();
            this.checkBoxStandBlank = new System.Windows.Forms.CheckBox();
            this.checkBoxRedBlank = new System.Windows.Forms.CheckBox();
            this.checkBoxHShrink = new System.Windows.Forms.CheckBox();
            this.checkBoxHStretch = new System.Windows.Forms.CheckBox();
            this.checkBoxVShrink = new System.Windows.Forms.CheckBox();
            this.checkBoxVStretch = new System.Windows.Forms.CheckBox();
            this.checkBox43AR = new System.Windows.Forms.CheckBox();
            this.checkBox169AR = new System.Windows.Forms.CheckBox();
            this.checkBox1610AR = new System.Windows.Forms.CheckBox();
            this.checkBox54AR = new System.Windows.Forms.CheckBox();
            this.checkBox159AR = new System.Windows.Forms.CheckBox();
            this.radioButton43AR = new System.Windows.Forms.RadioButton();
            this.radioButton169AR = new System.Windows.Forms.RadioButton();
            this.radioButton1610AR = new System.Windows.Forms.RadioButton();
            this.radioButton54AR = new System.Windows.Forms.RadioButton();
            this.radioButton159AR = new System.Windows.Forms.RadioButton();
            this.textBoxCVTPrefVResfresh = new System.Windows.Forms.TextBox();
            this.textBoxSerialNumber1 = new System.Windows.Forms.TextBox();
            this.textBoxAlphaDataString = new System.Windows.Forms.TextBox();
            this.textBoxproductName = new System.Windows.Forms.TextBox();
            this.textBoxRedA3 = new System.Windows.Forms.TextBox();
            this.textBoxRedA2 = new System.Windows.Forms.TextBox();
            this.textBoxGreenA3 = new System.Windows.Forms.TextBox();
            this.textBoxGreenA2 = new System.Windows.Forms.TextBox();
            this.textBoxBlueA3 = new System.Windows.Forms.TextBox();
            this.textBoxBlueA2 = new System.Windows.Forms.TextBox();
            this.textBoxVActLine = new System.Windows.Forms.TextBox();
            this.checkBoxCVT60Rdc = new System.Windows.Forms.CheckBox();
            this.checkBoxCVT85STD = new System.Windows.Forms.CheckBox();
            this.checkBoxCVT75STD = new System.Windows.Forms.CheckBox();
            this.checkBoxCVT60STD = new System.Windows.Forms.CheckBox();
            this.checkBoxCVT50STD = new System.Windows.Forms.CheckBox();
            this.checkBoxSTD12Enable = new System.Windows.Forms.CheckBox();
            this.textBoxHAct12 = new System.Windows.Forms.TextBox();
            this.textBoxRefresh12 = new System.Windows.Forms.TextBox();
            this.checkBoxSTD13Enable = new System.Windows.Forms.CheckBox();
            this.textBoxHAct13 = new System.Windows.Forms.TextBox();
            this.textBoxRefresh13 = new System.Windows.Forms.TextBox();
            this.checkBoxSTD14Enable = new System.Windows.Forms.CheckBox();
            this.textBoxHAct14 = new System.Windows.Forms.TextBox();
            this.textBoxRefresh14 = new System.Windows.Forms.TextBox();
            this.checkBoxEnableCP1 = new System.Windows.Forms.CheckBox();
            this.textBoxCPGamma1 = new System.Windows.Forms.TextBox();
            this.textBoxCPIndex1 = new System.Windows.Forms.TextBox();
            this.textBoxCPWhiteX1 = new System.Windows.Forms.TextBox();
            this.textBoxCPWhiteY1 = new System.Windows.Forms.TextBox();
            this.checkBoxEnableCP2 = new System.Windows.Forms.CheckBox();
            this.textBoxCPGamma2 = new System.Windows.Forms.TextBox();
            this.textBoxCPIndex2 = new System.Windows.Forms.TextBox();
            this.textBoxCPWhiteX2 = new System.Windows.Forms.TextBox();
            this.textBoxCPWhiteY2 = new System.Windows.Forms.TextBox();
            this.textBoxPxlClk = new System.Windows.Forms.TextBox();
            this.textBoxHActPxl = new System.Windows.Forms.TextBox();
            this.textBoxHBlank = new System.Windows.Forms.TextBox();
            this.textBoxHFPorch = new System.Windows.Forms.TextBox();
            this.textBoxHSyncWidth = new System.Windows.Forms.TextBox();
            this.textBoxHImSize = new System.Windows.Forms.TextBox();
            this.textBoxVBorder = new System.Windows.Forms.TextBox();
            this.textBoxVActPxl = new System.Windows.Forms.TextBox();
            this.textBoxHBorder = new System.Windows.Forms.TextBox();
            this.textBoxVBlank = new System.Windows.Forms.TextBox();
            this.textBoxVFPorch = new System.Windows.Forms.TextBox();
            this.textBoxVSyncWidth = new System.Windows.Forms.TextBox();
            this.textBoxVImSize = new System.Windows.Forms.TextBox();
            this.checkBoxinterlaced = new System.Windows.Forms.CheckBox();
            this.radioButtonNoStereo = new System.Windows.Forms.RadioButton();
            this.radioButtonFSR = new System.Windows.Forms.RadioButton();
            this.radioButtonFSL = new System.Windows.Forms.RadioButton();
            this.radioButton4Way = new System.Windows.Forms.RadioButton();
            this.radioButton2WayR = new System.Windows.Forms.RadioButton();
            this.radioButton2WayL = new System.Windows.Forms.RadioButton();
            this.radioButtonSBS = new System.Windows.Forms.RadioButton();
            this.radioButtonAnalogDef = new System.Windows.Forms.RadioButton();
            this.radioButtonBipAnalogDef = new System.Windows.Forms.RadioButton();
            this.radioButtonDigitalDef = new System.Windows.Forms.RadioButton();
            this.radioButtonDigitSeparateDef = new System.Windows.Forms.RadioButton();
            this.checkBoxSyncOption1 = new System.Windows.Forms.CheckBox();
            this.checkBoxSyncOption2 = new System.Windows.Forms.CheckBox();
            this.radioButtonDetTiming = new System.Windows.Forms.RadioButton();
            this.radioButtonDisplay = new System.Windows.Forms.RadioButton();
            this.radioButtonRangeLimit = new System.Windows.Forms.RadioButton();
            this.radioButtonCVT = new System.Windows.Forms.RadioButton();
            this.radioButtonSTD = new System.Windows.Forms.RadioButton();
            this.radioButtonESTIII = new System.Windows.Forms.RadioButton();
            this.radioButtonDataString = new System.Windows.Forms.RadioButton();
            this.radioButtonProdName = new System.Windows.Forms.RadioButton();
            this.radioButtonColorManag = new System.Windows.Forms.RadioButton();
            this.radioButtonSerialNumber = new System.Windows.Forms.RadioButton();
            this.radioButtonColorPoint = new System.Windows.Forms.RadioButton();
            this.radioButtonDummy = new System.Windows.Forms.RadioButton();
            this.checkBoxEnable = new System.Windows.Forms.CheckBox();
            this.textBoxHActive = new System.Windows.Forms.TextBox();
            this.textBoxRefresh = new System.Windows.Forms.TextBox();
            this.checkBoxEnable1 = new System.Windows.Forms.CheckBox();
            this.textBoxHActive1 = new System.Windows.Forms.TextBox();
            this.textBoxRefresh1 = new System.Windows.Forms.TextBox();
            this.checkBoxEnable2 = new System.Windows.Forms.CheckBox();
            this.textBoxHActive2 = new System.Windows.Forms.TextBox();
            this.textBoxRefresh2 = new System.Windows.Forms.TextBox();
            this.checkBoxEnable3 = new System.Windows.Forms.CheckBox();
            this.textBoxHActive3 = new System.Windows.Forms.TextBox();
            this.textBoxRefresh3 = new System.Windows.Forms.TextBox();
            this.checkBoxEnable4 = new System.Windows.Forms.CheckBox();
            this.textBoxHActive4 = new System.Windows.Forms.TextBox();
            this.textBoxRefresh4 = new System.Windows.Forms.TextBox();
            this.checkBoxEnable5 = new System.Windows.Forms.CheckBox();
            this.textBoxHActive5 = new System.Windows.Forms.TextBox();
            this.textBoxRefresh5 = new System.Windows.Forms.TextBox();
            this.checkBoxEnable6 = new System.Windows.Forms.CheckBox();
            this.textBoxHActive6 = new System.Windows.Forms.TextBox();
            this.textBoxRefresh6 = new System.Windows.Forms.TextBox();
            this.checkBoxEnable7 = new System.Windows.Forms.CheckBox();
            this.textBoxHActive7 = new System.Windows.Forms.TextBox();
            this.textBoxRefresh7 = new System.Windows.Forms.TextBox();
            this.textBoxRedX = new System.Windows.Forms.TextBox();
            this.textBoxRedY = new System.Windows.Forms.TextBox();
            this.textBoxGreenX = new System.Windows.Forms.TextBox();
            this.textBoxGreenY = new System.Windows.Forms.TextBox();
            this.textBoxBlueX = new System.Windows.Forms.TextBox();
            this.textBoxBlueY = new System.Windows.Forms.TextBox();
            this.textBoxWhiteX = new System.Windows.Forms.TextBox();
            this.textBoxWhiteY = new System.Windows.Forms.TextBox();
            this.checkBoxModel = new System.Windows.Forms.CheckBox();
            this.textBoxManuID = new System.Windows.Forms.TextBox();
            this.textBoxProdID = new System.Windows.Forms.TextBox();
            this.textBoxWeek = new System.Windows.Forms.TextBox();
            this.textBoxYear = new System.Windows.Forms.TextBox();
            this.textBoxSerialNumber = new System.Windows.Forms.TextBox();
            this.radioButtonAnalog = new System.Windows.Forms.RadioButton();
            this.radioButtonDigital = new System.Windows.Forms.RadioButton();
            this.comboBoxbitDepth = new System.Windows.Forms.ComboBox();
            this.comboBoxInterface = new System.Windows.Forms.ComboBox();
            this.checkBoxDFP = new System.Windows.Forms.CheckBox();
            this.comboBoxSignalLevel = new System.Windows.Forms.ComboBox();
            this.checkBoxBlankSetup = new System.Windows.Forms.CheckBox();
            this.checkBoxSeparateSync = new System.Windows.Forms.CheckBox();
            this.checkBoxComposite = new System.Windows.Forms.CheckBox();
            this.checkBoxSerration = new System.Windows.Forms.CheckBox();
            this.checkBoxSyncGreen = new System.Windows.Forms.CheckBox();
            this.textBoxAspectRatio = new System.Windows.Forms.TextBox();
            this.radioButtonLandscape = new System.Windows.Forms.RadioButton();
            this.radioButtonPortrait = new System.Windows.Forms.RadioButton();
            this.textBoxHSize = new System.Windows.Forms.TextBox();
            this.textBoxVSize = new System.Windows.Forms.TextBox();
            this.radioButtonHVSize = new System.Windows.Forms.RadioButton();
            this.radioButtonARSize = new System.Windows.Forms.RadioButton();
            this.textBoxGamma = new System.Windows.Forms.TextBox();
            this.checkBoxSRGB = new System.Windows.Forms.CheckBox();
            this.checkBoxPTM = new System.Windows.Forms.CheckBox();
            this.checkBoxContFreq = new System.Windows.Forms.CheckBox();
            this.comboBoxColorType = new System.Windows.Forms.ComboBox();
            this.checkBoxStandby = new System.Windows.Forms.CheckBox();
            this.checkBoxActiveoff = new System.Windows.Forms.CheckBox();
            this.checkBoxSuspend = new System.Windows.Forms.CheckBox();
            this.checkBoxYCRCB422 = new System.Windows.Forms.CheckBox();
            this.checkBoxYCRCB444 = new System.Windows.Forms.CheckBox();
            this.checkBoxRGB444 = new System.Windows.Forms.CheckBox();
            this.phoenixOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.phoenixSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabPageDescriptor = new System.Windows.Forms.TabPage();
            this.groupBoxBlockType = new System.Windows.Forms.GroupBox();
            this.panelDisplay = new System.Windows.Forms.Panel();
            this.groupBoxBlockdesc = new System.Windows.Forms.GroupBox();
            this.radioButtonBlock4 = new System.Windows.Forms.RadioButton();
            this.radioButtonBlock3 = new System.Windows.Forms.RadioButton();
            this.radioButtonBlock2 = new System.Windows.Forms.RadioButton();
            this.radioButtonBlock1 = new System.Windows.Forms.RadioButton();
            this.groupBoxBlockDetailedTiming = new System.Windows.Forms.GroupBox();
            this.groupBoxSync = new System.Windows.Forms.GroupBox();
            this.groupBoxStereo = new System.Windows.Forms.GroupBox();
            this.groupBoxTiming = new System.Windows.Forms.GroupBox();
            this.labelVClockValue = new System.Windows.Forms.Label();
            this.labelHClockValue = new System.Windows.Forms.Label();
            this.labelVClock = new System.Windows.Forms.Label();
            this.labelHClock = new System.Windows.Forms.Label();
            this.labelVBorder = new System.Windows.Forms.Label();
            this.labelVSyncWidth = new System.Windows.Forms.Label();
            this.labelVImSize = new System.Windows.Forms.Label();
            this.labelVFPorch = new System.Windows.Forms.Label();
            this.labelVBlank = new System.Windows.Forms.Label();
            this.labelHBorder = new System.Windows.Forms.Label();
            this.labelhFPorch = new System.Windows.Forms.Label();
            this.labelHSyncWidth = new System.Windows.Forms.Label();
            this.labelHImSize = new System.Windows.Forms.Label();
            this.labelVActPxl = new System.Windows.Forms.Label();
            this.labelHBlank = new System.Windows.Forms.Label();
            this.labelHactPxl = new System.Windows.Forms.Label();
            this.labelPxlClk = new System.Windows.Forms.Label();
            this.groupBoxBlockDisplayDescr = new System.Windows.Forms.GroupBox();
            this.groupBoxColorPoint = new System.Windows.Forms.GroupBox();
            this.groupBoxColorPoint2 = new System.Windows.Forms.GroupBox();
            this.panelCP2 = new System.Windows.Forms.Panel();
            this.labelCPWhiteY2 = new System.Windows.Forms.Label();
            this.labelCPWhiteX2 = new System.Windows.Forms.Label();
            this.labelCPIndex2 = new System.Windows.Forms.Label();
            this.labelCPGamma2 = new System.Windows.Forms.Label();
            this.groupBoxColorPoint1 = new System.Windows.Forms.GroupBox();
            this.panelCP1 = new System.Windows.Forms.Panel();
            this.labelCPWhiteY1 = new System.Windows.Forms.Label();
            this.labelCPWhiteX1 = new System.Windows.Forms.Label();
            this.labelCPIndex1 = new System.Windows.Forms.Label();
            this.labelCPGamma1 = new System.Windows.Forms.Label();
            this.groupBoxStandardTimings2 = new System.Windows.Forms.GroupBox();
            this.labelViewTiming = new System.Windows.Forms.Label();
            this.radioButtonSTD1214 = new System.Windows.Forms.RadioButton();
            this.radioButtonSTD911 = new System.Windows.Forms.RadioButton();
            this.panelSTD911 = new System.Windows.Forms.Panel();
            this.groupBoxSTD11 = new System.Windows.Forms.GroupBox();
            this.panelSTD11 = new System.Windows.Forms.Panel();
            this.groupBoxAR11 = new System.Windows.Forms.GroupBox();
            this.radioButton16911 = new System.Windows.Forms.RadioButton();
            this.radioButton161011 = new System.Windows.Forms.RadioButton();
            this.radioButton5411 = new System.Windows.Forms.RadioButton();
            this.radioButton4311 = new System.Windows.Forms.RadioButton();
            this.labelRefresh11 = new System.Windows.Forms.Label();
            this.textBoxRefresh11 = new System.Windows.Forms.TextBox();
            this.labelHAct11 = new System.Windows.Forms.Label();
            this.textBoxHAct11 = new System.Windows.Forms.TextBox();
            this.checkBoxSTDEnable11 = new System.Windows.Forms.CheckBox();
            this.groupBoxSTD10 = new System.Windows.Forms.GroupBox();
            this.panelSTD10 = new System.Windows.Forms.Panel();
            this.groupBoxAR10 = new System.Windows.Forms.GroupBox();
            this.radioButton16910 = new System.Windows.Forms.RadioButton();
            this.radioButton161010 = new System.Windows.Forms.RadioButton();
            this.radioButton5410 = new System.Windows.Forms.RadioButton();
            this.radioButton4310 = new System.Windows.Forms.RadioButton();
            this.labelRefresh10 = new System.Windows.Forms.Label();
            this.textBoxRefresh10 = new System.Windows.Forms.TextBox();
            this.labelHAct10 = new System.Windows.Forms.Label();
            this.textBoxHACT10 = new System.Windows.Forms.TextBox();
            this.checkBoxSTDEnable10 = new System.Windows.Forms.CheckBox();
            this.groupBoxSTD9 = new System.Windows.Forms.GroupBox();
            this.panelSTD9 = new System.Windows.Forms.Panel();
            this.groupBoxAR9 = new System.Windows.Forms.GroupBox();
            this.radioButton1699 = new System.Windows.Forms.RadioButton();
            this.radioButton16109 = new System.Windows.Forms.RadioButton();
            this.radioButton549 = new System.Windows.Forms.RadioButton();
            this.radioButton439 = new System.Windows.Forms.RadioButton();
            this.labelRefresh9 = new System.Windows.Forms.Label();
            this.textBoxRefresh9 = new System.Windows.Forms.TextBox();
            this.labelHAct9 = new System.Windows.Forms.Label();
            this.textBoxHAct9 = new System.Windows.Forms.TextBox();
            this.checkBoxSTD9Enable = new System.Windows.Forms.CheckBox();
            this.panelSTD1214 = new System.Windows.Forms.Panel();
            this.groupBoxSTD14 = new System.Windows.Forms.GroupBox();
            this.panelSTD14 = new System.Windows.Forms.Panel();
            this.groupBoxAR14 = new System.Windows.Forms.GroupBox();
            this.radioButton16914 = new System.Windows.Forms.RadioButton();
            this.radioButton161014 = new System.Windows.Forms.RadioButton();
            this.radioButton5414 = new System.Windows.Forms.RadioButton();
            this.radioButton4314 = new System.Windows.Forms.RadioButton();
            this.labelRefresh14 = new System.Windows.Forms.Label();
            this.labelHAct14 = new System.Windows.Forms.Label();
            this.groupBoxSTD13 = new System.Windows.Forms.GroupBox();
            this.panelSTD13 = new System.Windows.Forms.Panel();
            this.groupBoxAR13 = new System.Windows.Forms.GroupBox();
            this.radioButton16913 = new System.Windows.Forms.RadioButton();
            this.radioButton161013 = new System.Windows.Forms.RadioButton();
            this.radioButton5413 = new System.Windows.Forms.RadioButton();
            this.radioButton4313 = new System.Windows.Forms.RadioButton();
            this.labelRefresh13 = new System.Windows.Forms.Label();
            this.labelHAct13 = new System.Windows.Forms.Label();
            this.groupBoxSTD12 = new System.Windows.Forms.GroupBox();
            this.panelSTD12 = new System.Windows.Forms.Panel();
            this.groupBoxAR12 = new System.Windows.Forms.GroupBox();
            this.radioButton16912 = new System.Windows.Forms.RadioButton();
            this.radioButton161012 = new System.Windows.Forms.RadioButton();
            this.radioButton5412 = new System.Windows.Forms.RadioButton();
            this.radioButton4312 = new System.Windows.Forms.RadioButton();
            this.labelRefresh12 = new System.Windows.Forms.Label();
            this.labelHAct12 = new System.Windows.Forms.Label();
            this.groupBoxCVTCodes = new System.Windows.Forms.GroupBox();
            this.radioButtonCVTCode4 = new System.Windows.Forms.RadioButton();
            this.radioButtonCVTCode3 = new System.Windows.Forms.RadioButton();
            this.radioButtonCVTCode2 = new System.Windows.Forms.RadioButton();
            this.radioButtonCVTCode1 = new System.Windows.Forms.RadioButton();
            this.groupBoxCVTCodeDesc1 = new System.Windows.Forms.GroupBox();
            this.groupBoxCVTSupVRate1 = new System.Windows.Forms.GroupBox();
            this.checkBoxCVT50STD1 = new System.Windows.Forms.CheckBox();
            this.checkBoxCVT60STD1 = new System.Windows.Forms.CheckBox();
            this.checkBoxCVT75STD1 = new System.Windows.Forms.CheckBox();
            this.checkBoxCVT85STD1 = new System.Windows.Forms.CheckBox();
            this.checkBoxCVT60Rdc1 = new System.Windows.Forms.CheckBox();
            this.labelVActLine1 = new System.Windows.Forms.Label();
            this.groupBoxCVTAR1 = new System.Windows.Forms.GroupBox();
            this.radioButtonCVT1591 = new System.Windows.Forms.RadioButton();
            this.radioButtonCVT16101 = new System.Windows.Forms.RadioButton();
            this.radioButtonCVT1691 = new System.Windows.Forms.RadioButton();
            this.radioButtonCVT431 = new System.Windows.Forms.RadioButton();
            this.groupBoxCVTPrefVRate1 = new System.Windows.Forms.GroupBox();
            this.radioButtonCVT851 = new System.Windows.Forms.RadioButton();
            this.radioButtonCVT751 = new System.Windows.Forms.RadioButton();
            this.radioButtonCVT501 = new System.Windows.Forms.RadioButton();
            this.radioButtonCVT601 = new System.Windows.Forms.RadioButton();
            this.textBoxVActLine1 = new System.Windows.Forms.TextBox();
            this.groupBoxCVTCodeDesc = new System.Windows.Forms.GroupBox();
            this.groupBoxCVTSupVRate = new System.Windows.Forms.GroupBox();
            this.labelVActLine = new System.Windows.Forms.Label();
            this.groupBoxCVTAR = new System.Windows.Forms.GroupBox();
            this.radioButtonCVT159 = new System.Windows.Forms.RadioButton();
            this.radioButtonCVT1610 = new System.Windows.Forms.RadioButton();
            this.radioButtonCVT169 = new System.Windows.Forms.RadioButton();
            this.radioButtonCVT43 = new System.Windows.Forms.RadioButton();
            this.groupBoxCVTPrefVRate = new System.Windows.Forms.GroupBox();
            this.radioButtonCVT85 = new System.Windows.Forms.RadioButton();
            this.radioButtonCVT75 = new System.Windows.Forms.RadioButton();
            this.radioButtonCVT50 = new System.Windows.Forms.RadioButton();
            this.radioButtonCVT60 = new System.Windows.Forms.RadioButton();
            this.groupBoxCVTCodeDesc3 = new System.Windows.Forms.GroupBox();
            this.groupBoxCVTSupVRate3 = new System.Windows.Forms.GroupBox();
            this.checkBoxCVT50STD3 = new System.Windows.Forms.CheckBox();
            this.checkBoxCVT60STD3 = new System.Windows.Forms.CheckBox();
            this.checkBoxCVT75STD3 = new System.Windows.Forms.CheckBox();
            this.checkBoxCVT85STD3 = new System.Windows.Forms.CheckBox();
            this.checkBoxCVT60Rdc3 = new System.Windows.Forms.CheckBox();
            this.labelVActLine3 = new System.Windows.Forms.Label();
            this.groupBoxCVTAR3 = new System.Windows.Forms.GroupBox();
            this.radioButtonCVT1593 = new System.Windows.Forms.RadioButton();
            this.radioButtonCVT16103 = new System.Windows.Forms.RadioButton();
            this.radioButtonCVT1693 = new System.Windows.Forms.RadioButton();
            this.radioButtonCVT433 = new System.Windows.Forms.RadioButton();
            this.groupBoxCVTPrefVRate3 = new System.Windows.Forms.GroupBox();
            this.radioButtonCVT853 = new System.Windows.Forms.RadioButton();
            this.radioButtonCVT753 = new System.Windows.Forms.RadioButton();
            this.radioButtonCVT503 = new System.Windows.Forms.RadioButton();
            this.radioButtonCVT603 = new System.Windows.Forms.RadioButton();
            this.textBoxVActLine3 = new System.Windows.Forms.TextBox();
            this.groupBoxCVTCodeDesc2 = new System.Windows.Forms.GroupBox();
            this.groupBoxCVTSupVRate2 = new System.Windows.Forms.GroupBox();
            this.checkBoxCVT50STD2 = new System.Windows.Forms.CheckBox();
            this.checkBoxCVT60STD2 = new System.Windows.Forms.CheckBox();
            this.checkBoxCVT75STD2 = new System.Windows.Forms.CheckBox();
            this.checkBoxCVT85STD2 = new System.Windows.Forms.CheckBox();
            this.checkBoxCVT60Rdc2 = new System.Windows.Forms.CheckBox();
            this.labelVActLine2 = new System.Windows.Forms.Label();
            this.groupBoxCVTAR2 = new System.Windows.Forms.GroupBox();
            this.radioButtonCVT1592 = new System.Windows.Forms.RadioButton();
            this.radioButtonCVT16102 = new System.Windows.Forms.RadioButton();
            this.radioButtonCVT1692 = new System.Windows.Forms.RadioButton();
            this.radioButtonCVT432 = new System.Windows.Forms.RadioButton();
            this.groupBoxCVTPrefVRate2 = new System.Windows.Forms.GroupBox();
            this.radioButtonCVT852 = new System.Windows.Forms.RadioButton();
            this.radioButtonCVT752 = new System.Windows.Forms.RadioButton();
            this.radioButtonCVT502 = new System.Windows.Forms.RadioButton();
            this.radioButtonCVT602 = new System.Windows.Forms.RadioButton();
            this.textBoxVActLine2 = new System.Windows.Forms.TextBox();
            this.groupBoxColorManagement = new System.Windows.Forms.GroupBox();
            this.labelBlueA2 = new System.Windows.Forms.Label();
            this.labelBlueA3 = new System.Windows.Forms.Label();
            this.labelGreenA2 = new System.Windows.Forms.Label();
            this.labelGreenA3 = new System.Windows.Forms.Label();
            this.labelRedA2 = new System.Windows.Forms.Label();
            this.labelRedA3 = new System.Windows.Forms.Label();
            this.groupBoxProductName = new System.Windows.Forms.GroupBox();
            this.labelProductName = new System.Windows.Forms.Label();
            this.groupBoxDataString = new System.Windows.Forms.GroupBox();
            this.labelAlphaDataString = new System.Windows.Forms.Label();
            this.groupBoxSerialNumber = new System.Windows.Forms.GroupBox();
            this.label75 = new System.Windows.Forms.Label();
            this.groupBoxEstablTIII = new System.Windows.Forms.GroupBox();
            this.checkBox1920144075 = new System.Windows.Forms.CheckBox();
            this.checkBox1920144060 = new System.Windows.Forms.CheckBox();
            this.checkBox1920120085 = new System.Windows.Forms.CheckBox();
            this.checkBox1920120075 = new System.Windows.Forms.CheckBox();
            this.checkBox1920120060 = new System.Windows.Forms.CheckBox();
            this.checkBox1920120060RB = new System.Windows.Forms.CheckBox();
            this.checkBox1856139275 = new System.Windows.Forms.CheckBox();
            this.checkBox1856139260 = new System.Windows.Forms.CheckBox();
            this.checkBox1792134475 = new System.Windows.Forms.CheckBox();
            this.checkBox1400105075 = new System.Windows.Forms.CheckBox();
            this.checkBox1792134460 = new System.Windows.Forms.CheckBox();
            this.checkBox1400105060 = new System.Windows.Forms.CheckBox();
            this.checkBox1600120085 = new System.Windows.Forms.CheckBox();
            this.checkBox1400105060RB = new System.Windows.Forms.CheckBox();
            this.checkBox1600120075 = new System.Windows.Forms.CheckBox();
            this.checkBox144090085 = new System.Windows.Forms.CheckBox();
            this.checkBox1600120070 = new System.Windows.Forms.CheckBox();
            this.checkBox144090075 = new System.Windows.Forms.CheckBox();
            this.checkBox1600120065 = new System.Windows.Forms.CheckBox();
            this.checkBox144090060 = new System.Windows.Forms.CheckBox();
            this.checkBox1600120060 = new System.Windows.Forms.CheckBox();
            this.checkBox144090060RB = new System.Windows.Forms.CheckBox();
            this.checkBox1680105085 = new System.Windows.Forms.CheckBox();
            this.checkBox136076860 = new System.Windows.Forms.CheckBox();
            this.checkBox1680105075 = new System.Windows.Forms.CheckBox();
            this.checkBox1280102485 = new System.Windows.Forms.CheckBox();
            this.checkBox1680105060 = new System.Windows.Forms.CheckBox();
            this.checkBox1280102460 = new System.Windows.Forms.CheckBox();
            this.checkBox1680105060RB = new System.Windows.Forms.CheckBox();
            this.checkBox128096085 = new System.Windows.Forms.CheckBox();
            this.checkBox1400105085 = new System.Windows.Forms.CheckBox();
            this.checkBox128096060 = new System.Windows.Forms.CheckBox();
            this.checkBox128076885 = new System.Windows.Forms.CheckBox();
            this.checkBox128076875 = new System.Windows.Forms.CheckBox();
            this.checkBox128076860 = new System.Windows.Forms.CheckBox();
            this.checkBox128076860RB = new System.Windows.Forms.CheckBox();
            this.checkBox115286475 = new System.Windows.Forms.CheckBox();
            this.checkBox102476885 = new System.Windows.Forms.CheckBox();
            this.checkBox80060085 = new System.Windows.Forms.CheckBox();
            this.checkBox84848060 = new System.Windows.Forms.CheckBox();
            this.checkBox64048085 = new System.Windows.Forms.CheckBox();
            this.checkBox72040085 = new System.Windows.Forms.CheckBox();
            this.checkBox64040085 = new System.Windows.Forms.CheckBox();
            this.checkBox64035085 = new System.Windows.Forms.CheckBox();
            this.groupBoxDisplRangeLimits = new System.Windows.Forms.GroupBox();
            this.groupBoxCVT = new System.Windows.Forms.GroupBox();
            this.labelCVTPrefVResfresh = new System.Windows.Forms.Label();
            this.labelNewClk = new System.Windows.Forms.Label();
            this.labelSupPrefAR = new System.Windows.Forms.Label();
            this.labelMaxActPxl = new System.Windows.Forms.Label();
            this.labelClkPrec = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.labelCVTVersion = new System.Windows.Forms.Label();
            this.groupBoxSecondaryGTF = new System.Windows.Forms.GroupBox();
            this.labelJ2 = new System.Windows.Forms.Label();
            this.labelK = new System.Windows.Forms.Label();
            this.labelM = new System.Windows.Forms.Label();
            this.labelC2 = new System.Windows.Forms.Label();
            this.labelStartFreq = new System.Windows.Forms.Label();
            this.groupBoxRangeLimits = new System.Windows.Forms.GroupBox();
            this.labelVideoTimingSup = new System.Windows.Forms.Label();
            this.labelMaxPxlClk = new System.Windows.Forms.Label();
            this.labelMaxHRate = new System.Windows.Forms.Label();
            this.labelMinHRate = new System.Windows.Forms.Label();
            this.labelMaxVRate = new System.Windows.Forms.Label();
            this.labelMinVRate = new System.Windows.Forms.Label();
            this.tabPageStandardTimings = new System.Windows.Forms.TabPage();
            this.groupBoxTiming8 = new System.Windows.Forms.GroupBox();
            this.panelSTD8 = new System.Windows.Forms.Panel();
            this.groupBoxAspectRatio7 = new System.Windows.Forms.GroupBox();
            this.radioButton1697 = new System.Windows.Forms.RadioButton();
            this.radioButton16107 = new System.Windows.Forms.RadioButton();
            this.radioButton547 = new System.Windows.Forms.RadioButton();
            this.radioButton437 = new System.Windows.Forms.RadioButton();
            this.labelRefresh7 = new System.Windows.Forms.Label();
            this.labelHActive7 = new System.Windows.Forms.Label();
            this.groupBoxTiming7 = new System.Windows.Forms.GroupBox();
            this.panelSTD7 = new System.Windows.Forms.Panel();
            this.groupBoxAspectRatio6 = new System.Windows.Forms.GroupBox();
            this.radioButton1696 = new System.Windows.Forms.RadioButton();
            this.radioButton16106 = new System.Windows.Forms.RadioButton();
            this.radioButton546 = new System.Windows.Forms.RadioButton();
            this.radioButton436 = new System.Windows.Forms.RadioButton();
            this.labelRefresh6 = new System.Windows.Forms.Label();
            this.labelHActive6 = new System.Windows.Forms.Label();
            this.groupBoxTiming6 = new System.Windows.Forms.GroupBox();
            this.panelSTD6 = new System.Windows.Forms.Panel();
            this.groupBoxAspectRatio5 = new System.Windows.Forms.GroupBox();
            this.radioButton1695 = new System.Windows.Forms.RadioButton();
            this.radioButton16105 = new System.Windows.Forms.RadioButton();
            this.radioButton545 = new System.Windows.Forms.RadioButton();
            this.radioButton435 = new System.Windows.Forms.RadioButton();
            this.labelRefresh5 = new System.Windows.Forms.Label();
            this.labelHActive5 = new System.Windows.Forms.Label();
            this.groupBoxTiming5 = new System.Windows.Forms.GroupBox();
            this.panelSTD5 = new System.Windows.Forms.Panel();
            this.groupBoxAspectRatio4 = new System.Windows.Forms.GroupBox();
            this.radioButton1694 = new System.Windows.Forms.RadioButton();
            this.radioButton16104 = new System.Windows.Forms.RadioButton();
            this.radioButton544 = new System.Windows.Forms.RadioButton();
            this.radioButton434 = new System.Windows.Forms.RadioButton();
            this.labelRefresh4 = new System.Windows.Forms.Label();
            this.labelHActive4 = new System.Windows.Forms.Label();
            this.groupBoxTiming4 = new System.Windows.Forms.GroupBox();
            this.panelSTD4 = new System.Windows.Forms.Panel();
            this.groupBoxAspectRatio3 = new System.Windows.Forms.GroupBox();
            this.radioButton1693 = new System.Windows.Forms.RadioButton();
            this.radioButton16103 = new System.Windows.Forms.RadioButton();
            this.radioButton543 = new System.Windows.Forms.RadioButton();
            this.radioButton433 = new System.Windows.Forms.RadioButton();
            this.labelRefresh3 = new System.Windows.Forms.Label();
            this.labelHActive3 = new System.Windows.Forms.Label();
            this.groupBoxTiming3 = new System.Windows.Forms.GroupBox();
            this.panelSTD3 = new System.Windows.Forms.Panel();
            this.groupBoxAspectRatio2 = new System.Windows.Forms.GroupBox();
            this.radioButton1692 = new System.Windows.Forms.RadioButton();
            this.radioButton16102 = new System.Windows.Forms.RadioButton();
            this.radioButton542 = new System.Windows.Forms.RadioButton();
            this.radioButton432 = new System.Windows.Forms.RadioButton();
            this.labelRefresh2 = new System.Windows.Forms.Label();
            this.labelHActive2 = new System.Windows.Forms.Label();
            this.groupBoxTiming2 = new System.Windows.Forms.GroupBox();
            this.panelSTD2 = new System.Windows.Forms.Panel();
            this.groupBoxAspectRatio1 = new System.Windows.Forms.GroupBox();
            this.radioButton1691 = new System.Windows.Forms.RadioButton();
            this.radioButton16101 = new System.Windows.Forms.RadioButton();
            this.radioButton541 = new System.Windows.Forms.RadioButton();
            this.radioButton431 = new System.Windows.Forms.RadioButton();
            this.labelRefresh1 = new System.Windows.Forms.Label();
            this.labelHActive1 = new System.Windows.Forms.Label();
            this.groupBoxTiming1 = new System.Windows.Forms.GroupBox();
            this.panelSTD1 = new System.Windows.Forms.Panel();
            this.labelRefresh = new System.Windows.Forms.Label();
            this.groupBoxAspectRatio = new System.Windows.Forms.GroupBox();
            this.radioButton169 = new System.Windows.Forms.RadioButton();
            this.radioButton1610 = new System.Windows.Forms.RadioButton();
            this.radioButton54 = new System.Windows.Forms.RadioButton();
            this.radioButton43 = new System.Windows.Forms.RadioButton();
            this.labelHActive = new System.Windows.Forms.Label();
            this.tabPageColorEstabl = new System.Windows.Forms.TabPage();
            this.groupBoxEstabl = new System.Windows.Forms.GroupBox();
            this.checkBox115287075 = new System.Windows.Forms.CheckBox();
            this.checkBox1280102475 = new System.Windows.Forms.CheckBox();
            this.checkBox102476875 = new System.Windows.Forms.CheckBox();
            this.checkBox102476870 = new System.Windows.Forms.CheckBox();
            this.checkBox102476860 = new System.Windows.Forms.CheckBox();
            this.checkBox102476887 = new System.Windows.Forms.CheckBox();
            this.checkBox83262475 = new System.Windows.Forms.CheckBox();
            this.checkBox80060075 = new System.Windows.Forms.CheckBox();
            this.checkBox80060072 = new System.Windows.Forms.CheckBox();
            this.checkBox80060060 = new System.Windows.Forms.CheckBox();
            this.checkBox80060056 = new System.Windows.Forms.CheckBox();
            this.checkBox64048075 = new System.Windows.Forms.CheckBox();
            this.checkBox64048072 = new System.Windows.Forms.CheckBox();
            this.checkBox64048067 = new System.Windows.Forms.CheckBox();
            this.checkBox64048060 = new System.Windows.Forms.CheckBox();
            this.checkBox72040088 = new System.Windows.Forms.CheckBox();
            this.checkBox72040070 = new System.Windows.Forms.CheckBox();
            this.groupBoxChromaticity = new System.Windows.Forms.GroupBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.groupBoxFeature = new System.Windows.Forms.GroupBox();
            this.groupBoxEncFormat = new System.Windows.Forms.GroupBox();
            this.groupBoxPower = new System.Windows.Forms.GroupBox();
            this.labelColorType = new System.Windows.Forms.Label();
            this.groupBoxGamma = new System.Windows.Forms.GroupBox();
            this.labelGamma = new System.Windows.Forms.Label();
            this.groupBoxScreenSize = new System.Windows.Forms.GroupBox();
            this.groupBoxHVSize = new System.Windows.Forms.GroupBox();
            this.labelHSize = new System.Windows.Forms.Label();
            this.labelVSize = new System.Windows.Forms.Label();
            this.groupBoxAR = new System.Windows.Forms.GroupBox();
            this.labelAR = new System.Windows.Forms.Label();
            this.groupBoxVideoinput = new System.Windows.Forms.GroupBox();
            this.panelAnal = new System.Windows.Forms.Panel();
            this.labelSignalLevel = new System.Windows.Forms.Label();
            this.panelDigit = new System.Windows.Forms.Panel();
            this.labelInterface = new System.Windows.Forms.Label();
            this.labelbitDepth = new System.Windows.Forms.Label();
            this.groupBoxVendor = new System.Windows.Forms.GroupBox();
            this.labelWeek = new System.Windows.Forms.Label();
            this.labelSerialNumber = new System.Windows.Forms.Label();
            this.labelProdId = new System.Windows.Forms.Label();
            this.labelManuId = new System.Windows.Forms.Label();
            this.labelYear = new System.Windows.Forms.Label();
            this.tabControlGen = new System.Windows.Forms.TabControl();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBoxOriginalRaw.SuspendLayout();
            this.groupBoxModifiedRaw.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPageDescriptor.SuspendLayout();
            this.groupBoxBlockType.SuspendLayout();
            this.panelDisplay.SuspendLayout();
            this.groupBoxBlockdesc.SuspendLayout();
            this.groupBoxBlockDetailedTiming.SuspendLayout();
            this.groupBoxSync.SuspendLayout();
            this.groupBoxStereo.SuspendLayout();
            this.groupBoxTiming.SuspendLayout();
            this.groupBoxBlockDisplayDescr.SuspendLayout();
            this.groupBoxColorPoint.SuspendLayout();
            this.groupBoxColorPoint2.SuspendLayout();
            this.panelCP2.SuspendLayout();
            this.groupBoxColorPoint1.SuspendLayout();
            this.panelCP1.SuspendLayout();
            this.groupBoxStandardTimings2.SuspendLayout();
            this.panelSTD911.SuspendLayout();
            this.groupBoxSTD11.SuspendLayout();
            this.panelSTD11.SuspendLayout();
            this.groupBoxAR11.SuspendLayout();
            this.groupBoxSTD10.SuspendLayout();
            this.panelSTD10.SuspendLayout();
            this.groupBoxAR10.SuspendLayout();
            this.groupBoxSTD9.SuspendLayout();
            this.panelSTD9.SuspendLayout();
            this.groupBoxAR9.SuspendLayout();
            this.panelSTD1214.SuspendLayout();
            this.groupBoxSTD14.SuspendLayout();
            this.panelSTD14.SuspendLayout();
            this.groupBoxAR14.SuspendLayout();
            this.groupBoxSTD13.SuspendLayout();
            this.panelSTD13.SuspendLayout();
            this.groupBoxAR13.SuspendLayout();
            this.groupBoxSTD12.SuspendLayout();
            this.panelSTD12.SuspendLayout();
            this.groupBoxAR12.SuspendLayout();
            this.groupBoxCVTCodes.SuspendLayout();
            this.groupBoxCVTCodeDesc1.SuspendLayout();
            this.groupBoxCVTSupVRate1.SuspendLayout();
            this.groupBoxCVTAR1.SuspendLayout();
            this.groupBoxCVTPrefVRate1.SuspendLayout();
            this.groupBoxCVTCodeDesc.SuspendLayout();
            this.groupBoxCVTSupVRate.SuspendLayout();
            this.groupBoxCVTAR.SuspendLayout();
            this.groupBoxCVTPrefVRate.SuspendLayout();
            this.groupBoxCVTCodeDesc3.SuspendLayout();
            this.groupBoxCVTSupVRate3.SuspendLayout();
            this.groupBoxCVTAR3.SuspendLayout();
            this.groupBoxCVTPrefVRate3.SuspendLayout();
            this.groupBoxCVTCodeDesc2.SuspendLayout();
            this.groupBoxCVTSupVRate2.SuspendLayout();
            this.groupBoxCVTAR2.SuspendLayout();
            this.groupBoxCVTPrefVRate2.SuspendLayout();
            this.groupBoxColorManagement.SuspendLayout();
            this.groupBoxProductName.SuspendLayout();
            this.groupBoxDataString.SuspendLayout();
            this.groupBoxSerialNumber.SuspendLayout();
            this.groupBoxEstablTIII.SuspendLayout();
            this.groupBoxDisplRangeLimits.SuspendLayout();
            this.groupBoxCVT.SuspendLayout();
            this.groupBoxSecondaryGTF.SuspendLayout();
            this.groupBoxRangeLimits.SuspendLayout();
            this.tabPageStandardTimings.SuspendLayout();
            this.groupBoxTiming8.SuspendLayout();
            this.panelSTD8.SuspendLayout();
            this.groupBoxAspectRatio7.SuspendLayout();
            this.groupBoxTiming7.SuspendLayout();
            this.panelSTD7.SuspendLayout();
            this.groupBoxAspectRatio6.SuspendLayout();
            this.groupBoxTiming6.SuspendLayout();
            this.panelSTD6.SuspendLayout();
            this.groupBoxAspectRatio5.SuspendLayout();
            this.groupBoxTiming5.SuspendLayout();
            this.panelSTD5.SuspendLayout();
            this.groupBoxAspectRatio4.SuspendLayout();
            this.groupBoxTiming4.SuspendLayout();
            this.panelSTD4.SuspendLayout();
            this.groupBoxAspectRatio3.SuspendLayout();
            this.groupBoxTiming3.SuspendLayout();
            this.panelSTD3.SuspendLayout();
            this.groupBoxAspectRatio2.SuspendLayout();
            this.groupBoxTiming2.SuspendLayout();
            this.panelSTD2.SuspendLayout();
            this.groupBoxAspectRatio1.SuspendLayout();
            this.groupBoxTiming1.SuspendLayout();
            this.panelSTD1.SuspendLayout();
            this.groupBoxAspectRatio.SuspendLayout();
            this.tabPageColorEstabl.SuspendLayout();
            this.groupBoxEstabl.SuspendLayout();
            this.groupBoxChromaticity.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.groupBoxFeature.SuspendLayout();
            this.groupBoxEncFormat.SuspendLayout();
            this.groupBoxPower.SuspendLayout();
            this.groupBoxGamma.SuspendLayout();
            this.groupBoxScreenSize.SuspendLayout();
            this.groupBoxHVSize.SuspendLayout();
            this.groupBoxAR.SuspendLayout();
            this.groupBoxVideoinput.SuspendLayout();
            this.panelAnal.SuspendLayout();
            this.panelDigit.SuspendLayout();
            this.groupBoxVendor.SuspendLayout();
            this.tabControlGen.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonNew,
            this.toolStripButtonOpen,
            this.toolStripButtonSave,
            this.toolStripSeparator3,
            this.toolStripButtonHexaViewer,
            this.toolStripButtonRegistry,
            this.toolStripButtonReadEDIDFromDELTADvi,
            this.toolStripButtonLoadEDIDToDELTADvi,
            this.toolStripSeparator1,
            this.toolStripLabelEDIDExtensions,
            this.toolStripButtonCEA});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(8, 0, 1, 0);
            this.toolStrip1.Size = new System.Drawing.Size(906, 25);
            this.toolStrip1.TabIndex = 3;
            // 
            // toolStripButtonNew
            // 
            this.toolStripButtonNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNew.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonNew.Image")));
            this.toolStripButtonNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNew.Name = "toolStripButtonNew";
            this.toolStripButtonNew.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.toolStripButtonNew.Size = new System.Drawing.Size(25, 22);
            this.toolStripButtonNew.Text = "New";
            this.toolStripButtonNew.Click += new System.EventHandler(this.New);
            // 
            // toolStripButtonOpen
            // 
            this.toolStripButtonOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOpen.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonOpen.Image")));
            this.toolStripButtonOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOpen.Name = "toolStripButtonOpen";
            this.toolStripButtonOpen.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.toolStripButtonOpen.Size = new System.Drawing.Size(25, 22);
            this.toolStripButtonOpen.Text = "Open";
            this.toolStripButtonOpen.Click += new System.EventHandler(this.LoadEDID);
            // 
            // toolStripButtonSave
            // 
            this.toolStripButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSave.Enabled = false;
            this.toolStripButtonSave.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSave.Image")));
            this.toolStripButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSave.Name = "toolStripButtonSave";
            this.toolStripButtonSave.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.toolStripButtonSave.Size = new System.Drawing.Size(25, 22);
            this.toolStripButtonSave.Text = "Save";
            this.toolStripButtonSave.Click += new System.EventHandler(this.toolStripButtonSave_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonHexaViewer
            // 
            this.toolStripButtonHexaViewer.CheckOnClick = true;
            this.toolStripButtonHexaViewer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonHexaViewer.Enabled = false;
            this.toolStripButtonHexaViewer.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonHexaViewer.Image")));
            this.toolStripButtonHexaViewer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonHexaViewer.Name = "toolStripButtonHexaViewer";
            this.toolStripButtonHexaViewer.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonHexaViewer.Text = "Hexa Viewer";
            this.toolStripButtonHexaViewer.CheckedChanged += new System.EventHandler(this.HexaViewer_CheckedChanged);
            // 
            // toolStripButtonRegistry
            // 
            this.toolStripButtonRegistry.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRegistry.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRegistry.Image")));
            this.toolStripButtonRegistry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRegistry.Name = "toolStripButtonRegistry";
            this.toolStripButtonRegistry.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonRegistry.Text = "Extract Registry EDID";
            this.toolStripButtonRegistry.Click += new System.EventHandler(this.RegistryLoad);
            // 
            // toolStripButtonReadEDIDFromDELTADvi
            // 
            this.toolStripButtonReadEDIDFromDELTADvi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonReadEDIDFromDELTADvi.Enabled = false;
            this.toolStripButtonReadEDIDFromDELTADvi.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonReadEDIDFromDELTADvi.Image")));
            this.toolStripButtonReadEDIDFromDELTADvi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonReadEDIDFromDELTADvi.Name = "toolStripButtonReadEDIDFromDELTADvi";
            this.toolStripButtonReadEDIDFromDELTADvi.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonReadEDIDFromDELTADvi.Text = "Read EDID";
            this.toolStripButtonReadEDIDFromDELTADvi.Click += new System.EventHandler(this.ReadEDIDFromJalrorel);
            // 
            // toolStripButtonLoadEDIDToDELTADvi
            // 
            this.toolStripButtonLoadEDIDToDELTADvi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonLoadEDIDToDELTADvi.Enabled = false;
            this.toolStripButtonLoadEDIDToDELTADvi.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonLoadEDIDToDELTADvi.Image")));
            this.toolStripButtonLoadEDIDToDELTADvi.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButtonLoadEDIDToDELTADvi.Name = "toolStripButtonLoadEDIDToDELTADvi";
            this.toolStripButtonLoadEDIDToDELTADvi.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonLoadEDIDToDELTADvi.Text = "Write EDID into board";
            this.toolStripButtonLoadEDIDToDELTADvi.Click += new System.EventHandler(this.LoadEDIDToJalrorel);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabelEDIDExtensions
            // 
            this.toolStripLabelEDIDExtensions.Enabled = false;
            this.toolStripLabelEDIDExtensions.Name = "toolStripLabelEDIDExtensions";
            this.toolStripLabelEDIDExtensions.Size = new System.Drawing.Size(104, 22);
            this.toolStripLabelEDIDExtensions.Text = "E-EDID Extensions:";
            // 
            // toolStripButtonCEA
            // 
            this.toolStripButtonCEA.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonCEA.Enabled = false;
            this.toolStripButtonCEA.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCEA.Image")));
            this.toolStripButtonCEA.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCEA.Name = "toolStripButtonCEA";
            this.toolStripButtonCEA.Size = new System.Drawing.Size(152, 22);
            this.toolStripButtonCEA.Text = "Add CEA Timing Extension";
            this.toolStripButtonCEA.Click += new System.EventHandler(this.toolStripButtonCEA_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.AddExtension = false;
            this.openFileDialog1.Filter = "Binary files (*.bin)|*.bin|All files (*.*)|*.*";
            this.openFileDialog1.RestoreDirectory = true;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolToolStripMenuItem,
            this.eDIDVersionToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(899, 24);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator4,
            this.importToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem1});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.newToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripMenuItem.Image")));
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.newToolStripMenuItem.Text = "New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.New);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.LoadEDID);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Enabled = false;
            this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Enabled = false;
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.saveAsToolStripMenuItem.Text = "Save As...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(143, 6);
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.importToolStripMenuItem.Text = "Import...";
            this.importToolStripMenuItem.ToolTipText = "Import EDID From Phoenix File";
            this.importToolStripMenuItem.Click += new System.EventHandler(this.Import);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Enabled = false;
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.exportToolStripMenuItem.Text = "Export...";
            this.exportToolStripMenuItem.ToolTipText = "Export EDID To Phoenix File";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.Export);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(143, 6);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Size = new System.Drawing.Size(146, 22);
            this.exitToolStripMenuItem1.Text = "Exit";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // toolToolStripMenuItem
            // 
            this.toolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hexaEditorToolStripMenuItem,
            this.hexaViewerToolStripMenuItem,
            this.toolStripSeparator7,
            this.extractEDIDFromRegistryToolStripMenuItem});
            this.toolToolStripMenuItem.Name = "toolToolStripMenuItem";
            this.toolToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolToolStripMenuItem.Text = "Tools";
            // 
            // hexaEditorToolStripMenuItem
            // 
            this.hexaEditorToolStripMenuItem.Name = "hexaEditorToolStripMenuItem";
            this.hexaEditorToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.hexaEditorToolStripMenuItem.Text = "Hexa Editor";
            this.hexaEditorToolStripMenuItem.Click += new System.EventHandler(this.hexaEditorToolStripMenuItem_Click);
            // 
            // hexaViewerToolStripMenuItem
            // 
            this.hexaViewerToolStripMenuItem.CheckOnClick = true;
            this.hexaViewerToolStripMenuItem.Enabled = false;
            this.hexaViewerToolStripMenuItem.Name = "hexaViewerToolStripMenuItem";
            this.hexaViewerToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.hexaViewerToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.hexaViewerToolStripMenuItem.Text = "Hexa Viewer";
            this.hexaViewerToolStripMenuItem.CheckedChanged += new System.EventHandler(this.HexaViewer_CheckedChanged);
            this.hexaViewerToolStripMenuItem.Click += new System.EventHandler(this.hexaViewerToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(199, 6);
            // 
            // extractEDIDFromRegistryToolStripMenuItem
            // 
            this.extractEDIDFromRegistryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("extractEDIDFromRegistryToolStripMenuItem.Image")));
            this.extractEDIDFromRegistryToolStripMenuItem.Name = "extractEDIDFromRegistryToolStripMenuItem";
            this.extractEDIDFromRegistryToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.extractEDIDFromRegistryToolStripMenuItem.Text = "Extract Registry E-EDID...";
            this.extractEDIDFromRegistryToolStripMenuItem.Click += new System.EventHandler(this.RegistryLoad);
            // 
            // eDIDVersionToolStripMenuItem
            // 
            this.eDIDVersionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem13,
            this.toolStripMenuItem14});
            this.eDIDVersionToolStripMenuItem.Enabled = false;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
        }

        #endregion
    }
}
