/*
 * Builds the form's controls (tabs of radar-type radio buttons, parameter grids, level and
 * frequency inputs, status panels) and attaches their event handlers.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Text;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime;
using Microsoft.Win32;
using System.Security.AccessControl;
using System.Security.Permissions;


namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The level spinner's decimal arrays set the sign bit, so it ranges from -100 to 0 with a
        /// default of -20; the frequency spinner runs from 5250 to 5725 with a default of 5550.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnFccType7 = new System.Windows.Forms.RadioButton();
            this.btnFccType3 = new System.Windows.Forms.RadioButton();
            this.btnFccType4 = new System.Windows.Forms.RadioButton();
            this.btnFccType1 = new System.Windows.Forms.RadioButton();
            this.btnFccType5 = new System.Windows.Forms.RadioButton();
            this.btnFccType2 = new System.Windows.Forms.RadioButton();
            this.btnFccType6 = new System.Windows.Forms.RadioButton();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.btnFcc905462_Type1 = new System.Windows.Forms.RadioButton();
            this.btnFcc905462_Type3 = new System.Windows.Forms.RadioButton();
            this.btnFcc905462_Type4 = new System.Windows.Forms.RadioButton();
            this.btnFcc905462_Type0 = new System.Windows.Forms.RadioButton();
            this.btnFcc905462_Type5 = new System.Windows.Forms.RadioButton();
            this.btnFcc905462_Type2 = new System.Windows.Forms.RadioButton();
            this.btnFcc905462_Type6 = new System.Windows.Forms.RadioButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnEtsi301Version151Type6v2 = new System.Windows.Forms.RadioButton();
            this.btnEtsi301Version151Type5v2 = new System.Windows.Forms.RadioButton();
            this.btnEtsi301Version151Type6 = new System.Windows.Forms.RadioButton();
            this.btnEtsi301Version151Type5 = new System.Windows.Forms.RadioButton();
            this.btnEtsi301Version151Type4 = new System.Windows.Forms.RadioButton();
            this.btnEtsi301Version151Type3 = new System.Windows.Forms.RadioButton();
            this.btnEtsi301Version151Type2 = new System.Windows.Forms.RadioButton();
            this.btnEtsi301Version151Type1 = new System.Windows.Forms.RadioButton();
            this.btnEtsi301Version151Reference = new System.Windows.Forms.RadioButton();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btnEtsi301Version161Type6v2 = new System.Windows.Forms.RadioButton();
            this.btnEtsi301Version161Type5v2 = new System.Windows.Forms.RadioButton();
            this.btnEtsi301Version161Type6 = new System.Windows.Forms.RadioButton();
            this.btnEtsi301Version161Type5 = new System.Windows.Forms.RadioButton();
            this.btnEtsi301Version161Type4 = new System.Windows.Forms.RadioButton();
            this.btnEtsi301Version161Type3 = new System.Windows.Forms.RadioButton();
            this.btnEtsi301Version161Type2 = new System.Windows.Forms.RadioButton();
            this.btnEtsi301Version161Type1 = new System.Windows.Forms.RadioButton();
            this.btnEtsi301Version161Reference = new System.Windows.Forms.RadioButton();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnEtsi302RadarHopChirp2 = new System.Windows.Forms.RadioButton();
            this.btnEtsi302RadarHopper1 = new System.Windows.Forms.RadioButton();
            this.btnEtsi302Type6 = new System.Windows.Forms.RadioButton();
            this.btnEtsi302Type5 = new System.Windows.Forms.RadioButton();
            this.btnEtsi302Type4 = new System.Windows.Forms.RadioButton();
            this.btnEtsi302Type3 = new System.Windows.Forms.RadioButton();
            this.btnEtsi302Type2 = new System.Windows.Forms.RadioButton();
            this.btnEtsi302Type1 = new System.Windows.Forms.RadioButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnJapanW53Type2 = new System.Windows.Forms.RadioButton();
            this.btnJapanW53Type1 = new System.Windows.Forms.RadioButton();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnJapanW56TypeHopping = new System.Windows.Forms.RadioButton();
            this.btnJapanW56TypeChirp = new System.Windows.Forms.RadioButton();
            this.btnJapanW56Type6 = new System.Windows.Forms.RadioButton();
            this.btnJapanW56Type5 = new System.Windows.Forms.RadioButton();
            this.btnJapanW56Type4 = new System.Windows.Forms.RadioButton();
            this.btnJapanW56Type3 = new System.Windows.Forms.RadioButton();
            this.btnJapanW56Type2 = new System.Windows.Forms.RadioButton();
            this.btnJapanW56Type1 = new System.Windows.Forms.RadioButton();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.radioButton_KoreaType4 = new System.Windows.Forms.RadioButton();
            this.radioButton_KoreaType3 = new System.Windows.Forms.RadioButton();
            this.radioButton_KoreaType2 = new System.Windows.Forms.RadioButton();
            this.radioButton_KoreaType1 = new System.Windows.Forms.RadioButton();
            this.btnGenerateSelectedWaveform = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnGenerateTestSuite = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.txtGenerationStatus = new System.Windows.Forms.TextBox();
            this.lblGenerationStatus = new System.Windows.Forms.Label();
            this.txtWorkingDirectory = new System.Windows.Forms.TextBox();
            this.txtDfsFileName = new System.Windows.Forms.TextBox();
            this.lblDfsDirectory = new System.Windows.Forms.Label();
            this.lblDfsFileName = new System.Windows.Forms.Label();
            this.btn_Browse = new System.Windows.Forms.Button();
            this.groupBox_RadarControls = new System.Windows.Forms.GroupBox();
            this.panel_ETSI_Versions = new System.Windows.Forms.Panel();
            this.radioButton_V181 = new System.Windows.Forms.RadioButton();
            this.radioButton_V171 = new System.Windows.Forms.RadioButton();
            this.radioButton_V161 = new System.Windows.Forms.RadioButton();
            this.panel_PPS = new System.Windows.Forms.Panel();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.Column_PPS1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_PPS2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_PPS3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_NOMB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column_RadarType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_PulseWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_PRI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_PRF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_NoPulses = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_SeqLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ChirpWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_ReqFreqReqLevel = new System.Windows.Forms.Panel();
            this.panel_ReqLevel = new System.Windows.Forms.Panel();
            this.lblRequiredLevel = new System.Windows.Forms.Label();
            this.lblDbm = new System.Windows.Forms.Label();
            this.numUpDown_RequiredLevel = new System.Windows.Forms.NumericUpDown();
            this.panel_ReqFreq = new System.Windows.Forms.Panel();
            this.lblRequiredFrequency = new System.Windows.Forms.Label();
            this.lblMHz = new System.Windows.Forms.Label();
            this.numUpDown_RequiredFreq = new System.Windows.Forms.NumericUpDown();
            this.panel_Options = new System.Windows.Forms.Panel();
            this.panel_Status = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.textBox_GenStatusBulk = new System.Windows.Forms.TextBox();
            this.panel_GenerationStatusBulk = new System.Windows.Forms.Panel();
            this.label_Progress = new System.Windows.Forms.Label();
            this.progressBar_GenStatusBulk = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox_RadarControls.SuspendLayout();
            this.panel_ETSI_Versions.SuspendLayout();
            this.panel_PPS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel_ReqFreqReqLevel.SuspendLayout();
            this.panel_ReqLevel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_RequiredLevel)).BeginInit();
            this.panel_ReqFreq.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_RequiredFreq)).BeginInit();
            this.panel_Options.SuspendLayout();
            this.panel_Status.SuspendLayout();
            this.panel_GenerationStatusBulk.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage8);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Controls.Add(this.tabPage7);
            this.tabControl.Controls.Add(this.tabPage5);
            this.tabControl.Controls.Add(this.tabPage3);
            this.tabControl.Controls.Add(this.tabPage4);
            this.tabControl.Controls.Add(this.tabPage6);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.helpProvider1.SetShowHelp(this.tabControl, ((bool)(resources.GetObject("tabControl.ShowHelp"))));
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            this.tabControl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl_Selecting);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnFccType7);
            this.groupBox1.Controls.Add(this.btnFccType3);
            this.groupBox1.Controls.Add(this.btnFccType4);
            this.groupBox1.Controls.Add(this.btnFccType1);
            this.groupBox1.Controls.Add(this.btnFccType5);
            this.groupBox1.Controls.Add(this.btnFccType2);
            this.groupBox1.Controls.Add(this.btnFccType6);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // btnFccType7
            // 
            resources.ApplyResources(this.btnFccType7, "btnFccType7");
            this.btnFccType7.Name = "btnFccType7";
            this.btnFccType7.TabStop = true;
            this.btnFccType7.UseVisualStyleBackColor = true;
            this.btnFccType7.CheckedChanged += new System.EventHandler(this.btnFccType7_CheckedChanged);
            // 
            // btnFccType3
            // 
            resources.ApplyResources(this.btnFccType3, "btnFccType3");
            this.btnFccType3.Name = "btnFccType3";
            this.btnFccType3.TabStop = true;
            this.btnFccType3.UseVisualStyleBackColor = true;
            this.btnFccType3.CheckedChanged += new System.EventHandler(this.btnFccType3_CheckedChanged);
            // 
            // btnFccType4
            // 
            resources.ApplyResources(this.btnFccType4, "btnFccType4");
            this.btnFccType4.Name = "btnFccType4";
            this.btnFccType4.TabStop = true;
            this.btnFccType4.UseVisualStyleBackColor = true;
            this.btnFccType4.CheckedChanged += new System.EventHandler(this.btnFccType4_CheckedChanged);
            // 
            // btnFccType1
            // 
            resources.ApplyResources(this.btnFccType1, "btnFccType1");
            this.btnFccType1.Name = "btnFccType1";
            this.btnFccType1.TabStop = true;
            this.btnFccType1.UseVisualStyleBackColor = true;
            this.btnFccType1.CheckedChanged += new System.EventHandler(this.btnFccType1_CheckedChanged);
            // 
            // btnFccType5
            // 
            resources.ApplyResources(this.btnFccType5, "btnFccType5");
            this.btnFccType5.Name = "btnFccType5";
            this.btnFccType5.TabStop = true;
            this.btnFccType5.UseVisualStyleBackColor = true;
            this.btnFccType5.CheckedChanged += new System.EventHandler(this.btnFccType5_CheckedChanged);
            // 
            // btnFccType2
            // 
            resources.ApplyResources(this.btnFccType2, "btnFccType2");
            this.btnFccType2.Name = "btnFccType2";
            this.btnFccType2.TabStop = true;
            this.btnFccType2.UseVisualStyleBackColor = true;
            this.btnFccType2.CheckedChanged += new System.EventHandler(this.btnFccType2_CheckedChanged);
            // 
            // btnFccType6
            // 
            resources.ApplyResources(this.btnFccType6, "btnFccType6");
            this.btnFccType6.Name = "btnFccType6";
            this.btnFccType6.TabStop = true;
            this.btnFccType6.UseVisualStyleBackColor = true;
            this.btnFccType6.CheckedChanged += new System.EventHandler(this.btnFccType6_CheckedChanged);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.groupBox8);
            resources.ApplyResources(this.tabPage8, "tabPage8");
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.btnFcc905462_Type1);
            this.groupBox8.Controls.Add(this.btnFcc905462_Type3);
            this.groupBox8.Controls.Add(this.btnFcc905462_Type4);
            this.groupBox8.Controls.Add(this.btnFcc905462_Type0);
            this.groupBox8.Controls.Add(this.btnFcc905462_Type5);
            this.groupBox8.Controls.Add(this.btnFcc905462_Type2);
            this.groupBox8.Controls.Add(this.btnFcc905462_Type6);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.helpProvider1.SetShowHelp(this.groupBox8, ((bool)(resources.GetObject("groupBox8.ShowHelp"))));
            this.groupBox8.TabStop = false;
            // 
            // btnFcc905462_Type1
            // 
            resources.ApplyResources(this.btnFcc905462_Type1, "btnFcc905462_Type1");
            this.btnFcc905462_Type1.Name = "btnFcc905462_Type1";
            this.helpProvider1.SetShowHelp(this.btnFcc905462_Type1, ((bool)(resources.GetObject("btnFcc905462_Type1.ShowHelp"))));
            this.btnFcc905462_Type1.TabStop = true;
            this.btnFcc905462_Type1.UseVisualStyleBackColor = true;
            this.btnFcc905462_Type1.CheckedChanged += new System.EventHandler(this.btnFcc905462_Type1_CheckedChanged);
            // 
            // btnFcc905462_Type3
            // 
            resources.ApplyResources(this.btnFcc905462_Type3, "btnFcc905462_Type3");
            this.btnFcc905462_Type3.Name = "btnFcc905462_Type3";
            this.helpProvider1.SetShowHelp(this.btnFcc905462_Type3, ((bool)(resources.GetObject("btnFcc905462_Type3.ShowHelp"))));
            this.btnFcc905462_Type3.TabStop = true;
            this.btnFcc905462_Type3.UseVisualStyleBackColor = true;
            this.btnFcc905462_Type3.CheckedChanged += new System.EventHandler(this.btnFcc905462_Type3_CheckedChanged);
            // 
            // btnFcc905462_Type4
            // 
            resources.ApplyResources(this.btnFcc905462_Type4, "btnFcc905462_Type4");
            this.btnFcc905462_Type4.Name = "btnFcc905462_Type4";
            this.helpProvider1.SetShowHelp(this.btnFcc905462_Type4, ((bool)(resources.GetObject("btnFcc905462_Type4.ShowHelp"))));
            this.btnFcc905462_Type4.TabStop = true;
            this.btnFcc905462_Type4.UseVisualStyleBackColor = true;
            this.btnFcc905462_Type4.CheckedChanged += new System.EventHandler(this.btnFcc905462_Type4_CheckedChanged);
            // 
            // btnFcc905462_Type0
            // 
            resources.ApplyResources(this.btnFcc905462_Type0, "btnFcc905462_Type0");
            this.btnFcc905462_Type0.Name = "btnFcc905462_Type0";
            this.helpProvider1.SetShowHelp(this.btnFcc905462_Type0, ((bool)(resources.GetObject("btnFcc905462_Type0.ShowHelp"))));
            this.btnFcc905462_Type0.TabStop = true;
            this.btnFcc905462_Type0.UseVisualStyleBackColor = true;
            this.btnFcc905462_Type0.CheckedChanged += new System.EventHandler(this.btnFcc905462_Type0_CheckedChanged);
            // 
            // btnFcc905462_Type5
            // 
            resources.ApplyResources(this.btnFcc905462_Type5, "btnFcc905462_Type5");
            this.btnFcc905462_Type5.Name = "btnFcc905462_Type5";
            this.helpProvider1.SetShowHelp(this.btnFcc905462_Type5, ((bool)(resources.GetObject("btnFcc905462_Type5.ShowHelp"))));
            this.btnFcc905462_Type5.TabStop = true;
            this.btnFcc905462_Type5.UseVisualStyleBackColor = true;
            this.btnFcc905462_Type5.CheckedChanged += new System.EventHandler(this.btnFcc905462_Type5_CheckedChanged);
            // 
            // btnFcc905462_Type2
            // 
            resources.ApplyResources(this.btnFcc905462_Type2, "btnFcc905462_Type2");
            this.btnFcc905462_Type2.Name = "btnFcc905462_Type2";
            this.helpProvider1.SetShowHelp(this.btnFcc905462_Type2, ((bool)(resources.GetObject("btnFcc905462_Type2.ShowHelp"))));
            this.btnFcc905462_Type2.TabStop = true;
            this.btnFcc905462_Type2.UseVisualStyleBackColor = true;
            this.btnFcc905462_Type2.CheckedChanged += new System.EventHandler(this.btnFcc905462_Type2_CheckedChanged);
            // 
            // btnFcc905462_Type6
            // 
            resources.ApplyResources(this.btnFcc905462_Type6, "btnFcc905462_Type6");
            this.btnFcc905462_Type6.Name = "btnFcc905462_Type6";
            this.helpProvider1.SetShowHelp(this.btnFcc905462_Type6, ((bool)(resources.GetObject("btnFcc905462_Type6.ShowHelp"))));
            this.btnFcc905462_Type6.TabStop = true;
            this.btnFcc905462_Type6.UseVisualStyleBackColor = true;
            this.btnFcc905462_Type6.CheckedChanged += new System.EventHandler(this.btnFcc905462_Type6_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox2);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnEtsi301Version151Type6v2);
            this.groupBox2.Controls.Add(this.btnEtsi301Version151Type5v2);
            this.groupBox2.Controls.Add(this.btnEtsi301Version151Type6);
            this.groupBox2.Controls.Add(this.btnEtsi301Version151Type5);
            this.groupBox2.Controls.Add(this.btnEtsi301Version151Type4);
            this.groupBox2.Controls.Add(this.btnEtsi301Version151Type3);
            this.groupBox2.Controls.Add(this.btnEtsi301Version151Type2);
            this.groupBox2.Controls.Add(this.btnEtsi301Version151Type1);
            this.groupBox2.Controls.Add(this.btnEtsi301Version151Reference);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // btnEtsi301Version151Type6v2
            // 
            resources.ApplyResources(this.btnEtsi301Version151Type6v2, "btnEtsi301Version151Type6v2");
            this.btnEtsi301Version151Type6v2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.helpProvider1.SetHelpString(this.btnEtsi301Version151Type6v2, resources.GetString("btnEtsi301Version151Type6v2.HelpString"));
            this.btnEtsi301Version151Type6v2.Name = "btnEtsi301Version151Type6v2";
            this.helpProvider1.SetShowHelp(this.btnEtsi301Version151Type6v2, ((bool)(resources.GetObject("btnEtsi301Version151Type6v2.ShowHelp"))));
            this.btnEtsi301Version151Type6v2.TabStop = true;
            this.btnEtsi301Version151Type6v2.UseVisualStyleBackColor = true;
            this.btnEtsi301Version151Type6v2.CheckedChanged += new System.EventHandler(this.btnEtsi301Version151Type6v2_CheckedChanged);
            // 
            // btnEtsi301Version151Type5v2
            // 
            resources.ApplyResources(this.btnEtsi301Version151Type5v2, "btnEtsi301Version151Type5v2");
            this.btnEtsi301Version151Type5v2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.helpProvider1.SetHelpString(this.btnEtsi301Version151Type5v2, resources.GetString("btnEtsi301Version151Type5v2.HelpString"));
            this.btnEtsi301Version151Type5v2.Name = "btnEtsi301Version151Type5v2";
            this.helpProvider1.SetShowHelp(this.btnEtsi301Version151Type5v2, ((bool)(resources.GetObject("btnEtsi301Version151Type5v2.ShowHelp"))));
            this.btnEtsi301Version151Type5v2.TabStop = true;
            this.btnEtsi301Version151Type5v2.UseVisualStyleBackColor = true;
            this.btnEtsi301Version151Type5v2.CheckedChanged += new System.EventHandler(this.btnEtsi301Version151Type5v2_CheckedChanged);
            // 
            // btnEtsi301Version151Type6
            // 
            resources.ApplyResources(this.btnEtsi301Version151Type6, "btnEtsi301Version151Type6");
            this.btnEtsi301Version151Type6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.helpProvider1.SetHelpString(this.btnEtsi301Version151Type6, resources.GetString("btnEtsi301Version151Type6.HelpString"));
            this.btnEtsi301Version151Type6.Name = "btnEtsi301Version151Type6";
            this.helpProvider1.SetShowHelp(this.btnEtsi301Version151Type6, ((bool)(resources.GetObject("btnEtsi301Version151Type6.ShowHelp"))));
            this.btnEtsi301Version151Type6.TabStop = true;
            this.btnEtsi301Version151Type6.UseVisualStyleBackColor = true;
            this.btnEtsi301Version151Type6.CheckedChanged += new System.EventHandler(this.btnEtsi301Version151Type6_CheckedChanged_1);
            // 
            // btnEtsi301Version151Type5
            // 
            resources.ApplyResources(this.btnEtsi301Version151Type5, "btnEtsi301Version151Type5");
            this.btnEtsi301Version151Type5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.helpProvider1.SetHelpString(this.btnEtsi301Version151Type5, resources.GetString("btnEtsi301Version151Type5.HelpString"));
            this.btnEtsi301Version151Type5.Name = "btnEtsi301Version151Type5";
            this.helpProvider1.SetShowHelp(this.btnEtsi301Version151Type5, ((bool)(resources.GetObject("btnEtsi301Version151Type5.ShowHelp"))));
            this.btnEtsi301Version151Type5.TabStop = true;
            this.btnEtsi301Version151Type5.UseVisualStyleBackColor = true;
            this.btnEtsi301Version151Type5.CheckedChanged += new System.EventHandler(this.btnEtsi301Version151Type5_CheckedChanged_1);
            // 
            // btnEtsi301Version151Type4
            // 
            resources.ApplyResources(this.btnEtsi301Version151Type4, "btnEtsi301Version151Type4");
            this.btnEtsi301Version151Type4.Name = "btnEtsi301Version151Type4";
            this.btnEtsi301Version151Type4.TabStop = true;
            this.btnEtsi301Version151Type4.UseVisualStyleBackColor = true;
            this.btnEtsi301Version151Type4.CheckedChanged += new System.EventHandler(this.btnEtsi301Version151Type4_CheckedChanged_1);
            // 
            // btnEtsi301Version151Type3
            // 
            resources.ApplyResources(this.btnEtsi301Version151Type3, "btnEtsi301Version151Type3");
            this.btnEtsi301Version151Type3.Name = "btnEtsi301Version151Type3";
            this.btnEtsi301Version151Type3.TabStop = true;
            this.btnEtsi301Version151Type3.UseVisualStyleBackColor = true;
            this.btnEtsi301Version151Type3.CheckedChanged += new System.EventHandler(this.btnEtsi301Version151Type3_CheckedChanged_1);
            // 
            // btnEtsi301Version151Type2
            // 
            resources.ApplyResources(this.btnEtsi301Version151Type2, "btnEtsi301Version151Type2");
            this.btnEtsi301Version151Type2.Name = "btnEtsi301Version151Type2";
            this.btnEtsi301Version151Type2.TabStop = true;
            this.btnEtsi301Version151Type2.UseVisualStyleBackColor = true;
            this.btnEtsi301Version151Type2.CheckedChanged += new System.EventHandler(this.btnEtsi301Version151Type2_CheckedChanged_1);
            // 
            // btnEtsi301Version151Type1
            // 
            resources.ApplyResources(this.btnEtsi301Version151Type1, "btnEtsi301Version151Type1");
            this.btnEtsi301Version151Type1.Name = "btnEtsi301Version151Type1";
            this.btnEtsi301Version151Type1.TabStop = true;
            this.btnEtsi301Version151Type1.UseVisualStyleBackColor = true;
            this.btnEtsi301Version151Type1.CheckedChanged += new System.EventHandler(this.btnEtsi301Version151Type1_CheckedChanged_1);
            // 
            // btnEtsi301Version151Reference
            // 
            resources.ApplyResources(this.btnEtsi301Version151Reference, "btnEtsi301Version151Reference");
            this.btnEtsi301Version151Reference.Name = "btnEtsi301Version151Reference";
            this.btnEtsi301Version151Reference.TabStop = true;
            this.btnEtsi301Version151Reference.UseVisualStyleBackColor = true;
            this.btnEtsi301Version151Reference.CheckedChanged += new System.EventHandler(this.btnEtsi301Version151Reference_CheckedChanged_1);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.groupBox7);
            resources.ApplyResources(this.tabPage7, "tabPage7");
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btnEtsi301Version161Type6v2);
            this.groupBox7.Controls.Add(this.btnEtsi301Version161Type5v2);
            this.groupBox7.Controls.Add(this.btnEtsi301Version161Type6);
            this.groupBox7.Controls.Add(this.btnEtsi301Version161Type5);
            this.groupBox7.Controls.Add(this.btnEtsi301Version161Type4);
            this.groupBox7.Controls.Add(this.btnEtsi301Version161Type3);
            this.groupBox7.Controls.Add(this.btnEtsi301Version161Type2);
            this.groupBox7.Controls.Add(this.btnEtsi301Version161Type1);
            this.groupBox7.Controls.Add(this.btnEtsi301Version161Reference);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // btnEtsi301Version161Type6v2
            // 
            resources.ApplyResources(this.btnEtsi301Version161Type6v2, "btnEtsi301Version161Type6v2");
            this.btnEtsi301Version161Type6v2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.helpProvider1.SetHelpString(this.btnEtsi301Version161Type6v2, resources.GetString("btnEtsi301Version161Type6v2.HelpString"));
            this.btnEtsi301Version161Type6v2.Name = "btnEtsi301Version161Type6v2";
            this.helpProvider1.SetShowHelp(this.btnEtsi301Version161Type6v2, ((bool)(resources.GetObject("btnEtsi301Version161Type6v2.ShowHelp"))));
            this.btnEtsi301Version161Type6v2.TabStop = true;
            this.btnEtsi301Version161Type6v2.UseVisualStyleBackColor = true;
            this.btnEtsi301Version161Type6v2.CheckedChanged += new System.EventHandler(this.btnEtsi301Version161Type6v2_CheckedChanged);
            // 
            // btnEtsi301Version161Type5v2
            // 
            resources.ApplyResources(this.btnEtsi301Version161Type5v2, "btnEtsi301Version161Type5v2");
            this.btnEtsi301Version161Type5v2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.helpProvider1.SetHelpString(this.btnEtsi301Version161Type5v2, resources.GetString("btnEtsi301Version161Type5v2.HelpString"));
            this.btnEtsi301Version161Type5v2.Name = "btnEtsi301Version161Type5v2";
            this.helpProvider1.SetShowHelp(this.btnEtsi301Version161Type5v2, ((bool)(resources.GetObject("btnEtsi301Version161Type5v2.ShowHelp"))));
            this.btnEtsi301Version161Type5v2.TabStop = true;
            this.btnEtsi301Version161Type5v2.UseVisualStyleBackColor = true;
            this.btnEtsi301Version161Type5v2.CheckedChanged += new System.EventHandler(this.btnEtsi301Version161Type5v2_CheckedChanged);
            // 
            // btnEtsi301Version161Type6
            // 
            resources.ApplyResources(this.btnEtsi301Version161Type6, "btnEtsi301Version161Type6");
            this.btnEtsi301Version161Type6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.helpProvider1.SetHelpString(this.btnEtsi301Version161Type6, resources.GetString("btnEtsi301Version161Type6.HelpString"));
            this.btnEtsi301Version161Type6.Name = "btnEtsi301Version161Type6";
            this.helpProvider1.SetShowHelp(this.btnEtsi301Version161Type6, ((bool)(resources.GetObject("btnEtsi301Version161Type6.ShowHelp"))));
            this.btnEtsi301Version161Type6.TabStop = true;
            this.btnEtsi301Version161Type6.UseVisualStyleBackColor = true;
            this.btnEtsi301Version161Type6.CheckedChanged += new System.EventHandler(this.btnEtsi301Version161Type6_CheckedChanged);
            // 
            // btnEtsi301Version161Type5
            // 
            resources.ApplyResources(this.btnEtsi301Version161Type5, "btnEtsi301Version161Type5");
            this.btnEtsi301Version161Type5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.helpProvider1.SetHelpString(this.btnEtsi301Version161Type5, resources.GetString("btnEtsi301Version161Type5.HelpString"));
            this.btnEtsi301Version161Type5.Name = "btnEtsi301Version161Type5";
            this.helpProvider1.SetShowHelp(this.btnEtsi301Version161Type5, ((bool)(resources.GetObject("btnEtsi301Version161Type5.ShowHelp"))));
            this.btnEtsi301Version161Type5.TabStop = true;
            this.btnEtsi301Version161Type5.UseVisualStyleBackColor = true;
            this.btnEtsi301Version161Type5.CheckedChanged += new System.EventHandler(this.btnEtsi301Version161Type5_CheckedChanged);
            // 
            // btnEtsi301Version161Type4
            // 
            resources.ApplyResources(this.btnEtsi301Version161Type4, "btnEtsi301Version161Type4");
            this.btnEtsi301Version161Type4.Name = "btnEtsi301Version161Type4";
            this.btnEtsi301Version161Type4.TabStop = true;
            this.btnEtsi301Version161Type4.UseVisualStyleBackColor = true;
            this.btnEtsi301Version161Type4.CheckedChanged += new System.EventHandler(this.btnEtsi301Version161Type4_CheckedChanged);
            // 
            // btnEtsi301Version161Type3
            // 
            resources.ApplyResources(this.btnEtsi301Version161Type3, "btnEtsi301Version161Type3");
            this.btnEtsi301Version161Type3.Name = "btnEtsi301Version161Type3";
            this.btnEtsi301Version161Type3.TabStop = true;
            this.btnEtsi301Version161Type3.UseVisualStyleBackColor = true;
            this.btnEtsi301Version161Type3.CheckedChanged += new System.EventHandler(this.btnEtsi301Version161Type3_CheckedChanged);
            // 
            // btnEtsi301Version161Type2
            // 
            resources.ApplyResources(this.btnEtsi301Version161Type2, "btnEtsi301Version161Type2");
            this.btnEtsi301Version161Type2.Name = "btnEtsi301Version161Type2";
            this.btnEtsi301Version161Type2.TabStop = true;
            this.btnEtsi301Version161Type2.UseVisualStyleBackColor = true;
            this.btnEtsi301Version161Type2.CheckedChanged += new System.EventHandler(this.btnEtsi301Version161Type2_CheckedChanged);
            // 
            // btnEtsi301Version161Type1
            // 
            resources.ApplyResources(this.btnEtsi301Version161Type1, "btnEtsi301Version161Type1");
            this.btnEtsi301Version161Type1.Name = "btnEtsi301Version161Type1";
            this.btnEtsi301Version161Type1.TabStop = true;
            this.btnEtsi301Version161Type1.UseVisualStyleBackColor = true;
            this.btnEtsi301Version161Type1.CheckedChanged += new System.EventHandler(this.btnEtsi301Version161Type1_CheckedChanged);
            // 
            // btnEtsi301Version161Reference
            // 
            resources.ApplyResources(this.btnEtsi301Version161Reference, "btnEtsi301Version161Reference");
            this.btnEtsi301Version161Reference.Name = "btnEtsi301Version161Reference";
            this.btnEtsi301Version161Reference.TabStop = true;
            this.btnEtsi301Version161Reference.UseVisualStyleBackColor = true;
            this.btnEtsi301Version161Reference.CheckedChanged += new System.EventHandler(this.btnEtsi301Version161Reference_CheckedChanged);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox5);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnEtsi302RadarHopChirp2);
            this.groupBox5.Controls.Add(this.btnEtsi302RadarHopper1);
            this.groupBox5.Controls.Add(this.btnEtsi302Type6);
            this.groupBox5.Controls.Add(this.btnEtsi302Type5);
            this.groupBox5.Controls.Add(this.btnEtsi302Type4);
            this.groupBox5.Controls.Add(this.btnEtsi302Type3);
            this.groupBox5.Controls.Add(this.btnEtsi302Type2);
            this.groupBox5.Controls.Add(this.btnEtsi302Type1);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // btnEtsi302RadarHopChirp2
            // 
            resources.ApplyResources(this.btnEtsi302RadarHopChirp2, "btnEtsi302RadarHopChirp2");
            this.btnEtsi302RadarHopChirp2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnEtsi302RadarHopChirp2.Name = "btnEtsi302RadarHopChirp2";
            this.btnEtsi302RadarHopChirp2.TabStop = true;
            this.btnEtsi302RadarHopChirp2.UseVisualStyleBackColor = true;
            this.btnEtsi302RadarHopChirp2.CheckedChanged += new System.EventHandler(this.btnEtsi302RadarChirp2_CheckedChanged);
            // 
            // btnEtsi302RadarHopper1
            // 
            resources.ApplyResources(this.btnEtsi302RadarHopper1, "btnEtsi302RadarHopper1");
            this.btnEtsi302RadarHopper1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnEtsi302RadarHopper1.Name = "btnEtsi302RadarHopper1";
            this.btnEtsi302RadarHopper1.TabStop = true;
            this.btnEtsi302RadarHopper1.UseVisualStyleBackColor = true;
            this.btnEtsi302RadarHopper1.CheckedChanged += new System.EventHandler(this.btnEtsi302RadarChirp1_CheckedChanged);
            // 
            // btnEtsi302Type6
            // 
            resources.ApplyResources(this.btnEtsi302Type6, "btnEtsi302Type6");
            this.btnEtsi302Type6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnEtsi302Type6.Name = "btnEtsi302Type6";
            this.btnEtsi302Type6.TabStop = true;
            this.btnEtsi302Type6.UseVisualStyleBackColor = true;
            this.btnEtsi302Type6.CheckedChanged += new System.EventHandler(this.btnEtsi302Type6_CheckedChanged);
            // 
            // btnEtsi302Type5
            // 
            resources.ApplyResources(this.btnEtsi302Type5, "btnEtsi302Type5");
            this.btnEtsi302Type5.Name = "btnEtsi302Type5";
            this.btnEtsi302Type5.TabStop = true;
            this.btnEtsi302Type5.UseVisualStyleBackColor = true;
            this.btnEtsi302Type5.CheckedChanged += new System.EventHandler(this.btnEtsi302Type5_CheckedChanged);
            // 
            // btnEtsi302Type4
            // 
            resources.ApplyResources(this.btnEtsi302Type4, "btnEtsi302Type4");
            this.btnEtsi302Type4.Name = "btnEtsi302Type4";
            this.btnEtsi302Type4.TabStop = true;
            this.btnEtsi302Type4.UseVisualStyleBackColor = true;
            this.btnEtsi302Type4.CheckedChanged += new System.EventHandler(this.btnEtsi302Type4_CheckedChanged);
            // 
            // btnEtsi302Type3
            // 
            resources.ApplyResources(this.btnEtsi302Type3, "btnEtsi302Type3");
            this.btnEtsi302Type3.Name = "btnEtsi302Type3";
            this.btnEtsi302Type3.TabStop = true;
            this.btnEtsi302Type3.UseVisualStyleBackColor = true;
            this.btnEtsi302Type3.CheckedChanged += new System.EventHandler(this.btnEtsi302Type3_CheckedChanged);
            // 
            // btnEtsi302Type2
            // 
            resources.ApplyResources(this.btnEtsi302Type2, "btnEtsi302Type2");
            this.btnEtsi302Type2.Name = "btnEtsi302Type2";
            this.btnEtsi302Type2.TabStop = true;
            this.btnEtsi302Type2.UseVisualStyleBackColor = true;
            this.btnEtsi302Type2.CheckedChanged += new System.EventHandler(this.btnEtsi302Type2_CheckedChanged);
            // 
            // btnEtsi302Type1
            // 
            resources.ApplyResources(this.btnEtsi302Type1, "btnEtsi302Type1");
            this.btnEtsi302Type1.Name = "btnEtsi302Type1";
            this.btnEtsi302Type1.TabStop = true;
            this.btnEtsi302Type1.UseVisualStyleBackColor = true;
            this.btnEtsi302Type1.CheckedChanged += new System.EventHandler(this.btnEtsi302Type1_CheckedChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox3);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnJapanW53Type2);
            this.groupBox3.Controls.Add(this.btnJapanW53Type1);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // btnJapanW53Type2
            // 
            resources.ApplyResources(this.btnJapanW53Type2, "btnJapanW53Type2");
            this.btnJapanW53Type2.Name = "btnJapanW53Type2";
            this.btnJapanW53Type2.TabStop = true;
            this.btnJapanW53Type2.UseVisualStyleBackColor = true;
            this.btnJapanW53Type2.CheckedChanged += new System.EventHandler(this.btnJapanW53Type2_CheckedChanged);
            // 
            // btnJapanW53Type1
            // 
            resources.ApplyResources(this.btnJapanW53Type1, "btnJapanW53Type1");
            this.btnJapanW53Type1.Name = "btnJapanW53Type1";
            this.btnJapanW53Type1.TabStop = true;
            this.btnJapanW53Type1.UseVisualStyleBackColor = true;
            this.btnJapanW53Type1.CheckedChanged += new System.EventHandler(this.btnJapanW53Type1_CheckedChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox4);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnJapanW56TypeHopping);
            this.groupBox4.Controls.Add(this.btnJapanW56TypeChirp);
            this.groupBox4.Controls.Add(this.btnJapanW56Type6);
            this.groupBox4.Controls.Add(this.btnJapanW56Type5);
            this.groupBox4.Controls.Add(this.btnJapanW56Type4);
            this.groupBox4.Controls.Add(this.btnJapanW56Type3);
            this.groupBox4.Controls.Add(this.btnJapanW56Type2);
            this.groupBox4.Controls.Add(this.btnJapanW56Type1);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // btnJapanW56TypeHopping
            // 
            resources.ApplyResources(this.btnJapanW56TypeHopping, "btnJapanW56TypeHopping");
            this.btnJapanW56TypeHopping.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnJapanW56TypeHopping.Name = "btnJapanW56TypeHopping";
            this.btnJapanW56TypeHopping.TabStop = true;
            this.btnJapanW56TypeHopping.UseVisualStyleBackColor = true;
            this.btnJapanW56TypeHopping.CheckedChanged += new System.EventHandler(this.btnJapanW56TypeHopping_CheckedChanged);
            // 
            // btnJapanW56TypeChirp
            // 
            resources.ApplyResources(this.btnJapanW56TypeChirp, "btnJapanW56TypeChirp");
            this.btnJapanW56TypeChirp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnJapanW56TypeChirp.Name = "btnJapanW56TypeChirp";
            this.btnJapanW56TypeChirp.TabStop = true;
            this.btnJapanW56TypeChirp.UseVisualStyleBackColor = true;
            this.btnJapanW56TypeChirp.CheckedChanged += new System.EventHandler(this.btnJapanW56TypeChirp_CheckedChanged);
            // 
            // btnJapanW56Type6
            // 
            resources.ApplyResources(this.btnJapanW56Type6, "btnJapanW56Type6");
            this.btnJapanW56Type6.Name = "btnJapanW56Type6";
            this.btnJapanW56Type6.TabStop = true;
            this.btnJapanW56Type6.UseVisualStyleBackColor = true;
            this.btnJapanW56Type6.CheckedChanged += new System.EventHandler(this.btnJapanW56Type6_CheckedChanged);
            // 
            // btnJapanW56Type5
            // 
            resources.ApplyResources(this.btnJapanW56Type5, "btnJapanW56Type5");
            this.btnJapanW56Type5.Name = "btnJapanW56Type5";
            this.btnJapanW56Type5.TabStop = true;
            this.btnJapanW56Type5.UseVisualStyleBackColor = true;
            this.btnJapanW56Type5.CheckedChanged += new System.EventHandler(this.btnJapanW56Type5_CheckedChanged);
            // 
            // btnJapanW56Type4
            // 
            resources.ApplyResources(this.btnJapanW56Type4, "btnJapanW56Type4");
            this.btnJapanW56Type4.Name = "btnJapanW56Type4";
            this.btnJapanW56Type4.TabStop = true;
            this.btnJapanW56Type4.UseVisualStyleBackColor = true;
            this.btnJapanW56Type4.CheckedChanged += new System.EventHandler(this.btnJapanW56Type4_CheckedChanged);
            // 
            // btnJapanW56Type3
            // 
            resources.ApplyResources(this.btnJapanW56Type3, "btnJapanW56Type3");
            this.btnJapanW56Type3.Name = "btnJapanW56Type3";
            this.btnJapanW56Type3.TabStop = true;
            this.btnJapanW56Type3.UseVisualStyleBackColor = true;
            this.btnJapanW56Type3.CheckedChanged += new System.EventHandler(this.btnJapanW56Type3_CheckedChanged);
            // 
            // btnJapanW56Type2
            // 
            resources.ApplyResources(this.btnJapanW56Type2, "btnJapanW56Type2");
            this.btnJapanW56Type2.Name = "btnJapanW56Type2";
            this.btnJapanW56Type2.TabStop = true;
            this.btnJapanW56Type2.UseVisualStyleBackColor = true;
            this.btnJapanW56Type2.CheckedChanged += new System.EventHandler(this.btnJapanW56Type2_CheckedChanged);
            // 
            // btnJapanW56Type1
            // 
            resources.ApplyResources(this.btnJapanW56Type1, "btnJapanW56Type1");
            this.btnJapanW56Type1.Name = "btnJapanW56Type1";
            this.btnJapanW56Type1.TabStop = true;
            this.btnJapanW56Type1.UseVisualStyleBackColor = true;
            this.btnJapanW56Type1.CheckedChanged += new System.EventHandler(this.btnJapanW56Type1_CheckedChanged);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox6);
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.radioButton_KoreaType4);
            this.groupBox6.Controls.Add(this.radioButton_KoreaType3);
            this.groupBox6.Controls.Add(this.radioButton_KoreaType2);
            this.groupBox6.Controls.Add(this.radioButton_KoreaType1);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.helpProvider1.SetShowHelp(this.groupBox6, ((bool)(resources.GetObject("groupBox6.ShowHelp"))));
            this.groupBox6.TabStop = false;
            // 
            // radioButton_KoreaType4
            // 
            resources.ApplyResources(this.radioButton_KoreaType4, "radioButton_KoreaType4");
            this.radioButton_KoreaType4.Name = "radioButton_KoreaType4";
            this.helpProvider1.SetShowHelp(this.radioButton_KoreaType4, ((bool)(resources.GetObject("radioButton_KoreaType4.ShowHelp"))));
            this.radioButton_KoreaType4.TabStop = true;
            this.radioButton_KoreaType4.UseVisualStyleBackColor = true;
            this.radioButton_KoreaType4.CheckedChanged += new System.EventHandler(this.radioButton_KoreaType4_CheckedChanged);
            // 
            // radioButton_KoreaType3
            // 
            resources.ApplyResources(this.radioButton_KoreaType3, "radioButton_KoreaType3");
            this.radioButton_KoreaType3.Name = "radioButton_KoreaType3";
            this.helpProvider1.SetShowHelp(this.radioButton_KoreaType3, ((bool)(resources.GetObject("radioButton_KoreaType3.ShowHelp"))));
            this.radioButton_KoreaType3.TabStop = true;
            this.radioButton_KoreaType3.UseVisualStyleBackColor = true;
            this.radioButton_KoreaType3.CheckedChanged += new System.EventHandler(this.radioButton_KoreaType3_CheckedChanged);
            // 
            // radioButton_KoreaType2
            // 
            resources.ApplyResources(this.radioButton_KoreaType2, "radioButton_KoreaType2");
            this.radioButton_KoreaType2.Name = "radioButton_KoreaType2";
            this.helpProvider1.SetShowHelp(this.radioButton_KoreaType2, ((bool)(resources.GetObject("radioButton_KoreaType2.ShowHelp"))));
            this.radioButton_KoreaType2.TabStop = true;
            this.radioButton_KoreaType2.UseVisualStyleBackColor = true;
            this.radioButton_KoreaType2.CheckedChanged += new System.EventHandler(this.radioButton_KoreaType2_CheckedChanged);
            // 
            // radioButton_KoreaType1
            // 
            resources.ApplyResources(this.radioButton_KoreaType1, "radioButton_KoreaType1");
            this.radioButton_KoreaType1.Name = "radioButton_KoreaType1";
            this.helpProvider1.SetShowHelp(this.radioButton_KoreaType1, ((bool)(resources.GetObject("radioButton_KoreaType1.ShowHelp"))));
            this.radioButton_KoreaType1.TabStop = true;
            this.radioButton_KoreaType1.UseVisualStyleBackColor = true;
            this.radioButton_KoreaType1.CheckedChanged += new System.EventHandler(this.radioButton_KoreaType1_CheckedChanged);
            // 
            // btnGenerateSelectedWaveform
            // 
            resources.ApplyResources(this.btnGenerateSelectedWaveform, "btnGenerateSelectedWaveform");
            this.btnGenerateSelectedWaveform.Name = "btnGenerateSelectedWaveform";
            this.btnGenerateSelectedWaveform.UseVisualStyleBackColor = true;
            this.btnGenerateSelectedWaveform.Click += new System.EventHandler(this.btnGenerateSelectedWaveform_Click);
            // 
            // btnExit
            // 
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.Name = "btnExit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnGenerateTestSuite
            // 
            resources.ApplyResources(this.btnGenerateTestSuite, "btnGenerateTestSuite");
            this.btnGenerateTestSuite.Name = "btnGenerateTestSuite";
            this.btnGenerateTestSuite.UseVisualStyleBackColor = true;
            this.btnGenerateTestSuite.Click += new System.EventHandler(this.btnGenerateTestSuite_Click);
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            this.helpProvider1.SetShowHelp(this.progressBar1, ((bool)(resources.GetObject("progressBar1.ShowHelp"))));
            // 
            // txtGenerationStatus
            // 
            resources.ApplyResources(this.txtGenerationStatus, "txtGenerationStatus");
            this.txtGenerationStatus.Name = "txtGenerationStatus";
            // 
            // lblGenerationStatus
            // 
            resources.ApplyResources(this.lblGenerationStatus, "lblGenerationStatus");
            this.lblGenerationStatus.Name = "lblGenerationStatus";
            // 
            // txtWorkingDirectory
            // 
            resources.ApplyResources(this.txtWorkingDirectory, "txtWorkingDirectory");
            this.txtWorkingDirectory.Name = "txtWorkingDirectory";
            this.txtWorkingDirectory.ReadOnly = true;
            this.txtWorkingDirectory.TextChanged += new System.EventHandler(this.txtWorkingDirectory_TextChanged);
            // 
            // txtDfsFileName
            // 
            resources.ApplyResources(this.txtDfsFileName, "txtDfsFileName");
            this.txtDfsFileName.Name = "txtDfsFileName";
            this.txtDfsFileName.TextChanged += new System.EventHandler(this.txtDfsFileName_TextChanged);
            // 
            // lblDfsDirectory
            // 
            resources.ApplyResources(this.lblDfsDirectory, "lblDfsDirectory");
            this.lblDfsDirectory.Name = "lblDfsDirectory";
            // 
            // lblDfsFileName
            // 
            resources.ApplyResources(this.lblDfsFileName, "lblDfsFileName");
            this.lblDfsFileName.Name = "lblDfsFileName";
            // 
            // btn_Browse
            // 
            resources.ApplyResources(this.btn_Browse, "btn_Browse");
            this.btn_Browse.Name = "btn_Browse";
            this.btn_Browse.UseVisualStyleBackColor = true;
            this.btn_Browse.Click += new System.EventHandler(this.btn_Browse_Click);
            // 
            // groupBox_RadarControls
            // 
            this.groupBox_RadarControls.Controls.Add(this.panel_ETSI_Versions);
            this.groupBox_RadarControls.Controls.Add(this.panel_PPS);
            this.groupBox_RadarControls.Controls.Add(this.dataGridView1);
            this.groupBox_RadarControls.Controls.Add(this.panel_ReqFreqReqLevel);
            this.groupBox_RadarControls.Controls.Add(this.btnGenerateTestSuite);
            this.groupBox_RadarControls.Controls.Add(this.panel_Options);
            resources.ApplyResources(this.groupBox_RadarControls, "groupBox_RadarControls");
            this.groupBox_RadarControls.Name = "groupBox_RadarControls";
            this.groupBox_RadarControls.TabStop = false;
            // 
            // panel_ETSI_Versions
            // 
            this.panel_ETSI_Versions.Controls.Add(this.radioButton_V181);
            this.panel_ETSI_Versions.Controls.Add(this.radioButton_V171);
            this.panel_ETSI_Versions.Controls.Add(this.radioButton_V161);
            resources.ApplyResources(this.panel_ETSI_Versions, "panel_ETSI_Versions");
            this.panel_ETSI_Versions.Name = "panel_ETSI_Versions";
            this.helpProvider1.SetShowHelp(this.panel_ETSI_Versions, ((bool)(resources.GetObject("panel_ETSI_Versions.ShowHelp"))));
            // 
            // radioButton_V181
            // 
            resources.ApplyResources(this.radioButton_V181, "radioButton_V181");
            this.radioButton_V181.Name = "radioButton_V181";
            this.helpProvider1.SetShowHelp(this.radioButton_V181, ((bool)(resources.GetObject("radioButton_V181.ShowHelp"))));
            this.radioButton_V181.UseVisualStyleBackColor = true;
            this.radioButton_V181.CheckedChanged += new System.EventHandler(this.radioButton_V181_CheckedChanged);
            // 
            // radioButton_V171
            // 
            resources.ApplyResources(this.radioButton_V171, "radioButton_V171");
            this.radioButton_V171.Name = "radioButton_V171";
            this.helpProvider1.SetShowHelp(this.radioButton_V171, ((bool)(resources.GetObject("radioButton_V171.ShowHelp"))));
            this.radioButton_V171.UseVisualStyleBackColor = true;
            this.radioButton_V171.CheckedChanged += new System.EventHandler(this.radioButton_V171_CheckedChanged);
            // 
            // radioButton_V161
            // 
            resources.ApplyResources(this.radioButton_V161, "radioButton_V161");
            this.radioButton_V161.Checked = true;
            this.radioButton_V161.Name = "radioButton_V161";
            this.radioButton_V161.TabStop = true;
            this.radioButton_V161.UseVisualStyleBackColor = true;
            this.radioButton_V161.CheckedChanged += new System.EventHandler(this.radioButton_V161_CheckedChanged);
            // 
            // panel_PPS
            // 
            this.panel_PPS.Controls.Add(this.dataGridView2);
            resources.ApplyResources(this.panel_PPS, "panel_PPS");
            this.panel_PPS.Name = "panel_PPS";
            // 
            // dataGridView2
            // 
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_PPS1,
            this.Column_PPS2,
            this.Column_PPS3,
            this.Column_NOMB});
            resources.ApplyResources(this.dataGridView2, "dataGridView2");
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowHeadersVisible = false;
            // 
            // Column_PPS1
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Column_PPS1.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.Column_PPS1, "Column_PPS1");
            this.Column_PPS1.Name = "Column_PPS1";
            this.Column_PPS1.ReadOnly = true;
            // 
            // Column_PPS2
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Column_PPS2.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.Column_PPS2, "Column_PPS2");
            this.Column_PPS2.Name = "Column_PPS2";
            this.Column_PPS2.ReadOnly = true;
            // 
            // Column_PPS3
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Column_PPS3.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.Column_PPS3, "Column_PPS3");
            this.Column_PPS3.Name = "Column_PPS3";
            this.Column_PPS3.ReadOnly = true;
            // 
            // Column_NOMB
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Column_NOMB.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.Column_NOMB, "Column_NOMB");
            this.Column_NOMB.Name = "Column_NOMB";
            this.Column_NOMB.ReadOnly = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_RadarType,
            this.Column_PulseWidth,
            this.Column_PRI,
            this.Column_PRF,
            this.Column_NoPulses,
            this.Column_SeqLength,
            this.Column_ChirpWidth});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // 
            // Column_RadarType
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Column_RadarType.DefaultCellStyle = dataGridViewCellStyle8;
            resources.ApplyResources(this.Column_RadarType, "Column_RadarType");
            this.Column_RadarType.Name = "Column_RadarType";
            this.Column_RadarType.ReadOnly = true;
            // 
            // Column_PulseWidth
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Column_PulseWidth.DefaultCellStyle = dataGridViewCellStyle9;
            resources.ApplyResources(this.Column_PulseWidth, "Column_PulseWidth");
            this.Column_PulseWidth.Name = "Column_PulseWidth";
            this.Column_PulseWidth.ReadOnly = true;
            // 
            // Column_PRI
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Column_PRI.DefaultCellStyle = dataGridViewCellStyle10;
            resources.ApplyResources(this.Column_PRI, "Column_PRI");
            this.Column_PRI.Name = "Column_PRI";
            this.Column_PRI.ReadOnly = true;
            // 
            // Column_PRF
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Column_PRF.DefaultCellStyle = dataGridViewCellStyle11;
            resources.ApplyResources(this.Column_PRF, "Column_PRF");
            this.Column_PRF.Name = "Column_PRF";
            this.Column_PRF.ReadOnly = true;
            // 
            // Column_NoPulses
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Column_NoPulses.DefaultCellStyle = dataGridViewCellStyle12;
            resources.ApplyResources(this.Column_NoPulses, "Column_NoPulses");
            this.Column_NoPulses.Name = "Column_NoPulses";
            this.Column_NoPulses.ReadOnly = true;
            // 
            // Column_SeqLength
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Column_SeqLength.DefaultCellStyle = dataGridViewCellStyle13;
            resources.ApplyResources(this.Column_SeqLength, "Column_SeqLength");
            this.Column_SeqLength.Name = "Column_SeqLength";
            this.Column_SeqLength.ReadOnly = true;
            // 
            // Column_ChirpWidth
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Column_ChirpWidth.DefaultCellStyle = dataGridViewCellStyle14;
            resources.ApplyResources(this.Column_ChirpWidth, "Column_ChirpWidth");
            this.Column_ChirpWidth.Name = "Column_ChirpWidth";
            this.Column_ChirpWidth.ReadOnly = true;
            // 
            // panel_ReqFreqReqLevel
            // 
            this.panel_ReqFreqReqLevel.Controls.Add(this.panel_ReqLevel);
            this.panel_ReqFreqReqLevel.Controls.Add(this.panel_ReqFreq);
            resources.ApplyResources(this.panel_ReqFreqReqLevel, "panel_ReqFreqReqLevel");
            this.panel_ReqFreqReqLevel.Name = "panel_ReqFreqReqLevel";
            this.helpProvider1.SetShowHelp(this.panel_ReqFreqReqLevel, ((bool)(resources.GetObject("panel_ReqFreqReqLevel.ShowHelp"))));
            // 
            // panel_ReqLevel
            // 
            this.panel_ReqLevel.Controls.Add(this.lblRequiredLevel);
            this.panel_ReqLevel.Controls.Add(this.lblDbm);
            this.panel_ReqLevel.Controls.Add(this.numUpDown_RequiredLevel);
            resources.ApplyResources(this.panel_ReqLevel, "panel_ReqLevel");
            this.panel_ReqLevel.Name = "panel_ReqLevel";
            this.helpProvider1.SetShowHelp(this.panel_ReqLevel, ((bool)(resources.GetObject("panel_ReqLevel.ShowHelp"))));
            // 
            // lblRequiredLevel
            // 
            resources.ApplyResources(this.lblRequiredLevel, "lblRequiredLevel");
            this.lblRequiredLevel.Name = "lblRequiredLevel";
            this.helpProvider1.SetShowHelp(this.lblRequiredLevel, ((bool)(resources.GetObject("lblRequiredLevel.ShowHelp"))));
            // 
            // lblDbm
            // 
            resources.ApplyResources(this.lblDbm, "lblDbm");
            this.lblDbm.Name = "lblDbm";
            this.helpProvider1.SetShowHelp(this.lblDbm, ((bool)(resources.GetObject("lblDbm.ShowHelp"))));
            // 
            // numUpDown_RequiredLevel
            // 
            this.numUpDown_RequiredLevel.DecimalPlaces = 1;
            resources.ApplyResources(this.numUpDown_RequiredLevel, "numUpDown_RequiredLevel");
            this.numUpDown_RequiredLevel.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numUpDown_RequiredLevel.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numUpDown_RequiredLevel.Name = "numUpDown_RequiredLevel";
            this.helpProvider1.SetShowHelp(this.numUpDown_RequiredLevel, ((bool)(resources.GetObject("numUpDown_RequiredLevel.ShowHelp"))));
            this.numUpDown_RequiredLevel.Value = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.numUpDown_RequiredLevel.ValueChanged += new System.EventHandler(this.numUpDown_RequiredLevel_ValueChanged);
            // 
            // panel_ReqFreq
            // 
            this.panel_ReqFreq.Controls.Add(this.lblRequiredFrequency);
            this.panel_ReqFreq.Controls.Add(this.lblMHz);
            this.panel_ReqFreq.Controls.Add(this.numUpDown_RequiredFreq);
            resources.ApplyResources(this.panel_ReqFreq, "panel_ReqFreq");
            this.panel_ReqFreq.Name = "panel_ReqFreq";
            this.helpProvider1.SetShowHelp(this.panel_ReqFreq, ((bool)(resources.GetObject("panel_ReqFreq.ShowHelp"))));
            // 
            // lblRequiredFrequency
            // 
            resources.ApplyResources(this.lblRequiredFrequency, "lblRequiredFrequency");
            this.lblRequiredFrequency.Name = "lblRequiredFrequency";
            this.helpProvider1.SetShowHelp(this.lblRequiredFrequency, ((bool)(resources.GetObject("lblRequiredFrequency.ShowHelp"))));
            // 
            // lblMHz
            // 
            resources.ApplyResources(this.lblMHz, "lblMHz");
            this.lblMHz.Name = "lblMHz";
            this.helpProvider1.SetShowHelp(this.lblMHz, ((bool)(resources.GetObject("lblMHz.ShowHelp"))));
            // 
            // numUpDown_RequiredFreq
            // 
            this.numUpDown_RequiredFreq.DecimalPlaces = 6;
            resources.ApplyResources(this.numUpDown_RequiredFreq, "numUpDown_RequiredFreq");
            this.numUpDown_RequiredFreq.Maximum = new decimal(new int[] {
            5725,
            0,
            0,
            0});
            this.numUpDown_RequiredFreq.Minimum = new decimal(new int[] {
            5250,
            0,
            0,
            0});
            this.numUpDown_RequiredFreq.Name = "numUpDown_RequiredFreq";
            this.helpProvider1.SetShowHelp(this.numUpDown_RequiredFreq, ((bool)(resources.GetObject("numUpDown_RequiredFreq.ShowHelp"))));
            this.numUpDown_RequiredFreq.Value = new decimal(new int[] {
            5550,
            0,
            0,
            0});
            this.numUpDown_RequiredFreq.ValueChanged += new System.EventHandler(this.numUpDown_RequiredFreq_ValueChanged);
            // 
            // panel_Options
            // 
            this.panel_Options.Controls.Add(this.lblDfsDirectory);
            this.panel_Options.Controls.Add(this.txtDfsFileName);
            this.panel_Options.Controls.Add(this.lblDfsFileName);
            this.panel_Options.Controls.Add(this.txtWorkingDirectory);
            this.panel_Options.Controls.Add(this.btn_Browse);
            this.panel_Options.Controls.Add(this.btnGenerateSelectedWaveform);
            resources.ApplyResources(this.panel_Options, "panel_Options");
            this.panel_Options.Name = "panel_Options";
            // 
            // panel_Status
            // 
            this.panel_Status.Controls.Add(this.lblGenerationStatus);
            this.panel_Status.Controls.Add(this.btnExit);
            this.panel_Status.Controls.Add(this.progressBar1);
            this.panel_Status.Controls.Add(this.txtGenerationStatus);
            resources.ApplyResources(this.panel_Status, "panel_Status");
            this.panel_Status.Name = "panel_Status";
            // 
            // textBox_GenStatusBulk
            // 
            this.textBox_GenStatusBulk.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textBox_GenStatusBulk, "textBox_GenStatusBulk");
            this.textBox_GenStatusBulk.Name = "textBox_GenStatusBulk";
            this.textBox_GenStatusBulk.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.textBox_GenStatusBulk, ((bool)(resources.GetObject("textBox_GenStatusBulk.ShowHelp"))));
            // 
            // panel_GenerationStatusBulk
            // 
            this.panel_GenerationStatusBulk.Controls.Add(this.label_Progress);
            this.panel_GenerationStatusBulk.Controls.Add(this.progressBar_GenStatusBulk);
            this.panel_GenerationStatusBulk.Controls.Add(this.label1);
            this.panel_GenerationStatusBulk.Controls.Add(this.textBox_GenStatusBulk);
            resources.ApplyResources(this.panel_GenerationStatusBulk, "panel_GenerationStatusBulk");
            this.panel_GenerationStatusBulk.Name = "panel_GenerationStatusBulk";
            // 
            // label_Progress
            // 
            this.label_Progress.BackColor = System.Drawing.Color.Transparent;
            this.label_Progress.ForeColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.label_Progress, "label_Progress");
            this.label_Progress.Name = "label_Progress";
            // 
            // progressBar_GenStatusBulk
            // 
            resources.ApplyResources(this.progressBar_GenStatusBulk, "progressBar_GenStatusBulk");
            this.progressBar_GenStatusBulk.Name = "progressBar_GenStatusBulk";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.panel_GenerationStatusBulk);
            this.Controls.Add(this.panel_Status);
            this.Controls.Add(this.groupBox_RadarControls);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.Form1_HelpButtonClicked);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.Form1_HelpRequested);
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox_RadarControls.ResumeLayout(false);
            this.panel_ETSI_Versions.ResumeLayout(false);
            this.panel_ETSI_Versions.PerformLayout();
            this.panel_PPS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel_ReqFreqReqLevel.ResumeLayout(false);
            this.panel_ReqLevel.ResumeLayout(false);
            this.panel_ReqLevel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_RequiredLevel)).EndInit();
            this.panel_ReqFreq.ResumeLayout(false);
            this.panel_ReqFreq.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_RequiredFreq)).EndInit();
            this.panel_Options.ResumeLayout(false);
            this.panel_Options.PerformLayout();
            this.panel_Status.ResumeLayout(false);
            this.panel_Status.PerformLayout();
            this.panel_GenerationStatusBulk.ResumeLayout(false);
            this.panel_GenerationStatusBulk.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
