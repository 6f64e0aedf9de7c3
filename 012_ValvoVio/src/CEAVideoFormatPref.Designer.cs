namespace ValvoVio {
    partial class CEAVideoFormatPref {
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
            this.listBoxVFPDB = new System.Windows.Forms.ListBox();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.buttonDown = new System.Windows.Forms.Button();
            this.groupBoxVIC = new System.Windows.Forms.GroupBox();
            this.comboBoxVIC = new System.Windows.Forms.ComboBox();
            this.numericUpDownVIC = new System.Windows.Forms.NumericUpDown();
            this.buttonAddVIC = new System.Windows.Forms.Button();
            this.groupBoxDTD = new System.Windows.Forms.GroupBox();
            this.numericUpDownDTD = new System.Windows.Forms.NumericUpDown();
            this.buttonAddDTD = new System.Windows.Forms.Button();
            this.groupBoxVIC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVIC)).BeginInit();
            this.groupBoxDTD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDTD)).BeginInit();
            this.SuspendLayout();
            // 
            // listBoxVFPDB
            // 
            this.listBoxVFPDB.FormattingEnabled = true;
            this.listBoxVFPDB.Location = new System.Drawing.Point(264, 14);
            this.listBoxVFPDB.Name = "listBoxVFPDB";
            this.listBoxVFPDB.Size = new System.Drawing.Size(196, 212);
            this.listBoxVFPDB.TabIndex = 0;
            // 
            // buttonRemove
            // 
            this.buttonRemove.Enabled = false;
            this.buttonRemove.Location = new System.Drawing.Point(472, 149);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(75, 23);
            this.buttonRemove.TabIndex = 2;
            this.buttonRemove.Text = "Remove";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonUp
            // 
            this.buttonUp.Enabled = false;
            this.buttonUp.Location = new System.Drawing.Point(472, 71);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(75, 23);
            this.buttonUp.TabIndex = 3;
            this.buttonUp.Text = "Up";
            this.buttonUp.UseVisualStyleBackColor = true;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // buttonDown
            // 
            this.buttonDown.Enabled = false;
            this.buttonDown.Location = new System.Drawing.Point(472, 110);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(75, 23);
            this.buttonDown.TabIndex = 4;
            this.buttonDown.Text = "Down";
            this.buttonDown.UseVisualStyleBackColor = true;
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // groupBoxVIC
            // 
            this.groupBoxVIC.Controls.Add(this.comboBoxVIC);
            this.groupBoxVIC.Controls.Add(this.numericUpDownVIC);
            this.groupBoxVIC.Controls.Add(this.buttonAddVIC);
            this.groupBoxVIC.Location = new System.Drawing.Point(31, 14);
            this.groupBoxVIC.Name = "groupBoxVIC";
            this.groupBoxVIC.Size = new System.Drawing.Size(208, 111);
            this.groupBoxVIC.TabIndex = 5;
            this.groupBoxVIC.TabStop = false;
            this.groupBoxVIC.Text = "Video Identification Code (VIC)";
            // 
            // comboBoxVIC
            // 
            this.comboBoxVIC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVIC.FormattingEnabled = true;
            this.comboBoxVIC.Items.AddRange(new object[] {
            "640x480p 60Hz 4:3",
            "720x480p 60Hz 4:3",
            "720x480p 60Hz 16:9",
            "1280x720p 60Hz 16:9",
            "1920x1080i 60Hz 16:9",
            "720(1440)x480i 60Hz 4:3",
            "720(1440)x480i 60Hz 16:9",
            "720(1440)x240p 60Hz 4:3",
            "720(1440)x240p 60Hz 16:9",
            "(2880)x480i 60Hz 4:3",
            "2880x480i 60Hz 16:9",
            "2880x240p 60Hz 4:3",
            "2880x240p 60Hz 16:9",
            "1440x480p 60Hz 4:3",
            "1440x480p 60Hz 16:9",
            "1920x1080p 60Hz 16:9",
            "720x576p 50Hz 4:3",
            "720x576p 50Hz 16:9",
            "1280x720p 50Hz 16:9",
            "19201080i 50Hz 16:9",
            "720(1440)x576i 50Hz 4:3",
            "720(1440)x576i 50Hz 16:9",
            "720(1440)x288p 50Hz 4:3",
            "720(1440)x288p 50Hz 16:9",
            "2880x576i 50Hz 4:3",
            "2880x576i 50Hz 16:9",
            "2880x288p 50Hz 4:3",
            "2880x288p 50Hz 16:9",
            "1440x576p 50Hz 4:3",
            "1440x576p 50Hz 16:9",
            "1920x1080p 50Hz 16:9",
            "1920x1080p 24Hz 16:9",
            "1920x1080p 25Hz 16:9",
            "1920x1080p 30Hz 16:9",
            "2880x480p 60Hz 4:3",
            "2880x480p 60Hz 16:9",
            "2880x576p 50Hz 4:3",
            "2880x576p 50Hz 16:9",
            "1920x1080i (1250) 50Hz 16:9",
            "1920x1080i 100Hz 16:9",
            "1280x720p 100Hz 16:9",
            "720x576p 100Hz 4:3",
            "720x576p 100Hz 16:9",
            "720(1440)x576i 100Hz 4:3",
            "720(1440)x576i 100Hz 16:9",
            "1920x1080i 120Hz 16:9",
            "1280x720p 120Hz 16:9",
            "720x480p 120Hz 4:3",
            "720x480p 120Hz 16:9",
            "720(1440)x480i 120Hz 4:3",
            "720(1440)x480i 120Hz 16:9",
            "720x576p 200Hz 4:3",
            "720x576p 200Hz 16:9",
            "720(1440)x576i 200Hz 4:3",
            "720(1440)x576i 200Hz 16:9",
            "720x480p 240Hz 4:3",
            "720x480p 240Hz 16:9",
            "720(1440)x480i 240Hz 4:3",
            "720(1440)x480i 240Hz 16:9",
            "1280x720p 24Hz 16:9",
            "1280x720p 25Hz 16:9",
            "1280x720p 30Hz 16:9",
            "1920x1080p 120Hz 16:9",
            "1920x1080p 100Hz 16:9",
            "1280x720p 24Hz 64:27",
            "1280x720p 25Hz 64:27",
            "1280x720p 30Hz 64:27",
            "1280x720p 50Hz 64:27",
            "1280x720p 60Hz 64:27",
            "1280x720p 100Hz 64:27",
            "1280x720p 120Hz 64:27",
            "1920x1080p 24Hz 64:27",
            "1920x1080p 25Hz 64:27",
            "1920x1080p 30Hz 64:27",
            "1920x1080p 50Hz 64:27",
            "1920x1080p 60Hz 64:27",
            "1920x1080p 100Hz 64:27",
            "1920x1080p 120Hz 64:27",
            "1680x720p 24Hz 64:27",
            "1680x720p 25Hz 64:27",
            "1680x720p 30Hz 64:27",
            "1680x720p 50Hz 64:27",
            "1680x720p 60Hz 64:27",
            "1680x720p 100Hz 64:27",
            "1680x720p 120Hz 64:27",
            "2560x1080p 24Hz 64:27",
            "2560x1080p 25Hz 64:27",
            "2560x1080p 30Hz 64:27",
            "2560x1080p 50Hz 64:27",
            "2560x1080p 60Hz 64:27",
            "2560x1080p 100Hz 64:27",
            "2560x1080p 120Hz 64:27",
            "3840x2160p 24Hz 16:9",
            "3840x2160p 25Hz 16:9",
            "3840x2160p 30Hz 16:9",
            "3840x2160p 50Hz 16:9",
            "3840x2160p 60Hz 16:9",
            "4096x2160p 24Hz 256:135",
            "4096x2160p 25Hz 256:135",
            "4096x2160p 30Hz 256:135",
            "4096x2160p 50Hz 256:135",
            "4096x2160p 60Hz 256:135",
            "3840x2160p 24Hz 64:27",
            "3840x2160p 25Hz 64:27",
            "3840x2160p 30Hz 64:27",
            "3840x2160p 50Hz 64:27",
            "3840x2160p 60Hz 64:27",
            "Other"});
            this.comboBoxVIC.Location = new System.Drawing.Point(27, 29);
            this.comboBoxVIC.Name = "comboBoxVIC";
            this.comboBoxVIC.Size = new System.Drawing.Size(158, 21);
            this.comboBoxVIC.TabIndex = 2;
            this.comboBoxVIC.SelectedIndexChanged += new System.EventHandler(this.comboBoxVIC_SelectedIndexChanged);
            // 
            // numericUpDownVIC
            // 
            this.numericUpDownVIC.Location = new System.Drawing.Point(27, 71);
            this.numericUpDownVIC.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numericUpDownVIC.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownVIC.Name = "numericUpDownVIC";
            this.numericUpDownVIC.Size = new System.Drawing.Size(63, 20);
            this.numericUpDownVIC.TabIndex = 1;
            this.numericUpDownVIC.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownVIC.ValueChanged += new System.EventHandler(this.numericUpDownVIC_ValueChanged);
            // 
            // buttonAddVIC
            // 
            this.buttonAddVIC.Location = new System.Drawing.Point(110, 71);
            this.buttonAddVIC.Name = "buttonAddVIC";
            this.buttonAddVIC.Size = new System.Drawing.Size(75, 23);
            this.buttonAddVIC.TabIndex = 0;
            this.buttonAddVIC.Text = "Add";
            this.buttonAddVIC.UseVisualStyleBackColor = true;
            this.buttonAddVIC.Click += new System.EventHandler(this.buttonAddVIC_Click);
            // 
            // groupBoxDTD
            // 
            this.groupBoxDTD.Controls.Add(this.numericUpDownDTD);
            this.groupBoxDTD.Controls.Add(this.buttonAddDTD);
            this.groupBoxDTD.Location = new System.Drawing.Point(31, 147);
            this.groupBoxDTD.Name = "groupBoxDTD";
            this.groupBoxDTD.Size = new System.Drawing.Size(208, 79);
            this.groupBoxDTD.TabIndex = 6;
            this.groupBoxDTD.TabStop = false;
            this.groupBoxDTD.Text = "Detailed Timing Descriptor (DTD)";
            // 
            // numericUpDownDTD
            // 
            this.numericUpDownDTD.Location = new System.Drawing.Point(27, 34);
            this.numericUpDownDTD.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numericUpDownDTD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownDTD.Name = "numericUpDownDTD";
            this.numericUpDownDTD.Size = new System.Drawing.Size(63, 20);
            this.numericUpDownDTD.TabIndex = 1;
            this.numericUpDownDTD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // buttonAddDTD
            // 
            this.buttonAddDTD.Location = new System.Drawing.Point(110, 33);
            this.buttonAddDTD.Name = "buttonAddDTD";
            this.buttonAddDTD.Size = new System.Drawing.Size(75, 23);
            this.buttonAddDTD.TabIndex = 0;
            this.buttonAddDTD.Text = "Add";
            this.buttonAddDTD.UseVisualStyleBackColor = true;
            this.buttonAddDTD.Click += new System.EventHandler(this.buttonAddDTD_Click);
            // 
            // CEAVideoFormatPref
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxDTD);
            this.Controls.Add(this.groupBoxVIC);
            this.Controls.Add(this.buttonDown);
            this.Controls.Add(this.buttonUp);
            this.Controls.Add(this.buttonRemove);
            this.Controls.Add(this.listBoxVFPDB);
            this.Name = "CEAVideoFormatPref";
            this.Size = new System.Drawing.Size(558, 244);
            this.groupBoxVIC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVIC)).EndInit();
            this.groupBoxDTD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDTD)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox listBoxVFPDB;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.Button buttonUp;
        private System.Windows.Forms.Button buttonDown;
        private System.Windows.Forms.GroupBox groupBoxVIC;
        private System.Windows.Forms.GroupBox groupBoxDTD;
        private System.Windows.Forms.ComboBox comboBoxVIC;
        private System.Windows.Forms.NumericUpDown numericUpDownVIC;
        private System.Windows.Forms.Button buttonAddVIC;
        private System.Windows.Forms.NumericUpDown numericUpDownDTD;
        private System.Windows.Forms.Button buttonAddDTD;
    }
}
