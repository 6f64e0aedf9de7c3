/*
 * Provides an editing panel for one speaker location descriptor: a channel index from 0 to 31, one
 * of 28 named speaker positions, an Active flag and optional X, Y and Z coordinates entered as
 * signed values from -128 to 127. Each coordinate spinner shows its value scaled by 1/64 in a
 * read-only box beside it. A byte counter tracks how much of a 30-byte limit is used, growing by 3
 * when coordinates are switched on, and it decides whether the add button is enabled. Most edits
 * end by calling RefreshEDIDStructure.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValvoVio
{
	public partial class CEASpeakerLocation : UserControl
	{
		private IContainer components;

		private MainForm mMainForm_O;

		private int mCEAExtensionIdx_i;

		private int mBlockIdx_i;

		/// <summary>
		/// Set by DisableEvent and cleared by EnableEvent; the constructor keeps it set while it
		/// picks the first channel and speaker entries.
		/// </summary>
		private bool mEvenDisabled_b;

		/// <summary>
		/// Bytes counted as used in the current block; turning coordinates on adds 3, checked
		/// against a limit of 30. The constructor starts it at 0.
		/// </summary>
		private byte mSizeUsedInBlock_UB;

		private CEAExtension mCEAExtension_O;

		private int mFromRefreshControl_B;

		private ToolTip mtoolTipHexa;

		private ComboBox comboBoxChannelIndex;

		private CheckBox checkBoxCoordinate;

		private CheckBox checkBoxActive;

		private NumericUpDown numericUpDown1;

		private NumericUpDown numericUpDown2;

		private NumericUpDown numericUpDown3;

		private ComboBox comboBoxSpeakerIndex;

		private Label labelChannelIndex;

		private Label labelSpeakerIndex;

		private Label labelX;

		private Label labelZ;

		private Label labelY;

		private Button buttonremoveDesc;

		private Button buttonAddDesc;

		private ComboBox comboBoxDescriptor;

		private Label labelSpeakerLocation;

		private ComboBox comboBoxSpeakerLocation;

		private Label labelXReal;

		private Label labelYReal;

		private GroupBox groupBoxSpeakerLocation;

		private TextBox textBoxZReal;

		private TextBox textBoxYReal;

		private TextBox textBoxXReal;

		private Label labelZReal;

		public CEASpeakerLocation(int CEAExtensionIdx_i, int BlockIdx_i, MainForm MainForm_O, ToolTip toolTipHexa, CEAExtension CEAExtension_O, int FromRefreshControl_B)
		{
			mMainForm_O = MainForm_O;
			mCEAExtensionIdx_i = CEAExtensionIdx_i;
			mBlockIdx_i = BlockIdx_i;
			mEvenDisabled_b = false;
			mCEAExtension_O = CEAExtension_O;
			mFromRefreshControl_B = FromRefreshControl_B;
			mtoolTipHexa = toolTipHexa;
			InitializeComponent();
			mSizeUsedInBlock_UB = 0;
			// Tooltips are attached after InitializeComponent, because the controls must exist
			// first.
			mtoolTipHexa.SetToolTip(numericUpDown1, "Normalized position of this speaker on X axis relative to PLP represented by a Coordinate Value.\nThe Real X Position represent the normalized parameter represented in 1.6 signed two's complement format.\nThe Unit Resolution of the axis can be computed as followed:\nXmax*(1/64).\nRange from -128 to 127.");
			mtoolTipHexa.SetToolTip(numericUpDown2, "Normalized position of this speaker on Y axis relative to PLP represented by a Coordinate Value.\nThe Real Y Position represent the normalized parameter represented in 1.6 signed two's complement format.\nThe Unit Resolution of the axis can be computed as followed:\nYmax*(1/64).\nRange from -128 to 127.");
			mtoolTipHexa.SetToolTip(numericUpDown3, "Normalized position of this speaker on Z axis relative to PLP represented by a Coordinate Value.\nThe Real Z Position represent the normalized parameter represented in 1.6 signed two's complement format.\nThe Unit Resolution of the axis can be computed as followed:\nZmax*(1/64).\nRange from -128 to 127.");
			mtoolTipHexa.SetToolTip(textBoxXReal, "This value must be multiplied to the Unit Resolution of the axis to obtain the real distance from the PLP");
			mtoolTipHexa.SetToolTip(textBoxYReal, "This value must be multiplied to the Unit Resolution of the axis to obtain the real distance from the PLP");
			mtoolTipHexa.SetToolTip(textBoxZReal, "This value must be multiplied to the Unit Resolution of the axis to obtain the real distance from the PLP");
			// The flag is held while the initial selections are made, since setting SelectedIndex
			// raises SelectedIndexChanged, which is wired to RefreshEDIDStructure.
			DisableEvent();
			comboBoxChannelIndex.SelectedIndex = 0;
			comboBoxSpeakerIndex.SelectedIndex = 0;
			EnableEvent();
		}

		private void Dispose_B(bool Disposing_B)
		{
			if (Disposing_B && components != null)
			{
				components.Dispose();
			}
		}

		/// <summary>
		/// Each spinner's minimum uses the sign bit in the decimal's flags word, giving -128
		/// against a maximum of 127. The group box and the remove button start disabled, and the
		/// spinners stay disabled until Coordinates is checked with room left.
		/// </summary>
		private void InitializeComponent()
		{
			this.comboBoxChannelIndex = new System.Windows.Forms.ComboBox();
			this.checkBoxCoordinate = new System.Windows.Forms.CheckBox();
			this.checkBoxActive = new System.Windows.Forms.CheckBox();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
			this.comboBoxSpeakerIndex = new System.Windows.Forms.ComboBox();
			this.labelChannelIndex = new System.Windows.Forms.Label();
			this.labelSpeakerIndex = new System.Windows.Forms.Label();
			this.labelX = new System.Windows.Forms.Label();
			this.labelZ = new System.Windows.Forms.Label();
			this.labelY = new System.Windows.Forms.Label();
			this.groupBoxSpeakerLocation = new System.Windows.Forms.GroupBox();
			this.textBoxZReal = new System.Windows.Forms.TextBox();
			this.textBoxYReal = new System.Windows.Forms.TextBox();
			this.textBoxXReal = new System.Windows.Forms.TextBox();
			this.labelZReal = new System.Windows.Forms.Label();
			this.labelYReal = new System.Windows.Forms.Label();
			this.labelXReal = new System.Windows.Forms.Label();
			this.labelSpeakerLocation = new System.Windows.Forms.Label();
			this.buttonremoveDesc = new System.Windows.Forms.Button();
			this.buttonAddDesc = new System.Windows.Forms.Button();
			this.comboBoxDescriptor = new System.Windows.Forms.ComboBox();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
			this.groupBoxSpeakerLocation.SuspendLayout();
			base.SuspendLayout();
			this.comboBoxChannelIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxChannelIndex.FormattingEnabled = true;
			this.comboBoxChannelIndex.Items.AddRange(new object[32]
			{
				"0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
				"10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
				"20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
				"30", "31"
			});
			this.comboBoxChannelIndex.Location = new System.Drawing.Point(90, 25);
			this.comboBoxChannelIndex.Name = "comboBoxChannelIndex";
			this.comboBoxChannelIndex.Size = new System.Drawing.Size(52, 21);
			this.comboBoxChannelIndex.TabIndex = 0;
			this.comboBoxChannelIndex.SelectedIndexChanged += new System.EventHandler(RefreshEDIDStructure);
			this.checkBoxCoordinate.AutoSize = true;
			this.checkBoxCoordinate.Location = new System.Drawing.Point(9, 72);
			this.checkBoxCoordinate.Name = "checkBoxCoordinate";
			this.checkBoxCoordinate.Size = new System.Drawing.Size(82, 17);
			this.checkBoxCoordinate.TabIndex = 1;
			this.checkBoxCoordinate.Text = "Coordinates";
			this.checkBoxCoordinate.UseVisualStyleBackColor = true;
			this.checkBoxCoordinate.CheckedChanged += new System.EventHandler(checkBoxCoordinate_CheckedChanged);
			this.checkBoxActive.AutoSize = true;
			this.checkBoxActive.Location = new System.Drawing.Point(110, 72);
			this.checkBoxActive.Name = "checkBoxActive";
			this.checkBoxActive.Size = new System.Drawing.Size(56, 17);
			this.checkBoxActive.TabIndex = 2;
			this.checkBoxActive.Text = "Active";
			this.checkBoxActive.UseVisualStyleBackColor = true;
			this.checkBoxActive.CheckedChanged += new System.EventHandler(RefreshEDIDStructure);
			this.numericUpDown1.Enabled = false;
			this.numericUpDown1.Location = new System.Drawing.Point(29, 108);
			this.numericUpDown1.Maximum = new decimal(new int[4]
			{
				127, 0, 0, 0
			});
			this.numericUpDown1.Minimum = new decimal(new int[4]
			{
				128, 0, 0, int.MinValue
			});
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new System.Drawing.Size(120, 20);
			this.numericUpDown1.TabIndex = 4;
			this.numericUpDown1.ValueChanged += new System.EventHandler(numericUpDown1_ValueChanged);
			this.numericUpDown2.Enabled = false;
			this.numericUpDown2.Location = new System.Drawing.Point(29, 134);
			this.numericUpDown2.Maximum = new decimal(new int[4]
			{
				127, 0, 0, 0
			});
			this.numericUpDown2.Minimum = new decimal(new int[4]
			{
				128, 0, 0, int.MinValue
			});
			this.numericUpDown2.Name = "numericUpDown2";
			this.numericUpDown2.Size = new System.Drawing.Size(120, 20);
			this.numericUpDown2.TabIndex = 5;
			this.numericUpDown2.ValueChanged += new System.EventHandler(numericUpDown2_ValueChanged);
			this.numericUpDown3.Enabled = false;
			this.numericUpDown3.Location = new System.Drawing.Point(29, 160);
			this.numericUpDown3.Maximum = new decimal(new int[4]
			{
				127, 0, 0, 0
			});
			this.numericUpDown3.Minimum = new decimal(new int[4]
			{
				128, 0, 0, int.MinValue
			});
			this.numericUpDown3.Name = "numericUpDown3";
			this.numericUpDown3.Size = new System.Drawing.Size(120, 20);
			this.numericUpDown3.TabIndex = 6;
			this.numericUpDown3.ValueChanged += new System.EventHandler(numericUpDown3_ValueChanged);
			this.comboBoxSpeakerIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSpeakerIndex.FormattingEnabled = true;
			this.comboBoxSpeakerIndex.Items.AddRange(new object[28]
			{
				"Front Left", "Front Right", "Front Center", "Low Frequency Effect 1", "Back Left", "Back Right", "Front Left of Center", "Front Right of Center", "Back Center", "Low Frequency Effect 2",
				"Side Left", "Side Right", "Top Front Left", "Top Front Right", "Top Front Center", "Top Center", "Top Back Left", "Top Back Right", "Top Side Left", "Top Side Right",
				"Top Back Center", "Bottom Front Center", "Bottom Front Left", "Bottom Front Right", "Front Left Wide", "Front Right Wide", "Left Surround", "Right Surround"
			});
			this.comboBoxSpeakerIndex.Location = new System.Drawing.Point(268, 25);
			this.comboBoxSpeakerIndex.Name = "comboBoxSpeakerIndex";
			this.comboBoxSpeakerIndex.Size = new System.Drawing.Size(208, 21);
			this.comboBoxSpeakerIndex.TabIndex = 7;
			this.comboBoxSpeakerIndex.SelectedIndexChanged += new System.EventHandler(RefreshEDIDStructure);
			this.labelChannelIndex.AutoSize = true;
			this.labelChannelIndex.Location = new System.Drawing.Point(6, 28);
			this.labelChannelIndex.Name = "labelChannelIndex";
			this.labelChannelIndex.Size = new System.Drawing.Size(78, 13);
			this.labelChannelIndex.TabIndex = 8;
			this.labelChannelIndex.Text = "Channel Index:";
			this.labelSpeakerIndex.AutoSize = true;
			this.labelSpeakerIndex.Location = new System.Drawing.Point(183, 28);
			this.labelSpeakerIndex.Name = "labelSpeakerIndex";
			this.labelSpeakerIndex.Size = new System.Drawing.Size(79, 13);
			this.labelSpeakerIndex.TabIndex = 9;
			this.labelSpeakerIndex.Text = "Speaker Index:";
			this.labelX.AutoSize = true;
			this.labelX.Location = new System.Drawing.Point(6, 110);
			this.labelX.Name = "labelX";
			this.labelX.Size = new System.Drawing.Size(17, 13);
			this.labelX.TabIndex = 10;
			this.labelX.Text = "X:";
			this.labelZ.AutoSize = true;
			this.labelZ.Location = new System.Drawing.Point(6, 162);
			this.labelZ.Name = "labelZ";
			this.labelZ.Size = new System.Drawing.Size(17, 13);
			this.labelZ.TabIndex = 11;
			this.labelZ.Text = "Z:";
			this.labelY.AutoSize = true;
			this.labelY.Location = new System.Drawing.Point(6, 136);
			this.labelY.Name = "labelY";
			this.labelY.Size = new System.Drawing.Size(17, 13);
			this.labelY.TabIndex = 12;
			this.labelY.Text = "Y:";
			this.groupBoxSpeakerLocation.Controls.Add(this.textBoxZReal);
			this.groupBoxSpeakerLocation.Controls.Add(this.textBoxYReal);
			this.groupBoxSpeakerLocation.Controls.Add(this.textBoxXReal);
			this.groupBoxSpeakerLocation.Controls.Add(this.labelZReal);
			this.groupBoxSpeakerLocation.Controls.Add(this.labelYReal);
			this.groupBoxSpeakerLocation.Controls.Add(this.labelXReal);
			this.groupBoxSpeakerLocation.Controls.Add(this.labelChannelIndex);
			this.groupBoxSpeakerLocation.Controls.Add(this.labelY);
			this.groupBoxSpeakerLocation.Controls.Add(this.comboBoxChannelIndex);
			this.groupBoxSpeakerLocation.Controls.Add(this.labelZ);
			this.groupBoxSpeakerLocation.Controls.Add(this.checkBoxCoordinate);
			this.groupBoxSpeakerLocation.Controls.Add(this.labelX);
			this.groupBoxSpeakerLocation.Controls.Add(this.checkBoxActive);
			this.groupBoxSpeakerLocation.Controls.Add(this.labelSpeakerIndex);
			this.groupBoxSpeakerLocation.Controls.Add(this.numericUpDown1);
			this.groupBoxSpeakerLocation.Controls.Add(this.numericUpDown2);
			this.groupBoxSpeakerLocation.Controls.Add(this.comboBoxSpeakerIndex);
			this.groupBoxSpeakerLocation.Controls.Add(this.numericUpDown3);
			this.groupBoxSpeakerLocation.Enabled = false;
			this.groupBoxSpeakerLocation.Location = new System.Drawing.Point(13, 45);
			this.groupBoxSpeakerLocation.Name = "groupBoxSpeakerLocation";
			this.groupBoxSpeakerLocation.Size = new System.Drawing.Size(528, 185);
			this.groupBoxSpeakerLocation.TabIndex = 13;
			this.groupBoxSpeakerLocation.TabStop = false;
			this.groupBoxSpeakerLocation.Text = "Speaker Location";
			this.textBoxZReal.Location = new System.Drawing.Point(268, 160);
			this.textBoxZReal.Name = "textBoxZReal";
			this.textBoxZReal.ReadOnly = true;
			this.textBoxZReal.Size = new System.Drawing.Size(100, 20);
			this.textBoxZReal.TabIndex = 18;
			this.textBoxYReal.Location = new System.Drawing.Point(268, 134);
			this.textBoxYReal.Name = "textBoxYReal";
			this.textBoxYReal.ReadOnly = true;
			this.textBoxYReal.Size = new System.Drawing.Size(100, 20);
			this.textBoxYReal.TabIndex = 17;
			this.textBoxXReal.Location = new System.Drawing.Point(268, 108);
			this.textBoxXReal.Name = "textBoxXReal";
			this.textBoxXReal.ReadOnly = true;
			this.textBoxXReal.Size = new System.Drawing.Size(100, 20);
			this.textBoxXReal.TabIndex = 16;
			this.labelZReal.AutoSize = true;
			this.labelZReal.Location = new System.Drawing.Point(220, 162);
			this.labelZReal.Name = "labelZReal";
			this.labelZReal.Size = new System.Drawing.Size(42, 13);
			this.labelZReal.TabIndex = 15;
			this.labelZReal.Text = "Z Real:";
			this.labelYReal.AutoSize = true;
			this.labelYReal.Location = new System.Drawing.Point(220, 136);
			this.labelYReal.Name = "labelYReal";
			this.labelYReal.Size = new System.Drawing.Size(42, 13);
			this.labelYReal.TabIndex = 14;
			this.labelYReal.Text = "Y Real:";
			this.labelXReal.AutoSize = true;
			this.labelXReal.Location = new System.Drawing.Point(220, 110);
			this.labelXReal.Name = "labelXReal";
			this.labelXReal.Size = new System.Drawing.Size(42, 13);
			this.labelXReal.TabIndex = 13;
			this.labelXReal.Text = "X Real:";
			this.labelSpeakerLocation.AutoSize = true;
			this.labelSpeakerLocation.Location = new System.Drawing.Point(22, 15);
			this.labelSpeakerLocation.Name = "labelSpeakerLocation";
			this.labelSpeakerLocation.Size = new System.Drawing.Size(145, 13);
			this.labelSpeakerLocation.TabIndex = 14;
			this.labelSpeakerLocation.Text = "Speaker Location Descriptor:";
			this.buttonremoveDesc.Enabled = false;
			this.buttonremoveDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.buttonremoveDesc.Location = new System.Drawing.Point(243, 12);
			this.buttonremoveDesc.Name = "buttonremoveDesc";
			this.buttonremoveDesc.Size = new System.Drawing.Size(21, 21);
			this.buttonremoveDesc.TabIndex = 24;
			this.buttonremoveDesc.Text = "-";
			this.buttonremoveDesc.UseVisualStyleBackColor = true;
			this.buttonremoveDesc.Click += new System.EventHandler(buttonremoveDesc_Click);
			this.buttonAddDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.buttonAddDesc.Location = new System.Drawing.Point(222, 12);
			this.buttonAddDesc.Name = "buttonAddDesc";
			this.buttonAddDesc.Size = new System.Drawing.Size(21, 21);
			this.buttonAddDesc.TabIndex = 23;
			this.buttonAddDesc.Text = "+";
			this.buttonAddDesc.UseVisualStyleBackColor = true;
			this.buttonAddDesc.Click += new System.EventHandler(buttonAddDesc_Click);
			this.comboBoxDescriptor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDescriptor.FormattingEnabled = true;
			this.comboBoxDescriptor.Location = new System.Drawing.Point(173, 12);
			this.comboBoxDescriptor.Name = "comboBoxDescriptor";
			this.comboBoxDescriptor.Size = new System.Drawing.Size(45, 21);
			this.comboBoxDescriptor.TabIndex = 22;
			this.comboBoxDescriptor.SelectedIndexChanged += new System.EventHandler(comboBoxDescriptor_SelectedIndexChanged);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.buttonremoveDesc);
			base.Controls.Add(this.buttonAddDesc);
			base.Controls.Add(this.comboBoxDescriptor);
			base.Controls.Add(this.labelSpeakerLocation);
			base.Controls.Add(this.groupBoxSpeakerLocation);
			base.Name = "CEASpeakerLocation";
			base.Size = new System.Drawing.Size(558, 244);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
			this.groupBoxSpeakerLocation.ResumeLayout(false);
			this.groupBoxSpeakerLocation.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void DisableEvent()
		{
			mEvenDisabled_b = true;
		}

		private void EnableEvent()
		{
			mEvenDisabled_b = false;
		}

		private void EnabledNumerics()
		{
			numericUpDown1.Enabled = true;
			numericUpDown2.Enabled = true;
			numericUpDown3.Enabled = true;
		}

		private void DisableNumerics()
		{
			// Values are reset after disabling; a change to 0 raises ValueChanged, which rewrites
			// the real-value box to 0 and calls RefreshEDIDStructure.
			int num = 0;
			numericUpDown1.Enabled = false;
			numericUpDown2.Enabled = false;
			numericUpDown3.Enabled = false;
			numericUpDown1.Value = num;
			numericUpDown2.Value = num;
			numericUpDown3.Value = num;
		}

		private void checkBoxCoordinate_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxCoordinate.Checked)
			{
				// Coordinates need 3 more bytes within a 30-byte limit: with 27 used, 30 fits;
				// with 28 used, 31 does not.
				if ((int)mSizeUsedInBlock_UB + 3 <= 30)
				{
					EnabledNumerics();
				}
				else
				{
					MessageBox.Show("Not enough space in block.\nYou have to add a new Speaker Data Block.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					// Unchecking here re-enters this handler, which subtracts 3; the add below
					// then restores the count, so 28 goes to 25 and back to 28.
					checkBoxCoordinate.Checked = false;
					DisableNumerics();
				}
				// The mask keeps the sum in byte range, so the arithmetic wraps modulo 256.
				mSizeUsedInBlock_UB = (byte)((uint)((int)mSizeUsedInBlock_UB + 3) & 0xFFu);
			}
			else
			{
				DisableNumerics();
				mSizeUsedInBlock_UB = (byte)((uint)((int)mSizeUsedInBlock_UB - 3) & 0xFFu);
			}
			// The two thresholds cover every count: 28 or less enables adding another descriptor,
			// 29 or more disables it.
			if ((int)mSizeUsedInBlock_UB <= 28)
			{
				buttonAddDesc.Enabled = true;
			}
			if ((int)mSizeUsedInBlock_UB >= 29)
			{
				buttonAddDesc.Enabled = false;
			}
			RefreshEDIDStructure(sender, e);
		}

		private void comboBoxDescriptor_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The handler is detached during the refresh so that checkbox changes made there skip
			// the space check, the message box and the byte counting.
			checkBoxCoordinate.CheckedChanged -= checkBoxCoordinate_CheckedChanged;
			RefreshControlsValues();
			checkBoxCoordinate.CheckedChanged += checkBoxCoordinate_CheckedChanged;
		}

		private void numericUpDown1_ValueChanged(object sender, EventArgs e)
		{
			decimal value = numericUpDown1.Value;
			// The raw value is read as 1.6 fixed point by multiplying by 1/64: 64 shows 1, -128
			// shows -2, 127 shows 1.984375.
			textBoxXReal.Text = Convert.ToString((double)decimal.ToSByte(value) * 0.015625);
			RefreshEDIDStructure(sender, e);
		}

		private void numericUpDown2_ValueChanged(object sender, EventArgs e)
		{
			decimal value = numericUpDown2.Value;
			textBoxYReal.Text = Convert.ToString((double)decimal.ToSByte(value) * 0.015625);
			RefreshEDIDStructure(sender, e);
		}

		private void numericUpDown3_ValueChanged(object sender, EventArgs e)
		{
			decimal value = numericUpDown3.Value;
			textBoxZReal.Text = Convert.ToString((double)decimal.ToSByte(value) * 0.015625);
			RefreshEDIDStructure(sender, e);
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					// Releases the component container; base disposal runs in the finally block
					// even if this throws.
					Dispose_B(disposing);
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
