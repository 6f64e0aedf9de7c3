namespace ValvoVio {
    partial class CEAY420CapabilityMap {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try {
                    if (components != null) components.Dispose();
                } finally {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.listBoxMap = new System.Windows.Forms.ListBox();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.groupBoxSVD = new System.Windows.Forms.GroupBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.numericUpDownSVD = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBoxSVD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSVD)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBoxMap
            // 
            this.listBoxMap.FormattingEnabled = true;
            this.listBoxMap.Location = new System.Drawing.Point(7, 19);
            this.listBoxMap.Name = "listBoxMap";
            this.listBoxMap.Size = new System.Drawing.Size(218, 212);
            this.listBoxMap.TabIndex = 0;
            // 
            // buttonRemove
            // 
            this.buttonRemove.Enabled = false;
            this.buttonRemove.Location = new System.Drawing.Point(231, 114);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(75, 23);
            this.buttonRemove.TabIndex = 1;
            this.buttonRemove.Text = "Remove";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // groupBoxSVD
            // 
            this.groupBoxSVD.Controls.Add(this.buttonAdd);
            this.groupBoxSVD.Controls.Add(this.numericUpDownSVD);
            this.groupBoxSVD.Location = new System.Drawing.Point(18, 79);
            this.groupBoxSVD.Name = "groupBoxSVD";
            this.groupBoxSVD.Size = new System.Drawing.Size(219, 78);
            this.groupBoxSVD.TabIndex = 2;
            this.groupBoxSVD.TabStop = false;
            this.groupBoxSVD.Text = "Video Descriptor index";
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(116, 31);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 1;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // numericUpDownSVD
            // 
            this.numericUpDownSVD.Location = new System.Drawing.Point(35, 32);
            this.numericUpDownSVD.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.numericUpDownSVD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSVD.Name = "numericUpDownSVD";
            this.numericUpDownSVD.Size = new System.Drawing.Size(52, 20);
            this.numericUpDownSVD.TabIndex = 0;
            this.numericUpDownSVD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonRemove);
            this.groupBox1.Controls.Add(this.listBoxMap);
            this.groupBox1.Location = new System.Drawing.Point(243, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(312, 238);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "YCbCr 4:2:0 Video Id List";
            // 
            // CEAY420CapabilityMap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxSVD);
            this.Name = "CEAY420CapabilityMap";
            this.Size = new System.Drawing.Size(558, 244);
            this.groupBoxSVD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSVD)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox listBoxMap;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.GroupBox groupBoxSVD;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.NumericUpDown numericUpDownSVD;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
