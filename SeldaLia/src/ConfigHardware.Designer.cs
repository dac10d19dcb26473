namespace SeldaLia
{
    partial class ConfigHardware
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigHardware));
            this.btnBootInstrument = new System.Windows.Forms.Button();
            this.lblDigitizerResources = new System.Windows.Forms.Label();
            this.lblGeneratorResources = new System.Windows.Forms.Label();
            this.btnInstrumentSetupDone = new System.Windows.Forms.Button();
            this.lblDigitizer = new System.Windows.Forms.Label();
            this.lblDigitizerLO = new System.Windows.Forms.Label();
            this.lblGenerator = new System.Windows.Forms.Label();
            this.lblGeneratorLO = new System.Windows.Forms.Label();
            this.lblAvailableResources = new System.Windows.Forms.Label();
            this.lblInstrumentStatus = new System.Windows.Forms.Label();
            this.txtInstrumentStatus = new System.Windows.Forms.TextBox();
            this.cboDigitizerResources = new System.Windows.Forms.ComboBox();
            this.cboDigitizerLOResources = new System.Windows.Forms.ComboBox();
            this.cboGeneratorResources = new System.Windows.Forms.ComboBox();
            this.cboGeneratorLOResources = new System.Windows.Forms.ComboBox();
            this.lstPXIResources = new System.Windows.Forms.ListBox();
            this.btnSetDefaults = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.cboDigitizerReferenceMode = new System.Windows.Forms.ComboBox();
            this.cboGeneratorReferenceMode = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.workerCheckLockStatus = new System.ComponentModel.BackgroundWorker();
            this.checkBox_AutoBoot = new System.Windows.Forms.CheckBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.cboArbResources = new System.Windows.Forms.ComboBox();
            this.LblArb = new System.Windows.Forms.Label();
            this.LblAdditionalResources = new System.Windows.Forms.Label();
            this.cboCmbResources = new System.Windows.Forms.ComboBox();
            this.LblCombiner = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnBootInstrument
            // 
            this.btnBootInstrument.Location = new System.Drawing.Point(300, 589);
            this.btnBootInstrument.Name = "btnBootInstrument";
            this.btnBootInstrument.Size = new System.Drawing.Size(104, 33);
            this.btnBootInstrument.TabIndex = 12;
            this.btnBootInstrument.Text = "Boot Instrument";
            this.btnBootInstrument.UseVisualStyleBackColor = true;
            this.btnBootInstrument.Click += new System.EventHandler(this.btnBootInstrument_Click);
            // 
            // lblDigitizerResources
            // 
            this.lblDigitizerResources.AutoSize = true;
            this.lblDigitizerResources.Location = new System.Drawing.Point(89, 193);
            this.lblDigitizerResources.Name = "lblDigitizerResources";
            this.lblDigitizerResources.Size = new System.Drawing.Size(98, 13);
            this.lblDigitizerResources.TabIndex = 7;
            this.lblDigitizerResources.Text = "Digitizer Resources";
            // 
            // lblGeneratorResources
            // 
            this.lblGeneratorResources.AutoSize = true;
            this.lblGeneratorResources.Location = new System.Drawing.Point(89, 286);
            this.lblGeneratorResources.Name = "lblGeneratorResources";
            this.lblGeneratorResources.Size = new System.Drawing.Size(108, 13);
            this.lblGeneratorResources.TabIndex = 8;
            this.lblGeneratorResources.Text = "Generator Resources";
            // 
            // btnInstrumentSetupDone
            // 
            this.btnInstrumentSetupDone.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnInstrumentSetupDone.Location = new System.Drawing.Point(92, 599);
            this.btnInstrumentSetupDone.Name = "btnInstrumentSetupDone";
            this.btnInstrumentSetupDone.Size = new System.Drawing.Size(75, 23);
            this.btnInstrumentSetupDone.TabIndex = 11;
            this.btnInstrumentSetupDone.Text = "Cancel";
            this.btnInstrumentSetupDone.UseVisualStyleBackColor = true;
            this.btnInstrumentSetupDone.Click += new System.EventHandler(this.btnInstrumentSetupDone_Click);
            // 
            // lblDigitizer
            // 
            this.lblDigitizer.AutoSize = true;
            this.lblDigitizer.Location = new System.Drawing.Point(31, 212);
            this.lblDigitizer.Name = "lblDigitizer";
            this.lblDigitizer.Size = new System.Drawing.Size(44, 13);
            this.lblDigitizer.TabIndex = 10;
            this.lblDigitizer.Text = "Digitizer";
            // 
            // lblDigitizerLO
            // 
            this.lblDigitizerLO.AutoSize = true;
            this.lblDigitizerLO.Location = new System.Drawing.Point(31, 238);
            this.lblDigitizerLO.Name = "lblDigitizerLO";
            this.lblDigitizerLO.Size = new System.Drawing.Size(21, 13);
            this.lblDigitizerLO.TabIndex = 10;
            this.lblDigitizerLO.Text = "LO";
            // 
            // lblGenerator
            // 
            this.lblGenerator.AutoSize = true;
            this.lblGenerator.Location = new System.Drawing.Point(31, 305);
            this.lblGenerator.Name = "lblGenerator";
            this.lblGenerator.Size = new System.Drawing.Size(54, 13);
            this.lblGenerator.TabIndex = 10;
            this.lblGenerator.Text = "Generator";
            // 
            // lblGeneratorLO
            // 
            this.lblGeneratorLO.AutoSize = true;
            this.lblGeneratorLO.Location = new System.Drawing.Point(31, 331);
            this.lblGeneratorLO.Name = "lblGeneratorLO";
            this.lblGeneratorLO.Size = new System.Drawing.Size(21, 13);
            this.lblGeneratorLO.TabIndex = 10;
            this.lblGeneratorLO.Text = "LO";
            // 
            // lblAvailableResources
            // 
            this.lblAvailableResources.AutoSize = true;
            this.lblAvailableResources.Location = new System.Drawing.Point(12, 9);
            this.lblAvailableResources.Name = "lblAvailableResources";
            this.lblAvailableResources.Size = new System.Drawing.Size(104, 13);
            this.lblAvailableResources.TabIndex = 11;
            this.lblAvailableResources.Text = "Available Resources";
            // 
            // lblInstrumentStatus
            // 
            this.lblInstrumentStatus.AutoSize = true;
            this.lblInstrumentStatus.Location = new System.Drawing.Point(12, 453);
            this.lblInstrumentStatus.Name = "lblInstrumentStatus";
            this.lblInstrumentStatus.Size = new System.Drawing.Size(89, 13);
            this.lblInstrumentStatus.TabIndex = 14;
            this.lblInstrumentStatus.Text = "Instrument Status";
            // 
            // txtInstrumentStatus
            // 
            this.txtInstrumentStatus.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtInstrumentStatus.Location = new System.Drawing.Point(11, 469);
            this.txtInstrumentStatus.Multiline = true;
            this.txtInstrumentStatus.Name = "txtInstrumentStatus";
            this.txtInstrumentStatus.ReadOnly = true;
            this.txtInstrumentStatus.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtInstrumentStatus.Size = new System.Drawing.Size(393, 114);
            this.txtInstrumentStatus.TabIndex = 15;
            this.txtInstrumentStatus.TabStop = false;
            // 
            // cboDigitizerResources
            // 
            this.cboDigitizerResources.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDigitizerResources.FormattingEnabled = true;
            this.cboDigitizerResources.Location = new System.Drawing.Point(92, 209);
            this.cboDigitizerResources.Name = "cboDigitizerResources";
            this.cboDigitizerResources.Size = new System.Drawing.Size(303, 21);
            this.cboDigitizerResources.TabIndex = 1;
            this.cboDigitizerResources.SelectedIndexChanged += new System.EventHandler(this.cboDigitizerResources_SelectedIndexChanged);
            // 
            // cboDigitizerLOResources
            // 
            this.cboDigitizerLOResources.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDigitizerLOResources.FormattingEnabled = true;
            this.cboDigitizerLOResources.Location = new System.Drawing.Point(92, 235);
            this.cboDigitizerLOResources.Name = "cboDigitizerLOResources";
            this.cboDigitizerLOResources.Size = new System.Drawing.Size(303, 21);
            this.cboDigitizerLOResources.TabIndex = 2;
            this.cboDigitizerLOResources.SelectedIndexChanged += new System.EventHandler(this.cboDigitizerLOResources_SelectedIndexChanged);
            // 
            // cboGeneratorResources
            // 
            this.cboGeneratorResources.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGeneratorResources.FormattingEnabled = true;
            this.cboGeneratorResources.Location = new System.Drawing.Point(92, 302);
            this.cboGeneratorResources.Name = "cboGeneratorResources";
            this.cboGeneratorResources.Size = new System.Drawing.Size(303, 21);
            this.cboGeneratorResources.TabIndex = 4;
            this.cboGeneratorResources.SelectedIndexChanged += new System.EventHandler(this.cboGeneratorResources_SelectedIndexChanged);
            // 
            // cboGeneratorLOResources
            // 
            this.cboGeneratorLOResources.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGeneratorLOResources.FormattingEnabled = true;
            this.cboGeneratorLOResources.Location = new System.Drawing.Point(92, 328);
            this.cboGeneratorLOResources.Name = "cboGeneratorLOResources";
            this.cboGeneratorLOResources.Size = new System.Drawing.Size(303, 21);
            this.cboGeneratorLOResources.TabIndex = 5;
            this.cboGeneratorLOResources.SelectedIndexChanged += new System.EventHandler(this.cboGeneratorLOResources_SelectedIndexChanged);
            // 
            // lstPXIResources
            // 
            this.lstPXIResources.FormattingEnabled = true;
            this.lstPXIResources.Location = new System.Drawing.Point(12, 26);
            this.lstPXIResources.Name = "lstPXIResources";
            this.lstPXIResources.Size = new System.Drawing.Size(392, 160);
            this.lstPXIResources.TabIndex = 30;
            this.lstPXIResources.TabStop = false;
            // 
            // btnSetDefaults
            // 
            this.btnSetDefaults.Location = new System.Drawing.Point(93, 599);
            this.btnSetDefaults.Name = "btnSetDefaults";
            this.btnSetDefaults.Size = new System.Drawing.Size(75, 23);
            this.btnSetDefaults.TabIndex = 9;
            this.btnSetDefaults.Text = "Defaults";
            this.btnSetDefaults.UseVisualStyleBackColor = true;
            this.btnSetDefaults.Visible = false;
            this.btnSetDefaults.Click += new System.EventHandler(this.btnSetDefaults_Click);
            // 
            // btnReset
            // 
            this.btnReset.Enabled = false;
            this.btnReset.Location = new System.Drawing.Point(12, 599);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 10;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // cboDigitizerReferenceMode
            // 
            this.cboDigitizerReferenceMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDigitizerReferenceMode.FormattingEnabled = true;
            this.cboDigitizerReferenceMode.Items.AddRange(new object[] {
            "Internal - OCXO",
            "External - Daisy Chain",
            "External - Terminated"});
            this.cboDigitizerReferenceMode.Location = new System.Drawing.Point(190, 262);
            this.cboDigitizerReferenceMode.Name = "cboDigitizerReferenceMode";
            this.cboDigitizerReferenceMode.Size = new System.Drawing.Size(205, 21);
            this.cboDigitizerReferenceMode.TabIndex = 3;
            this.cboDigitizerReferenceMode.SelectedIndexChanged += new System.EventHandler(this.cboDigitizerReferenceMode_SelectedIndexChanged);
            // 
            // cboGeneratorReferenceMode
            // 
            this.cboGeneratorReferenceMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGeneratorReferenceMode.FormattingEnabled = true;
            this.cboGeneratorReferenceMode.Items.AddRange(new object[] {
            "Internal - OCXO",
            "External - Daisy Chain",
            "External - Terminated"});
            this.cboGeneratorReferenceMode.Location = new System.Drawing.Point(195, 355);
            this.cboGeneratorReferenceMode.Name = "cboGeneratorReferenceMode";
            this.cboGeneratorReferenceMode.Size = new System.Drawing.Size(200, 21);
            this.cboGeneratorReferenceMode.TabIndex = 6;
            this.cboGeneratorReferenceMode.SelectedIndexChanged += new System.EventHandler(this.cboGeneratorReferenceMode_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(31, 265);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "10 MHz Reference Mode";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 358);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "10 MHz Reference Mode";
            // 
            // workerCheckLockStatus
            // 
            this.workerCheckLockStatus.WorkerReportsProgress = true;
            // 
            // checkBox_AutoBoot
            // 
            this.checkBox_AutoBoot.AutoSize = true;
            this.checkBox_AutoBoot.Location = new System.Drawing.Point(195, 599);
            this.checkBox_AutoBoot.Name = "checkBox_AutoBoot";
            this.checkBox_AutoBoot.Size = new System.Drawing.Size(73, 17);
            this.checkBox_AutoBoot.TabIndex = 9;
            this.checkBox_AutoBoot.Text = "Auto Boot";
            this.checkBox_AutoBoot.UseVisualStyleBackColor = true;
            this.checkBox_AutoBoot.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.RightToLeft = true;
            // 
            // cboArbResources
            // 
            this.cboArbResources.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboArbResources.FormattingEnabled = true;
            this.cboArbResources.Items.AddRange(new object[] {
            ""});
            this.cboArbResources.Location = new System.Drawing.Point(93, 400);
            this.cboArbResources.Name = "cboArbResources";
            this.cboArbResources.Size = new System.Drawing.Size(302, 21);
            this.cboArbResources.TabIndex = 7;
            this.cboArbResources.SelectedIndexChanged += new System.EventHandler(this.cboArbResources_SelectedIndexChanged);
            // 
            // LblArb
            // 
            this.LblArb.AutoSize = true;
            this.LblArb.Location = new System.Drawing.Point(31, 403);
            this.LblArb.Name = "LblArb";
            this.LblArb.Size = new System.Drawing.Size(33, 13);
            this.LblArb.TabIndex = 37;
            this.LblArb.Text = "AWG";
            // 
            // LblAdditionalResources
            // 
            this.LblAdditionalResources.AutoSize = true;
            this.LblAdditionalResources.Location = new System.Drawing.Point(90, 384);
            this.LblAdditionalResources.Name = "LblAdditionalResources";
            this.LblAdditionalResources.Size = new System.Drawing.Size(107, 13);
            this.LblAdditionalResources.TabIndex = 40;
            this.LblAdditionalResources.Text = "Additional Resources";
            // 
            // cboCmbResources
            // 
            this.cboCmbResources.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCmbResources.FormattingEnabled = true;
            this.cboCmbResources.Items.AddRange(new object[] {
            ""});
            this.cboCmbResources.Location = new System.Drawing.Point(92, 427);
            this.cboCmbResources.Name = "cboCmbResources";
            this.cboCmbResources.Size = new System.Drawing.Size(302, 21);
            this.cboCmbResources.TabIndex = 41;
            this.cboCmbResources.Visible = false;
            this.cboCmbResources.SelectedIndexChanged += new System.EventHandler(this.cboCombinerResources_SelectedIndexChanged);
            // 
            // LblCombiner
            // 
            this.LblCombiner.AutoSize = true;
            this.LblCombiner.Location = new System.Drawing.Point(31, 430);
            this.LblCombiner.Name = "LblCombiner";
            this.LblCombiner.Size = new System.Drawing.Size(51, 13);
            this.LblCombiner.TabIndex = 42;
            this.LblCombiner.Text = "Combiner";
            this.LblCombiner.Visible = false;
            // 
            // ConfigHardware
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(418, 634);
            this.Controls.Add(this.LblCombiner);
            this.Controls.Add(this.cboCmbResources);
            this.Controls.Add(this.LblAdditionalResources);
            this.Controls.Add(this.cboArbResources);
            this.Controls.Add(this.LblArb);
            this.Controls.Add(this.checkBox_AutoBoot);
            this.Controls.Add(this.cboGeneratorReferenceMode);
            this.Controls.Add(this.cboDigitizerReferenceMode);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.lstPXIResources);
            this.Controls.Add(this.cboGeneratorLOResources);
            this.Controls.Add(this.cboGeneratorResources);
            this.Controls.Add(this.cboDigitizerLOResources);
            this.Controls.Add(this.cboDigitizerResources);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtInstrumentStatus);
            this.Controls.Add(this.lblInstrumentStatus);
            this.Controls.Add(this.lblAvailableResources);
            this.Controls.Add(this.lblGeneratorLO);
            this.Controls.Add(this.lblGenerator);
            this.Controls.Add(this.lblDigitizerLO);
            this.Controls.Add(this.lblDigitizer);
            this.Controls.Add(this.btnInstrumentSetupDone);
            this.Controls.Add(this.lblGeneratorResources);
            this.Controls.Add(this.lblDigitizerResources);
            this.Controls.Add(this.btnBootInstrument);
            this.Controls.Add(this.btnSetDefaults);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ConfigHardware";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configure Hardware";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.ConfigHardware_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblDigitizerResources;
        private System.Windows.Forms.Label lblGeneratorResources;
        private System.Windows.Forms.Button btnInstrumentSetupDone;
        private System.Windows.Forms.Label lblDigitizer;
        private System.Windows.Forms.Label lblDigitizerLO;
        private System.Windows.Forms.Label lblGenerator;
        private System.Windows.Forms.Label lblGeneratorLO;
        private System.Windows.Forms.Label lblAvailableResources;
        private System.Windows.Forms.Label lblInstrumentStatus;
        private System.Windows.Forms.TextBox txtInstrumentStatus;
        private System.Windows.Forms.ComboBox cboDigitizerResources;
        private System.Windows.Forms.ComboBox cboDigitizerLOResources;
        private System.Windows.Forms.ComboBox cboGeneratorResources;
        private System.Windows.Forms.ComboBox cboGeneratorLOResources;
        private System.Windows.Forms.ListBox lstPXIResources;
        private System.Windows.Forms.Button btnSetDefaults;
        private System.Windows.Forms.Button btnBootInstrument;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.ComboBox cboDigitizerReferenceMode;
        private System.Windows.Forms.ComboBox cboGeneratorReferenceMode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.BackgroundWorker workerCheckLockStatus;
        private System.Windows.Forms.CheckBox checkBox_AutoBoot;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ComboBox cboArbResources;
        private System.Windows.Forms.Label LblArb;
        private System.Windows.Forms.Label LblAdditionalResources;
        private System.Windows.Forms.Label LblCombiner;
        private System.Windows.Forms.ComboBox cboCmbResources;
    }
}
