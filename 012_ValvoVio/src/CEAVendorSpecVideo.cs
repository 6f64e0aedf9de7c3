/*
 * A WinForms panel for editing one vendor-specific video data block as hex text. It holds a
 * six-digit, 24-bit IEEE registration id and one two-digit box for each payload byte from 4 to 30.
 * Every box shares one KeyPress filter that drops anything other than hex digits and control keys.
 * All byte boxes share one TextChanged handler, which tells them apart by sender. Each change goes
 * to RefreshEDIDStructure after an emptied box is refilled with zeros, while the constructor keeps
 * the main form, the CEAExtension object, the tooltip and two indexes for later use.
 */
using System;
using System.Windows.Forms;


namespace ValvoVio
{
    /// <summary>
    /// Description résumée de CEAVendorSpecVideo.
    /// </summary>
    public partial class CEAVendorSpecVideo : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The "-" button starts disabled and sits just right of the "+" button, at x 171 against
        /// 150.
        /// </summary>
        private System.Windows.Forms.Button buttonremoveDesc;
        private System.Windows.Forms.Button buttonAddDesc;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Each Byte N group below wraps an upper-case hex box limited to two characters and preset
        /// to "00", plus a "0x" prefix label; every one of these groups starts disabled.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxCEAVendor29;
        private System.Windows.Forms.TextBox textBoxCEAVendor29;
        private System.Windows.Forms.Label labelCEAVendor29;
        private System.Windows.Forms.GroupBox groupBoxCEAVendor30;
        private System.Windows.Forms.TextBox textBoxCEAVendor30;
        private System.Windows.Forms.Label labelCEAVendor30;
        private System.Windows.Forms.GroupBox groupBoxCEAVendor26;
        private System.Windows.Forms.TextBox textBoxCEAVendor26;
        private System.Windows.Forms.Label labelCEAVendor26;
        private System.Windows.Forms.GroupBox groupBoxCEAVendor19;
        private System.Windows.Forms.TextBox textBoxCEAVendor19;
        private System.Windows.Forms.Label labelCEAVendor19;
        private System.Windows.Forms.GroupBox groupBoxCEAVendor28;
        private System.Windows.Forms.TextBox textBoxCEAVendor28;
        private System.Windows.Forms.Label labelCEAVendor28;
        private System.Windows.Forms.GroupBox groupBoxCEAVendor20;
        private System.Windows.Forms.TextBox textBoxCEAVendor20;
        private System.Windows.Forms.Label labelCEAVendor20;
        private System.Windows.Forms.GroupBox groupBoxCEAVendor25;
        private System.Windows.Forms.TextBox textBoxCEAVendor25;
        private System.Windows.Forms.Label labelCEAVendor25;
        private System.Windows.Forms.GroupBox groupBoxCEAVendor16;
        private System.Windows.Forms.TextBox textBoxCEAVendor16;
        private System.Windows.Forms.Label labelCEAVendor16;
        private System.Windows.Forms.GroupBox groupBoxCEAVendor27;
        private System.Windows.Forms.TextBox textBoxCEAVendor27;
        private System.Windows.Forms.Label labelCEAVendor27;
        private System.Windows.Forms.GroupBox groupBoxCEAVendor10;
        private System.Windows.Forms.TextBox textBoxCEAVendor10;
        private System.Windows.Forms.Label labelCEAVendor10;
        private System.Windows.Forms.GroupBox groupBoxCEAVendor24;
        private System.Windows.Forms.TextBox textBoxCEAVendor24;
        private System.Windows.Forms.Label labelCEAVendor24;
        private System.Windows.Forms.GroupBox groupBoxCEAVendor18;
        private System.Windows.Forms.TextBox textBoxCEAVendor18;
        private System.Windows.Forms.Label labelCEAVendor18;
        private System.Windows.Forms.GroupBox groupBoxCEAVendor23;
        private System.Windows.Forms.TextBox textBoxCEAVendor23;
        private System.Windows.Forms.Label labelCEAVendor23;
        private System.Windows.Forms.GroupBox groupBoxCEAVendor22;
        private System.Windows.Forms.TextBox textBoxCEAVendor22;
        private System.Windows.Forms.Label labelCEAVendor22;
        private System.Windows.Forms.GroupBox groupBoxCEAVendor15;
        private System.Windows.Forms.TextBox textBoxCEAVendor15;
        private System.Windows.Forms.Label labelCEAVendor15;
        private System.Windows.Forms.GroupBox groupBoxCEAVendor21;
        private System.Windows.Forms.TextBox textBoxCEAVendor21;
        private System.Windows.Forms.Label labelCEAVendor21;
        private System.Windows.Forms.GroupBox groupBoxCEAVendor17;
        private System.Windows.Forms.TextBox textBoxCEAVendor17;
        private System.Windows.Forms.Label labelCEAVendor17;
        private System.Windows.Forms.GroupBox groupBoxCEAVendor14;
        private System.Windows.Forms.TextBox textBoxCEAVendor14;
        private System.Windows.Forms.Label labelCEAVendor14;
        private System.Windows.Forms.GroupBox groupBoxCEAVendor9;
        private System.Windows.Forms.TextBox textBoxCEAVendor9;
        private System.Windows.Forms.Label labelCEAVendor9;
        private System.Windows.Forms.GroupBox groupBoxCEAVendor6;
        private System.Windows.Forms.TextBox textBoxCEAVendor6;
        private System.Windows.Forms.Label labelCEAVendor6;
        private System.Windows.Forms.GroupBox groupBoxCEAVendor8;
        private System.Windows.Forms.TextBox textBoxCEAVendor8;
        private System.Windows.Forms.Label labelCEAVendor8;
        private System.Windows.Forms.GroupBox groupBoxCEAVendor13;
        private System.Windows.Forms.TextBox textBoxCEAVendor13;
        private System.Windows.Forms.Label labelCEAVendor13;
        private System.Windows.Forms.GroupBox groupBoxCEAVendor7;
        private System.Windows.Forms.TextBox textBoxCEAVendor7;
        private System.Windows.Forms.Label labelCEAVendor7;
        private System.Windows.Forms.GroupBox groupBoxCEAVendor5;
        private System.Windows.Forms.TextBox textBoxCEAVendor5;
        private System.Windows.Forms.Label labelCEAVendor5;
        private System.Windows.Forms.GroupBox groupBoxCEAVendor4;
        private System.Windows.Forms.TextBox textBoxCEAVendor4;
        private System.Windows.Forms.Label labelCEAVendor4;
        private System.Windows.Forms.GroupBox groupBoxCEAVendor12;
        private System.Windows.Forms.TextBox textBoxCEAVendor12;
        private System.Windows.Forms.Label labelCEAVendor12;
        private System.Windows.Forms.GroupBox groupBoxCEAVendor11;
        private System.Windows.Forms.TextBox textBoxCEAVendor11;
        private System.Windows.Forms.Label labelCEAVendor11;
        /// <summary>
        /// Unlike the byte groups, the IEEE group starts enabled, and its box takes six hex digits,
        /// three bytes, preset to "000000".
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxCEAIEE;
        private System.Windows.Forms.TextBox textBoxCEAIEE;
        private System.Windows.Forms.Label labelCEAIEE;

        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.Container components;


        /// <summary>
        /// Set once, by the constructor, from CEAExtensionIdx_i.
        /// </summary>
        int mCEAExtensionIdx_i;
        //
        // Attribut ToolTip pour le bloc vendor hexa
        //
        System.Windows.Forms.ToolTip mtoolTipHexa;

        // Attribut: Pointeur vers la fenêtre principale
        private MainForm mMainForm_O;
        // Attribut: indiquer le numéro de bloc vendor dans le cas où il existe plusieurs blocs vendor
        private int mBlockIdx_i;
        //
        // Attribut booléen pour afficher ou non la modification d'un champ en fonction du résultat du check
        //
        private bool mEvenDisabled_b;

        /// <summary>
        /// CEAExtension instance handed in by the constructor.
        /// </summary>
        private CEAExtension mCEAExtension_O;

