/*
 * Declares the fields of the main window form. They fall into three groups: bool flags and byte
 * counters; raw unsafe pointers, one to bytes and others to float, sbyte, uint and several
 * structure types; and the menus, dialogs, tool strips, tabs and input controls that make up the
 * window. No methods are declared here, so these declarations fix no order of filling or reading.
 * Until something assigns them, pointers and object references are null, numbers are zero and
 * flags are false. Because the class is partial, the compiler merges these fields with any other
 * MainForm declaration in the same namespace and assembly into one type.
 */
namespace ValvoVio
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class MainForm : Form
    {
        /// <summary>
        /// A bool field starts as false, so each of these three flags reads as unset from the
        /// moment the form is constructed until code assigns it. No declaration here ties one flag
        /// to another.
        /// </summary>
        private bool mEvenDisabled_b;
        private bool mLoading;
        private bool mModif;
        /// <summary>
        /// Both counts are bytes and hold 0 to 255. In C#'s default unchecked context, adding 1 to
        /// 255 gives 0 instead of throwing. A count widened to int before the arithmetic does not
        /// wrap.
        /// </summary>
        private byte mCEAExtentionsNb_UB;
        private byte mUnknownExtensionsNb_UB;
        /// <summary>
        /// Pointer fields need the unsafe modifier, and the assembly must be compiled with unsafe
        /// code allowed. The garbage collector neither tracks nor updates what a pointer addresses,
        /// so memory behind any of these pointers must be unmanaged or stay pinned while it is
        /// dereferenced. A pointer taken inside a fixed block loses its pin when the block ends.
        /// </summary>
        public unsafe byte* mpTable;
        /// <summary>
        /// This field is public, like mpTable and mpUnknownExtensionsTable_X, so any code holding
        /// the form can read or replace it. Arithmetic on a typed pointer steps by the size of the
        /// pointed type: p + 1 moves sizeof(_CEAEXTENSION) bytes, not one byte.
        /// </summary>
        public unsafe _CEAEXTENSION* mpCEAExtensionTable_X;
        /// <summary>
        /// Each private pointer indexes by the size of its own type. For example,
        /// mpDetailedTiming_X[2] reads the third _DETAILEDTIMING, which starts 2 *
        /// sizeof(_DETAILEDTIMING) bytes past the first.
        /// </summary>
        private unsafe _DETAILEDTIMING* mpDetailedTiming_X;
        private unsafe _DISPLAYDESCRIPTOR* mpDisplayDescriptor_X;
        private unsafe _EDIDSTRUCTURE* mpEDIDStruct_X;
        private unsafe _ESTABLISHEDTIMINGS* mpEstablTimings_X;
        /// <summary>
        /// A float is four bytes, so mpGamma_f[1] would read the four bytes that follow the value
        /// at mpGamma_f[0].
        /// </summary>
        private unsafe float* mpGamma_f;
        private unsafe _CHROMAPOINT* mpChromaPoint_X;
        private unsafe _FEATURESUPPORT* mpFeatureSupport_X;
        /// <summary>
        /// These sbyte pointers address signed 8-bit values. Bytes 128 to 255 read through them
        /// come back as -128 to -1, so a comparison with a character code above 127 needs a cast to
        /// byte first.
        /// </summary>
        private unsafe sbyte* mpIdManuName_c;
        private unsafe sbyte* mpIdProductCode_c;
        private unsafe _MANUFACTURETIME* mpManuTime_X;
        public unsafe _UNKNOWNEXTENSION* mpUnknownExtensionsTable_X;
        private unsafe _SCREENSIZE* mpScreenSize_X;
        /// <summary>
        /// A uint read through this pointer takes four bytes in the machine's byte order, which is
        /// little-endian on x86 and x64 Windows. For example, the bytes 01 00 00 00 read as 1.
        /// </summary>
        private unsafe uint* mpSerialNumber;
        private unsafe _STANDARDTIMING* mpStandardTimings_X;
        private unsafe _VIDEOINPUTDEF* mpVideoInput_X;
        /// <summary>
        /// This is a separate field from the private mSavedTableSize_UL, and assigning either one
        /// leaves the other unchanged.
        /// </summary>
        public uint mTableSize_UL;
        private bool mVideoMasterPresent;
        private bool mVideoMasterRxDVIPresent;
        private bool mVideoMasterTxDVIPresent;
        /// <summary>
        /// This reference is null until it is assigned, so calling a member on it before then
        /// throws NullReferenceException.
        /// </summary>
        private VideoMasterDll VideoMaster;
        private uint mSavedTableSize_UL;
        /// <summary>
        /// The field starts as null, not as an empty string; string.IsNullOrEmpty is true in both
        /// cases.
        /// </summary>
        private string FileNameGen;
        /// <summary>
        /// The field is static, so every MainForm instance shares one array, and the array outlives
        /// any single form. It is null until something assigns it, and a write into the array
        /// through one form is seen by all forms.
        /// </summary>
        private static byte[] mClearedTable;
        /// <summary>
        /// A file dialog keeps its FileName, Filter and InitialDirectory between ShowDialog calls,
        /// so each dialog declared here remembers its own last settings independently of the
        /// others.
        /// </summary>
        private OpenFileDialog openFileDialog1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem exitToolStripMenuItem1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabelVersion;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem ValvoVioToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private SaveFileDialog saveFileDialog1;
        private GroupBox groupBoxOriginalRaw;
        private Panel panelOriginalRaw;
        private GroupBox groupBoxModifiedRaw;
        private Panel panelModifiedRaw;
        private Panel panel1;
        /// <summary>
        /// A ToolTip is a component, not a control, so it is not disposed through the form's
        /// Controls tree. It is released only when the container that owns it, or code holding it,
        /// disposes it.
        /// </summary>
        private IContainer components;
        private Label label104;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabelEDIDExtensions;
        private ToolStripMenuItem toolToolStripMenuItem;
        private ToolStripMenuItem hexaViewerToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem1;
        private ToolStripMenuItem extractEDIDFromRegistryToolStripMenuItem;
        /// <summary>
        /// One ToolTip instance serves many controls, because SetToolTip stores a separate text for
        /// each control it is given.
        /// </summary>
        private ToolTip toolTipHexa;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem eDIDVersionToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem importToolStripMenuItem;
        private ToolStripMenuItem exportToolStripMenuItem;
        /// <summary>
        /// This is a second pair of file dialogs, separate from openFileDialog1 and
        /// saveFileDialog1. A filter or folder set on one pair does not carry over to the other
        /// pair.
        /// </summary>
        private OpenFileDialog phoenixOpenFileDialog;
        private ToolStripMenuItem aboutValvoVioToolStripMenuItem;
        private SaveFileDialog phoenixSaveFileDialog;
        private ToolStripMenuItem writeEDIDToDELTAdviToolStripMenuItem;
        private ToolStripMenuItem readEDIDFromDELTAdviToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripStatusLabel toolStripStatusLabelConversion;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStrip toolStrip1;
        /// <summary>
        /// A tool strip button and a menu item are separate objects, each with its own Click event.
        /// A command offered in both places runs from both only if both events are wired to it.
        /// </summary>
        private ToolStripButton toolStripButtonSave;
        private ToolStripButton toolStripButtonNew;
        private ToolStripButton toolStripButtonOpen;
        private ToolStripButton toolStripButtonHexaViewer;
        private ToolStripButton toolStripButtonRegistry;
        private ToolStripButton toolStripButtonLoadEDIDToDELTADvi;
        private ToolStripButton toolStripButtonReadEDIDFromDELTADvi;
        private ToolStripButton toolStripButtonCEA;
        private PictureBox pictureBox1;
        private TabPage tabPageDescriptor;
        private GroupBox groupBoxBlockType;
        /// <summary>
        /// Radio buttons with AutoCheck set clear each other only among siblings that share the
        /// same parent control. Which of the many radio buttons declared below exclude one another
        /// therefore depends on the GroupBox or Panel each one is placed in, not on field order or
        /// names.
        /// </summary>
        private Panel panelDisplay;
        private RadioButton radioButtonDummy;
        private RadioButton radioButtonColorPoint;
        private RadioButton radioButtonSerialNumber;
        private RadioButton radioButtonColorManag;
        private RadioButton radioButtonProdName;
        private RadioButton radioButtonDataString;
        private RadioButton radioButtonESTIII;
        private RadioButton radioButtonSTD;
        private RadioButton radioButtonCVT;
        private RadioButton radioButtonRangeLimit;
        private RadioButton radioButtonDisplay;
        private RadioButton radioButtonDetTiming;
        private GroupBox groupBoxBlockdesc;
        /// <summary>
        /// With AutoCheck, checking one of these four buttons raises CheckedChanged on both the
        /// newly checked button and the button it cleared, so a handler shared by all four runs
        /// twice for each click.
        /// </summary>
        private RadioButton radioButtonBlock4;
        private RadioButton radioButtonBlock3;
        private RadioButton radioButtonBlock2;
        private RadioButton radioButtonBlock1;
        private GroupBox groupBoxBlockDetailedTiming;
        private GroupBox groupBoxSync;
        /// <summary>
        /// Each CheckBox keeps its own Checked state. Unlike radio buttons, nothing in the library
        /// makes two check boxes exclusive, so both of these can be checked at once.
        /// </summary>
        private CheckBox checkBoxSyncOption2;
        private CheckBox checkBoxSyncOption1;
        private RadioButton radioButtonDigitSeparateDef;
        private RadioButton radioButtonDigitalDef;
        private RadioButton radioButtonBipAnalogDef;
        private RadioButton radioButtonAnalogDef;
        private GroupBox groupBoxStereo;
        private RadioButton radioButtonSBS;
        private RadioButton radioButton2WayL;
        private RadioButton radioButton2WayR;
        private RadioButton radioButton4Way;
        private RadioButton radioButtonFSL;
        private RadioButton radioButtonFSR;
        private RadioButton radioButtonNoStereo;
        private GroupBox groupBoxTiming;
        private Label labelVClockValue;
        private Label labelHClockValue;
        private Label labelVClock;
        private Label labelHClock;
        private CheckBox checkBoxinterlaced;
        /// <summary>
        /// TextBox.Text is a string, and an empty box gives an empty string. int.Parse throws
        /// FormatException for empty or non-numeric text, while int.TryParse returns false for the
        /// same input.
        /// </summary>
        private TextBox textBoxVImSize;
        private Label labelVBorder;
        private Label labelVSyncWidth;
        private Label labelVImSize;
        private Label labelVFPorch;
        private TextBox textBoxVSyncWidth;
        private TextBox textBoxVFPorch;
        private TextBox textBoxVBlank;
        private TextBox textBoxHBorder;
        private Label labelVBlank;
        private TextBox textBoxVActPxl;
        private TextBox textBoxVBorder;
        private TextBox textBoxHImSize;
        private TextBox textBoxHSyncWidth;
        private TextBox textBoxHFPorch;
        private TextBox textBoxHBlank;
        private TextBox textBoxHActPxl;
        private TextBox textBoxPxlClk;
        private Label labelHBorder;
        private Label labelhFPorch;
        private Label labelHSyncWidth;
        private Label labelHImSize;
        private Label labelVActPxl;
        private Label labelHBlank;
        private Label labelHactPxl;
        private Label labelPxlClk;
        private GroupBox groupBoxBlockDisplayDescr;
        private GroupBox groupBoxColorPoint;
        private GroupBox groupBoxColorPoint2;
        /// <summary>
        /// When a Panel's Enabled is false, every control inside it is disabled too, whatever that
        /// control's own Enabled value. The controls become usable again when the panel is
        /// re-enabled.
        /// </summary>
        private Panel panelCP2;
        private Label labelCPWhiteY2;
        private Label labelCPWhiteX2;
        private Label labelCPIndex2;
        private TextBox textBoxCPWhiteY2;
        private TextBox textBoxCPWhiteX2;
        private Label labelCPGamma2;
        private TextBox textBoxCPIndex2;
        private TextBox textBoxCPGamma2;
        private CheckBox checkBoxEnableCP2;
        private GroupBox groupBoxColorPoint1;
        private Panel panelCP1;
        private Label labelCPWhiteY1;
        private Label labelCPWhiteX1;
        private Label labelCPIndex1;
        private TextBox textBoxCPWhiteY1;
        private TextBox textBoxCPWhiteX1;
        private Label labelCPGamma1;
        private TextBox textBoxCPIndex1;
        private TextBox textBoxCPGamma1;
        private CheckBox checkBoxEnableCP1;
        private GroupBox groupBoxStandardTimings2;
        private Label labelViewTiming;
        private RadioButton radioButtonSTD1214;
        private RadioButton radioButtonSTD911;
        /// <summary>
        /// Setting a Panel's Visible to false hides every control inside it but leaves each child's
        /// own Visible value as it was, so the children reappear together when the panel is shown
        /// again.
        /// </summary>
        private Panel panelSTD911;
        private GroupBox groupBoxSTD11;
        private Panel panelSTD11;
        private GroupBox groupBoxAR11;
        private RadioButton radioButton16911;
        private RadioButton radioButton161011;
        private RadioButton radioButton5411;
        private RadioButton radioButton4311;
        private Label labelRefresh11;
        private TextBox textBoxRefresh11;
        private Label labelHAct11;
        private TextBox textBoxHAct11;
        private CheckBox checkBoxSTDEnable11;
        private GroupBox groupBoxSTD10;
        private Panel panelSTD10;
        private GroupBox groupBoxAR10;
        private RadioButton radioButton16910;
        private RadioButton radioButton161010;
        private RadioButton radioButton5410;
        private RadioButton radioButton4310;
        private Label labelRefresh10;
        private TextBox textBoxRefresh10;
        private Label labelHAct10;
        /// <summary>
        /// Names in these sets follow mixed patterns: checkBoxSTDEnable10 and checkBoxSTD9Enable,
        /// textBoxHACT10 and textBoxHAct9. A search that uses one spelling misses the others.
        /// </summary>
        private TextBox textBoxHACT10;
        private CheckBox checkBoxSTDEnable10;
        private GroupBox groupBoxSTD9;
        private Panel panelSTD9;
        private GroupBox groupBoxAR9;
        private RadioButton radioButton1699;
        private RadioButton radioButton16109;
        private RadioButton radioButton549;
        private RadioButton radioButton439;
        private Label labelRefresh9;
        private TextBox textBoxRefresh9;
        private Label labelHAct9;
        private TextBox textBoxHAct9;
        private CheckBox checkBoxSTD9Enable;
        private Panel panelSTD1214;
        private GroupBox groupBoxSTD14;
        private Panel panelSTD14;
        private GroupBox groupBoxAR14;
        private RadioButton radioButton16914;
        private RadioButton radioButton161014;
        private RadioButton radioButton5414;
        private RadioButton radioButton4314;
        private Label labelRefresh14;
        private TextBox textBoxRefresh14;
        private Label labelHAct14;
        private TextBox textBoxHAct14;
        private CheckBox checkBoxSTD14Enable;
        private GroupBox groupBoxSTD13;
        private Panel panelSTD13;
        private GroupBox groupBoxAR13;
        private RadioButton radioButton16913;
        private RadioButton radioButton161013;
        private RadioButton radioButton5413;
        private RadioButton radioButton4313;
        private Label labelRefresh13;
        private TextBox textBoxRefresh13;
        private Label labelHAct13;
        private TextBox textBoxHAct13;
        private CheckBox checkBoxSTD13Enable;
        private GroupBox groupBoxSTD12;
        private Panel panelSTD12;
        private GroupBox groupBoxAR12;
        private RadioButton radioButton16912;
        private RadioButton radioButton161012;
        private RadioButton radioButton5412;
        private RadioButton radioButton4312;
        private Label labelRefresh12;
        private TextBox textBoxRefresh12;
        private Label labelHAct12;
        private TextBox textBoxHAct12;
        private CheckBox checkBoxSTD12Enable;
        private GroupBox groupBoxCVTCodes;
        private RadioButton radioButtonCVTCode4;
        private RadioButton radioButtonCVTCode3;
        private RadioButton radioButtonCVTCode2;
        private RadioButton radioButtonCVTCode1;
        private GroupBox groupBoxCVTCodeDesc1;
        private GroupBox groupBoxCVTSupVRate1;
        /// <summary>
        /// These five check boxes can be checked in any combination. The four radio buttons
        /// declared after them allow at most one checked button only when they share a parent.
        /// </summary>
        private CheckBox checkBoxCVT50STD1;
        private CheckBox checkBoxCVT60STD1;
        private CheckBox checkBoxCVT75STD1;
        private CheckBox checkBoxCVT85STD1;
        private CheckBox checkBoxCVT60Rdc1;
        private Label labelVActLine1;
        private GroupBox groupBoxCVTAR1;
        private RadioButton radioButtonCVT1591;
        private RadioButton radioButtonCVT16101;
        private RadioButton radioButtonCVT1691;
        private RadioButton radioButtonCVT431;
        private GroupBox groupBoxCVTPrefVRate1;
        private RadioButton radioButtonCVT851;
        private RadioButton radioButtonCVT751;
        private RadioButton radioButtonCVT501;
        private RadioButton radioButtonCVT601;
        private TextBox textBoxVActLine1;
        /// <summary>
        /// This set has no numeric suffix, unlike the sets ending in 1, 2 and 3 around it, so a
        /// search or loop over suffixes 1 to 3 skips it.
        /// </summary>
        private GroupBox groupBoxCVTCodeDesc;
        private GroupBox groupBoxCVTSupVRate;
        private CheckBox checkBoxCVT50STD;
        private CheckBox checkBoxCVT60STD;
        private CheckBox checkBoxCVT75STD;
        private CheckBox checkBoxCVT85STD;
        private CheckBox checkBoxCVT60Rdc;
        private Label labelVActLine;
        private GroupBox groupBoxCVTAR;
        private RadioButton radioButtonCVT159;
        private RadioButton radioButtonCVT1610;
        private RadioButton radioButtonCVT169;
        private RadioButton radioButtonCVT43;
        private GroupBox groupBoxCVTPrefVRate;
        private RadioButton radioButtonCVT85;
        private RadioButton radioButtonCVT75;
        private RadioButton radioButtonCVT50;
        private RadioButton radioButtonCVT60;
        private TextBox textBoxVActLine;
        private GroupBox groupBoxCVTCodeDesc3;
        private GroupBox groupBoxCVTSupVRate3;
        private CheckBox checkBoxCVT50STD3;
        private CheckBox checkBoxCVT60STD3;
        private CheckBox checkBoxCVT75STD3;
        private CheckBox checkBoxCVT85STD3;
        private CheckBox checkBoxCVT60Rdc3;
        private Label labelVActLine3;
        private GroupBox groupBoxCVTAR3;
        private RadioButton radioButtonCVT1593;
        private RadioButton radioButtonCVT16103;
        private RadioButton radioButtonCVT1693;
        private RadioButton radioButtonCVT433;
        private GroupBox groupBoxCVTPrefVRate3;
        private RadioButton radioButtonCVT853;
        private RadioButton radioButtonCVT753;
        private RadioButton radioButtonCVT503;
        private RadioButton radioButtonCVT603;
        private TextBox textBoxVActLine3;
        private GroupBox groupBoxCVTCodeDesc2;
        private GroupBox groupBoxCVTSupVRate2;
        private CheckBox checkBoxCVT50STD2;
        private CheckBox checkBoxCVT60STD2;
        private CheckBox checkBoxCVT75STD2;
        private CheckBox checkBoxCVT85STD2;
        private CheckBox checkBoxCVT60Rdc2;
        private Label labelVActLine2;
        private GroupBox groupBoxCVTAR2;
        private RadioButton radioButtonCVT1592;
        private RadioButton radioButtonCVT16102;
        private RadioButton radioButtonCVT1692;
        private RadioButton radioButtonCVT432;
        private GroupBox groupBoxCVTPrefVRate2;
        private RadioButton radioButtonCVT852;
        private RadioButton radioButtonCVT752;
        private RadioButton radioButtonCVT502;
        private RadioButton radioButtonCVT602;
        private TextBox textBoxVActLine2;
        private GroupBox groupBoxColorManagement;
        private Label labelBlueA2;
        private TextBox textBoxBlueA2;
        private Label labelBlueA3;
        private TextBox textBoxBlueA3;
        private Label labelGreenA2;
        private TextBox textBoxGreenA2;
        private Label labelGreenA3;
        private TextBox textBoxGreenA3;
        private Label labelRedA2;
        private TextBox textBoxRedA2;
        private Label labelRedA3;
        private TextBox textBoxRedA3;
        private GroupBox groupBoxProductName;
        private Label labelProductName;
        private TextBox textBoxproductName;
        private GroupBox groupBoxDataString;
        private Label labelAlphaDataString;
        private TextBox textBoxAlphaDataString;
        private GroupBox groupBoxSerialNumber;
        private Label label75;
        private TextBox textBoxSerialNumber1;
        private GroupBox groupBoxEstablTIII;
        /// <summary>
        /// These check boxes are not declared in the order of their names, so walking the fields in
        /// declaration order does not give a sorted sequence.
        /// </summary>
        private CheckBox checkBox1920144075;
        private CheckBox checkBox1920144060;
        private CheckBox checkBox1920120085;
        private CheckBox checkBox1920120075;
        private CheckBox checkBox1920120060;
        private CheckBox checkBox1920120060RB;
        private CheckBox checkBox1856139275;
        private CheckBox checkBox1856139260;
        private CheckBox checkBox1792134475;
        private CheckBox checkBox1400105075;
        private CheckBox checkBox1792134460;
        private CheckBox checkBox1400105060;
        private CheckBox checkBox1600120085;
        private CheckBox checkBox1400105060RB;
        private CheckBox checkBox1600120075;
        private CheckBox checkBox144090085;
        private CheckBox checkBox1600120070;
        private CheckBox checkBox144090075;
        private CheckBox checkBox1600120065;
        private CheckBox checkBox144090060;
        private CheckBox checkBox1600120060;
        private CheckBox checkBox144090060RB;
        private CheckBox checkBox1680105085;
        private CheckBox checkBox136076860;
        private CheckBox checkBox1680105075;
        private CheckBox checkBox1280102485;
        private CheckBox checkBox1680105060;
        private CheckBox checkBox1280102460;
        private CheckBox checkBox1680105060RB;
        private CheckBox checkBox128096085;
        private CheckBox checkBox1400105085;
        private CheckBox checkBox128096060;
        private CheckBox checkBox128076885;
        private CheckBox checkBox128076875;
        private CheckBox checkBox128076860;
        private CheckBox checkBox128076860RB;
        private CheckBox checkBox115286475;
        private CheckBox checkBox102476885;
        private CheckBox checkBox80060085;
        private CheckBox checkBox84848060;
        private CheckBox checkBox64048085;
        private CheckBox checkBox72040085;
        private CheckBox checkBox64040085;
        private CheckBox checkBox64035085;
        private GroupBox groupBoxDisplRangeLimits;
        private GroupBox groupBoxCVT;
        private TextBox textBoxCVTPrefVResfresh;
        private Label labelCVTPrefVResfresh;
        private Label labelNewClk;
        private Label labelSupPrefAR;
        /// <summary>
        /// Each suffix here appears twice, once on a RadioButton and once on a CheckBox. Among the
        /// radio buttons that share a parent, only one can be checked; the check boxes allow any
        /// subset.
        /// </summary>
        private RadioButton radioButton159AR;
        private RadioButton radioButton54AR;
        private RadioButton radioButton1610AR;
        private RadioButton radioButton169AR;
        private RadioButton radioButton43AR;
        private CheckBox checkBox159AR;
        private CheckBox checkBox54AR;
        private CheckBox checkBox1610AR;
        private CheckBox checkBox169AR;
        private CheckBox checkBox43AR;
        private CheckBox checkBoxVStretch;
        private CheckBox checkBoxVShrink;
        private CheckBox checkBoxHStretch;
        private CheckBox checkBoxHShrink;
        private CheckBox checkBoxRedBlank;
        private CheckBox checkBoxStandBlank;
        private TextBox textBoxMaxActPxl;
        private Label labelMaxActPxl;
        private Label labelClkPrec;
        private TextBox textBoxClkPrec;
        private Label label89;
        private TextBox textBoxCVTVersion2;
        private TextBox textBoxCVTVersion1;
        private Label labelCVTVersion;
        private GroupBox groupBoxSecondaryGTF;
        private Label labelJ2;
        private Label labelK;
        private Label labelM;
        private Label labelC2;
        private Label labelStartFreq;
        private TextBox textBoxJ2;
        private TextBox textBoxK;
        private TextBox textBoxM;
        private TextBox textBoxC2;
        private TextBox textBoxStartFreq;
        private GroupBox groupBoxRangeLimits;
        private Label labelVideoTimingSup;
        /// <summary>
        /// SelectedIndex is -1 while no item is selected, and also when the Items list is empty.
        /// Using it directly as an array index in that state throws IndexOutOfRangeException.
        /// </summary>
        private ComboBox comboBoxVideoTimingSup;
        private Label labelMaxPxlClk;
        private TextBox textBoxMaxPxlClk;
        private Label labelMaxHRate;
        private TextBox textBoxMaxHRate;
        private Label labelMinHRate;
        private TextBox textBoxMinHRate;
        private Label labelMaxVRate;
        private TextBox textBoxMaxVRate;
        private Label labelMinVRate;
        private TextBox textBoxMinVRate;
        private TabPage tabPageStandardTimings;
        /// <summary>
        /// The suffixes of neighbouring fields differ here: groupBoxTiming8 and panelSTD8 sit next
        /// to groupBoxAspectRatio7 and textBoxRefresh7, and the set after groupBoxTiming1 has no
        /// number. A suffix alone does not show which controls share a parent; the parent each
        /// control is added to decides that.
        /// </summary>
        private GroupBox groupBoxTiming8;
        private Panel panelSTD8;
        private GroupBox groupBoxAspectRatio7;
        private RadioButton radioButton1697;
        private RadioButton radioButton16107;
        private RadioButton radioButton547;
        private RadioButton radioButton437;
        private TextBox textBoxRefresh7;
        private Label labelRefresh7;
        private TextBox textBoxHActive7;
        private Label labelHActive7;
        private CheckBox checkBoxEnable7;
        private GroupBox groupBoxTiming7;
        private Panel panelSTD7;
        private GroupBox groupBoxAspectRatio6;
        private RadioButton radioButton1696;
        private RadioButton radioButton16106;
        private RadioButton radioButton546;
        private RadioButton radioButton436;
        private TextBox textBoxRefresh6;
        private Label labelRefresh6;
        private TextBox textBoxHActive6;
        private Label labelHActive6;
        private CheckBox checkBoxEnable6;
        private GroupBox groupBoxTiming6;
        private Panel panelSTD6;
        private GroupBox groupBoxAspectRatio5;
        private RadioButton radioButton1695;
        private RadioButton radioButton16105;
        private RadioButton radioButton545;
        private RadioButton radioButton435;
        private TextBox textBoxRefresh5;
        private Label labelRefresh5;
        private TextBox textBoxHActive5;
        private Label labelHActive5;
        private CheckBox checkBoxEnable5;
        private GroupBox groupBoxTiming5;
        private Panel panelSTD5;
        private GroupBox groupBoxAspectRatio4;
        private RadioButton radioButton1694;
        private RadioButton radioButton16104;
        private RadioButton radioButton544;
        private RadioButton radioButton434;
        private TextBox textBoxRefresh4;
        private Label labelRefresh4;
        private TextBox textBoxHActive4;
        private Label labelHActive4;
        private CheckBox checkBoxEnable4;
        private GroupBox groupBoxTiming4;
        private Panel panelSTD4;
        private GroupBox groupBoxAspectRatio3;
        private RadioButton radioButton1693;
        private RadioButton radioButton16103;
        private RadioButton radioButton543;
        private RadioButton radioButton433;
        private TextBox textBoxRefresh3;
        private Label labelRefresh3;
        private TextBox textBoxHActive3;
        private Label labelHActive3;
        private CheckBox checkBoxEnable3;
        private GroupBox groupBoxTiming3;
        private Panel panelSTD3;
        private GroupBox groupBoxAspectRatio2;
        private RadioButton radioButton1692;
        private RadioButton radioButton16102;
        private RadioButton radioButton542;
        private RadioButton radioButton432;
        private TextBox textBoxRefresh2;
        private Label labelRefresh2;
        private TextBox textBoxHActive2;
        private Label labelHActive2;
        private CheckBox checkBoxEnable2;
        private GroupBox groupBoxTiming2;
        private Panel panelSTD2;
        private GroupBox groupBoxAspectRatio1;
        private RadioButton radioButton1691;
        private RadioButton radioButton16101;
        private RadioButton radioButton541;
        private RadioButton radioButton431;
        private TextBox textBoxRefresh1;
        private Label labelRefresh1;
        private TextBox textBoxHActive1;
        private Label labelHActive1;
        private CheckBox checkBoxEnable1;
        private GroupBox groupBoxTiming1;
        private Panel panelSTD1;
        private Label labelRefresh;
        private GroupBox groupBoxAspectRatio;
        private RadioButton radioButton169;
        private RadioButton radioButton1610;
        private RadioButton radioButton54;
        private RadioButton radioButton43;
        private TextBox textBoxRefresh;
        private TextBox textBoxHActive;
        private Label labelHActive;
        private CheckBox checkBoxEnable;
        private TabPage tabPageColorEstabl;
        private GroupBox groupBoxEstabl;
        private CheckBox checkBox115287075;
        private CheckBox checkBox1280102475;
        private CheckBox checkBox102476875;
        private CheckBox checkBox102476870;
        private CheckBox checkBox102476860;
        private CheckBox checkBox102476887;
        private CheckBox checkBox83262475;
        private CheckBox checkBox80060075;
        private CheckBox checkBox80060072;
        private CheckBox checkBox80060060;
        private CheckBox checkBox80060056;
        private CheckBox checkBox64048075;
        private CheckBox checkBox64048072;
        private CheckBox checkBox64048067;
        private CheckBox checkBox64048060;
        private CheckBox checkBox72040088;
        private CheckBox checkBox72040070;
        private GroupBox groupBoxChromaticity;
        /// <summary>
        /// A TextBox has no numeric-only mode, so each of these coordinate boxes accepts any text.
        /// </summary>
        private TextBox textBoxWhiteY;
        private Label label74;
        private TextBox textBoxWhiteX;
        private Label label73;
        private TextBox textBoxBlueY;
        private Label label72;
        private TextBox textBoxBlueX;
        private Label label71;
        private TextBox textBoxGreenY;
        private Label label70;
        private TextBox textBoxGreenX;
        private Label label3;
        private TextBox textBoxRedY;
        private Label label2;
        private TextBox textBoxRedX;
        private Label label1;
        private TabPage tabPageGeneral;
        private GroupBox groupBoxFeature;
        private GroupBox groupBoxEncFormat;
        private CheckBox checkBoxRGB444;
        private CheckBox checkBoxYCRCB444;
        private CheckBox checkBoxYCRCB422;
        private GroupBox groupBoxPower;
        private CheckBox checkBoxSuspend;
        private CheckBox checkBoxActiveoff;
        private CheckBox checkBoxStandby;
        private Label labelColorType;
        /// <summary>
        /// SelectedIndex is -1 until an item is chosen, and setting it past Items.Count - 1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private ComboBox comboBoxColorType;
        private CheckBox checkBoxContFreq;
        private CheckBox checkBoxPTM;
        private CheckBox checkBoxSRGB;
        private GroupBox groupBoxGamma;
        private TextBox textBoxGamma;
        private Label labelGamma;
        private GroupBox groupBoxScreenSize;
        private RadioButton radioButtonARSize;
        private RadioButton radioButtonHVSize;
        private GroupBox groupBoxHVSize;
        private Label labelHSize;
        private Label labelVSize;
        private TextBox textBoxVSize;
        private TextBox textBoxHSize;
        private GroupBox groupBoxAR;
        private RadioButton radioButtonPortrait;
        private RadioButton radioButtonLandscape;
        private TextBox textBoxAspectRatio;
        private Label labelAR;
        private GroupBox groupBoxVideoinput;
        private Panel panelAnal;
        private CheckBox checkBoxSyncGreen;
        private CheckBox checkBoxSerration;
        private CheckBox checkBoxComposite;
        private CheckBox checkBoxSeparateSync;
        private CheckBox checkBoxBlankSetup;
        private Label labelSignalLevel;
        private ComboBox comboBoxSignalLevel;
        private Panel panelDigit;
        private CheckBox checkBoxDFP;
        private ComboBox comboBoxInterface;
        private Label labelInterface;
        private Label labelbitDepth;
        private ComboBox comboBoxbitDepth;
        private RadioButton radioButtonDigital;
        private RadioButton radioButtonAnalog;
        private GroupBox groupBoxVendor;
        private Label labelWeek;
        private Label labelSerialNumber;
        private TextBox textBoxSerialNumber;
        private TextBox textBoxYear;
        private Label labelProdId;
        private TextBox textBoxWeek;
        private Label labelManuId;
        private Label labelYear;
        private TextBox textBoxProdID;
        private TextBox textBoxManuID;
        private CheckBox checkBoxModel;
        /// <summary>
        /// A TabPage appears in the TabControl only after it is added to the TabPages collection.
        /// The order in that collection, not the order of these field declarations, sets the order
        /// of the tabs.
        /// </summary>
        private TabControl tabControlGen;
        /// <summary>
        /// A ToolStripMenuItem is shown only after it is added to a menu's Items or to another
        /// item's DropDownItems, so where this item appears in a menu does not follow from where
        /// its field is declared.
        /// </summary>
        private ToolStripMenuItem hexaEditorToolStripMenuItem;
    }
}
