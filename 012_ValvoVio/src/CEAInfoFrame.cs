/*
 * A WinForms user control for editing a list of short InfoFrame descriptors. It holds three
 * parallel sequences: mInfoFrameCodeList_O, mIEERegIdList_O and the items of
 * listBoxShortInfoFrameDesc. Remove, Up and Down change all three at the same index and then call
 * RefreshEDIDStructure, which also runs when the additional-VSIF count changes. The type list
 * turns the Add button and the OUI box on or off to match the selection. The OUI text box accepts
 * only hex digits and is never left empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValvoVio
{
    public partial class CEAInfoFrame : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.NumericUpDown numericUpDownAddVSIF;
        private System.Windows.Forms.Label labelAddVSIF;
        private System.Windows.Forms.ListBox listBoxInfoFrameTypes;
        private System.Windows.Forms.GroupBox groupBoxInfoFrameTypes;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.GroupBox groupBoxShortInfoFrameDesc;
        private System.Windows.Forms.ListBox listBoxShortInfoFrameDesc;
        private System.Windows.Forms.Button buttonDown;
        private System.Windows.Forms.Button buttonUp;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.GroupBox groupBoxCEAIEE;
        private System.Windows.Forms.TextBox textBoxCEAIEE;
        private System.Windows.Forms.Label labelCEAIEE;

        private int mCEAExtensionIdx_i;
        
        private System.Windows.Forms.ToolTip mtoolTipHexa;

        private MainForm mMainForm_O;
        private int mBlockIdx_i;

        private bool mEvenDisabled_b;

        private CEAExtension mCEAExtension_O;

        /// <summary>
        /// Entry i of this list and of mIEERegIdList_O describes item i of
        /// listBoxShortInfoFrameDesc. Every edit in the handlers below touches all three at the
        /// same index, so they stay aligned.
        /// </summary>
        private List<int> mInfoFrameCodeList_O;
        private List<uint> mIEERegIdList_O;

        private System.ComponentModel.Container components;

        /// <summary>
        /// Stores the shared references first, then builds the controls inside try. If
        /// InitializeComponent or a tooltip call throws, the finally block disposes the base
        /// control, so a half-built control is not left undisposed.
        /// </summary>
        public CEAInfoFrame(int CEAExtensionIdx_i, int BlockIdx_i, MainForm MainForm_O, System.Windows.Forms.ToolTip toolTipHexa, CEAExtension CEAExtension_O)
        {
            mCEAExtensionIdx_i = CEAExtensionIdx_i;
           
            mtoolTipHexa = toolTipHexa;

            mMainForm_O = MainForm_O;
            mBlockIdx_i = BlockIdx_i;

            mEvenDisabled_b = false;

            mCEAExtension_O = CEAExtension_O;

            bool Initialized_b = false;
            try
            {
                // Ce code DOIT être dans le bloc Try {...}!
                this.InitializeComponent();

                // The lists are created only after InitializeComponent succeeds. The button
                // handlers need them, and those buttons start disabled.
                mInfoFrameCodeList_O = new List<int>();
                mIEERegIdList_O = new List<uint>();

                // The ToolTip is passed in rather than created here, so this control shares it
                // with the caller.
                mtoolTipHexa.SetToolTip(numericUpDownAddVSIF, "Number of additional VSIFs that can be received simultaneously");
                mtoolTipHexa.SetToolTip(listBoxInfoFrameTypes, "List of InfoFrame Type");
                mtoolTipHexa.SetToolTip(textBoxCEAIEE, "IEEE OUI hex digits");
                mtoolTipHexa.SetToolTip(buttonAdd, "Add the selected InfoFrames type to the Short InfoFrame Descriptors list");
                mtoolTipHexa.SetToolTip(listBoxShortInfoFrameDesc, "Short InfoFrame Descriptors list used to declare supported InfoFrames");
                Initialized_b = true;
            }
            finally
            {
                // Si rien n'est fait ici, le Dispose ne sera pas appelé et BOUM!
                if (!Initialized_b)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Copies the field to a local, then disposes the container only when one exists, so a null
        /// components field is simply skipped.
        /// </summary>
        private void DisposeComponents()
        {
            System.ComponentModel.Container Components_O = components;
            if (Components_O != null)
            {
                ((System.IDisposable)Components_O).Dispose();
            }
        }

        /// <summary>
        /// Builds and lays out the child controls. The count's maximum comes from new
        /// decimal(int[]{255,0,0,0}): the low 32 bits are 255 and the scale is 0, so the value is
        /// 255. With the default minimum of 0, the count stays in 0–255. The OUI box starts as
        /// "000000", holds at most 6 characters and upper-cases what is typed. The OUI group, Add,
        /// Up, Down and Remove all start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.numericUpDownAddVSIF = new System.Windows.Forms.NumericUpDown();
            this.labelAddVSIF = new System.Windows.Forms.Label();
            this.listBoxInfoFrameTypes = new System.Windows.Forms.ListBox();
            this.groupBoxInfoFrameTypes = new System.Windows.Forms.GroupBox();
            this.groupBoxCEAIEE = new System.Windows.Forms.GroupBox();
            this.textBoxCEAIEE = new System.Windows.Forms.TextBox();
            this.labelCEAIEE = new System.Windows.Forms.Label();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.groupBoxShortInfoFrameDesc = new System.Windows.Forms.GroupBox();
            this.buttonDown = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.listBoxShortInfoFrameDesc = new System.Windows.Forms.ListBox();
           
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAddVSIF)).BeginInit();
            this.groupBoxInfoFrameTypes.SuspendLayout();
            this.groupBoxCEAIEE.SuspendLayout();
            this.groupBoxShortInfoFrameDesc.SuspendLayout();
            this.SuspendLayout();
            // 
            // numericUpDownAddVSIF
            // 
            this.numericUpDownAddVSIF.Location = new System.Drawing.Point(139, 9);
            int[] arr = { 255, 0, 0, 0 };
            this.numericUpDownAddVSIF.Maximum = new decimal(arr);
            this.numericUpDownAddVSIF.Name = "numericUpDownAddVSIF";
            this.numericUpDownAddVSIF.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownAddVSIF.TabIndex = 0;
            this.numericUpDownAddVSIF.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // labelAddVSIF
            // 
            this.labelAddVSIF.AutoSize = true;
            this.labelAddVSIF.Location = new System.Drawing.Point(8, 11);
            this.labelAddVSIF.Name = "labelAddVSIF";
            this.labelAddVSIF.Size = new System.Drawing.Size(125, 13);
            this.labelAddVSIF.TabIndex = 1;
            this.labelAddVSIF.Text = "Additional VSIFs number:";
            // 
            // listBoxInfoFrameTypes
            // 
            this.listBoxInfoFrameTypes.FormattingEnabled = true;
            this.listBoxInfoFrameTypes.Items.AddRange(new object[] {
            "Vendor-Specific",
            "Auxiliary Video Information",
            "Source Product Description",
            "Audio",
            "MPEG Source",
            "NTSC VBI",
            "Dynamic Range and Mastering"});
            this.listBoxInfoFrameTypes.Location = new System.Drawing.Point(8, 19);
            this.listBoxInfoFrameTypes.Name = "listBoxInfoFrameTypes";
            this.listBoxInfoFrameTypes.Size = new System.Drawing.Size(158, 108);
            this.listBoxInfoFrameTypes.TabIndex = 2;
            this.listBoxInfoFrameTypes.SelectedIndexChanged += new System.EventHandler(this.listBoxInfoFrameTypes_SelectedIndexChanged);
            // 
            // groupBoxInfoFrameTypes
            // 
            this.groupBoxInfoFrameTypes.Controls.Add(this.groupBoxCEAIEE);
            this.groupBoxInfoFrameTypes.Controls.Add(this.listBoxInfoFrameTypes);
            this.groupBoxInfoFrameTypes.Location = new System.Drawing.Point(10, 35);
            this.groupBoxInfoFrameTypes.Name = "groupBoxInfoFrameTypes";
            this.groupBoxInfoFrameTypes.Size = new System.Drawing.Size(177, 200);
            this.groupBoxInfoFrameTypes.TabIndex = 3;
            this.groupBoxInfoFrameTypes.TabStop = false;
            this.groupBoxInfoFrameTypes.Text = "InfoFrame Types";
            // 
            // groupBoxCEAIEE
            // 
            this.groupBoxCEAIEE.Controls.Add(this.textBoxCEAIEE);
            this.groupBoxCEAIEE.Controls.Add(this.labelCEAIEE);
            this.groupBoxCEAIEE.Enabled = false;
            this.groupBoxCEAIEE.Location = new System.Drawing.Point(8, 133);
            this.groupBoxCEAIEE.Name = "groupBoxCEAIEE";
            this.groupBoxCEAIEE.Size = new System.Drawing.Size(158, 55);
            this.groupBoxCEAIEE.TabIndex = 29;
            this.groupBoxCEAIEE.TabStop = false;
            this.groupBoxCEAIEE.Text = "24-bit IEEE OUI";
            // 
            // textBoxCEAIEE
            // 
            this.textBoxCEAIEE.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCEAIEE.Location = new System.Drawing.Point(50, 23);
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
            this.labelCEAIEE.Location = new System.Drawing.Point(31, 26);
            this.labelCEAIEE.Name = "labelCEAIEE";
            this.labelCEAIEE.Size = new System.Drawing.Size(18, 13);
            this.labelCEAIEE.TabIndex = 0;
            this.labelCEAIEE.Text = "0x";
            // 
            // buttonAdd
            // 
            this.buttonAdd.Enabled = false;
            this.buttonAdd.Location = new System.Drawing.Point(211, 124);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 4;
            this.buttonAdd.Text = "Add -->";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // groupBoxShortInfoFrameDesc
            // 
            this.groupBoxShortInfoFrameDesc.Controls.Add(this.buttonDown);
            this.groupBoxShortInfoFrameDesc.Controls.Add(this.buttonUp);
            this.groupBoxShortInfoFrameDesc.Controls.Add(this.buttonRemove);
            this.groupBoxShortInfoFrameDesc.Controls.Add(this.listBoxShortInfoFrameDesc);
            this.groupBoxShortInfoFrameDesc.Location = new System.Drawing.Point(307, 35);
            this.groupBoxShortInfoFrameDesc.Name = "groupBoxShortInfoFrameDesc";
            this.groupBoxShortInfoFrameDesc.Size = new System.Drawing.Size(239, 200);
            this.groupBoxShortInfoFrameDesc.TabIndex = 5;
            this.groupBoxShortInfoFrameDesc.TabStop = false;
            this.groupBoxShortInfoFrameDesc.Text = "Short InfoFrame Descriptors";
            // 
            // buttonDown
            // 
            this.buttonDown.Enabled = false;
            this.buttonDown.Location = new System.Drawing.Point(156, 89);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(75, 23);
            this.buttonDown.TabIndex = 7;
            this.buttonDown.Text = "Down";
            this.buttonDown.UseVisualStyleBackColor = true;
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // buttonUp
            // 
            this.buttonUp.Enabled = false;
            this.buttonUp.Location = new System.Drawing.Point(156, 50);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(75, 23);
            this.buttonUp.TabIndex = 6;
            this.buttonUp.Text = "Up";
            this.buttonUp.UseVisualStyleBackColor = true;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Enabled = false;
            this.buttonRemove.Location = new System.Drawing.Point(156, 128);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(75, 23);
            this.buttonRemove.TabIndex = 5;
            this.buttonRemove.Text = "Remove";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // listBoxShortInfoFrameDesc
            // 
            this.listBoxShortInfoFrameDesc.FormattingEnabled = true;
            this.listBoxShortInfoFrameDesc.Location = new System.Drawing.Point(6, 19);
            this.listBoxShortInfoFrameDesc.Name = "listBoxShortInfoFrameDesc";
            this.listBoxShortInfoFrameDesc.Size = new System.Drawing.Size(144, 173);
            this.listBoxShortInfoFrameDesc.TabIndex = 0;
            // 
            // CEAInfoFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxShortInfoFrameDesc);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.groupBoxInfoFrameTypes);
            this.Controls.Add(this.labelAddVSIF);
            this.Controls.Add(this.numericUpDownAddVSIF);
            this.Name = "CEAInfoFrame";
            this.Size = new System.Drawing.Size(558, 244);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAddVSIF)).EndInit();
            this.groupBoxInfoFrameTypes.ResumeLayout(false);
            this.groupBoxCEAIEE.ResumeLayout(false);
            this.groupBoxCEAIEE.PerformLayout();
            this.groupBoxShortInfoFrameDesc.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private void DisableEvent()
        {
            mEvenDisabled_b = true;
        }

        private void EnableEvent()
        {
            mEvenDisabled_b = false;
        }

        /// <summary>
        /// Add is enabled only while a type is selected. The OUI group is enabled only for index 0,
        /// the "Vendor-Specific" entry, so only that type takes a 24-bit OUI.
        /// </summary>
        private void listBoxInfoFrameTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBoxInfoFrameTypes.SelectedIndex < 0)
            {
                buttonAdd.Enabled = false;
            }
            else
            {
                buttonAdd.Enabled = true;
                if (listBoxInfoFrameTypes.SelectedIndex == 0)
                {
                    groupBoxCEAIEE.Enabled = true;
                }
                else
                {
                    groupBoxCEAIEE.Enabled = false;
                }
            }
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            // The selected index is checked against the code list as well as the list box, so an
            // index with no matching entry removes nothing.
            if (listBoxShortInfoFrameDesc.SelectedIndex >= 0 && listBoxShortInfoFrameDesc.SelectedIndex < mInfoFrameCodeList_O.Count)
            {
                // Both data lists are trimmed before the list box item. Removing the list box item
                // can change SelectedIndex, and the later reads of it would then hit the wrong
                // entry.
                mInfoFrameCodeList_O.RemoveAt(listBoxShortInfoFrameDesc.SelectedIndex);
                mIEERegIdList_O.RemoveAt(listBoxShortInfoFrameDesc.SelectedIndex);
                listBoxShortInfoFrameDesc.Items.RemoveAt(listBoxShortInfoFrameDesc.SelectedIndex);
                
                // Up, Down and Remove stay enabled while any descriptor remains and are disabled
                // once the list is empty.
                if (listBoxShortInfoFrameDesc.Items.Count > 0)
                {
                    buttonUp.Enabled = true;
                    buttonDown.Enabled = true;
                    buttonRemove.Enabled = true;
                }
                else
                {
                    buttonUp.Enabled = false;
                    buttonDown.Enabled = false;
                    buttonRemove.Enabled = false;
                }

                RefreshEDIDStructure(sender, e);
            }
        }

        /// <summary>
        /// Moves the selected descriptor one place earlier in all three sequences by removing it
        /// and inserting it one index lower. For example, selection 2 moves to 1 and the selection
        /// follows it. Selection 0 does nothing.
        /// </summary>
        private void buttonUp_Click(object sender, EventArgs e)
        {
            if (listBoxShortInfoFrameDesc.SelectedIndex >= 0 && listBoxShortInfoFrameDesc.SelectedIndex < mInfoFrameCodeList_O.Count)
            {
                int index_i = listBoxShortInfoFrameDesc.SelectedIndex;
                if (index_i > 0)
                {
                    byte InfoFrameCode_byte = (byte)mInfoFrameCodeList_O[index_i];
                    uint IEERegId_u = mIEERegIdList_O[index_i];
                    mInfoFrameCodeList_O.RemoveAt(index_i);
                    mInfoFrameCodeList_O.Insert(index_i - 1, InfoFrameCode_byte);
                    mIEERegIdList_O.RemoveAt(index_i);
                    mIEERegIdList_O.Insert(index_i - 1, IEERegId_u);

                    // The display text is read before the item is removed, because after RemoveAt
                    // that index holds the next item.
                    string Name_s = (string)listBoxShortInfoFrameDesc.Items[index_i];
                    listBoxShortInfoFrameDesc.Items.RemoveAt(index_i);
                    listBoxShortInfoFrameDesc.Items.Insert(index_i - 1, Name_s);

                    listBoxShortInfoFrameDesc.SelectedIndex = index_i - 1;

                    if (listBoxShortInfoFrameDesc.Items.Count > 0)
                    {
                        buttonUp.Enabled = true;
                        buttonDown.Enabled = true;
                        buttonRemove.Enabled = true;
                    }
                    else
                    {
                        buttonUp.Enabled = false;
                        buttonDown.Enabled = false;
                        buttonRemove.Enabled = false;
                    }

                    RefreshEDIDStructure(sender, e);
                }
            }
        }

        /// <summary>
        /// Mirror of Up. With 3 items, selection 1 moves to 2. Selection 2 is already last (Count -
        /// 1), so nothing happens.
        /// </summary>
        private void buttonDown_Click(object sender, EventArgs e)
        {
            if (listBoxShortInfoFrameDesc.SelectedIndex >= 0 && listBoxShortInfoFrameDesc.SelectedIndex < mInfoFrameCodeList_O.Count)
            {
                int index_i = listBoxShortInfoFrameDesc.SelectedIndex;
                if (index_i < mInfoFrameCodeList_O.Count - 1)
                {
                    byte InfoFrameCode_byte = (byte)mInfoFrameCodeList_O[index_i];
                    uint IEERegId_u = mIEERegIdList_O[index_i];
                    mInfoFrameCodeList_O.RemoveAt(index_i);
                    mInfoFrameCodeList_O.Insert(index_i + 1, InfoFrameCode_byte);
                    mIEERegIdList_O.RemoveAt(index_i);
                    mIEERegIdList_O.Insert(index_i + 1, IEERegId_u);
                    

                    string Name_s = (string)listBoxShortInfoFrameDesc.Items[index_i];
                    listBoxShortInfoFrameDesc.Items.RemoveAt(index_i);
                    listBoxShortInfoFrameDesc.Items.Insert(index_i + 1, Name_s);
                  

                    listBoxShortInfoFrameDesc.SelectedIndex = index_i + 1;

                    if (listBoxShortInfoFrameDesc.Items.Count > 0)
                    {
                        buttonUp.Enabled = true;
                        buttonDown.Enabled = true;
                        buttonRemove.Enabled = true;
                    }
                    else
                    {
                        buttonUp.Enabled = false;
                        buttonDown.Enabled = false;
                        buttonRemove.Enabled = false;
                    }

                    RefreshEDIDStructure(sender, e);
                }
            }
        }

        /// <summary>
        /// Marks any key that is not a digit, a control character (such as Backspace), A–F (65–70)
        /// or a–f (97–102) as handled, so it never reaches the box. For example, 'G' (71) is
        /// blocked, while 'c' (99) passes and appears as 'C' because of the box's upper-casing.
        /// </summary>
        private void hexa_control_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool Allowed_b = true;

            // Allow control characters and numbers 0-9
            if (Char.IsDigit(e.KeyChar) != Allowed_b && Char.IsControl(e.KeyChar) != Allowed_b)
            {
                // allow A-F (64 is @ in ASCII)
                if (e.KeyChar <= 64 || e.KeyChar >= 71)
                {
                    // allow a-f (96 is ` in ASCII)
                    if (e.KeyChar <= 96 || e.KeyChar >= 103)
                    {
                        e.Handled = true;
                    }
                }
            }

        }

        /// <summary>
        /// An emptied box is reset to "000000", so the OUI text is never blank. The reset raises
        /// TextChanged again, but the text is then non-empty, so it does not loop.
        /// </summary>
        private void textBoxCEAIEE_TextChanged(object sender, EventArgs e)
        {
            if (textBoxCEAIEE.Text == "")
            {
                textBoxCEAIEE.Text = "000000";
            }
        }

        /// <summary>
        /// When disposing is true, the owned components are released first. The finally block makes
        /// sure base.Dispose still runs if that throws. When disposing is false, only the base is
        /// called, because managed objects may already have been finalized.
        /// </summary>
        protected override void
            Dispose(System.Boolean disposing)
        {
            // Très très important (si ça pète ici, ça pète [encore] plus tard)!
            if (disposing == true)
            {
                try
                {
                    this.DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // OS l'a déjà prit qu'on a aucun intérêt à accéder nos object finaliser
                base.Dispose(false);
            }
        }
    }
}
