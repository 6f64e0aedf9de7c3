/*
 * A user control for video capability settings: two quantization-range check boxes and three
 * overscan/underscan lists, for PT, IT and CE formats, each offering four choices. Every check or
 * selection change is wired to RefreshEDIDStructure. The constructor builds the controls and
 * attaches tooltips to the shared ToolTip. It then selects the first entry of each list between
 * DisableEvent and EnableEvent, which set and clear mEvenDisabled_b.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace ValvoVio
{
    public partial class CEAVideoCapability : UserControl
    {
        private System.Windows.Forms.CheckBox checkBoxQY;
        private System.Windows.Forms.CheckBox checkBoxQS;
        private System.Windows.Forms.ComboBox comboBoxSPT;
        private System.Windows.Forms.ComboBox comboBoxSIT;
        private System.Windows.Forms.ComboBox comboBoxSCE;
        private System.Windows.Forms.Label labelSPT;
        private System.Windows.Forms.Label labelSIT;
        private System.Windows.Forms.Label labelSCE;

        /// <summary>
        /// Index of the CEA extension
        /// </summary>
        private int mCEAExtensionIdx_i;
        /// <summary>
        /// Tooltip helper
        /// </summary>
        private ToolTip mtoolTipHexa;
        /// <summary>
        /// Main windows
        /// </summary>
        private MainForm mMainForm_O;
        /// <summary>
        /// Index of the block in the CEA extension
        /// </summary>
        private int mBlockIdx_i;
        /// <summary>
        /// Even disabled indicator
        /// </summary>
        private bool mEvenDisabled_b;
        /// <summary>
        /// CEA structure
        /// </summary>
        private CEAExtension mCEAExtension_O;
        /// <summary>
        /// Required designer variable
        /// </summary>
        private System.ComponentModel.Container components = null;


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="CEAExtensionIdx_i">Index of the CEA extension</param>
        /// <param name="BlockIdx_i">Index of the block in the CEA extension</param>
        /// <param name="MainForm_O">Main windows</param>
        /// <param name="toolTipHexa">Tool strip</param>
        /// <param name="CEAExtension_O">CEA structure</param>
        public CEAVideoCapability(int CEAExtensionIdx_i, int BlockIdx_i, MainForm MainForm_O, ToolTip toolTipHexa, CEAExtension CEAExtension_O)
        {
            mCEAExtensionIdx_i = CEAExtensionIdx_i;
            mtoolTipHexa = toolTipHexa;
            mMainForm_O = MainForm_O;
            mBlockIdx_i = BlockIdx_i;
            // The flag starts cleared; it is true only between a DisableEvent call and the next
            // EnableEvent call.
            mEvenDisabled_b = false;
            mCEAExtension_O = CEAExtension_O;

            try
            {
                InitializeComponent();

                // Tooltips are registered on the ToolTip passed in, and the target controls exist
                // only after InitializeComponent.
                mtoolTipHexa.SetToolTip(checkBoxQY, "Quantization Range (Applies to YCC only)");
                mtoolTipHexa.SetToolTip(checkBoxQS, "Quantization Range Selectable (Applies to RGB only)");
                mtoolTipHexa.SetToolTip(comboBoxSPT, "PT Overscan/underscan behavior (Applies to the Preferred Video Format)");
                mtoolTipHexa.SetToolTip(comboBoxSIT, "IT Overscan/underscan behavior (Applies to IT Video Formats)");
                mtoolTipHexa.SetToolTip(comboBoxSCE, "CE Overscan/underscan behavior (Applies to CE Video Formats)");
                
                // Default 
                DisableEvent();
                // Each of these three assignments raises SelectedIndexChanged and so calls
                // RefreshEDIDStructure while mEvenDisabled_b is true.
                comboBoxSPT.SelectedIndex = 0;
                comboBoxSIT.SelectedIndex = 0;
                comboBoxSCE.SelectedIndex = 0;
                // Clearing the flag here means later user changes run with it false.
                EnableEvent();
            }
            catch (Exception)
            {
                // On any setup failure the control is disposed and the exception rethrown, so the
                // caller gets no partly built control.
                this.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; child controls go through the base
            // disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBoxQY = new System.Windows.Forms.CheckBox();
            this.checkBoxQS = new System.Windows.Forms.CheckBox();
            this.comboBoxSPT = new System.Windows.Forms.ComboBox();
            this.comboBoxSIT = new System.Windows.Forms.ComboBox();
            this.comboBoxSCE = new System.Windows.Forms.ComboBox();
            this.labelSPT = new System.Windows.Forms.Label();
            this.labelSIT = new System.Windows.Forms.Label();
            this.labelSCE = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // checkBoxQY
            // 
            this.checkBoxQY.AutoSize = true;
            this.checkBoxQY.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxQY.Location = new System.Drawing.Point(106, 43);
            this.checkBoxQY.Name = "checkBoxQY";
            this.checkBoxQY.Size = new System.Drawing.Size(203, 17);
            this.checkBoxQY.TabIndex = 0;
            this.checkBoxQY.Text = "Quantization Range Selectable (YCC)";
            this.checkBoxQY.UseVisualStyleBackColor = true;
            this.checkBoxQY.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxQS
            // 
            this.checkBoxQS.AutoSize = true;
            this.checkBoxQS.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxQS.Location = new System.Drawing.Point(104, 77);
            this.checkBoxQS.Name = "checkBoxQS";
            this.checkBoxQS.Size = new System.Drawing.Size(205, 17);
            this.checkBoxQS.TabIndex = 1;
            this.checkBoxQS.Text = "Quantization Range Selectable (RGB)";
            this.checkBoxQS.UseVisualStyleBackColor = true;
            this.checkBoxQS.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // comboBoxSPT
            // 
            this.comboBoxSPT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSPT.FormattingEnabled = true;
            this.comboBoxSPT.Items.AddRange(new object[] {
            "No Data",
            "Always Overscanned",
            "Always Underscanned",
            "Support both"});
            this.comboBoxSPT.Location = new System.Drawing.Point(295, 112);
            this.comboBoxSPT.Name = "comboBoxSPT";
            this.comboBoxSPT.Size = new System.Drawing.Size(121, 21);
            this.comboBoxSPT.TabIndex = 2;
            this.comboBoxSPT.SelectedIndexChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // comboBoxSIT
            // 
            this.comboBoxSIT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSIT.FormattingEnabled = true;
            this.comboBoxSIT.Items.AddRange(new object[] {
            "IT not supported",
            "Always Overscanned",
            "Always Underscanned",
            "Support both"});
            this.comboBoxSIT.Location = new System.Drawing.Point(295, 150);
            this.comboBoxSIT.Name = "comboBoxSIT";
            this.comboBoxSIT.Size = new System.Drawing.Size(121, 21);
            this.comboBoxSIT.TabIndex = 3;
            this.comboBoxSIT.SelectedIndexChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // comboBoxSCE
            // 
            this.comboBoxSCE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSCE.FormattingEnabled = true;
            this.comboBoxSCE.Items.AddRange(new object[] {
            "CE not supported",
            "Always Overscanned",
            "Always Underscanned",
            "Support both"});
            this.comboBoxSCE.Location = new System.Drawing.Point(295, 187);
            this.comboBoxSCE.Name = "comboBoxSCE";
            this.comboBoxSCE.Size = new System.Drawing.Size(121, 21);
            this.comboBoxSCE.TabIndex = 4;
            this.comboBoxSCE.SelectedIndexChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // labelSPT
            // 
            this.labelSPT.AutoSize = true;
            this.labelSPT.Location = new System.Drawing.Point(163, 115);
            this.labelSPT.Name = "labelSPT";
            this.labelSPT.Size = new System.Drawing.Size(126, 13);
            this.labelSPT.TabIndex = 5;
            this.labelSPT.Text = "PT overscan/underscan:";
            // 
            // labelSIT
            // 
            this.labelSIT.AutoSize = true;
            this.labelSIT.Location = new System.Drawing.Point(167, 153);
            this.labelSIT.Name = "labelSIT";
            this.labelSIT.Size = new System.Drawing.Size(122, 13);
            this.labelSIT.TabIndex = 6;
            this.labelSIT.Text = "IT overscan/underscan:";
            // 
            // labelSCE
            // 
            this.labelSCE.AutoSize = true;
            this.labelSCE.Location = new System.Drawing.Point(163, 190);
            this.labelSCE.Name = "labelSCE";
            this.labelSCE.Size = new System.Drawing.Size(126, 13);
            this.labelSCE.TabIndex = 7;
            this.labelSCE.Text = "CE overscan/underscan:";
            // 
            // CEAVideoCapability
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelSCE);
            this.Controls.Add(this.labelSIT);
            this.Controls.Add(this.checkBoxQY);
            this.Controls.Add(this.labelSPT);
            this.Controls.Add(this.checkBoxQS);
            this.Controls.Add(this.comboBoxSCE);
            this.Controls.Add(this.comboBoxSPT);
            this.Controls.Add(this.comboBoxSIT);
            this.Name = "CEAVideoCapability";
            this.Size = new System.Drawing.Size(558, 244);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Disable event
        /// </summary>
        private void DisableEvent()
        {
             // Only the flag changes; the handlers stay attached, so events still fire while it is
             // true.
             mEvenDisabled_b = true;
        }

        /// <summary>
        /// Enable event
        /// </summary>
        private void EnableEvent()
        {
             // There is no nesting counter, so a single call clears the flag however many
             // DisableEvent calls came before.
             mEvenDisabled_b = false;
        }
    }
}