        /// <summary>
        /// All arguments are stored before InitializeComponent runs, and none of them is checked
        /// for null.
        /// </summary>
        public CEAVendorSpecVideo(int CEAExtensionIdx_i, int BlockIdx_i, MainForm MainForm_O, System.Windows.Forms.ToolTip toolTipHexa, CEAExtension CEAExtension_O)
        {
            mCEAExtensionIdx_i = CEAExtensionIdx_i;
            mtoolTipHexa = toolTipHexa;
            mMainForm_O = MainForm_O;
            mBlockIdx_i = BlockIdx_i;
            // Starts false, so the flag stays clear until DisableEvent is called.
            mEvenDisabled_b = false;
            mCEAExtension_O = CEAExtension_O;

            // Obligatoire pour la prise en charge du concepteur.
            InitializeComponent();
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on Dispose(true); the finalizer path skips
            // them, and the base class runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants
        /// <summary>
        /// Controls sit in three rows at y 41, 111 and 181, with columns 55 px apart. The IEEE
        /// group is 104 wide and fills the first two slots of row one, so that row holds bytes
        /// 4-11, row two bytes 12-21 and row three bytes 22-30. Each Text preset is assigned before
        /// its TextChanged handler is attached, so building the panel raises no change events.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonremoveDesc = new System.Windows.Forms.Button();
            this.buttonAddDesc = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxCEAVendor29 = new System.Windows.Forms.GroupBox();
            this.textBoxCEAVendor29 = new System.Windows.Forms.TextBox();
            this.labelCEAVendor29 = new System.Windows.Forms.Label();
            this.groupBoxCEAVendor30 = new System.Windows.Forms.GroupBox();
            this.textBoxCEAVendor30 = new System.Windows.Forms.TextBox();
            this.labelCEAVendor30 = new System.Windows.Forms.Label();
            this.groupBoxCEAVendor26 = new System.Windows.Forms.GroupBox();
            this.textBoxCEAVendor26 = new System.Windows.Forms.TextBox();
            this.labelCEAVendor26 = new System.Windows.Forms.Label();
            this.groupBoxCEAVendor19 = new System.Windows.Forms.GroupBox();
            this.textBoxCEAVendor19 = new System.Windows.Forms.TextBox();
            this.labelCEAVendor19 = new System.Windows.Forms.Label();
            this.groupBoxCEAVendor28 = new System.Windows.Forms.GroupBox();
            this.textBoxCEAVendor28 = new System.Windows.Forms.TextBox();
            this.labelCEAVendor28 = new System.Windows.Forms.Label();
            this.groupBoxCEAVendor20 = new System.Windows.Forms.GroupBox();
            this.textBoxCEAVendor20 = new System.Windows.Forms.TextBox();
            this.labelCEAVendor20 = new System.Windows.Forms.Label();
            this.groupBoxCEAVendor25 = new System.Windows.Forms.GroupBox();
            this.textBoxCEAVendor25 = new System.Windows.Forms.TextBox();
            this.labelCEAVendor25 = new System.Windows.Forms.Label();
            this.groupBoxCEAVendor16 = new System.Windows.Forms.GroupBox();
            this.textBoxCEAVendor16 = new System.Windows.Forms.TextBox();
            this.labelCEAVendor16 = new System.Windows.Forms.Label();
            this.groupBoxCEAVendor27 = new System.Windows.Forms.GroupBox();
            this.textBoxCEAVendor27 = new System.Windows.Forms.TextBox();
            this.labelCEAVendor27 = new System.Windows.Forms.Label();
            this.groupBoxCEAVendor10 = new System.Windows.Forms.GroupBox();
            this.textBoxCEAVendor10 = new System.Windows.Forms.TextBox();
            this.labelCEAVendor10 = new System.Windows.Forms.Label();
            this.groupBoxCEAVendor24 = new System.Windows.Forms.GroupBox();
            this.textBoxCEAVendor24 = new System.Windows.Forms.TextBox();
            this.labelCEAVendor24 = new System.Windows.Forms.Label();
            this.groupBoxCEAVendor18 = new System.Windows.Forms.GroupBox();
            this.textBoxCEAVendor18 = new System.Windows.Forms.TextBox();
            this.labelCEAVendor18 = new System.Windows.Forms.Label();
            this.groupBoxCEAVendor23 = new System.Windows.Forms.GroupBox();
            this.textBoxCEAVendor23 = new System.Windows.Forms.TextBox();
            this.labelCEAVendor23 = new System.Windows.Forms.Label();
            this.groupBoxCEAVendor22 = new System.Windows.Forms.GroupBox();
            this.textBoxCEAVendor22 = new System.Windows.Forms.TextBox();
            this.labelCEAVendor22 = new System.Windows.Forms.Label();
            this.groupBoxCEAVendor15 = new System.Windows.Forms.GroupBox();
            this.textBoxCEAVendor15 = new System.Windows.Forms.TextBox();
            this.labelCEAVendor15 = new System.Windows.Forms.Label();
            this.groupBoxCEAVendor21 = new System.Windows.Forms.GroupBox();
            this.textBoxCEAVendor21 = new System.Windows.Forms.TextBox();
            this.labelCEAVendor21 = new System.Windows.Forms.Label();
            this.groupBoxCEAVendor17 = new System.Windows.Forms.GroupBox();
            this.textBoxCEAVendor17 = new System.Windows.Forms.TextBox();
            this.labelCEAVendor17 = new System.Windows.Forms.Label();
            this.groupBoxCEAVendor14 = new System.Windows.Forms.GroupBox();
            this.textBoxCEAVendor14 = new System.Windows.Forms.TextBox();
            this.labelCEAVendor14 = new System.Windows.Forms.Label();
            this.groupBoxCEAVendor9 = new System.Windows.Forms.GroupBox();
            this.textBoxCEAVendor9 = new System.Windows.Forms.TextBox();
            this.labelCEAVendor9 = new System.Windows.Forms.Label();
            this.groupBoxCEAVendor6 = new System.Windows.Forms.GroupBox();
            this.textBoxCEAVendor6 = new System.Windows.Forms.TextBox();
            this.labelCEAVendor6 = new System.Windows.Forms.Label();
            this.groupBoxCEAVendor8 = new System.Windows.Forms.GroupBox();
            this.textBoxCEAVendor8 = new System.Windows.Forms.TextBox();
            this.labelCEAVendor8 = new System.Windows.Forms.Label();
            this.groupBoxCEAVendor13 = new System.Windows.Forms.GroupBox();
            this.textBoxCEAVendor13 = new System.Windows.Forms.TextBox();
            this.labelCEAVendor13 = new System.Windows.Forms.Label();
            this.groupBoxCEAVendor7 = new System.Windows.Forms.GroupBox();
            this.textBoxCEAVendor7 = new System.Windows.Forms.TextBox();
            this.labelCEAVendor7 = new System.Windows.Forms.Label();
            this.groupBoxCEAVendor5 = new System.Windows.Forms.GroupBox();
            this.textBoxCEAVendor5 = new System.Windows.Forms.TextBox();
            this.labelCEAVendor5 = new System.Windows.Forms.Label();
            this.groupBoxCEAVendor4 = new System.Windows.Forms.GroupBox();
            this.textBoxCEAVendor4 = new System.Windows.Forms.TextBox();
            this.labelCEAVendor4 = new System.Windows.Forms.Label();
            this.groupBoxCEAVendor12 = new System.Windows.Forms.GroupBox();
            this.textBoxCEAVendor12 = new System.Windows.Forms.TextBox();
            this.labelCEAVendor12 = new System.Windows.Forms.Label();
            this.groupBoxCEAVendor11 = new System.Windows.Forms.GroupBox();
            this.textBoxCEAVendor11 = new System.Windows.Forms.TextBox();
            this.labelCEAVendor11 = new System.Windows.Forms.Label();
            this.groupBoxCEAIEE = new System.Windows.Forms.GroupBox();
            this.textBoxCEAIEE = new System.Windows.Forms.TextBox();
            this.labelCEAIEE = new System.Windows.Forms.Label();
            this.groupBoxCEAVendor29.SuspendLayout();
            this.groupBoxCEAVendor30.SuspendLayout();
            this.groupBoxCEAVendor26.SuspendLayout();
            this.groupBoxCEAVendor19.SuspendLayout();
            this.groupBoxCEAVendor28.SuspendLayout();
            this.groupBoxCEAVendor20.SuspendLayout();
            this.groupBoxCEAVendor25.SuspendLayout();
            this.groupBoxCEAVendor16.SuspendLayout();
            this.groupBoxCEAVendor27.SuspendLayout();
            this.groupBoxCEAVendor10.SuspendLayout();
            this.groupBoxCEAVendor24.SuspendLayout();
            this.groupBoxCEAVendor18.SuspendLayout();
            this.groupBoxCEAVendor23.SuspendLayout();
            this.groupBoxCEAVendor22.SuspendLayout();
            this.groupBoxCEAVendor15.SuspendLayout();
            this.groupBoxCEAVendor21.SuspendLayout();
            this.groupBoxCEAVendor17.SuspendLayout();
            this.groupBoxCEAVendor14.SuspendLayout();
            this.groupBoxCEAVendor9.SuspendLayout();
            this.groupBoxCEAVendor6.SuspendLayout();
            this.groupBoxCEAVendor8.SuspendLayout();
            this.groupBoxCEAVendor13.SuspendLayout();
            this.groupBoxCEAVendor7.SuspendLayout();
            this.groupBoxCEAVendor5.SuspendLayout();
            this.groupBoxCEAVendor4.SuspendLayout();
            this.groupBoxCEAVendor12.SuspendLayout();
            this.groupBoxCEAVendor11.SuspendLayout();
            this.groupBoxCEAIEE.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonremoveDesc
            // 
            this.buttonremoveDesc.Enabled = false;
            this.buttonremoveDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonremoveDesc.Location = new System.Drawing.Point(171, 8);
            this.buttonremoveDesc.Name = "buttonremoveDesc";
            this.buttonremoveDesc.Size = new System.Drawing.Size(21, 21);
            this.buttonremoveDesc.TabIndex = 92;
            this.buttonremoveDesc.Text = "-";
            this.buttonremoveDesc.UseVisualStyleBackColor = true;
            this.buttonremoveDesc.Click += new System.EventHandler(this.buttonremoveDesc_Click);
            // 
            // buttonAddDesc
            // 
            this.buttonAddDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAddDesc.Location = new System.Drawing.Point(150, 8);
            this.buttonAddDesc.Name = "buttonAddDesc";
            this.buttonAddDesc.Size = new System.Drawing.Size(21, 21);
            this.buttonAddDesc.TabIndex = 91;
            this.buttonAddDesc.Text = "+";
            this.buttonAddDesc.UseVisualStyleBackColor = true;
            this.buttonAddDesc.Click += new System.EventHandler(this.buttonAddDesc_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 13);
            this.label1.TabIndex = 90;
            this.label1.Text = "Vendor-Specific Video data";
            // 
            // groupBoxCEAVendor29
            // 
            this.groupBoxCEAVendor29.Controls.Add(this.textBoxCEAVendor29);
            this.groupBoxCEAVendor29.Controls.Add(this.labelCEAVendor29);
            this.groupBoxCEAVendor29.Enabled = false;
            this.groupBoxCEAVendor29.Location = new System.Drawing.Point(392, 181);
            this.groupBoxCEAVendor29.Name = "groupBoxCEAVendor29";
            this.groupBoxCEAVendor29.Size = new System.Drawing.Size(49, 55);
            this.groupBoxCEAVendor29.TabIndex = 88;
            this.groupBoxCEAVendor29.TabStop = false;
            this.groupBoxCEAVendor29.Text = "Byte 29";
            // 
            // textBoxCEAVendor29
            // 
            this.textBoxCEAVendor29.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCEAVendor29.Location = new System.Drawing.Point(22, 30);
            this.textBoxCEAVendor29.MaxLength = 2;
            this.textBoxCEAVendor29.Name = "textBoxCEAVendor29";
            this.textBoxCEAVendor29.Size = new System.Drawing.Size(22, 20);
            this.textBoxCEAVendor29.TabIndex = 3;
            this.textBoxCEAVendor29.Text = "00";
            this.textBoxCEAVendor29.TextChanged += new System.EventHandler(this.textBoxCEAVendor30_TextChanged);
            this.textBoxCEAVendor29.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hexa_control_KeyPress);
            // 
            // labelCEAVendor29
            // 
            this.labelCEAVendor29.AutoSize = true;
            this.labelCEAVendor29.Location = new System.Drawing.Point(3, 33);
            this.labelCEAVendor29.Name = "labelCEAVendor29";
            this.labelCEAVendor29.Size = new System.Drawing.Size(18, 13);
            this.labelCEAVendor29.TabIndex = 2;
            this.labelCEAVendor29.Text = "0x";
            // 
            // groupBoxCEAVendor30
            // 
            this.groupBoxCEAVendor30.Controls.Add(this.textBoxCEAVendor30);
            this.groupBoxCEAVendor30.Controls.Add(this.labelCEAVendor30);
            this.groupBoxCEAVendor30.Enabled = false;
            this.groupBoxCEAVendor30.Location = new System.Drawing.Point(447, 181);
            this.groupBoxCEAVendor30.Name = "groupBoxCEAVendor30";
            this.groupBoxCEAVendor30.Size = new System.Drawing.Size(49, 55);
            this.groupBoxCEAVendor30.TabIndex = 89;
            this.groupBoxCEAVendor30.TabStop = false;
            this.groupBoxCEAVendor30.Text = "Byte 30";
            // 
            // textBoxCEAVendor30
            // 
            this.textBoxCEAVendor30.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCEAVendor30.Location = new System.Drawing.Point(22, 30);
            this.textBoxCEAVendor30.MaxLength = 2;
            this.textBoxCEAVendor30.Name = "textBoxCEAVendor30";
            this.textBoxCEAVendor30.Size = new System.Drawing.Size(22, 20);
            this.textBoxCEAVendor30.TabIndex = 3;
            this.textBoxCEAVendor30.Text = "00";
            this.textBoxCEAVendor30.TextChanged += new System.EventHandler(this.textBoxCEAVendor30_TextChanged);
            this.textBoxCEAVendor30.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hexa_control_KeyPress);
            // 
            // labelCEAVendor30
            // 
            this.labelCEAVendor30.AutoSize = true;
            this.labelCEAVendor30.Location = new System.Drawing.Point(3, 33);
            this.labelCEAVendor30.Name = "labelCEAVendor30";
            this.labelCEAVendor30.Size = new System.Drawing.Size(18, 13);
            this.labelCEAVendor30.TabIndex = 2;
            this.labelCEAVendor30.Text = "0x";
            // 
            // groupBoxCEAVendor26
            // 
            this.groupBoxCEAVendor26.Controls.Add(this.textBoxCEAVendor26);
            this.groupBoxCEAVendor26.Controls.Add(this.labelCEAVendor26);
            this.groupBoxCEAVendor26.Enabled = false;
            this.groupBoxCEAVendor26.Location = new System.Drawing.Point(227, 181);
            this.groupBoxCEAVendor26.Name = "groupBoxCEAVendor26";
            this.groupBoxCEAVendor26.Size = new System.Drawing.Size(49, 55);
            this.groupBoxCEAVendor26.TabIndex = 85;
            this.groupBoxCEAVendor26.TabStop = false;
            this.groupBoxCEAVendor26.Text = "Byte 26";
            // 
            // textBoxCEAVendor26
            // 
            this.textBoxCEAVendor26.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCEAVendor26.Location = new System.Drawing.Point(22, 30);
            this.textBoxCEAVendor26.MaxLength = 2;
            this.textBoxCEAVendor26.Name = "textBoxCEAVendor26";
            this.textBoxCEAVendor26.Size = new System.Drawing.Size(22, 20);
            this.textBoxCEAVendor26.TabIndex = 3;
            this.textBoxCEAVendor26.Text = "00";
            this.textBoxCEAVendor26.TextChanged += new System.EventHandler(this.textBoxCEAVendor30_TextChanged);
            this.textBoxCEAVendor26.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hexa_control_KeyPress);
            // 
            // labelCEAVendor26
            // 
            this.labelCEAVendor26.AutoSize = true;
            this.labelCEAVendor26.Location = new System.Drawing.Point(3, 33);
            this.labelCEAVendor26.Name = "labelCEAVendor26";
            this.labelCEAVendor26.Size = new System.Drawing.Size(18, 13);
            this.labelCEAVendor26.TabIndex = 2;
            this.labelCEAVendor26.Text = "0x";
            // 
            // groupBoxCEAVendor19
            // 
            this.groupBoxCEAVendor19.Controls.Add(this.textBoxCEAVendor19);
            this.groupBoxCEAVendor19.Controls.Add(this.labelCEAVendor19);
            this.groupBoxCEAVendor19.Enabled = false;
            this.groupBoxCEAVendor19.Location = new System.Drawing.Point(392, 111);
            this.groupBoxCEAVendor19.Name = "groupBoxCEAVendor19";
            this.groupBoxCEAVendor19.Size = new System.Drawing.Size(49, 55);
            this.groupBoxCEAVendor19.TabIndex = 78;
            this.groupBoxCEAVendor19.TabStop = false;
            this.groupBoxCEAVendor19.Text = "Byte 19";
            // 
            // textBoxCEAVendor19
            // 
            this.textBoxCEAVendor19.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCEAVendor19.Location = new System.Drawing.Point(22, 30);
            this.textBoxCEAVendor19.MaxLength = 2;
            this.textBoxCEAVendor19.Name = "textBoxCEAVendor19";
            this.textBoxCEAVendor19.Size = new System.Drawing.Size(22, 20);
            this.textBoxCEAVendor19.TabIndex = 3;
            this.textBoxCEAVendor19.Text = "00";
            this.textBoxCEAVendor19.TextChanged += new System.EventHandler(this.textBoxCEAVendor30_TextChanged);
            this.textBoxCEAVendor19.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hexa_control_KeyPress);
            // 
            // labelCEAVendor19
            // 
            this.labelCEAVendor19.AutoSize = true;
            this.labelCEAVendor19.Location = new System.Drawing.Point(3, 33);
            this.labelCEAVendor19.Name = "labelCEAVendor19";
            this.labelCEAVendor19.Size = new System.Drawing.Size(18, 13);
            this.labelCEAVendor19.TabIndex = 2;
            this.labelCEAVendor19.Text = "0x";
            // 
            // groupBoxCEAVendor28
            // 
            this.groupBoxCEAVendor28.Controls.Add(this.textBoxCEAVendor28);
            this.groupBoxCEAVendor28.Controls.Add(this.labelCEAVendor28);
            this.groupBoxCEAVendor28.Enabled = false;
            this.groupBoxCEAVendor28.Location = new System.Drawing.Point(337, 181);
            this.groupBoxCEAVendor28.Name = "groupBoxCEAVendor28";
            this.groupBoxCEAVendor28.Size = new System.Drawing.Size(49, 55);
            this.groupBoxCEAVendor28.TabIndex = 87;
            this.groupBoxCEAVendor28.TabStop = false;
            this.groupBoxCEAVendor28.Text = "Byte 28";
            // 
            // textBoxCEAVendor28
            // 
            this.textBoxCEAVendor28.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCEAVendor28.Location = new System.Drawing.Point(22, 30);
            this.textBoxCEAVendor28.MaxLength = 2;
            this.textBoxCEAVendor28.Name = "textBoxCEAVendor28";
            this.textBoxCEAVendor28.Size = new System.Drawing.Size(22, 20);
            this.textBoxCEAVendor28.TabIndex = 3;
            this.textBoxCEAVendor28.Text = "00";
            this.textBoxCEAVendor28.TextChanged += new System.EventHandler(this.textBoxCEAVendor30_TextChanged);
            this.textBoxCEAVendor28.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hexa_control_KeyPress);
            // 
            // labelCEAVendor28
            // 
            this.labelCEAVendor28.AutoSize = true;
            this.labelCEAVendor28.Location = new System.Drawing.Point(3, 33);
            this.labelCEAVendor28.Name = "labelCEAVendor28";
            this.labelCEAVendor28.Size = new System.Drawing.Size(18, 13);
            this.labelCEAVendor28.TabIndex = 2;
            this.labelCEAVendor28.Text = "0x";
            // 
            // groupBoxCEAVendor20
            // 
            this.groupBoxCEAVendor20.Controls.Add(this.textBoxCEAVendor20);
            this.groupBoxCEAVendor20.Controls.Add(this.labelCEAVendor20);
            this.groupBoxCEAVendor20.Enabled = false;
            this.groupBoxCEAVendor20.Location = new System.Drawing.Point(447, 112);
            this.groupBoxCEAVendor20.Name = "groupBoxCEAVendor20";
            this.groupBoxCEAVendor20.Size = new System.Drawing.Size(49, 55);
            this.groupBoxCEAVendor20.TabIndex = 79;
            this.groupBoxCEAVendor20.TabStop = false;
            this.groupBoxCEAVendor20.Text = "Byte 20";
            // 
            // textBoxCEAVendor20
            // 
            this.textBoxCEAVendor20.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCEAVendor20.Location = new System.Drawing.Point(22, 30);
            this.textBoxCEAVendor20.MaxLength = 2;
            this.textBoxCEAVendor20.Name = "textBoxCEAVendor20";
            this.textBoxCEAVendor20.Size = new System.Drawing.Size(22, 20);
            this.textBoxCEAVendor20.TabIndex = 3;
            this.textBoxCEAVendor20.Text = "00";
            this.textBoxCEAVendor20.TextChanged += new System.EventHandler(this.textBoxCEAVendor30_TextChanged);
            this.textBoxCEAVendor20.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hexa_control_KeyPress);
            // 
            // labelCEAVendor20
            // 
            this.labelCEAVendor20.AutoSize = true;
            this.labelCEAVendor20.Location = new System.Drawing.Point(3, 33);
            this.labelCEAVendor20.Name = "labelCEAVendor20";
            this.labelCEAVendor20.Size = new System.Drawing.Size(18, 13);
            this.labelCEAVendor20.TabIndex = 2;
            this.labelCEAVendor20.Text = "0x";
            // 
            // groupBoxCEAVendor25
            // 
            this.groupBoxCEAVendor25.Controls.Add(this.textBoxCEAVendor25);
            this.groupBoxCEAVendor25.Controls.Add(this.labelCEAVendor25);
            this.groupBoxCEAVendor25.Enabled = false;
            this.groupBoxCEAVendor25.Location = new System.Drawing.Point(172, 181);
            this.groupBoxCEAVendor25.Name = "groupBoxCEAVendor25";
            this.groupBoxCEAVendor25.Size = new System.Drawing.Size(49, 55);
            this.groupBoxCEAVendor25.TabIndex = 84;
            this.groupBoxCEAVendor25.TabStop = false;
            this.groupBoxCEAVendor25.Text = "Byte 25";
            // 
            // textBoxCEAVendor25
            // 
            this.textBoxCEAVendor25.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCEAVendor25.Location = new System.Drawing.Point(22, 30);
            this.textBoxCEAVendor25.MaxLength = 2;
            this.textBoxCEAVendor25.Name = "textBoxCEAVendor25";
            this.textBoxCEAVendor25.Size = new System.Drawing.Size(22, 20);
            this.textBoxCEAVendor25.TabIndex = 3;
            this.textBoxCEAVendor25.Text = "00";
            this.textBoxCEAVendor25.TextChanged += new System.EventHandler(this.textBoxCEAVendor30_TextChanged);
            this.textBoxCEAVendor25.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hexa_control_KeyPress);
            // 
            // labelCEAVendor25
            // 
            this.labelCEAVendor25.AutoSize = true;
            this.labelCEAVendor25.Location = new System.Drawing.Point(3, 33);
            this.labelCEAVendor25.Name = "labelCEAVendor25";
            this.labelCEAVendor25.Size = new System.Drawing.Size(18, 13);
            this.labelCEAVendor25.TabIndex = 2;
            this.labelCEAVendor25.Text = "0x";
            // 
            // groupBoxCEAVendor16
            // 
            this.groupBoxCEAVendor16.Controls.Add(this.textBoxCEAVendor16);
            this.groupBoxCEAVendor16.Controls.Add(this.labelCEAVendor16);
            this.groupBoxCEAVendor16.Enabled = false;
            this.groupBoxCEAVendor16.Location = new System.Drawing.Point(227, 111);
            this.groupBoxCEAVendor16.Name = "groupBoxCEAVendor16";
            this.groupBoxCEAVendor16.Size = new System.Drawing.Size(49, 55);
            this.groupBoxCEAVendor16.TabIndex = 75;
            this.groupBoxCEAVendor16.TabStop = false;
            this.groupBoxCEAVendor16.Text = "Byte 16";
            // 
            // textBoxCEAVendor16
            // 
            this.textBoxCEAVendor16.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCEAVendor16.Location = new System.Drawing.Point(22, 30);
            this.textBoxCEAVendor16.MaxLength = 2;
            this.textBoxCEAVendor16.Name = "textBoxCEAVendor16";
            this.textBoxCEAVendor16.Size = new System.Drawing.Size(22, 20);
            this.textBoxCEAVendor16.TabIndex = 3;
            this.textBoxCEAVendor16.Text = "00";
            this.textBoxCEAVendor16.TextChanged += new System.EventHandler(this.textBoxCEAVendor30_TextChanged);
            this.textBoxCEAVendor16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hexa_control_KeyPress);
            // 
            // labelCEAVendor16
            // 
            this.labelCEAVendor16.AutoSize = true;
            this.labelCEAVendor16.Location = new System.Drawing.Point(3, 33);
            this.labelCEAVendor16.Name = "labelCEAVendor16";
            this.labelCEAVendor16.Size = new System.Drawing.Size(18, 13);
            this.labelCEAVendor16.TabIndex = 2;
            this.labelCEAVendor16.Text = "0x";
            // 
            // groupBoxCEAVendor27
            // 
            this.groupBoxCEAVendor27.Controls.Add(this.textBoxCEAVendor27);
            this.groupBoxCEAVendor27.Controls.Add(this.labelCEAVendor27);
            this.groupBoxCEAVendor27.Enabled = false;
            this.groupBoxCEAVendor27.Location = new System.Drawing.Point(282, 181);
            this.groupBoxCEAVendor27.Name = "groupBoxCEAVendor27";
            this.groupBoxCEAVendor27.Size = new System.Drawing.Size(49, 55);
            this.groupBoxCEAVendor27.TabIndex = 86;
            this.groupBoxCEAVendor27.TabStop = false;
            this.groupBoxCEAVendor27.Text = "Byte 27";
            // 
            // textBoxCEAVendor27
            // 
            this.textBoxCEAVendor27.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCEAVendor27.Location = new System.Drawing.Point(22, 30);
            this.textBoxCEAVendor27.MaxLength = 2;
            this.textBoxCEAVendor27.Name = "textBoxCEAVendor27";
            this.textBoxCEAVendor27.Size = new System.Drawing.Size(22, 20);
            this.textBoxCEAVendor27.TabIndex = 3;
            this.textBoxCEAVendor27.Text = "00";
            this.textBoxCEAVendor27.TextChanged += new System.EventHandler(this.textBoxCEAVendor30_TextChanged);
            this.textBoxCEAVendor27.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hexa_control_KeyPress);
            // 
            // labelCEAVendor27
            // 
            this.labelCEAVendor27.AutoSize = true;
            this.labelCEAVendor27.Location = new System.Drawing.Point(3, 33);
            this.labelCEAVendor27.Name = "labelCEAVendor27";
            this.labelCEAVendor27.Size = new System.Drawing.Size(18, 13);
            this.labelCEAVendor27.TabIndex = 2;
            this.labelCEAVendor27.Text = "0x";
            // 
            // groupBoxCEAVendor10
            // 
            this.groupBoxCEAVendor10.Controls.Add(this.textBoxCEAVendor10);
            this.groupBoxCEAVendor10.Controls.Add(this.labelCEAVendor10);
            this.groupBoxCEAVendor10.Enabled = false;
            this.groupBoxCEAVendor10.Location = new System.Drawing.Point(447, 41);
            this.groupBoxCEAVendor10.Name = "groupBoxCEAVendor10";
            this.groupBoxCEAVendor10.Size = new System.Drawing.Size(49, 55);
            this.groupBoxCEAVendor10.TabIndex = 69;
            this.groupBoxCEAVendor10.TabStop = false;
            this.groupBoxCEAVendor10.Text = "Byte 10";
            // 
            // textBoxCEAVendor10
            // 
            this.textBoxCEAVendor10.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCEAVendor10.Location = new System.Drawing.Point(22, 30);
            this.textBoxCEAVendor10.MaxLength = 2;
            this.textBoxCEAVendor10.Name = "textBoxCEAVendor10";
            this.textBoxCEAVendor10.Size = new System.Drawing.Size(22, 20);
            this.textBoxCEAVendor10.TabIndex = 3;
            this.textBoxCEAVendor10.Text = "00";
            this.textBoxCEAVendor10.TextChanged += new System.EventHandler(this.textBoxCEAVendor30_TextChanged);
            this.textBoxCEAVendor10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hexa_control_KeyPress);
            // 
            // labelCEAVendor10
            // 
            this.labelCEAVendor10.AutoSize = true;
            this.labelCEAVendor10.Location = new System.Drawing.Point(3, 33);
            this.labelCEAVendor10.Name = "labelCEAVendor10";
            this.labelCEAVendor10.Size = new System.Drawing.Size(18, 13);
            this.labelCEAVendor10.TabIndex = 2;
            this.labelCEAVendor10.Text = "0x";
            // 
            // groupBoxCEAVendor24
            // 
            this.groupBoxCEAVendor24.Controls.Add(this.textBoxCEAVendor24);
            this.groupBoxCEAVendor24.Controls.Add(this.labelCEAVendor24);
            this.groupBoxCEAVendor24.Enabled = false;
            this.groupBoxCEAVendor24.Location = new System.Drawing.Point(117, 181);
            this.groupBoxCEAVendor24.Name = "groupBoxCEAVendor24";
            this.groupBoxCEAVendor24.Size = new System.Drawing.Size(49, 55);
            this.groupBoxCEAVendor24.TabIndex = 83;
            this.groupBoxCEAVendor24.TabStop = false;
            this.groupBoxCEAVendor24.Text = "Byte 24";
            // 
            // textBoxCEAVendor24
            // 
            this.textBoxCEAVendor24.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCEAVendor24.Location = new System.Drawing.Point(22, 30);
            this.textBoxCEAVendor24.MaxLength = 2;
            this.textBoxCEAVendor24.Name = "textBoxCEAVendor24";
            this.textBoxCEAVendor24.Size = new System.Drawing.Size(22, 20);
            this.textBoxCEAVendor24.TabIndex = 3;
            this.textBoxCEAVendor24.Text = "00";
            this.textBoxCEAVendor24.TextChanged += new System.EventHandler(this.textBoxCEAVendor30_TextChanged);
            this.textBoxCEAVendor24.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hexa_control_KeyPress);
            // 
            // labelCEAVendor24
            // 
            this.labelCEAVendor24.AutoSize = true;
            this.labelCEAVendor24.Location = new System.Drawing.Point(3, 33);
            this.labelCEAVendor24.Name = "labelCEAVendor24";
            this.labelCEAVendor24.Size = new System.Drawing.Size(18, 13);
            this.labelCEAVendor24.TabIndex = 2;
            this.labelCEAVendor24.Text = "0x";
            // 
            // groupBoxCEAVendor18
            // 
            this.groupBoxCEAVendor18.Controls.Add(this.textBoxCEAVendor18);
            this.groupBoxCEAVendor18.Controls.Add(this.labelCEAVendor18);
            this.groupBoxCEAVendor18.Enabled = false;
            this.groupBoxCEAVendor18.Location = new System.Drawing.Point(337, 111);
            this.groupBoxCEAVendor18.Name = "groupBoxCEAVendor18";
            this.groupBoxCEAVendor18.Size = new System.Drawing.Size(49, 55);
            this.groupBoxCEAVendor18.TabIndex = 77;
            this.groupBoxCEAVendor18.TabStop = false;
            this.groupBoxCEAVendor18.Text = "Byte 18";
            // 
            // textBoxCEAVendor18
            // 
            this.textBoxCEAVendor18.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCEAVendor18.Location = new System.Drawing.Point(22, 30);
            this.textBoxCEAVendor18.MaxLength = 2;
            this.textBoxCEAVendor18.Name = "textBoxCEAVendor18";
            this.textBoxCEAVendor18.Size = new System.Drawing.Size(22, 20);
            this.textBoxCEAVendor18.TabIndex = 3;
            this.textBoxCEAVendor18.Text = "00";
            this.textBoxCEAVendor18.TextChanged += new System.EventHandler(this.textBoxCEAVendor30_TextChanged);
            this.textBoxCEAVendor18.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hexa_control_KeyPress);
            // 
            // labelCEAVendor18
            // 
            this.labelCEAVendor18.AutoSize = true;
            this.labelCEAVendor18.Location = new System.Drawing.Point(3, 33);
            this.labelCEAVendor18.Name = "labelCEAVendor18";
            this.labelCEAVendor18.Size = new System.Drawing.Size(18, 13);
            this.labelCEAVendor18.TabIndex = 2;
            this.labelCEAVendor18.Text = "0x";
            // 
            // groupBoxCEAVendor23
            // 
            this.groupBoxCEAVendor23.Controls.Add(this.textBoxCEAVendor23);
            this.groupBoxCEAVendor23.Controls.Add(this.labelCEAVendor23);
            this.groupBoxCEAVendor23.Enabled = false;
            this.groupBoxCEAVendor23.Location = new System.Drawing.Point(62, 181);
            this.groupBoxCEAVendor23.Name = "groupBoxCEAVendor23";
            this.groupBoxCEAVendor23.Size = new System.Drawing.Size(49, 55);
            this.groupBoxCEAVendor23.TabIndex = 82;
            this.groupBoxCEAVendor23.TabStop = false;
            this.groupBoxCEAVendor23.Text = "Byte 23";
            // 
            // textBoxCEAVendor23
            // 
            this.textBoxCEAVendor23.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCEAVendor23.Location = new System.Drawing.Point(22, 30);
            this.textBoxCEAVendor23.MaxLength = 2;
            this.textBoxCEAVendor23.Name = "textBoxCEAVendor23";
            this.textBoxCEAVendor23.Size = new System.Drawing.Size(22, 20);
            this.textBoxCEAVendor23.TabIndex = 3;
            this.textBoxCEAVendor23.Text = "00";
            this.textBoxCEAVendor23.TextChanged += new System.EventHandler(this.textBoxCEAVendor30_TextChanged);
            this.textBoxCEAVendor23.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hexa_control_KeyPress);
            // 
            // labelCEAVendor23
            // 
            this.labelCEAVendor23.AutoSize = true;
            this.labelCEAVendor23.Location = new System.Drawing.Point(3, 33);
            this.labelCEAVendor23.Name = "labelCEAVendor23";
            this.labelCEAVendor23.Size = new System.Drawing.Size(18, 13);
            this.labelCEAVendor23.TabIndex = 2;
            this.labelCEAVendor23.Text = "0x";
            // 
            // groupBoxCEAVendor22
            // 
            this.groupBoxCEAVendor22.Controls.Add(this.textBoxCEAVendor22);
            this.groupBoxCEAVendor22.Controls.Add(this.labelCEAVendor22);
            this.groupBoxCEAVendor22.Enabled = false;
            this.groupBoxCEAVendor22.Location = new System.Drawing.Point(7, 181);
            this.groupBoxCEAVendor22.Name = "groupBoxCEAVendor22";
            this.groupBoxCEAVendor22.Size = new System.Drawing.Size(49, 55);
            this.groupBoxCEAVendor22.TabIndex = 81;
            this.groupBoxCEAVendor22.TabStop = false;
            this.groupBoxCEAVendor22.Text = "Byte 22";
            // 
            // textBoxCEAVendor22
            // 
            this.textBoxCEAVendor22.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCEAVendor22.Location = new System.Drawing.Point(22, 30);
            this.textBoxCEAVendor22.MaxLength = 2;
            this.textBoxCEAVendor22.Name = "textBoxCEAVendor22";
            this.textBoxCEAVendor22.Size = new System.Drawing.Size(22, 20);
            this.textBoxCEAVendor22.TabIndex = 3;
            this.textBoxCEAVendor22.Text = "00";
            this.textBoxCEAVendor22.TextChanged += new System.EventHandler(this.textBoxCEAVendor30_TextChanged);
            this.textBoxCEAVendor22.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hexa_control_KeyPress);
            // 
            // labelCEAVendor22
            // 
            this.labelCEAVendor22.AutoSize = true;
            this.labelCEAVendor22.Location = new System.Drawing.Point(3, 33);
            this.labelCEAVendor22.Name = "labelCEAVendor22";
            this.labelCEAVendor22.Size = new System.Drawing.Size(18, 13);
            this.labelCEAVendor22.TabIndex = 2;
            this.labelCEAVendor22.Text = "0x";
            // 
            // groupBoxCEAVendor15
            // 
            this.groupBoxCEAVendor15.Controls.Add(this.textBoxCEAVendor15);
            this.groupBoxCEAVendor15.Controls.Add(this.labelCEAVendor15);
            this.groupBoxCEAVendor15.Enabled = false;
            this.groupBoxCEAVendor15.Location = new System.Drawing.Point(172, 111);
            this.groupBoxCEAVendor15.Name = "groupBoxCEAVendor15";
            this.groupBoxCEAVendor15.Size = new System.Drawing.Size(49, 55);
            this.groupBoxCEAVendor15.TabIndex = 74;
            this.groupBoxCEAVendor15.TabStop = false;
            this.groupBoxCEAVendor15.Text = "Byte 15";
            // 
            // textBoxCEAVendor15
            // 
            this.textBoxCEAVendor15.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCEAVendor15.Location = new System.Drawing.Point(22, 30);
            this.textBoxCEAVendor15.MaxLength = 2;
            this.textBoxCEAVendor15.Name = "textBoxCEAVendor15";
            this.textBoxCEAVendor15.Size = new System.Drawing.Size(22, 20);
            this.textBoxCEAVendor15.TabIndex = 3;
            this.textBoxCEAVendor15.Text = "00";
            this.textBoxCEAVendor15.TextChanged += new System.EventHandler(this.textBoxCEAVendor30_TextChanged);
            this.textBoxCEAVendor15.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hexa_control_KeyPress);
            // 
            // labelCEAVendor15
            // 
            this.labelCEAVendor15.AutoSize = true;
            this.labelCEAVendor15.Location = new System.Drawing.Point(3, 33);
            this.labelCEAVendor15.Name = "labelCEAVendor15";
            this.labelCEAVendor15.Size = new System.Drawing.Size(18, 13);
            this.labelCEAVendor15.TabIndex = 2;
            this.labelCEAVendor15.Text = "0x";
            // 
            // groupBoxCEAVendor21
            // 
            this.groupBoxCEAVendor21.Controls.Add(this.textBoxCEAVendor21);
            this.groupBoxCEAVendor21.Controls.Add(this.labelCEAVendor21);
            this.groupBoxCEAVendor21.Enabled = false;
            this.groupBoxCEAVendor21.Location = new System.Drawing.Point(502, 111);
            this.groupBoxCEAVendor21.Name = "groupBoxCEAVendor21";
            this.groupBoxCEAVendor21.Size = new System.Drawing.Size(49, 55);
            this.groupBoxCEAVendor21.TabIndex = 80;
            this.groupBoxCEAVendor21.TabStop = false;
            this.groupBoxCEAVendor21.Text = "Byte 21";
            // 
            // textBoxCEAVendor21
            // 
            this.textBoxCEAVendor21.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCEAVendor21.Location = new System.Drawing.Point(22, 30);
            this.textBoxCEAVendor21.MaxLength = 2;
            this.textBoxCEAVendor21.Name = "textBoxCEAVendor21";
            this.textBoxCEAVendor21.Size = new System.Drawing.Size(22, 20);
            this.textBoxCEAVendor21.TabIndex = 3;
            this.textBoxCEAVendor21.Text = "00";
            this.textBoxCEAVendor21.TextChanged += new System.EventHandler(this.textBoxCEAVendor30_TextChanged);
            this.textBoxCEAVendor21.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hexa_control_KeyPress);
            // 
            // labelCEAVendor21
            // 
            this.labelCEAVendor21.AutoSize = true;
            this.labelCEAVendor21.Location = new System.Drawing.Point(3, 33);
            this.labelCEAVendor21.Name = "labelCEAVendor21";
            this.labelCEAVendor21.Size = new System.Drawing.Size(18, 13);
            this.labelCEAVendor21.TabIndex = 2;
            this.labelCEAVendor21.Text = "0x";
            // 
            // groupBoxCEAVendor17
            // 
            this.groupBoxCEAVendor17.Controls.Add(this.textBoxCEAVendor17);
            this.groupBoxCEAVendor17.Controls.Add(this.labelCEAVendor17);
            this.groupBoxCEAVendor17.Enabled = false;
            this.groupBoxCEAVendor17.Location = new System.Drawing.Point(282, 111);
            this.groupBoxCEAVendor17.Name = "groupBoxCEAVendor17";
            this.groupBoxCEAVendor17.Size = new System.Drawing.Size(49, 55);
            this.groupBoxCEAVendor17.TabIndex = 76;
            this.groupBoxCEAVendor17.TabStop = false;
            this.groupBoxCEAVendor17.Text = "Byte 17";
            // 
            // textBoxCEAVendor17
            // 
            this.textBoxCEAVendor17.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCEAVendor17.Location = new System.Drawing.Point(22, 30);
            this.textBoxCEAVendor17.MaxLength = 2;
            this.textBoxCEAVendor17.Name = "textBoxCEAVendor17";
            this.textBoxCEAVendor17.Size = new System.Drawing.Size(22, 20);
            this.textBoxCEAVendor17.TabIndex = 3;
            this.textBoxCEAVendor17.Text = "00";
            this.textBoxCEAVendor17.TextChanged += new System.EventHandler(this.textBoxCEAVendor30_TextChanged);
            this.textBoxCEAVendor17.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hexa_control_KeyPress);
            // 
            // labelCEAVendor17
            // 
            this.labelCEAVendor17.AutoSize = true;
            this.labelCEAVendor17.Location = new System.Drawing.Point(3, 33);
            this.labelCEAVendor17.Name = "labelCEAVendor17";
            this.labelCEAVendor17.Size = new System.Drawing.Size(18, 13);
            this.labelCEAVendor17.TabIndex = 2;
            this.labelCEAVendor17.Text = "0x";
            // 
            // groupBoxCEAVendor14
            // 
            this.groupBoxCEAVendor14.Controls.Add(this.textBoxCEAVendor14);
            this.groupBoxCEAVendor14.Controls.Add(this.labelCEAVendor14);
            this.groupBoxCEAVendor14.Enabled = false;
            this.groupBoxCEAVendor14.Location = new System.Drawing.Point(117, 111);
            this.groupBoxCEAVendor14.Name = "groupBoxCEAVendor14";
            this.groupBoxCEAVendor14.Size = new System.Drawing.Size(49, 55);
            this.groupBoxCEAVendor14.TabIndex = 73;
            this.groupBoxCEAVendor14.TabStop = false;
            this.groupBoxCEAVendor14.Text = "Byte 14";
            // 
            // textBoxCEAVendor14
            // 
            this.textBoxCEAVendor14.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCEAVendor14.Location = new System.Drawing.Point(22, 30);
            this.textBoxCEAVendor14.MaxLength = 2;
            this.textBoxCEAVendor14.Name = "textBoxCEAVendor14";
            this.textBoxCEAVendor14.Size = new System.Drawing.Size(22, 20);
            this.textBoxCEAVendor14.TabIndex = 3;
            this.textBoxCEAVendor14.Text = "00";
            this.textBoxCEAVendor14.TextChanged += new System.EventHandler(this.textBoxCEAVendor30_TextChanged);
            this.textBoxCEAVendor14.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hexa_control_KeyPress);
            // 
            // labelCEAVendor14
            // 
            this.labelCEAVendor14.AutoSize = true;
            this.labelCEAVendor14.Location = new System.Drawing.Point(3, 33);
            this.labelCEAVendor14.Name = "labelCEAVendor14";
            this.labelCEAVendor14.Size = new System.Drawing.Size(18, 13);
            this.labelCEAVendor14.TabIndex = 2;
            this.labelCEAVendor14.Text = "0x";
            // 
            // groupBoxCEAVendor9
            // 
            this.groupBoxCEAVendor9.Controls.Add(this.textBoxCEAVendor9);
            this.groupBoxCEAVendor9.Controls.Add(this.labelCEAVendor9);
            this.groupBoxCEAVendor9.Enabled = false;
            this.groupBoxCEAVendor9.Location = new System.Drawing.Point(392, 41);
            this.groupBoxCEAVendor9.Name = "groupBoxCEAVendor9";
            this.groupBoxCEAVendor9.Size = new System.Drawing.Size(49, 55);
            this.groupBoxCEAVendor9.TabIndex = 68;
            this.groupBoxCEAVendor9.TabStop = false;
            this.groupBoxCEAVendor9.Text = "Byte 9";
            // 
            // textBoxCEAVendor9
            // 
            this.textBoxCEAVendor9.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCEAVendor9.Location = new System.Drawing.Point(22, 30);
            this.textBoxCEAVendor9.MaxLength = 2;
            this.textBoxCEAVendor9.Name = "textBoxCEAVendor9";
            this.textBoxCEAVendor9.Size = new System.Drawing.Size(22, 20);
            this.textBoxCEAVendor9.TabIndex = 3;
            this.textBoxCEAVendor9.Text = "00";
            this.textBoxCEAVendor9.TextChanged += new System.EventHandler(this.textBoxCEAVendor30_TextChanged);
            this.textBoxCEAVendor9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hexa_control_KeyPress);
            // 
            // labelCEAVendor9
            // 
            this.labelCEAVendor9.AutoSize = true;
            this.labelCEAVendor9.Location = new System.Drawing.Point(3, 33);
            this.labelCEAVendor9.Name = "labelCEAVendor9";
            this.labelCEAVendor9.Size = new System.Drawing.Size(18, 13);
            this.labelCEAVendor9.TabIndex = 2;
            this.labelCEAVendor9.Text = "0x";
            // 
            // groupBoxCEAVendor6
            // 
            this.groupBoxCEAVendor6.Controls.Add(this.textBoxCEAVendor6);
            this.groupBoxCEAVendor6.Controls.Add(this.labelCEAVendor6);
            this.groupBoxCEAVendor6.Enabled = false;
            this.groupBoxCEAVendor6.Location = new System.Drawing.Point(227, 41);
            this.groupBoxCEAVendor6.Name = "groupBoxCEAVendor6";
            this.groupBoxCEAVendor6.Size = new System.Drawing.Size(49, 55);
            this.groupBoxCEAVendor6.TabIndex = 65;
            this.groupBoxCEAVendor6.TabStop = false;
            this.groupBoxCEAVendor6.Text = "Byte 6";
            // 
            // textBoxCEAVendor6
            // 
            this.textBoxCEAVendor6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCEAVendor6.Location = new System.Drawing.Point(22, 30);
            this.textBoxCEAVendor6.MaxLength = 2;
            this.textBoxCEAVendor6.Name = "textBoxCEAVendor6";
            this.textBoxCEAVendor6.Size = new System.Drawing.Size(22, 20);
            this.textBoxCEAVendor6.TabIndex = 3;
            this.textBoxCEAVendor6.Text = "00";
            this.textBoxCEAVendor6.TextChanged += new System.EventHandler(this.textBoxCEAVendor30_TextChanged);
            this.textBoxCEAVendor6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hexa_control_KeyPress);
            // 
            // labelCEAVendor6
            // 
            this.labelCEAVendor6.AutoSize = true;
            this.labelCEAVendor6.Location = new System.Drawing.Point(3, 33);
            this.labelCEAVendor6.Name = "labelCEAVendor6";
            this.labelCEAVendor6.Size = new System.Drawing.Size(18, 13);
            this.labelCEAVendor6.TabIndex = 2;
            this.labelCEAVendor6.Text = "0x";
            // 
            // groupBoxCEAVendor8
            // 
            this.groupBoxCEAVendor8.Controls.Add(this.textBoxCEAVendor8);
            this.groupBoxCEAVendor8.Controls.Add(this.labelCEAVendor8);
            this.groupBoxCEAVendor8.Enabled = false;
            this.groupBoxCEAVendor8.Location = new System.Drawing.Point(337, 41);
            this.groupBoxCEAVendor8.Name = "groupBoxCEAVendor8";
            this.groupBoxCEAVendor8.Size = new System.Drawing.Size(49, 55);
            this.groupBoxCEAVendor8.TabIndex = 67;
            this.groupBoxCEAVendor8.TabStop = false;
            this.groupBoxCEAVendor8.Text = "Byte 8";
            // 
            // textBoxCEAVendor8
            // 
            this.textBoxCEAVendor8.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCEAVendor8.Location = new System.Drawing.Point(22, 30);
            this.textBoxCEAVendor8.MaxLength = 2;
            this.textBoxCEAVendor8.Name = "textBoxCEAVendor8";
            this.textBoxCEAVendor8.Size = new System.Drawing.Size(22, 20);
            this.textBoxCEAVendor8.TabIndex = 3;
            this.textBoxCEAVendor8.Text = "00";
            this.textBoxCEAVendor8.TextChanged += new System.EventHandler(this.textBoxCEAVendor30_TextChanged);
            this.textBoxCEAVendor8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hexa_control_KeyPress);
            // 
            // labelCEAVendor8
            // 
            this.labelCEAVendor8.AutoSize = true;
            this.labelCEAVendor8.Location = new System.Drawing.Point(3, 33);
            this.labelCEAVendor8.Name = "labelCEAVendor8";
            this.labelCEAVendor8.Size = new System.Drawing.Size(18, 13);
            this.labelCEAVendor8.TabIndex = 2;
            this.labelCEAVendor8.Text = "0x";
            // 
            // groupBoxCEAVendor13
            // 
            this.groupBoxCEAVendor13.Controls.Add(this.textBoxCEAVendor13);
            this.groupBoxCEAVendor13.Controls.Add(this.labelCEAVendor13);
            this.groupBoxCEAVendor13.Enabled = false;
            this.groupBoxCEAVendor13.Location = new System.Drawing.Point(62, 111);
            this.groupBoxCEAVendor13.Name = "groupBoxCEAVendor13";
            this.groupBoxCEAVendor13.Size = new System.Drawing.Size(49, 55);
            this.groupBoxCEAVendor13.TabIndex = 72;
            this.groupBoxCEAVendor13.TabStop = false;
            this.groupBoxCEAVendor13.Text = "Byte 13";
            // 
            // textBoxCEAVendor13
            // 
            this.textBoxCEAVendor13.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCEAVendor13.Location = new System.Drawing.Point(22, 30);
            this.textBoxCEAVendor13.MaxLength = 2;
            this.textBoxCEAVendor13.Name = "textBoxCEAVendor13";
            this.textBoxCEAVendor13.Size = new System.Drawing.Size(22, 20);
            this.textBoxCEAVendor13.TabIndex = 3;
            this.textBoxCEAVendor13.Text = "00";
            this.textBoxCEAVendor13.TextChanged += new System.EventHandler(this.textBoxCEAVendor30_TextChanged);
            this.textBoxCEAVendor13.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hexa_control_KeyPress);
            // 
            // labelCEAVendor13
            // 
            this.labelCEAVendor13.AutoSize = true;
            this.labelCEAVendor13.Location = new System.Drawing.Point(3, 33);
            this.labelCEAVendor13.Name = "labelCEAVendor13";
            this.labelCEAVendor13.Size = new System.Drawing.Size(18, 13);
            this.labelCEAVendor13.TabIndex = 2;
            this.labelCEAVendor13.Text = "0x";
            // 
            // groupBoxCEAVendor7
            // 
            this.groupBoxCEAVendor7.Controls.Add(this.textBoxCEAVendor7);
            this.groupBoxCEAVendor7.Controls.Add(this.labelCEAVendor7);
            this.groupBoxCEAVendor7.Enabled = false;
            this.groupBoxCEAVendor7.Location = new System.Drawing.Point(282, 41);
            this.groupBoxCEAVendor7.Name = "groupBoxCEAVendor7";
            this.groupBoxCEAVendor7.Size = new System.Drawing.Size(49, 55);
            this.groupBoxCEAVendor7.TabIndex = 66;
            this.groupBoxCEAVendor7.TabStop = false;
            this.groupBoxCEAVendor7.Text = "Byte 7";
            // 
            // textBoxCEAVendor7
            // 
            this.textBoxCEAVendor7.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCEAVendor7.Location = new System.Drawing.Point(22, 30);
            this.textBoxCEAVendor7.MaxLength = 2;
            this.textBoxCEAVendor7.Name = "textBoxCEAVendor7";
            this.textBoxCEAVendor7.Size = new System.Drawing.Size(22, 20);
            this.textBoxCEAVendor7.TabIndex = 3;
            this.textBoxCEAVendor7.Text = "00";
            this.textBoxCEAVendor7.TextChanged += new System.EventHandler(this.textBoxCEAVendor30_TextChanged);
            this.textBoxCEAVendor7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hexa_control_KeyPress);
            // 
            // labelCEAVendor7
            // 
            this.labelCEAVendor7.AutoSize = true;
            this.labelCEAVendor7.Location = new System.Drawing.Point(3, 33);
            this.labelCEAVendor7.Name = "labelCEAVendor7";
            this.labelCEAVendor7.Size = new System.Drawing.Size(18, 13);
            this.labelCEAVendor7.TabIndex = 2;
            this.labelCEAVendor7.Text = "0x";
            // 
            // groupBoxCEAVendor5
            // 
            this.groupBoxCEAVendor5.Controls.Add(this.textBoxCEAVendor5);
            this.groupBoxCEAVendor5.Controls.Add(this.labelCEAVendor5);
            this.groupBoxCEAVendor5.Enabled = false;
            this.groupBoxCEAVendor5.Location = new System.Drawing.Point(172, 41);
            this.groupBoxCEAVendor5.Name = "groupBoxCEAVendor5";
            this.groupBoxCEAVendor5.Size = new System.Drawing.Size(49, 55);
            this.groupBoxCEAVendor5.TabIndex = 64;
            this.groupBoxCEAVendor5.TabStop = false;
            this.groupBoxCEAVendor5.Text = "Byte 5";
            // 
            // textBoxCEAVendor5
            // 
            this.textBoxCEAVendor5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCEAVendor5.Location = new System.Drawing.Point(22, 30);
            this.textBoxCEAVendor5.MaxLength = 2;
            this.textBoxCEAVendor5.Name = "textBoxCEAVendor5";
            this.textBoxCEAVendor5.Size = new System.Drawing.Size(22, 20);
            this.textBoxCEAVendor5.TabIndex = 0;
            this.textBoxCEAVendor5.Text = "00";
            this.textBoxCEAVendor5.TextChanged += new System.EventHandler(this.textBoxCEAVendor30_TextChanged);
            this.textBoxCEAVendor5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hexa_control_KeyPress);
            // 
            // labelCEAVendor5
            // 
            this.labelCEAVendor5.AutoSize = true;
            this.labelCEAVendor5.Location = new System.Drawing.Point(3, 33);
            this.labelCEAVendor5.Name = "labelCEAVendor5";
            this.labelCEAVendor5.Size = new System.Drawing.Size(18, 13);
            this.labelCEAVendor5.TabIndex = 2;
            this.labelCEAVendor5.Text = "0x";
            // 
            // groupBoxCEAVendor4
            // 
            this.groupBoxCEAVendor4.Controls.Add(this.textBoxCEAVendor4);
            this.groupBoxCEAVendor4.Controls.Add(this.labelCEAVendor4);
            this.groupBoxCEAVendor4.Enabled = false;
            this.groupBoxCEAVendor4.Location = new System.Drawing.Point(117, 41);
            this.groupBoxCEAVendor4.Name = "groupBoxCEAVendor4";
            this.groupBoxCEAVendor4.Size = new System.Drawing.Size(49, 55);
            this.groupBoxCEAVendor4.TabIndex = 63;
            this.groupBoxCEAVendor4.TabStop = false;
            this.groupBoxCEAVendor4.Text = "Byte 4";
            // 
            // textBoxCEAVendor4
            // 
            this.textBoxCEAVendor4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCEAVendor4.Location = new System.Drawing.Point(22, 30);
            this.textBoxCEAVendor4.MaxLength = 2;
            this.textBoxCEAVendor4.Name = "textBoxCEAVendor4";
            this.textBoxCEAVendor4.Size = new System.Drawing.Size(22, 20);
            this.textBoxCEAVendor4.TabIndex = 0;
            this.textBoxCEAVendor4.Text = "00";
            this.textBoxCEAVendor4.TextChanged += new System.EventHandler(this.textBoxCEAVendor30_TextChanged);
            this.textBoxCEAVendor4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hexa_control_KeyPress);
            // 
            // labelCEAVendor4
            // 
            this.labelCEAVendor4.AutoSize = true;
            this.labelCEAVendor4.Location = new System.Drawing.Point(3, 33);
            this.labelCEAVendor4.Name = "labelCEAVendor4";
            this.labelCEAVendor4.Size = new System.Drawing.Size(18, 13);
            this.labelCEAVendor4.TabIndex = 2;
            this.labelCEAVendor4.Text = "0x";
            // 
            // groupBoxCEAVendor12
            // 
            this.groupBoxCEAVendor12.Controls.Add(this.textBoxCEAVendor12);
            this.groupBoxCEAVendor12.Controls.Add(this.labelCEAVendor12);
            this.groupBoxCEAVendor12.Enabled = false;
            this.groupBoxCEAVendor12.Location = new System.Drawing.Point(7, 111);
            this.groupBoxCEAVendor12.Name = "groupBoxCEAVendor12";
            this.groupBoxCEAVendor12.Size = new System.Drawing.Size(49, 55);
            this.groupBoxCEAVendor12.TabIndex = 71;
            this.groupBoxCEAVendor12.TabStop = false;
            this.groupBoxCEAVendor12.Text = "Byte 12";
            // 
            // textBoxCEAVendor12
            // 
            this.textBoxCEAVendor12.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCEAVendor12.Location = new System.Drawing.Point(22, 30);
            this.textBoxCEAVendor12.MaxLength = 2;
            this.textBoxCEAVendor12.Name = "textBoxCEAVendor12";
            this.textBoxCEAVendor12.Size = new System.Drawing.Size(22, 20);
            this.textBoxCEAVendor12.TabIndex = 3;
            this.textBoxCEAVendor12.Text = "00";
            this.textBoxCEAVendor12.TextChanged += new System.EventHandler(this.textBoxCEAVendor30_TextChanged);
            this.textBoxCEAVendor12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hexa_control_KeyPress);
            // 
            // labelCEAVendor12
            // 
            this.labelCEAVendor12.AutoSize = true;
            this.labelCEAVendor12.Location = new System.Drawing.Point(3, 33);
            this.labelCEAVendor12.Name = "labelCEAVendor12";
            this.labelCEAVendor12.Size = new System.Drawing.Size(18, 13);
            this.labelCEAVendor12.TabIndex = 2;
            this.labelCEAVendor12.Text = "0x";
            // 
            // groupBoxCEAVendor11
            // 
            this.groupBoxCEAVendor11.Controls.Add(this.textBoxCEAVendor11);
            this.groupBoxCEAVendor11.Controls.Add(this.labelCEAVendor11);
            this.groupBoxCEAVendor11.Enabled = false;
            this.groupBoxCEAVendor11.Location = new System.Drawing.Point(502, 41);
            this.groupBoxCEAVendor11.Name = "groupBoxCEAVendor11";
            this.groupBoxCEAVendor11.Size = new System.Drawing.Size(49, 55);
            this.groupBoxCEAVendor11.TabIndex = 70;
            this.groupBoxCEAVendor11.TabStop = false;
            this.groupBoxCEAVendor11.Text = "Byte 11";
            // 
            // textBoxCEAVendor11
            // 
            this.textBoxCEAVendor11.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCEAVendor11.Location = new System.Drawing.Point(22, 30);
            this.textBoxCEAVendor11.MaxLength = 2;
            this.textBoxCEAVendor11.Name = "textBoxCEAVendor11";
            this.textBoxCEAVendor11.Size = new System.Drawing.Size(22, 20);
            this.textBoxCEAVendor11.TabIndex = 3;
            this.textBoxCEAVendor11.Text = "00";
            this.textBoxCEAVendor11.TextChanged += new System.EventHandler(this.textBoxCEAVendor30_TextChanged);
            this.textBoxCEAVendor11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hexa_control_KeyPress);
            // 
            // labelCEAVendor11
            // 
            this.labelCEAVendor11.AutoSize = true;
            this.labelCEAVendor11.Location = new System.Drawing.Point(3, 33);
            this.labelCEAVendor11.Name = "labelCEAVendor11";
            this.labelCEAVendor11.Size = new System.Drawing.Size(18, 13);
            this.labelCEAVendor11.TabIndex = 2;
            this.labelCEAVendor11.Text = "0x";
            // 
            // groupBoxCEAIEE
            // 
            this.groupBoxCEAIEE.Controls.Add(this.textBoxCEAIEE);
            this.groupBoxCEAIEE.Controls.Add(this.labelCEAIEE);
            this.groupBoxCEAIEE.Location = new System.Drawing.Point(7, 41);
            this.groupBoxCEAIEE.Name = "groupBoxCEAIEE";
            this.groupBoxCEAIEE.Size = new System.Drawing.Size(104, 55);
            this.groupBoxCEAIEE.TabIndex = 62;
            this.groupBoxCEAIEE.TabStop = false;
            this.groupBoxCEAIEE.Text = "24-bit IEEE Registration Id";
            // 
            // textBoxCEAIEE
            // 
            this.textBoxCEAIEE.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCEAIEE.Location = new System.Drawing.Point(34, 30);
            this.textBoxCEAIEE.MaxLength = 6;
            this.textBoxCEAIEE.Name = "textBoxCEAIEE";
            this.textBoxCEAIEE.Size = new System.Drawing.Size(55, 20);
            this.textBoxCEAIEE.TabIndex = 0;
            this.textBoxCEAIEE.Text = "000000";
            this.textBoxCEAIEE.TextChanged += new System.EventHandler(this.textBoxCEAIEE_TextChanged);
            this.textBoxCEAIEE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hexa_control_KeyPress);
            // 
            // labelCEAIEE
            // 
            this.labelCEAIEE.AutoSize = true;
            this.labelCEAIEE.Location = new System.Drawing.Point(15, 33);
            this.labelCEAIEE.Name = "labelCEAIEE";
            this.labelCEAIEE.Size = new System.Drawing.Size(18, 13);
            this.labelCEAIEE.TabIndex = 0;
            this.labelCEAIEE.Text = "0x";
            // 
            // CEAVendorSpecVideo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonremoveDesc);
            this.Controls.Add(this.buttonAddDesc);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBoxCEAVendor29);
            this.Controls.Add(this.groupBoxCEAVendor30);
            this.Controls.Add(this.groupBoxCEAVendor26);
            this.Controls.Add(this.groupBoxCEAVendor19);
            this.Controls.Add(this.groupBoxCEAVendor28);
            this.Controls.Add(this.groupBoxCEAVendor20);
            this.Controls.Add(this.groupBoxCEAVendor25);
            this.Controls.Add(this.groupBoxCEAVendor16);
            this.Controls.Add(this.groupBoxCEAVendor27);
            this.Controls.Add(this.groupBoxCEAVendor10);
            this.Controls.Add(this.groupBoxCEAVendor24);
            this.Controls.Add(this.groupBoxCEAVendor18);
            this.Controls.Add(this.groupBoxCEAVendor23);
            this.Controls.Add(this.groupBoxCEAVendor22);
            this.Controls.Add(this.groupBoxCEAVendor15);
            this.Controls.Add(this.groupBoxCEAVendor21);
            this.Controls.Add(this.groupBoxCEAVendor17);
            this.Controls.Add(this.groupBoxCEAVendor14);
            this.Controls.Add(this.groupBoxCEAVendor9);
            this.Controls.Add(this.groupBoxCEAVendor6);
            this.Controls.Add(this.groupBoxCEAVendor8);
            this.Controls.Add(this.groupBoxCEAVendor13);
            this.Controls.Add(this.groupBoxCEAVendor7);
            this.Controls.Add(this.groupBoxCEAVendor5);
            this.Controls.Add(this.groupBoxCEAVendor4);
            this.Controls.Add(this.groupBoxCEAVendor12);
            this.Controls.Add(this.groupBoxCEAVendor11);
            this.Controls.Add(this.groupBoxCEAIEE);
            this.Name = "CEAVendorSpecVideo";
            this.Size = new System.Drawing.Size(558, 244);
            this.groupBoxCEAVendor29.ResumeLayout(false);
            this.groupBoxCEAVendor29.PerformLayout();
            this.groupBoxCEAVendor30.ResumeLayout(false);
            this.groupBoxCEAVendor30.PerformLayout();
            this.groupBoxCEAVendor26.ResumeLayout(false);
            this.groupBoxCEAVendor26.PerformLayout();
            this.groupBoxCEAVendor19.ResumeLayout(false);
            this.groupBoxCEAVendor19.PerformLayout();
            this.groupBoxCEAVendor28.ResumeLayout(false);
            this.groupBoxCEAVendor28.PerformLayout();
            this.groupBoxCEAVendor20.ResumeLayout(false);
            this.groupBoxCEAVendor20.PerformLayout();
            this.groupBoxCEAVendor25.ResumeLayout(false);
            this.groupBoxCEAVendor25.PerformLayout();
            this.groupBoxCEAVendor16.ResumeLayout(false);
            this.groupBoxCEAVendor16.PerformLayout();
            this.groupBoxCEAVendor27.ResumeLayout(false);
            this.groupBoxCEAVendor27.PerformLayout();
            this.groupBoxCEAVendor10.ResumeLayout(false);
            this.groupBoxCEAVendor10.PerformLayout();
            this.groupBoxCEAVendor24.ResumeLayout(false);
            this.groupBoxCEAVendor24.PerformLayout();
            this.groupBoxCEAVendor18.ResumeLayout(false);
            this.groupBoxCEAVendor18.PerformLayout();
            this.groupBoxCEAVendor23.ResumeLayout(false);
            this.groupBoxCEAVendor23.PerformLayout();
            this.groupBoxCEAVendor22.ResumeLayout(false);
            this.groupBoxCEAVendor22.PerformLayout();
            this.groupBoxCEAVendor15.ResumeLayout(false);
            this.groupBoxCEAVendor15.PerformLayout();
            this.groupBoxCEAVendor21.ResumeLayout(false);
            this.groupBoxCEAVendor21.PerformLayout();
            this.groupBoxCEAVendor17.ResumeLayout(false);
            this.groupBoxCEAVendor17.PerformLayout();
            this.groupBoxCEAVendor14.ResumeLayout(false);
            this.groupBoxCEAVendor14.PerformLayout();
            this.groupBoxCEAVendor9.ResumeLayout(false);
            this.groupBoxCEAVendor9.PerformLayout();
            this.groupBoxCEAVendor6.ResumeLayout(false);
            this.groupBoxCEAVendor6.PerformLayout();
            this.groupBoxCEAVendor8.ResumeLayout(false);
            this.groupBoxCEAVendor8.PerformLayout();
            this.groupBoxCEAVendor13.ResumeLayout(false);
            this.groupBoxCEAVendor13.PerformLayout();
            this.groupBoxCEAVendor7.ResumeLayout(false);
            this.groupBoxCEAVendor7.PerformLayout();
            this.groupBoxCEAVendor5.ResumeLayout(false);
            this.groupBoxCEAVendor5.PerformLayout();
            this.groupBoxCEAVendor4.ResumeLayout(false);
            this.groupBoxCEAVendor4.PerformLayout();
            this.groupBoxCEAVendor12.ResumeLayout(false);
            this.groupBoxCEAVendor12.PerformLayout();
            this.groupBoxCEAVendor11.ResumeLayout(false);
            this.groupBoxCEAVendor11.PerformLayout();
            this.groupBoxCEAIEE.ResumeLayout(false);
            this.groupBoxCEAIEE.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Control de saisi hexadécimal pour contrôler les entrées au clavier
        /// </summary>
        private void hexa_control_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // valid_b is always true, so the test below reads: the key is neither a digit nor a
            // control key such as Backspace.
            Boolean valid_b = true;

            // The single & evaluates both calls, but it gives the same result as && here.
            if ((char.IsDigit(e.KeyChar) != valid_b) & (char.IsControl(e.KeyChar) != valid_b))
            {
                // Keys 'A'-'F' and 'a'-'f' pass, and lower case is shown as upper case through
                // CharacterCasing.Upper. For example, 'G' (0x47) is above 'F' and below 'a', so it
                // is dropped; 'b' is above 'F' but inside 'a'-'f', so it is kept.
                if ((e.KeyChar < 'A') || (e.KeyChar > 'F'))
                {
                    if ((e.KeyChar < 'a') || (e.KeyChar > 'f'))
                    {
                        // Setting Handled stops the character from reaching the text box.
                        e.Handled = true;
                    }
                }
            }
        }


        /// <summary>
        /// Sets mEvenDisabled_b; EnableEvent clears it again, so the two calls go in pairs.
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
        /// Mise à jour de la variables EDID si changemet d'une valeur
        /// </summary>
        private void textBoxCEAVendor30_TextChanged(object sender, System.EventArgs e)
        {
            // An emptied byte box is refilled with "00". That assignment raises TextChanged again,
            // so a nested call with "00" runs RefreshEDIDStructure before this outer call runs it
            // a second time.
            if (((TextBox)(sender)).Text == "")
            {
                ((TextBox)(sender)).Text = "00";
            }
            // This runs on every edit, including a partial one-digit value such as "A".
            RefreshEDIDStructure(sender, e);
        }

        /// <summary>
        /// Mise à jour de la variables EDID si changemet d'une valeur
        /// </summary>
        private void textBoxCEAIEE_TextChanged(object sender, System.EventArgs e)
        {
            // Same refill rule as the byte boxes, using six zeros to match this field's MaxLength
            // of 6.
            if (((TextBox)(sender)).Text == "")
            {
                ((TextBox)(sender)).Text = "000000";
            }
            // This is reached on each edit of the id, including ids shorter than six digits.
            RefreshEDIDStructure(sender, e);
        }
    }
}
