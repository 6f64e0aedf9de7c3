/*
 * A user control that offers seven speaker-position check boxes, each wired through CheckedChanged
 * to the single handler RefreshEDIDStructure. The constructor stores the extension index, block
 * index, main window, tooltip and extension object in fields before InitializeComponent creates
 * the boxes, so those fields are already set whenever a handler fires. A boolean flag, toggled by
 * DisableEvent and EnableEvent, marks when the screen is being updated rather than edited by the
 * user.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace ValvoVio {
	/// <summary>
	/// Jalrorel CEA Speaker Allocation window
	/// </summary>
	public partial class CEASpeakerAlloc : System.Windows.Forms.UserControl {
    private System.Windows.Forms.CheckBox checkBoxCEAFC;
    private System.Windows.Forms.CheckBox checkBoxCEARC;
    private System.Windows.Forms.CheckBox checkBoxCEALFE;
    private System.Windows.Forms.CheckBox checkBoxCEAFLFR;
    private System.Windows.Forms.CheckBox checkBoxCEARLRR;
    private System.Windows.Forms.CheckBox checkBoxCEARLCRRC;
    private System.Windows.Forms.CheckBox checkBoxCEAFLCFRC;
    private int mCEAExtensionIdx_i;
    private ToolTip mtoolTipHexa;
    private MainForm mMainForm_O;
    private int mBlockIdx_i;
    /// <summary>
    /// Starts false in the constructor; only DisableEvent sets it true and only EnableEvent sets it
    /// back to false.
    /// </summary>
    private bool mEvenDisabled_b;
    private CEAExtension mCEAExtension_O;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;
    /// <summary>
    /// Constructor method of the Speaker Allocation window 
    /// </summary>
    /// <param name="CEAExtensionIdx_i">The CEA extension index within EDID structur</param>
    /// <param name="BlockIdx_i">The block index</param>
    /// <param name="MainForm_O"> MainWindow object</param>
    /// <param name="toolTipHexa">Tooltip object</param>
    /// <param name="CEAExtension_O">The CEA extension object</param>
    public CEASpeakerAlloc(int CEAExtensionIdx_i, int BlockIdx_i, MainForm MainForm_O,
                            ToolTip toolTipHexa, CEAExtension CEAExtension_O) {
      mCEAExtensionIdx_i = CEAExtensionIdx_i;
      mtoolTipHexa = toolTipHexa;
      mMainForm_O = MainForm_O;
      mBlockIdx_i = BlockIdx_i;
      mEvenDisabled_b = false;
      mCEAExtension_O = CEAExtension_O;

      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
    }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
      // Owned components are released only on an explicit Dispose call and not from the finalizer,
      // following the standard dispose pattern.
      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      // Runs in both cases so the base control still releases its own resources and child
      // controls.
      base.Dispose(disposing);
    }

		#region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.checkBoxCEAFC = new System.Windows.Forms.CheckBox();
      this.checkBoxCEARC = new System.Windows.Forms.CheckBox();
      this.checkBoxCEALFE = new System.Windows.Forms.CheckBox();
      this.checkBoxCEAFLFR = new System.Windows.Forms.CheckBox();
      this.checkBoxCEARLRR = new System.Windows.Forms.CheckBox();
      this.checkBoxCEARLCRRC = new System.Windows.Forms.CheckBox();
      this.checkBoxCEAFLCFRC = new System.Windows.Forms.CheckBox();
      this.SuspendLayout();
      // 
      // checkBoxCEAFC
      // 
      this.checkBoxCEAFC.AutoSize = true;
      this.checkBoxCEAFC.Location = new System.Drawing.Point(328, 59);
      this.checkBoxCEAFC.Name = "checkBoxCEAFC";
      this.checkBoxCEAFC.Size = new System.Drawing.Size(84, 17);
      this.checkBoxCEAFC.TabIndex = 4;
      this.checkBoxCEAFC.Text = "Front Center";
      this.checkBoxCEAFC.UseVisualStyleBackColor = true;
      this.checkBoxCEAFC.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
      // 
      // checkBoxCEARC
      // 
      this.checkBoxCEARC.AutoSize = true;
      this.checkBoxCEARC.Location = new System.Drawing.Point(328, 155);
      this.checkBoxCEARC.Name = "checkBoxCEARC";
      this.checkBoxCEARC.Size = new System.Drawing.Size(83, 17);
      this.checkBoxCEARC.TabIndex = 5;
      this.checkBoxCEARC.Text = "Rear Center";
      this.checkBoxCEARC.UseVisualStyleBackColor = true;
      this.checkBoxCEARC.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
      // 
      // checkBoxCEALFE
      // 
      this.checkBoxCEALFE.AutoSize = true;
      this.checkBoxCEALFE.Location = new System.Drawing.Point(468, 107);
      this.checkBoxCEALFE.Name = "checkBoxCEALFE";
      this.checkBoxCEALFE.Size = new System.Drawing.Size(45, 17);
      this.checkBoxCEALFE.TabIndex = 6;
      this.checkBoxCEALFE.Text = "LFE";
      this.checkBoxCEALFE.UseVisualStyleBackColor = true;
      this.checkBoxCEALFE.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
      // 
      // checkBoxCEAFLFR
      // 
      this.checkBoxCEAFLFR.Location = new System.Drawing.Point(48, 52);
      this.checkBoxCEAFLFR.Name = "checkBoxCEAFLFR";
      this.checkBoxCEAFLFR.Size = new System.Drawing.Size(84, 31);
      this.checkBoxCEAFLFR.TabIndex = 0;
      this.checkBoxCEAFLFR.Text = "Front Left Front Right";
      this.checkBoxCEAFLFR.UseVisualStyleBackColor = true;
      this.checkBoxCEAFLFR.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
      // 
      // checkBoxCEARLRR
      // 
      this.checkBoxCEARLRR.Location = new System.Drawing.Point(48, 148);
      this.checkBoxCEARLRR.Name = "checkBoxCEARLRR";
      this.checkBoxCEARLRR.Size = new System.Drawing.Size(79, 30);
      this.checkBoxCEARLRR.TabIndex = 1;
      this.checkBoxCEARLRR.Text = "Rear Left Rear Right";
      this.checkBoxCEARLRR.UseVisualStyleBackColor = true;
      this.checkBoxCEARLRR.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
      // 
      // checkBoxCEARLCRRC
      // 
      this.checkBoxCEARLCRRC.Location = new System.Drawing.Point(168, 148);
      this.checkBoxCEARLCRRC.Name = "checkBoxCEARLCRRC";
      this.checkBoxCEARLCRRC.Size = new System.Drawing.Size(119, 30);
      this.checkBoxCEARLCRRC.TabIndex = 3;
      this.checkBoxCEARLCRRC.Text = "Rear Left Center Rear Right Center";
      this.checkBoxCEARLCRRC.UseVisualStyleBackColor = true;
      this.checkBoxCEARLCRRC.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
      // 
      // checkBoxCEAFLCFRC
      // 
      this.checkBoxCEAFLCFRC.Location = new System.Drawing.Point(168, 50);
      this.checkBoxCEAFLCFRC.Name = "checkBoxCEAFLCFRC";
      this.checkBoxCEAFLCFRC.Size = new System.Drawing.Size(118, 35);
      this.checkBoxCEAFLCFRC.TabIndex = 2;
      this.checkBoxCEAFLCFRC.Text = "Front Left Center Front Right Center";
      this.checkBoxCEAFLCFRC.UseVisualStyleBackColor = true;
      this.checkBoxCEAFLCFRC.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
      // 
      // CEASpeakerAlloc
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.checkBoxCEAFC);
      this.Controls.Add(this.checkBoxCEARC);
      this.Controls.Add(this.checkBoxCEARLCRRC);
      this.Controls.Add(this.checkBoxCEALFE);
      this.Controls.Add(this.checkBoxCEAFLCFRC);
      this.Controls.Add(this.checkBoxCEAFLFR);
      this.Controls.Add(this.checkBoxCEARLRR);
      this.Name = "CEASpeakerAlloc";
      this.Size = new System.Drawing.Size(558, 244);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
		#endregion

    /// <summary>
    /// Disable event, a new update of screen is progress
    /// </summary>
    private void DisableEvent() {
      // DisableEvent and EnableEvent are meant to bracket a programmatic refresh, and leaving out
      // the matching EnableEvent call would keep the flag set.
      mEvenDisabled_b = true;
    }

    /// <summary>
    /// Enable event, new session of user input
    /// </summary>
    private void EnableEvent() {
      mEvenDisabled_b = false;
    }
  }
}
