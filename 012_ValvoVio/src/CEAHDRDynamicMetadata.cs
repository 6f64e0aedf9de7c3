using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValvoVio
{
  /// <summary>
  /// This User Control gives access on CEA HDRDynamic metadata tag
  /// </summary>
  public partial class CEAHDRDynamicMetadata : System.Windows.Forms.UserControl
  {
    /// <summary>
    /// Default constructor
    /// </summary>
    /// <param name="CEAExtensionIdx_i">Index of CEA extension in EDID</param>
    /// <param name="BlockIdx_i">Index of tag the controls correspond to (as defined in DataBlockIndicator so begins at 1)</param>
    /// <param name="MainForm_O">Pointer to the main form</param>
    /// <param name="toolTipHexa">Tool tip to update in main form</param>
    /// <param name="CEAExtension_O">ponter to the extension entity to update</param>
    public CEAHDRDynamicMetadata(int CEAExtensionIdx_i, int BlockIdx_i, MainForm MainForm_O, ToolTip toolTipHexa, CEAExtension CEAExtension_O)
    {
      mCEAExtensionIdx_i = CEAExtensionIdx_i;
      mtoolTipHexa = toolTipHexa;
      mMainForm_O = MainForm_O;
      // Like the static metadata panel, this index is counted the DataBlockIndicator way, so it
      // begins at 1.
      mBlockIdx_i = BlockIdx_i;
      // Events start enabled. DisableEvent and EnableEvent are the only other writers of this
      // flag.
      mEvenDisabled_b = false;
      mCEAExtension_O = CEAExtension_O;

      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
    }

    #region Widgets
    private System.Windows.Forms.GroupBox groupBoxInfoFrameTypeCodes;
    private System.Windows.Forms.GroupBox groupBoxSupportedType;
    private System.Windows.Forms.ListBox listBoxInfoFrameTypeCodes;
    private System.Windows.Forms.ListBox listBoxSupportedType;
    private System.Windows.Forms.Button buttonAdd;
    private System.Windows.Forms.Button buttonRemove;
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
      this.groupBoxInfoFrameTypeCodes = new System.Windows.Forms.GroupBox();
      this.listBoxInfoFrameTypeCodes = new System.Windows.Forms.ListBox();
      this.groupBoxSupportedType = new System.Windows.Forms.GroupBox();
      this.listBoxSupportedType = new System.Windows.Forms.ListBox();
      this.buttonAdd = new System.Windows.Forms.Button();
      this.buttonRemove = new System.Windows.Forms.Button();
      this.groupBoxInfoFrameTypeCodes.SuspendLayout();
      this.groupBoxSupportedType.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBoxInfoFrameTypeCodes
      // 
      this.groupBoxInfoFrameTypeCodes.Controls.Add(this.listBoxInfoFrameTypeCodes);
      this.groupBoxInfoFrameTypeCodes.Location = new System.Drawing.Point(3, 3);
      this.groupBoxInfoFrameTypeCodes.Name = "groupBoxInfoFrameTypeCodes";
      this.groupBoxInfoFrameTypeCodes.Size = new System.Drawing.Size(233, 238);
      this.groupBoxInfoFrameTypeCodes.TabIndex = 0;
      this.groupBoxInfoFrameTypeCodes.TabStop = false;
      this.groupBoxInfoFrameTypeCodes.Text = "Extended InfoFrame Type Codes";
      // 
      // listBoxInfoFrameTypeCodes
      // 
      this.listBoxInfoFrameTypeCodes.FormattingEnabled = true;
      this.listBoxInfoFrameTypeCodes.HorizontalScrollbar = true;
      this.listBoxInfoFrameTypeCodes.Items.AddRange(new object[] {
            "SMPTE ST 2094-10 HDR Dynamic Metadata Set",
            "SMPTE ST 2094-20 HDR Dynamic Metadata Set",
            "SMPTE ST 2094-30 HDR Dynamic Metadata Set",
            "SMPTE ST 2094-40 HDR Dynamic Metadata Set"});
      this.listBoxInfoFrameTypeCodes.Location = new System.Drawing.Point(26, 37);
      this.listBoxInfoFrameTypeCodes.Name = "listBoxInfoFrameTypeCodes";
      this.listBoxInfoFrameTypeCodes.Size = new System.Drawing.Size(172, 173);
      this.listBoxInfoFrameTypeCodes.TabIndex = 0;
      // 
      // groupBoxSupportedType
      // 
      this.groupBoxSupportedType.Controls.Add(this.listBoxSupportedType);
      this.groupBoxSupportedType.Location = new System.Drawing.Point(322, 3);
      this.groupBoxSupportedType.Name = "groupBoxSupportedType";
      this.groupBoxSupportedType.Size = new System.Drawing.Size(233, 238);
      this.groupBoxSupportedType.TabIndex = 1;
      this.groupBoxSupportedType.TabStop = false;
      this.groupBoxSupportedType.Text = "Supported HDR Dynamic Metadata Type";
      // 
      // listBoxSupportedType
      // 
      this.listBoxSupportedType.FormattingEnabled = true;
      this.listBoxSupportedType.HorizontalScrollbar = true;
      this.listBoxSupportedType.Location = new System.Drawing.Point(30, 37);
      this.listBoxSupportedType.Name = "listBoxSupportedType";
      this.listBoxSupportedType.Size = new System.Drawing.Size(172, 173);
      this.listBoxSupportedType.TabIndex = 1;
      // 
      // buttonAdd
      // 
      this.buttonAdd.Location = new System.Drawing.Point(242, 91);
      this.buttonAdd.Name = "buttonAdd";
      this.buttonAdd.Size = new System.Drawing.Size(75, 23);
      this.buttonAdd.TabIndex = 2;
      this.buttonAdd.Text = "Add ->";
      this.buttonAdd.UseVisualStyleBackColor = true;
      this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
      // 
      // buttonRemove
      // 
      this.buttonRemove.Location = new System.Drawing.Point(242, 129);
      this.buttonRemove.Name = "buttonRemove";
      this.buttonRemove.Size = new System.Drawing.Size(75, 23);
      this.buttonRemove.TabIndex = 3;
      this.buttonRemove.Text = "<- Remove";
      this.buttonRemove.UseVisualStyleBackColor = true;
      this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
      // 
      // CEAHDRDynamicMetadata
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.buttonRemove);
      this.Controls.Add(this.buttonAdd);
      this.Controls.Add(this.groupBoxSupportedType);
      this.Controls.Add(this.groupBoxInfoFrameTypeCodes);
      this.Name = "CEAHDRDynamicMetadata";
      this.Size = new System.Drawing.Size(558, 244);
      this.groupBoxInfoFrameTypeCodes.ResumeLayout(false);
      this.groupBoxSupportedType.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Disable all events
    /// </summary>
    private void DisableEvent()
    {
      // Set this before changing controls from code, so the change handlers can tell those changes
      // apart from user edits.
      mEvenDisabled_b = true;
    }

    /// <summary>
    /// Enable all events
    /// </summary>
    private void EnableEvent()
    {
      // Call this after changes made from code, or later user edits will not be acted on.
      mEvenDisabled_b = false;
    }

    /// <summary>
    /// Moves the selected type from the supported list back to the available InfoFrame type list.
    /// </summary>
    private void buttonRemove_Click(object sender, System.EventArgs e)
    {
      // With no selection, nothing moves and the structure is not refreshed.
      if (listBoxSupportedType.SelectedItem != null)
      {
        // Add the item before removing it. Removing first would clear the selection, and
        // SelectedItem would then be null.
        listBoxInfoFrameTypeCodes.Items.Add(listBoxSupportedType.SelectedItem);
        listBoxSupportedType.Items.Remove(listBoxSupportedType.SelectedItem);
        // Refresh only after both lists have changed, so the data is built from the new supported
        // list.
        RefreshEDIDStructure();
      }
    }

    /// <summary>
    /// Call at destruction time to dispose
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose( bool disposing )
    {
      // The designer components are released only on explicit disposal, because they are managed
      // objects.
      if( disposing )
      {
        try
        {
          if(components != null)
          {
            components.Dispose();
          }
        }
        finally
        {
          // This runs in finally, so the base control is still disposed if releasing the
          // components throws.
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
