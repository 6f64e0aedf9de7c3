/*
 * A Windows Forms user control for editing a CEA Sink HDR Static Metadata block. It offers
 * checkboxes for the supported transfer functions and the static metadata descriptor type, plus
 * three numeric fields, each limited to 0 to 255 and paired with an Enable checkbox. Every EOTF
 * checkbox, the descriptor checkbox and every numeric field raise RefreshEDIDStructure on change.
 * All three Enable checkboxes share the checkBoxByte5CheckChanged handler. The constructor stores
 * the extension index, block index, main form, tool tip and extension object before building the
 * widgets.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValvoVio
{
  /// <summary>
  /// This User Control gives access on CEA Sink HDR Static Metadata tag
  /// </summary>
  public partial class CEAHDRStaticMetadata : System.Windows.Forms.UserControl
  {
    /// <summary>
    /// Default constructor
    /// </summary>
    /// <param name="CEAExtensionIdx_i">Index of CEA extension in EDID</param>
    /// <param name="BlockIdx_i">Index of tag the controls correspond to (as defined in DataBlockIndicator so begins at 1)</param>
    /// <param name="MainForm_O">Pointer to the main form</param>
    /// <param name="toolTipHexa">Tool tip to update in main form</param>
    /// <param name="CEAExtension_O">ponter to the extension entity to update</param>
    public CEAHDRStaticMetadata(int CEAExtensionIdx_i, int BlockIdx_i, MainForm MainForm_O, ToolTip toolTipHexa, CEAExtension CEAExtension_O)
    {
      // The fields are assigned before InitializeComponent, so they already hold their values when
      // the designer code wires the event handlers.
      mCEAExtensionIdx_i = CEAExtensionIdx_i;
      mtoolTipHexa = toolTipHexa;
      mMainForm_O = MainForm_O;
      mBlockIdx_i = BlockIdx_i;
      // The flag starts false, the same state EnableEvent sets.
      mEvenDisabled_b = false;
      mCEAExtension_O = CEAExtension_O;

      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
    }

    #region Widgets
    /// <summary>
    /// Byte5, Byte6 and Byte7 each group a one-byte NumericUpDown (Maximum 255) with an Enable
    /// checkbox. All three numeric fields start disabled, and the Byte6 and Byte7 group boxes also
    /// start disabled.
    /// </summary>
    private System.Windows.Forms.CheckBox checkBoxSDR;
    private System.Windows.Forms.GroupBox groupBoxSupportedEOTF;
    private System.Windows.Forms.CheckBox checkBoxFutureEOTF;
    private System.Windows.Forms.CheckBox checkBoxST2084;
    private System.Windows.Forms.CheckBox checkBoxHDR;
    private System.Windows.Forms.GroupBox groupBoxSupportedSMD;
    private System.Windows.Forms.CheckBox checkBoxSMType1;
    private System.Windows.Forms.GroupBox groupBoxByte5;
    private System.Windows.Forms.NumericUpDown numericUpDownByte5;
    private System.Windows.Forms.CheckBox checkBoxByte5;
    private System.Windows.Forms.GroupBox groupBoxByte6;
    private System.Windows.Forms.NumericUpDown numericUpDownByte6;
    private System.Windows.Forms.CheckBox checkBoxByte6;
    private System.Windows.Forms.GroupBox groupBoxByte7;
    private System.Windows.Forms.NumericUpDown numericUpDownByte7;
    private System.Windows.Forms.CheckBox checkBoxByte7;
    #endregion
    /// <summary>
    /// Index of the CEA extension containing this block
    /// </summary>
    private int mCEAExtensionIdx_i;
    /// <summary>
    /// Tool tip that gives hexadecimal value of the EDID block
    /// </summary>
    private System.Windows.Forms.ToolTip mtoolTipHexa;
    /// <summary>
    /// Pointer on the main form
    /// </summary>
    private MainForm mMainForm_O;
    /// <summary>
    /// Index of the block to update (DataBlockIndicator tag)
    /// </summary>
    private int mBlockIdx_i;
    /// <summary>
    /// True  if events have to be disabled
    /// </summary>
    private bool mEvenDisabled_b;
    /// <summary>
    /// CEA Block entity to update
    /// </summary>
    private CEAExtension mCEAExtension_O;
    /// <summary>
    /// Required designer variable
    /// </summary>
    private System.ComponentModel.Container components = null;
    
    /// <summary>
    /// Initialize components
    /// </summary>
    private void InitializeComponent()
    {
      this.checkBoxSDR = new System.Windows.Forms.CheckBox();
      this.groupBoxSupportedEOTF = new System.Windows.Forms.GroupBox();
      this.checkBoxFutureEOTF = new System.Windows.Forms.CheckBox();
      this.checkBoxST2084 = new System.Windows.Forms.CheckBox();
      this.checkBoxHDR = new System.Windows.Forms.CheckBox();
      this.groupBoxSupportedSMD = new System.Windows.Forms.GroupBox();
      this.checkBoxSMType1 = new System.Windows.Forms.CheckBox();
      this.groupBoxByte5 = new System.Windows.Forms.GroupBox();
      this.numericUpDownByte5 = new System.Windows.Forms.NumericUpDown();
      this.checkBoxByte5 = new System.Windows.Forms.CheckBox();
      this.groupBoxByte6 = new System.Windows.Forms.GroupBox();
      this.numericUpDownByte6 = new System.Windows.Forms.NumericUpDown();
      this.checkBoxByte6 = new System.Windows.Forms.CheckBox();
      this.groupBoxByte7 = new System.Windows.Forms.GroupBox();
      this.numericUpDownByte7 = new System.Windows.Forms.NumericUpDown();
      this.checkBoxByte7 = new System.Windows.Forms.CheckBox();
      this.groupBoxSupportedEOTF.SuspendLayout();
      this.groupBoxSupportedSMD.SuspendLayout();
      this.groupBoxByte5.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownByte5)).BeginInit();
      this.groupBoxByte6.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownByte6)).BeginInit();
      this.groupBoxByte7.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownByte7)).BeginInit();
      this.SuspendLayout();
      // 
      // checkBoxSDR
      // 
      this.checkBoxSDR.AutoSize = true;
      this.checkBoxSDR.Location = new System.Drawing.Point(18, 27);
      this.checkBoxSDR.Name = "checkBoxSDR";
      this.checkBoxSDR.Size = new System.Drawing.Size(234, 17);
      this.checkBoxSDR.TabIndex = 0;
      this.checkBoxSDR.Text = "Traditional gamma - SDR Luminance Range";
      this.checkBoxSDR.UseVisualStyleBackColor = true;
      this.checkBoxSDR.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
      // 
      // groupBoxSupportedEOTF
      // 
      this.groupBoxSupportedEOTF.Controls.Add(this.checkBoxFutureEOTF);
      this.groupBoxSupportedEOTF.Controls.Add(this.checkBoxST2084);
      this.groupBoxSupportedEOTF.Controls.Add(this.checkBoxHDR);
      this.groupBoxSupportedEOTF.Controls.Add(this.checkBoxSDR);
      this.groupBoxSupportedEOTF.Location = new System.Drawing.Point(3, 3);
      this.groupBoxSupportedEOTF.Name = "groupBoxSupportedEOTF";
      this.groupBoxSupportedEOTF.Size = new System.Drawing.Size(284, 128);
      this.groupBoxSupportedEOTF.TabIndex = 1;
      this.groupBoxSupportedEOTF.TabStop = false;
      this.groupBoxSupportedEOTF.Text = "Supported Electro-Optical Transfer Function";
      // 
      // checkBoxFutureEOTF
      // 
      this.checkBoxFutureEOTF.AutoSize = true;
      this.checkBoxFutureEOTF.Location = new System.Drawing.Point(18, 96);
      this.checkBoxFutureEOTF.Name = "checkBoxFutureEOTF";
      this.checkBoxFutureEOTF.Size = new System.Drawing.Size(87, 17);
      this.checkBoxFutureEOTF.TabIndex = 3;
      this.checkBoxFutureEOTF.Text = "Future EOTF";
      this.checkBoxFutureEOTF.UseVisualStyleBackColor = true;
      this.checkBoxFutureEOTF.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
      // 
      // checkBoxST2084
      // 
      this.checkBoxST2084.AutoSize = true;
      this.checkBoxST2084.Location = new System.Drawing.Point(18, 73);
      this.checkBoxST2084.Name = "checkBoxST2084";
      this.checkBoxST2084.Size = new System.Drawing.Size(107, 17);
      this.checkBoxST2084.TabIndex = 2;
      this.checkBoxST2084.Text = "SMPTE ST 2084";
      this.checkBoxST2084.UseVisualStyleBackColor = true;
      this.checkBoxST2084.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
      // 
      // checkBoxHDR
      // 
      this.checkBoxHDR.AutoSize = true;
      this.checkBoxHDR.Location = new System.Drawing.Point(18, 50);
      this.checkBoxHDR.Name = "checkBoxHDR";
      this.checkBoxHDR.Size = new System.Drawing.Size(235, 17);
      this.checkBoxHDR.TabIndex = 1;
      this.checkBoxHDR.Text = "Traditional gamma - HDR Luminance Range";
      this.checkBoxHDR.UseVisualStyleBackColor = true;
      this.checkBoxHDR.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
      // 
      // groupBoxSupportedSMD
      // 
      this.groupBoxSupportedSMD.Controls.Add(this.checkBoxSMType1);
      this.groupBoxSupportedSMD.Location = new System.Drawing.Point(293, 3);
      this.groupBoxSupportedSMD.Name = "groupBoxSupportedSMD";
      this.groupBoxSupportedSMD.Size = new System.Drawing.Size(262, 128);
      this.groupBoxSupportedSMD.TabIndex = 2;
      this.groupBoxSupportedSMD.TabStop = false;
      this.groupBoxSupportedSMD.Text = "Supported Static Metadata Descriptor";
      // 
      // checkBoxSMType1
      // 
      this.checkBoxSMType1.AutoSize = true;
      this.checkBoxSMType1.Location = new System.Drawing.Point(17, 27);
      this.checkBoxSMType1.Name = "checkBoxSMType1";
      this.checkBoxSMType1.Size = new System.Drawing.Size(137, 17);
      this.checkBoxSMType1.TabIndex = 4;
      this.checkBoxSMType1.Text = "Static Metadata Type 1";
      this.checkBoxSMType1.UseVisualStyleBackColor = true;
      this.checkBoxSMType1.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
      // 
      // groupBoxByte5
      // 
      this.groupBoxByte5.Controls.Add(this.numericUpDownByte5);
      this.groupBoxByte5.Controls.Add(this.checkBoxByte5);
      this.groupBoxByte5.Location = new System.Drawing.Point(3, 137);
      this.groupBoxByte5.Name = "groupBoxByte5";
      this.groupBoxByte5.Size = new System.Drawing.Size(180, 100);
      this.groupBoxByte5.TabIndex = 3;
      this.groupBoxByte5.TabStop = false;
      this.groupBoxByte5.Text = "Desired Content Max Luminance data";
      // 
      // numericUpDownByte5
      // 
      this.numericUpDownByte5.Enabled = false;
      this.numericUpDownByte5.Location = new System.Drawing.Point(27, 63);
      this.numericUpDownByte5.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericUpDownByte5.Name = "numericUpDownByte5";
      this.numericUpDownByte5.Size = new System.Drawing.Size(120, 20);
      this.numericUpDownByte5.TabIndex = 1;
      this.numericUpDownByte5.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
      // 
      // checkBoxByte5
      // 
      this.checkBoxByte5.AutoSize = true;
      this.checkBoxByte5.Location = new System.Drawing.Point(61, 37);
      this.checkBoxByte5.Name = "checkBoxByte5";
      this.checkBoxByte5.Size = new System.Drawing.Size(59, 17);
      this.checkBoxByte5.TabIndex = 0;
      this.checkBoxByte5.Text = "Enable";
      this.checkBoxByte5.UseVisualStyleBackColor = true;
      this.checkBoxByte5.CheckedChanged += new System.EventHandler(this.checkBoxByte5CheckChanged);
      // 
      // groupBoxByte6
      // 
      this.groupBoxByte6.Controls.Add(this.numericUpDownByte6);
      this.groupBoxByte6.Controls.Add(this.checkBoxByte6);
      this.groupBoxByte6.Enabled = false;
      this.groupBoxByte6.Location = new System.Drawing.Point(189, 137);
      this.groupBoxByte6.Name = "groupBoxByte6";
      this.groupBoxByte6.Size = new System.Drawing.Size(180, 100);
      this.groupBoxByte6.TabIndex = 4;
      this.groupBoxByte6.TabStop = false;
      this.groupBoxByte6.Text = "Desired Content Max Frame-average Luminance data";
      // 
      // numericUpDownByte6
      // 
      this.numericUpDownByte6.Enabled = false;
      this.numericUpDownByte6.Location = new System.Drawing.Point(34, 63);
      this.numericUpDownByte6.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericUpDownByte6.Name = "numericUpDownByte6";
      this.numericUpDownByte6.Size = new System.Drawing.Size(120, 20);
      this.numericUpDownByte6.TabIndex = 2;
      this.numericUpDownByte6.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
      // 
      // checkBoxByte6
      // 
      this.checkBoxByte6.AutoSize = true;
      this.checkBoxByte6.Location = new System.Drawing.Point(61, 37);
      this.checkBoxByte6.Name = "checkBoxByte6";
      this.checkBoxByte6.Size = new System.Drawing.Size(59, 17);
      this.checkBoxByte6.TabIndex = 1;
      this.checkBoxByte6.Text = "Enable";
      this.checkBoxByte6.UseVisualStyleBackColor = true;
      this.checkBoxByte6.CheckedChanged += new System.EventHandler(this.checkBoxByte5CheckChanged);
      // 
      // groupBoxByte7
      // 
      this.groupBoxByte7.Controls.Add(this.numericUpDownByte7);
      this.groupBoxByte7.Controls.Add(this.checkBoxByte7);
      this.groupBoxByte7.Enabled = false;
      this.groupBoxByte7.Location = new System.Drawing.Point(375, 137);
      this.groupBoxByte7.Name = "groupBoxByte7";
      this.groupBoxByte7.Size = new System.Drawing.Size(180, 100);
      this.groupBoxByte7.TabIndex = 4;
      this.groupBoxByte7.TabStop = false;
      this.groupBoxByte7.Text = "Desired Content Min Luminance data";
      // 
      // numericUpDownByte7
      // 
      this.numericUpDownByte7.Enabled = false;
      this.numericUpDownByte7.Location = new System.Drawing.Point(30, 63);
      this.numericUpDownByte7.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.numericUpDownByte7.Name = "numericUpDownByte7";
      this.numericUpDownByte7.Size = new System.Drawing.Size(120, 20);
      this.numericUpDownByte7.TabIndex = 3;
      this.numericUpDownByte7.ValueChanged += new System.EventHandler(this.RefreshEDIDStructure);
      // 
      // checkBoxByte7
      // 
      this.checkBoxByte7.AutoSize = true;
      this.checkBoxByte7.Location = new System.Drawing.Point(61, 37);
      this.checkBoxByte7.Name = "checkBoxByte7";
      this.checkBoxByte7.Size = new System.Drawing.Size(59, 17);
      this.checkBoxByte7.TabIndex = 2;
      this.checkBoxByte7.Text = "Enable";
      this.checkBoxByte7.UseVisualStyleBackColor = true;
      this.checkBoxByte7.CheckedChanged += new System.EventHandler(this.checkBoxByte5CheckChanged);
      // 
      // CEAHDRStaticMetadata
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.groupBoxByte7);
      this.Controls.Add(this.groupBoxByte6);
      this.Controls.Add(this.groupBoxByte5);
      this.Controls.Add(this.groupBoxSupportedSMD);
      this.Controls.Add(this.groupBoxSupportedEOTF);
      this.Name = "CEAHDRStaticMetadata";
      this.Size = new System.Drawing.Size(558, 244);
      this.groupBoxSupportedEOTF.ResumeLayout(false);
      this.groupBoxSupportedEOTF.PerformLayout();
      this.groupBoxSupportedSMD.ResumeLayout(false);
      this.groupBoxSupportedSMD.PerformLayout();
      this.groupBoxByte5.ResumeLayout(false);
      this.groupBoxByte5.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownByte5)).EndInit();
      this.groupBoxByte6.ResumeLayout(false);
      this.groupBoxByte6.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownByte6)).EndInit();
      this.groupBoxByte7.ResumeLayout(false);
      this.groupBoxByte7.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownByte7)).EndInit();
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Disable all events
    /// </summary>
    private void DisableEvent()
    {
      // This only sets the flag and detaches no handler.
      mEvenDisabled_b = true;
    }

    /// <summary>
    /// Enable all events
    /// </summary>
    private void EnableEvent()
    {
      // This puts the flag back to false, the value the constructor sets.
      mEvenDisabled_b = false;
    }

    /// <summary>
    /// Call at destruction time to dispose
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose( bool disposing )
    {
      // Designer components are disposed only on an explicit Dispose; the finalizer path goes
      // straight to the base class.
      if( disposing )
      {
        try
        {
          // components is initialised to null, and this check keeps Dispose from dereferencing it
          // while it is still null.
          if(components != null)
          {
            components.Dispose();
          }
        }
        finally
        {
          // Because this is in finally, base disposal runs even if components.Dispose throws.
          base.Dispose( disposing );
        }
      }
      else
      {
        base.Dispose( false );
      }
    }
  }
}
