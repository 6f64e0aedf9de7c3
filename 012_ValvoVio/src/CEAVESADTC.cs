/*
 * A user control for entering a set of normalized luminance samples, 8, 16 or 32 of them, along
 * with a transfer characteristic colour of White, Red, Green or Blue. Choosing a sample count
 * rebuilds one labelled text box per sample inside a scrolling panel. Each box is named by its
 * index so later code can find it again by name. The write button checks that every box is filled,
 * that the last sample is a non-zero number, and that sample 0 scaled against it fits in 0..63,
 * then passes on to RefreshEDIDStructure. The read button calls RefreshControlsValues.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime;
using System.Globalization; 

namespace ValvoVio
{
    public partial class CEAVESADTC : UserControl
    {
        private System.Windows.Forms.Label labelMeasureNb;
        private System.Windows.Forms.ComboBox comboBoxTransferCharact;
        private System.Windows.Forms.Label labelTransferCharact;
        private System.Windows.Forms.ComboBox comboBoxMeasureNb;
        private System.Windows.Forms.GroupBox groupBoxMeasures;
        private System.Windows.Forms.Panel panelMeasurements;
        private System.Windows.Forms.Button buttonWrite;
        private System.Windows.Forms.Button buttonRead;
        /// <summary>
        /// Required designer variable
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Index of the CEA extension
        /// </summary>
        private int mCEAExtensionIdx_i;
        /// <summary>
        /// Main windows
        /// </summary>
        private MainForm mMainForm_O;
        /// <summary>
        /// Index of the block in the CEA extension
        /// </summary>
        private int mBlockIdx_i;
        /// <summary>
        /// Tool strip
        /// </summary>
        private ToolTip mtoolTipHexa;
        /// <summary>
        /// Actual space in payload
        /// </summary>
        private int mActualSpace_i;
        /// <summary>
        /// CEA structure
        /// </summary>
        private CEAExtension mCEAExtension_O;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="CEAExtensionIdx_i">Index of the CEA extension</param>
        /// <param name="BlockIdx_i">Index of the block in the CEA extension</param>
        /// <param name="MainForm_O">Main windows</param>
        /// <param name="toolTipHexa">Tool strip</param>
        /// <param name="CEAExtension_O">CEA structure</param>
        public CEAVESADTC(int CEAExtensionIdx_i, int BlockIdx_i, MainForm MainForm_O, ToolTip toolTipHexa, CEAExtension CEAExtension_O)
        {
            // The indexes, main form, shared tooltip and extension object are kept as passed, for
            // use by the event handlers.
            mCEAExtensionIdx_i = CEAExtensionIdx_i;
            mMainForm_O = MainForm_O;
            mBlockIdx_i = BlockIdx_i;
            mtoolTipHexa = toolTipHexa;
            mCEAExtension_O = CEAExtension_O;
            mActualSpace_i = 7;

            try
            {
                // All child controls are created here, so the tooltip and default-selection steps
                // below must come after this call.
                InitializeComponent();

                // Tooltips are registered on the ToolTip object passed in, not on one owned by
                // this control.
                mtoolTipHexa.SetToolTip(comboBoxTransferCharact, "Transfer characteristic color");
                mtoolTipHexa.SetToolTip(comboBoxMeasureNb, "Number of samples");
                mtoolTipHexa.SetToolTip(buttonWrite, "Write samples to RAW data");
                mtoolTipHexa.SetToolTip(buttonRead, "Read samples from RAW data");

                // Default 
                comboBoxTransferCharact.SelectedIndex = 0;
                // Moving the selection from none to index 0 raises SelectedIndexChanged, which
                // builds the initial eight sample boxes; without it the measurement panel stays
                // empty.
                comboBoxMeasureNb.SelectedIndex = 0;
            }
            catch (Exception)
            {
                // If any setup step throws, the partly built control is disposed before the
                // exception is rethrown to the caller.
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
            // Only the designer container is released here; child controls are disposed through
            // the base call.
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
            this.labelMeasureNb = new System.Windows.Forms.Label();
            this.comboBoxTransferCharact = new System.Windows.Forms.ComboBox();
            this.labelTransferCharact = new System.Windows.Forms.Label();
            this.comboBoxMeasureNb = new System.Windows.Forms.ComboBox();
            this.groupBoxMeasures = new System.Windows.Forms.GroupBox();
            this.panelMeasurements = new System.Windows.Forms.Panel();
            this.buttonWrite = new System.Windows.Forms.Button();
            this.buttonRead = new System.Windows.Forms.Button();
            this.groupBoxMeasures.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelMeasureNb
            // 
            this.labelMeasureNb.AutoSize = true;
            this.labelMeasureNb.Location = new System.Drawing.Point(3, 99);
            this.labelMeasureNb.Name = "labelMeasureNb";
            this.labelMeasureNb.Size = new System.Drawing.Size(117, 13);
            this.labelMeasureNb.TabIndex = 0;
            this.labelMeasureNb.Text = "Measurements number:";
            // 
            // comboBoxTransferCharact
            // 
            this.comboBoxTransferCharact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTransferCharact.FormattingEnabled = true;
            this.comboBoxTransferCharact.Items.AddRange(new object[] {
            "White",
            "Red",
            "Green",
            "Blue"});
            this.comboBoxTransferCharact.Location = new System.Drawing.Point(124, 45);
            this.comboBoxTransferCharact.Name = "comboBoxTransferCharact";
            this.comboBoxTransferCharact.Size = new System.Drawing.Size(79, 21);
            this.comboBoxTransferCharact.TabIndex = 1;
            // 
            // labelTransferCharact
            // 
            this.labelTransferCharact.AutoSize = true;
            this.labelTransferCharact.Location = new System.Drawing.Point(3, 48);
            this.labelTransferCharact.Name = "labelTransferCharact";
            this.labelTransferCharact.Size = new System.Drawing.Size(115, 13);
            this.labelTransferCharact.TabIndex = 2;
            this.labelTransferCharact.Text = "Transfer characteristic:";
            // 
            // comboBoxMeasureNb
            // 
            this.comboBoxMeasureNb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMeasureNb.FormattingEnabled = true;
            this.comboBoxMeasureNb.Items.AddRange(new object[] {
            "8",
            "16",
            "32"});
            this.comboBoxMeasureNb.Location = new System.Drawing.Point(124, 96);
            this.comboBoxMeasureNb.Name = "comboBoxMeasureNb";
            this.comboBoxMeasureNb.Size = new System.Drawing.Size(79, 21);
            this.comboBoxMeasureNb.TabIndex = 3;
            this.comboBoxMeasureNb.SelectedIndexChanged += new System.EventHandler(this.comboBoxMeasureNb_SelectedIndexChanged);
            // 
            // groupBoxMeasures
            // 
            this.groupBoxMeasures.Controls.Add(this.panelMeasurements);
            this.groupBoxMeasures.Location = new System.Drawing.Point(209, 3);
            this.groupBoxMeasures.Name = "groupBoxMeasures";
            this.groupBoxMeasures.Size = new System.Drawing.Size(346, 238);
            this.groupBoxMeasures.TabIndex = 4;
            this.groupBoxMeasures.TabStop = false;
            this.groupBoxMeasures.Text = "Luminance Measurements (normalized)";
            // 
            // panelMeasurements
            // 
            this.panelMeasurements.AutoScroll = true;
            this.panelMeasurements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMeasurements.Location = new System.Drawing.Point(3, 16);
            this.panelMeasurements.Name = "panelMeasurements";
            this.panelMeasurements.Size = new System.Drawing.Size(340, 219);
            this.panelMeasurements.TabIndex = 0;
            // 
            // buttonWrite
            // 
            this.buttonWrite.Location = new System.Drawing.Point(3, 145);
            this.buttonWrite.Name = "buttonWrite";
            this.buttonWrite.Size = new System.Drawing.Size(200, 23);
            this.buttonWrite.TabIndex = 5;
            this.buttonWrite.Text = "Write to data";
            this.buttonWrite.UseVisualStyleBackColor = true;
            this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
            // 
            // buttonRead
            // 
            this.buttonRead.Location = new System.Drawing.Point(3, 191);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(200, 23);
            this.buttonRead.TabIndex = 6;
            this.buttonRead.Text = "Read from data";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // CEAVESADTC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonRead);
            this.Controls.Add(this.buttonWrite);
            this.Controls.Add(this.groupBoxMeasures);
            this.Controls.Add(this.comboBoxMeasureNb);
            this.Controls.Add(this.labelTransferCharact);
            this.Controls.Add(this.comboBoxTransferCharact);
            this.Controls.Add(this.labelMeasureNb);
            this.Name = "CEAVESADTC";
            this.Size = new System.Drawing.Size(558, 244);
            this.groupBoxMeasures.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Generate luminance measurement structures
        /// </summary>
        /// <param name="MeasuresNb_i"></param>
        private void GenerateMeasureControl(int MeasuresNb_i)
        {
            // Old rows are removed first, so switching from 32 to 8 samples leaves no stale boxes
            // whose names a later lookup could still match.
            panelMeasurements.Controls.Clear();

            for (int MeasureIdx_i = 0; MeasureIdx_i < MeasuresNb_i; MeasureIdx_i++)
            {
                Label label = new Label();
                // Rows are 26 pixels apart starting at 6, and each label sits 2 pixels below its
                // box so the text lines up; for sample 3 the box is at y 84 and the label at y 86.
                label.Location = new System.Drawing.Point(70, 6 + MeasureIdx_i*26 + 2);
                label.Text = "Sample " + MeasureIdx_i + ":";
                label.AutoSize = true;

                TextBox text = new TextBox();
                // buttonWrite_Click uses this name with Controls.Find, so it must stay
                // "textBoxMeasure" followed by the zero-based index.
                text.Name = "textBoxMeasure" + MeasureIdx_i;
                text.Location = new System.Drawing.Point(131, 6 + MeasureIdx_i * 26);
                text.Size = new System.Drawing.Size(100, 20);
                text.TabIndex = MeasureIdx_i;
                text.KeyPress += new KeyPressEventHandler(digit_coma_control_KeyPress);
   
                mtoolTipHexa.SetToolTip(text, "Sample " + MeasureIdx_i + " normalized value");
                panelMeasurements.Controls.Add(label);
                panelMeasurements.Controls.Add(text);
            }
        }

        /// <summary>
        /// Change number of samples event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxMeasureNb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes 0, 1 and 2 map to the 8, 16 and 32 entries of the list; any other index
            // leaves the panel unchanged. Rebuilding discards any values already typed.
            switch (comboBoxMeasureNb.SelectedIndex)
            {
                case 0:	GenerateMeasureControl(8);
		       		    break;

				case 1: GenerateMeasureControl(16);
		       		    break;

				case 2: GenerateMeasureControl(32);
		       		    break;

				default: break;
            }
        }

        /// <summary>
        /// Digit and coma control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void digit_coma_control_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool IsDecimal = true;

            // A key is swallowed only when it is not a digit, not a control character and not '.'.
            // IsDecimal is always true, so the middle test means "not a control character". For
            // example '5', '.' and Backspace pass, while 'a' is blocked.
            if (!(char.IsDigit(e.KeyChar)) && char.IsControl(e.KeyChar) != IsDecimal && e.KeyChar != '.')
                e.Handled = true;
        }

        /// <summary>
        /// Write to data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonWrite_Click(object sender, EventArgs e)
        {
            UInt16 MinValue_us = 0;
            UInt16 MaxValue_us = 1023;
            int MeasurementCount_i;
            // decimal.TryParse also sets this to zero when the last box holds no valid number, so
            // such input ends at the zero check below.
            decimal LastMeasurementValue_f = MinValue_us;

            // The selection sets the count and which box is last: box 7, 15 or 31 for 8, 16 or 32
            // samples.
            switch (comboBoxMeasureNb.SelectedIndex)
            {
                case 0:	MeasurementCount_i = 8;
                        // The en-US culture makes '.' the decimal separator whatever the system
                        // locale, matching the keystroke filter.
                        decimal.TryParse(this.Controls.Find("textBoxMeasure" + 7, true)[0].Text, NumberStyles.Number, new System.Globalization.CultureInfo("en-US"), out LastMeasurementValue_f);
		       		    break;

				case 1: MeasurementCount_i = 16;
                        decimal.TryParse(this.Controls.Find("textBoxMeasure" + 15, true)[0].Text, NumberStyles.Number, new System.Globalization.CultureInfo("en-US"), out LastMeasurementValue_f);
		       		    break;

				case 2: MeasurementCount_i = 32;
                        decimal.TryParse(this.Controls.Find("textBoxMeasure" + 31, true)[0].Text, NumberStyles.Number, new System.Globalization.CultureInfo("en-US"), out LastMeasurementValue_f);
		       		    break;

				// With no count selected, nothing is validated or written.
				default: return;
            }

            UInt16 MeasurementNum_us = 0;
			// This loop checks only for emptiness; the first empty box in index order is reported
			// and stops the write.
			while(MeasurementNum_us < MeasurementCount_i)
			{
                // Passing true searches nested controls, which is needed because the boxes sit
                // inside panelMeasurements within the group box.
                if (this.Controls.Find("textBoxMeasure" + MeasurementNum_us, true)[0].Text == "")
                {
                    MessageBox.Show("Sample " + MeasurementNum_us + " cannot be empty.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

				MeasurementNum_us++;
            }

            // The last sample is the divisor for the scaling below, so it is rejected when its
            // value is zero.
            if (LastMeasurementValue_f == 0)
            {
                MessageBox.Show("Sample " + (MeasurementCount_i - 1) + " cannot be null.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Check First value
            decimal FactorRatio_f = (decimal)MaxValue_us;
            
            // Sample 0 is rescaled so the last sample equals 1023, then rounded, and must fit in 6
            // bits (0..63). For example, with a last sample of 1.0, a first sample of 0.05 gives
            // 51.15, rounded to 51, which is accepted. A first sample of 0.07 gives 71.61, rounded
            // to 72, which is rejected.
            decimal FirstValue_f;
            // Unlike the last sample, a sample 0 that does not parse is reported as invalid rather
            // than treated as zero.
            if (!decimal.TryParse(this.Controls.Find("textBoxMeasure" + 0, true)[0].Text, NumberStyles.Number, new System.Globalization.CultureInfo("en-US"), out FirstValue_f))
            {
                MessageBox.Show("Sample 0 is not a valid number.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Math.Round on a decimal rounds halves to even, so an exact 62.5 becomes 62 and 63.5
            // becomes 64.
            FirstValue_f = Math.Round(FirstValue_f * FactorRatio_f / LastMeasurementValue_f);
            if (FirstValue_f > 63)
            {
                MessageBox.Show("Sample 0 must be smaller.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // This is reached only when all checks pass; sender and e are handed on unchanged.
            RefreshEDIDStructure(sender, e); 
        }

        /// <summary>
        /// Read from data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonRead_Click(object sender, EventArgs e)
        {
            // Reading delegates to RefreshControlsValues and does no validation of its own.
            RefreshControlsValues(); 
        }
    }
}
