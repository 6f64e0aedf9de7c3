/*
 * A settings panel that lays out twelve colorimetry and metadata checkboxes in three group boxes
 * and routes every checkbox toggle to a single RefreshEDIDStructure handler. The constructor
 * stores the host form, the indices, the extension object and a shared tooltip, then builds the
 * controls and attaches the tooltip texts. Dispose tears down the component container before the
 * base control.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ValvoVio
{
    public partial class CEAColorimetry : UserControl
    {
        private System.Windows.Forms.CheckBox checkBoxxvYCC601;
        private System.Windows.Forms.CheckBox checkBoxxvYCC709;
        private System.Windows.Forms.CheckBox checkBoxsYCC601;
        private System.Windows.Forms.CheckBox checkBoxAdobeYCC601;
        private System.Windows.Forms.CheckBox checkBoxAdobeRGB;
        private System.Windows.Forms.CheckBox checkBoxBT2020RGB;
        private System.Windows.Forms.CheckBox checkBoxBT2020YCC;
        private System.Windows.Forms.CheckBox checkBoxBT2020cYCC;
        private System.Windows.Forms.CheckBox checkBoxMD0;
        private System.Windows.Forms.CheckBox checkBoxMD1;
        private System.Windows.Forms.CheckBox checkBoxMD2;
        private System.Windows.Forms.CheckBox checkBoxMD3;
        private System.Windows.Forms.GroupBox groupBoxIEC619662;
        private System.Windows.Forms.GroupBox groupBoxITURBT2020;
        private System.Windows.Forms.GroupBox groupBoxMetadata;
        private int mCEAExtensionIdx_i;
        private ToolTip mtoolTipHexa;
        private MainForm mMainForm_O;
        private int mBlockIdx_i;
        /// <summary>
        /// Event-suppression flag: set by DisableEvent, cleared by EnableEvent, and false after
        /// construction.
        /// </summary>
        private bool mEvenDisabled_b;
        private CEAExtension mCEAExtension_O;
        private System.ComponentModel.Container components;

        public CEAColorimetry(int CEAExtensionIdx_i, int BlockIdx_i, MainForm MainForm_O, ToolTip toolTipHexa, CEAExtension CEAExtension_O)
        {
            mCEAExtensionIdx_i = CEAExtensionIdx_i;
            // The ToolTip comes from the caller and is shared, so Dispose below never disposes it;
            // only its per-checkbox texts are registered here.
            mtoolTipHexa = toolTipHexa;
            mMainForm_O = MainForm_O;
            mBlockIdx_i = BlockIdx_i;
            mEvenDisabled_b = false;
            mCEAExtension_O = CEAExtension_O;
            // Becomes true only after all controls and tooltips are set up; a throw before that
            // leaves it false.
            bool initialized = false;
            try
            {
                InitializeComponent();

                mtoolTipHexa.SetToolTip(checkBoxAdobeRGB, "Colorimetry based on IEC 61966-2-5");
                mtoolTipHexa.SetToolTip(checkBoxAdobeYCC601, "Colorimetry based on IEC 61966-2-5");
                mtoolTipHexa.SetToolTip(checkBoxBT2020cYCC, "Colorimetry based on ITU-R BT.2020 Y’cC’BCC’RC");
                mtoolTipHexa.SetToolTip(checkBoxBT2020RGB, "Colorimetry based on ITU-R BT.2020 R’G’B’");
                mtoolTipHexa.SetToolTip(checkBoxBT2020YCC, "Colorimetry based on ITU-R BT.2020 Y’C’BC’R");
                mtoolTipHexa.SetToolTip(checkBoxMD0, "Future metadata profile");
                mtoolTipHexa.SetToolTip(checkBoxMD1, "Future metadata profile");
                mtoolTipHexa.SetToolTip(checkBoxMD2, "Future metadata profile");
                mtoolTipHexa.SetToolTip(checkBoxMD3, "Future metadata profile");
                mtoolTipHexa.SetToolTip(checkBoxsYCC601, "Colorimetry based on IEC 61966-2-1/Amendment 1");
                mtoolTipHexa.SetToolTip(checkBoxxvYCC601, "Standard Definition Colorimetry based on IEC 61966-2-4");
                mtoolTipHexa.SetToolTip(checkBoxxvYCC709, "High Definition Colorimetry based on IEC 61966-2-4");
                initialized = true;
            }
            finally
            {
                if (!initialized)
                {
                    // Releases the partly built control before the exception propagates. This
                    // calls the base Dispose directly, so ReleaseComponents is skipped on this
                    // path.
                    base.Dispose(true);
                }
            }
        }

        private void ReleaseComponents()
        {
            // The null check makes this a no-op when no component container was ever created.
            if (components != null)
            {
                components.Dispose();
            }
        }

        /// <summary>
        /// Layout is suspended on the three group boxes and the control while positions are set,
        /// then resumed with PerformLayout, so sizing runs once. Any change to Checked, from the
        /// user or from code, raises RefreshEDIDStructure.
        /// </summary>
        private void InitializeComponent()
        {
            checkBoxxvYCC601 = new System.Windows.Forms.CheckBox();
            checkBoxxvYCC709 = new System.Windows.Forms.CheckBox();
            checkBoxsYCC601 = new System.Windows.Forms.CheckBox();
            checkBoxAdobeYCC601 = new System.Windows.Forms.CheckBox();
            checkBoxAdobeRGB = new System.Windows.Forms.CheckBox();
            checkBoxBT2020RGB = new System.Windows.Forms.CheckBox();
            checkBoxBT2020YCC = new System.Windows.Forms.CheckBox();
            checkBoxBT2020cYCC = new System.Windows.Forms.CheckBox();
            checkBoxMD0 = new System.Windows.Forms.CheckBox();
            checkBoxMD1 = new System.Windows.Forms.CheckBox();
            checkBoxMD2 = new System.Windows.Forms.CheckBox();
            checkBoxMD3 = new System.Windows.Forms.CheckBox();
            groupBoxIEC619662 = new System.Windows.Forms.GroupBox();
            groupBoxITURBT2020 = new System.Windows.Forms.GroupBox();
            groupBoxMetadata = new System.Windows.Forms.GroupBox();
            groupBoxIEC619662.SuspendLayout();
            groupBoxITURBT2020.SuspendLayout();
            groupBoxMetadata.SuspendLayout();
            SuspendLayout();
            // 
            // checkBoxxvYCC601
            // 
            checkBoxxvYCC601.AutoSize = true;
            checkBoxxvYCC601.Location = new System.Drawing.Point(101, 23);
            checkBoxxvYCC601.Name = "checkBoxxvYCC601";
            checkBoxxvYCC601.Size = new System.Drawing.Size(76, 17);
            checkBoxxvYCC601.TabIndex = 0;
            checkBoxxvYCC601.Text = "xvYCC601";
            checkBoxxvYCC601.UseVisualStyleBackColor = true;
            checkBoxxvYCC601.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxxvYCC709
            // 
            checkBoxxvYCC709.AutoSize = true;
            checkBoxxvYCC709.Location = new System.Drawing.Point(202, 23);
            checkBoxxvYCC709.Name = "checkBoxxvYCC709";
            checkBoxxvYCC709.Size = new System.Drawing.Size(76, 17);
            checkBoxxvYCC709.TabIndex = 1;
            checkBoxxvYCC709.Text = "xvYCC709";
            checkBoxxvYCC709.UseVisualStyleBackColor = true;
            checkBoxxvYCC709.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxsYCC601
            // 
            checkBoxsYCC601.AutoSize = true;
            checkBoxsYCC601.Location = new System.Drawing.Point(304, 23);
            checkBoxsYCC601.Name = "checkBoxsYCC601";
            checkBoxsYCC601.Size = new System.Drawing.Size(70, 17);
            checkBoxsYCC601.TabIndex = 2;
            checkBoxsYCC601.Text = "sYCC601";
            checkBoxsYCC601.UseVisualStyleBackColor = true;
            checkBoxsYCC601.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxAdobeYCC601
            // 
            checkBoxAdobeYCC601.AutoSize = true;
            checkBoxAdobeYCC601.Location = new System.Drawing.Point(100, 67);
            checkBoxAdobeYCC601.Name = "checkBoxAdobeYCC601";
            checkBoxAdobeYCC601.Size = new System.Drawing.Size(96, 17);
            checkBoxAdobeYCC601.TabIndex = 3;
            checkBoxAdobeYCC601.Text = "AdobeYCC601";
            checkBoxAdobeYCC601.UseVisualStyleBackColor = true;
            checkBoxAdobeYCC601.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxAdobeRGB
            // 
            checkBoxAdobeRGB.AutoSize = true;
            checkBoxAdobeRGB.Location = new System.Drawing.Point(202, 67);
            checkBoxAdobeRGB.Name = "checkBoxAdobeRGB";
            checkBoxAdobeRGB.Size = new System.Drawing.Size(80, 17);
            checkBoxAdobeRGB.TabIndex = 4;
            checkBoxAdobeRGB.Text = "AdobeRGB";
            checkBoxAdobeRGB.UseVisualStyleBackColor = true;
            checkBoxAdobeRGB.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxBT2020RGB
            // 
            checkBoxBT2020RGB.AutoSize = true;
            checkBoxBT2020RGB.Location = new System.Drawing.Point(101, 31);
            checkBoxBT2020RGB.Name = "checkBoxBT2020RGB";
            checkBoxBT2020RGB.Size = new System.Drawing.Size(87, 17);
            checkBoxBT2020RGB.TabIndex = 5;
            checkBoxBT2020RGB.Text = "BT2020RGB";
            checkBoxBT2020RGB.UseVisualStyleBackColor = true;
            checkBoxBT2020RGB.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxBT2020YCC
            // 
            checkBoxBT2020YCC.AutoSize = true;
            checkBoxBT2020YCC.Location = new System.Drawing.Point(202, 31);
            checkBoxBT2020YCC.Name = "checkBoxBT2020YCC";
            checkBoxBT2020YCC.Size = new System.Drawing.Size(85, 17);
            checkBoxBT2020YCC.TabIndex = 6;
            checkBoxBT2020YCC.Text = "BT2020YCC";
            checkBoxBT2020YCC.UseVisualStyleBackColor = true;
            checkBoxBT2020YCC.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxBT2020cYCC
            // 
            checkBoxBT2020cYCC.AutoSize = true;
            checkBoxBT2020cYCC.Location = new System.Drawing.Point(304, 31);
            checkBoxBT2020cYCC.Name = "checkBoxBT2020cYCC";
            checkBoxBT2020cYCC.Size = new System.Drawing.Size(91, 17);
            checkBoxBT2020cYCC.TabIndex = 7;
            checkBoxBT2020cYCC.Text = "BT2020cYCC";
            checkBoxBT2020cYCC.UseVisualStyleBackColor = true;
            checkBoxBT2020cYCC.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxMD0
            // 
            checkBoxMD0.AutoSize = true;
            checkBoxMD0.Location = new System.Drawing.Point(100, 25);
            checkBoxMD0.Name = "checkBoxMD0";
            checkBoxMD0.Size = new System.Drawing.Size(49, 17);
            checkBoxMD0.TabIndex = 8;
            checkBoxMD0.Text = "MD0";
            checkBoxMD0.UseVisualStyleBackColor = true;
            checkBoxMD0.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxMD1
            // 
            checkBoxMD1.AutoSize = true;
            checkBoxMD1.Location = new System.Drawing.Point(202, 25);
            checkBoxMD1.Name = "checkBoxMD1";
            checkBoxMD1.Size = new System.Drawing.Size(49, 17);
            checkBoxMD1.TabIndex = 9;
            checkBoxMD1.Text = "MD1";
            checkBoxMD1.UseVisualStyleBackColor = true;
            checkBoxMD1.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxMD2
            // 
            checkBoxMD2.AutoSize = true;
            checkBoxMD2.Location = new System.Drawing.Point(304, 25);
            checkBoxMD2.Name = "checkBoxMD2";
            checkBoxMD2.Size = new System.Drawing.Size(49, 17);
            checkBoxMD2.TabIndex = 10;
            checkBoxMD2.Text = "MD2";
            checkBoxMD2.UseVisualStyleBackColor = true;
            checkBoxMD2.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // checkBoxMD3
            // 
            checkBoxMD3.AutoSize = true;
            checkBoxMD3.Location = new System.Drawing.Point(406, 25);
            checkBoxMD3.Name = "checkBoxMD3";
            checkBoxMD3.Size = new System.Drawing.Size(49, 17);
            checkBoxMD3.TabIndex = 11;
            checkBoxMD3.Text = "MD3";
            checkBoxMD3.UseVisualStyleBackColor = true;
            checkBoxMD3.CheckedChanged += new System.EventHandler(this.RefreshEDIDStructure);
            // 
            // groupBoxIEC619662
            // 
            groupBoxIEC619662.Controls.Add(checkBoxAdobeRGB);
            groupBoxIEC619662.Controls.Add(checkBoxAdobeYCC601);
            groupBoxIEC619662.Controls.Add(checkBoxsYCC601);
            groupBoxIEC619662.Controls.Add(checkBoxxvYCC709);
            groupBoxIEC619662.Controls.Add(checkBoxxvYCC601);
            groupBoxIEC619662.Location = new System.Drawing.Point(3, 3);
            groupBoxIEC619662.Name = "groupBoxIEC619662";
            groupBoxIEC619662.Size = new System.Drawing.Size(552, 99);
            groupBoxIEC619662.TabIndex = 12;
            groupBoxIEC619662.TabStop = false;
            groupBoxIEC619662.Text = "IEC 61966-2";
            // 
            // groupBoxITURBT2020
            // 
            groupBoxITURBT2020.Controls.Add(checkBoxBT2020cYCC);
            groupBoxITURBT2020.Controls.Add(checkBoxBT2020YCC);
            groupBoxITURBT2020.Controls.Add(checkBoxBT2020RGB);
            groupBoxITURBT2020.Location = new System.Drawing.Point(3, 108);
            groupBoxITURBT2020.Name = "groupBoxITURBT2020";
            groupBoxITURBT2020.Size = new System.Drawing.Size(552, 68);
            groupBoxITURBT2020.TabIndex = 13;
            groupBoxITURBT2020.TabStop = false;
            groupBoxITURBT2020.Text = "ITU-R BT.2020";
            // 
            // groupBoxMetadata
            // 
            groupBoxMetadata.Controls.Add(checkBoxMD3);
            groupBoxMetadata.Controls.Add(checkBoxMD2);
            groupBoxMetadata.Controls.Add(checkBoxMD1);
            groupBoxMetadata.Controls.Add(checkBoxMD0);
            groupBoxMetadata.Location = new System.Drawing.Point(3, 182);
            groupBoxMetadata.Name = "groupBoxMetadata";
            groupBoxMetadata.Size = new System.Drawing.Size(552, 59);
            groupBoxMetadata.TabIndex = 14;
            groupBoxMetadata.TabStop = false;
            groupBoxMetadata.Text = "Future gamut-related metadata";
            // 
            // CEAColorimetry
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(groupBoxMetadata);
            Controls.Add(groupBoxITURBT2020);
            Controls.Add(groupBoxIEC619662);
            Name = "CEAColorimetry";
            Size = new System.Drawing.Size(558, 244);
            groupBoxIEC619662.ResumeLayout(false);
            groupBoxIEC619662.PerformLayout();
            groupBoxITURBT2020.ResumeLayout(false);
            groupBoxITURBT2020.PerformLayout();
            groupBoxMetadata.ResumeLayout(false);
            groupBoxMetadata.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Only sets the flag; EnableEvent clears it again, so calls should come in pairs.
        /// </summary>
        private void DisableEvent()
        {
            mEvenDisabled_b = true;
        }
        private void EnableEvent()
        {
            mEvenDisabled_b = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finally block ensures the base control is disposed even if releasing the
                // container throws.
                try
                {
                    ReleaseComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
