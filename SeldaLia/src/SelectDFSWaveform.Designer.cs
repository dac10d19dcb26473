namespace SeldaLia
{
    partial class SelectDFSWaveform
    {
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectDFSWaveform));
            this.grpRadarType = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButtonV151 = new System.Windows.Forms.RadioButton();
            this.radioButtonV161 = new System.Windows.Forms.RadioButton();
            this.radioButtonV171 = new System.Windows.Forms.RadioButton();
            this.lblDFSStandard = new System.Windows.Forms.Label();
            this.cboDFSStandard = new System.Windows.Forms.ComboBox();
            this.lblDFSType = new System.Windows.Forms.Label();
            this.cboDFSType = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.txtSelectedFile = new System.Windows.Forms.TextBox();
            this.btnSelectDirectoryFile = new System.Windows.Forms.Button();
            this.lblSelectedDirectoryFile = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.radioButtonV181 = new System.Windows.Forms.RadioButton();
            this.grpRadarType.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpRadarType
            // 
            this.grpRadarType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpRadarType.Controls.Add(this.panel1);
            this.grpRadarType.Controls.Add(this.lblDFSStandard);
            this.grpRadarType.Controls.Add(this.cboDFSStandard);
            this.grpRadarType.Controls.Add(this.lblDFSType);
            this.grpRadarType.Controls.Add(this.cboDFSType);
            this.grpRadarType.Location = new System.Drawing.Point(12, 12);
            this.grpRadarType.Name = "grpRadarType";
            this.grpRadarType.Size = new System.Drawing.Size(311, 128);
            this.grpRadarType.TabIndex = 3;
            this.grpRadarType.TabStop = false;
            this.grpRadarType.Text = "Select Radar Type";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButtonV151);
            this.panel1.Controls.Add(this.radioButtonV161);
            this.panel1.Controls.Add(this.radioButtonV181);
            this.panel1.Controls.Add(this.radioButtonV171);
            this.panel1.Location = new System.Drawing.Point(78, 79);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 43);
            this.panel1.TabIndex = 23;
            // 
            // radioButtonV151
            // 
            this.radioButtonV151.AutoSize = true;
            this.radioButtonV151.Checked = true;
            this.radioButtonV151.Location = new System.Drawing.Point(22, 3);
            this.radioButtonV151.Name = "radioButtonV151";
            this.radioButtonV151.Size = new System.Drawing.Size(49, 17);
            this.radioButtonV151.TabIndex = 21;
            this.radioButtonV151.TabStop = true;
            this.radioButtonV151.Text = "v151";
            this.radioButtonV151.UseVisualStyleBackColor = true;
            this.radioButtonV151.Visible = false;
            this.radioButtonV151.CheckedChanged += new System.EventHandler(this.radioButtonV151v161v171v181_CheckedChanged);
            // 
            // radioButtonV161
            // 
            this.radioButtonV161.AutoSize = true;
            this.radioButtonV161.Location = new System.Drawing.Point(22, 23);
            this.radioButtonV161.Name = "radioButtonV161";
            this.radioButtonV161.Size = new System.Drawing.Size(49, 17);
            this.radioButtonV161.TabIndex = 21;
            this.radioButtonV161.Text = "v161";
            this.radioButtonV161.UseVisualStyleBackColor = true;
            this.radioButtonV161.Visible = false;
            this.radioButtonV161.CheckedChanged += new System.EventHandler(this.radioButtonV151v161v171v181_CheckedChanged);
            // 
            // radioButtonV171
            // 
            this.radioButtonV171.AutoSize = true;
            this.radioButtonV171.Location = new System.Drawing.Point(120, 3);
            this.radioButtonV171.Name = "radioButtonV171";
            this.radioButtonV171.Size = new System.Drawing.Size(49, 17);
            this.radioButtonV171.TabIndex = 21;
            this.radioButtonV171.Text = "v171";
            this.radioButtonV171.UseVisualStyleBackColor = true;
            this.radioButtonV171.Visible = false;
            this.radioButtonV171.CheckedChanged += new System.EventHandler(this.radioButtonV151v161v171v181_CheckedChanged);
            // 
            // lblDFSStandard
            // 
            this.lblDFSStandard.AutoSize = true;
            this.lblDFSStandard.Location = new System.Drawing.Point(39, 27);
            this.lblDFSStandard.Name = "lblDFSStandard";
            this.lblDFSStandard.Size = new System.Drawing.Size(50, 13);
            this.lblDFSStandard.TabIndex = 20;
            this.lblDFSStandard.Text = "Standard";
            // 
            // cboDFSStandard
            // 
            this.cboDFSStandard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDFSStandard.FormattingEnabled = true;
            this.cboDFSStandard.Items.AddRange(new object[] {
            "FCC 06-96",
            "FCC 905462 D02 v01",
            "ETSI 301 893",
            "ETSI 302 502"});
            this.cboDFSStandard.Location = new System.Drawing.Point(100, 23);
            this.cboDFSStandard.Name = "cboDFSStandard";
            this.cboDFSStandard.Size = new System.Drawing.Size(155, 21);
            this.cboDFSStandard.TabIndex = 19;
            this.cboDFSStandard.SelectedIndexChanged += new System.EventHandler(this.cboDFSStandard_SelectedIndexChanged);
            // 
            // lblDFSType
            // 
            this.lblDFSType.AutoSize = true;
            this.lblDFSType.Location = new System.Drawing.Point(39, 56);
            this.lblDFSType.Name = "lblDFSType";
            this.lblDFSType.Size = new System.Drawing.Size(55, 13);
            this.lblDFSType.TabIndex = 18;
            this.lblDFSType.Text = "DFS Type";
            // 
            // cboDFSType
            // 
            this.cboDFSType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDFSType.FormattingEnabled = true;
            this.cboDFSType.Items.AddRange(new object[] {
            "FCC Type 1 - 4",
            "FCC Type 5",
            "FCC Type 6",
            "FCC Type 7"});
            this.cboDFSType.Location = new System.Drawing.Point(100, 52);
            this.cboDFSType.Name = "cboDFSType";
            this.cboDFSType.Size = new System.Drawing.Size(155, 21);
            this.cboDFSType.TabIndex = 17;
            this.cboDFSType.SelectedIndexChanged += new System.EventHandler(this.cboDFSType_SelectedIndexChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(12, 227);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(248, 227);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtSelectedFile
            // 
            this.txtSelectedFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSelectedFile.BackColor = System.Drawing.SystemColors.Control;
            this.txtSelectedFile.Location = new System.Drawing.Point(12, 168);
            this.txtSelectedFile.Name = "txtSelectedFile";
            this.txtSelectedFile.ReadOnly = true;
            this.txtSelectedFile.Size = new System.Drawing.Size(311, 20);
            this.txtSelectedFile.TabIndex = 6;
            this.txtSelectedFile.Text = "C:\\temp\\DFS_Test_Waveforms\\Type1\\DfsType1Pw1Pri1428Nop18NoChirp60Msps.aiq";
            this.txtSelectedFile.TextChanged += new System.EventHandler(this.txtSelectedFile_TextChanged);
            // 
            // btnSelectDirectoryFile
            // 
            this.btnSelectDirectoryFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectDirectoryFile.Location = new System.Drawing.Point(12, 199);
            this.btnSelectDirectoryFile.Name = "btnSelectDirectoryFile";
            this.btnSelectDirectoryFile.Size = new System.Drawing.Size(311, 23);
            this.btnSelectDirectoryFile.TabIndex = 7;
            this.btnSelectDirectoryFile.Text = "Selected ARB File";
            this.btnSelectDirectoryFile.UseVisualStyleBackColor = true;
            this.btnSelectDirectoryFile.Click += new System.EventHandler(this.btnSelectDirectoryFile_Click);
            // 
            // lblSelectedDirectoryFile
            // 
            this.lblSelectedDirectoryFile.Location = new System.Drawing.Point(12, 152);
            this.lblSelectedDirectoryFile.Name = "lblSelectedDirectoryFile";
            this.lblSelectedDirectoryFile.Size = new System.Drawing.Size(260, 13);
            this.lblSelectedDirectoryFile.TabIndex = 0;
            this.lblSelectedDirectoryFile.Text = "Selected ARB File";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // radioButtonV181
            // 
            this.radioButtonV181.AutoSize = true;
            this.radioButtonV181.Location = new System.Drawing.Point(120, 23);
            this.radioButtonV181.Name = "radioButtonV181";
            this.radioButtonV181.Size = new System.Drawing.Size(49, 17);
            this.radioButtonV181.TabIndex = 21;
            this.radioButtonV181.Text = "v181";
            this.radioButtonV181.UseVisualStyleBackColor = true;
            this.radioButtonV181.Visible = false;
            this.radioButtonV181.CheckedChanged += new System.EventHandler(this.radioButtonV151v161v171v181_CheckedChanged);
            // 
            // SelectDFSWaveform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(335, 262);
            this.Controls.Add(this.lblSelectedDirectoryFile);
            this.Controls.Add(this.btnSelectDirectoryFile);
            this.Controls.Add(this.txtSelectedFile);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpRadarType);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(1024, 315);
            this.MinimumSize = new System.Drawing.Size(300, 300);
            this.Name = "SelectDFSWaveform";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SelectDFSWaveform";
            this.Load += new System.EventHandler(this.SelectDFSWaveform_Load);
            this.grpRadarType.ResumeLayout(false);
            this.grpRadarType.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpRadarType;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnSelectDirectoryFile;
        private System.Windows.Forms.Label lblSelectedDirectoryFile;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        public System.Windows.Forms.TextBox txtSelectedFile;
        private System.Windows.Forms.Label lblDFSStandard;
        private System.Windows.Forms.Label lblDFSType;
        public System.Windows.Forms.ComboBox cboDFSStandard;
        public System.Windows.Forms.ComboBox cboDFSType;
        private System.Windows.Forms.RadioButton radioButtonV171;
        private System.Windows.Forms.RadioButton radioButtonV161;
        private System.Windows.Forms.RadioButton radioButtonV151;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioButtonV181;
    }
}
