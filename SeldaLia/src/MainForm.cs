/*
 * Holds the main window's control fields, chart and marker state, and the helpers that show
 * instrument status, boot the hardware, restore saved settings and choose how playback is set up.
 * LoadApplicationSettings copies values from Misc.Load_Settings into the controls and then calls
 * SetupPlayerControls. SetupPlayerControls reads the selected type text and the chosen file or
 * directory, and sends control either to the single-file check or to the lookup of a .pxs file in
 * the directory. UpdateRefLockStatus stores four status values in fields and then has the UI
 * thread run UpdateRefLockStatusFunction, which reads those fields back. The status, lock and boot
 * helpers write to controls directly, so they must run on the UI thread or be marshalled onto it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using afDigitizerDll_32Wrapper;
using AfRfDigitizerNET;
using afSigGenDll_32Wrapper;

using ZedGraph;
using Label = System.Windows.Forms.Label;


namespace SeldaLia
{
    public partial class MainForm : Form
    {
     #region Declarations
        #region Forms
        /// <summary>
        /// These helper forms and the print document are created along with the main form and
        /// reused for its whole lifetime, so settings written to them, such as the options form's
        /// image fields, persist between showings.
        /// </summary>
        private PrintDocument docPrint = new PrintDocument();
        private SelectDFSWaveform selectDFSWaveform = new SelectDFSWaveform();
        private OptionsForm optionsForm = new OptionsForm();
        #endregion

        #region Form Controls
        private System.ComponentModel.IContainer components;
        private Button btnConfigHardware;
        private Button btnExit;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem exportToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem configureToolStripMenuItem;
        private ToolStripMenuItem configureHardwareToolStripMenuItem;
        private Button btnStartDFSSigGen;
        private Label lblOutputFrequency;
        private Label lblOutputLevel;
        private Label label4;
        private Label label5;
        private Label label3;
        private Label label6;
        private Label label7;
        private Label label8;
        private Button btnCaptureScreen;
        private NumericUpDown numVsaPathLoss;
        private NumericUpDown numVsgPathLoss;
        private NumericUpDown numDutPeakInputLevel;
        private NumericUpDown numRFFrequency;
        private SaveFileDialog saveFileDialog1;
        private ToolStripMenuItem autoBootModulesToolStripMenuItem;
        private NumericUpDown numSampleRate;
        private Label label14;
        private Label txtRepeatCount;
        private ComboBox cboPlaybackMode;
        private NumericUpDown numRepeatCount;
        private Label label17;
        private Label label16;
        private NumericUpDown numTriggerThreshold;
        private Label label9;
        private Label label12;
        private Label label20;
        private Label label19;
        private NumericUpDown numCaptureDuration;
        private ComboBox cboCACSelect;
        private Button btnCACStart;
        private OpenFileDialog openFileDialog1;
        private Label label_Status;
        private TextBox txtStatus;
        private GroupBox grpMarkerInfo;
        private Label lbl_Marker1;
        private TextBox txtStartWaveform;
        private GroupBox grpAggregates;
        private Label label29;
        private Label label28;
        private TextBox txtBurstCount10s;
        private TextBox txtBurstCount9p8s;
        private TextBox txtBurstCount200ms;
        private Label label24;
        private TextBox txt10sTotal;
        private Label label25;
        private TextBox txt9p8sTotal;
        private Label label26;
        private TextBox txt200msTotal;
        private Label label27;
        private Label lbl_Marker2;
        private TextBox txt10sBoundary;
        private Label lbl_Marker4;
        private TextBox txt200msBoundary;
        private Label lbl_Marker3;
        private TextBox txtEndWaveform;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem1;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private Label label11;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private GroupBox groupBox1;
        private TabControl tabControl1;
        private TabPage tabPlaybackWaveform;
        private Label label18;
        private TabPage tabCaptureWaveform;
        private ListBox lstPlaybackFiles;
        private Label lblSelectedFile;
        private TextBox txtSelectedArbFile;
        private Button btnStopPlayback;
        private Button btnRemoveSelectedFiles;
        private Label label31;
        private TabPage tabAnalyzeWaveform;
        private Label lblDFSType;
        private ComboBox cboDFSType;
        private Label lblDFSStandard;
        private ComboBox cboDFSStandard;
        private TextBox txtSelectedArbFileDirectory;
        private Button btnSelectDirectory;
        private FolderBrowserDialog folderBrowserDialog1;
        private GroupBox grpRFControls;
        private ListBox lstAvailableFiles;
        private Label label32;
        private Button btnAddSelectedFiles;
        private Button btnAddAllFiles;
        private Button btnRemoveAllFiles;
        private BackgroundWorker workerRepeatPlaback;
        private NumericUpDown numPreTriggerLength;
        private GroupBox groupBox4;
        private ComboBox cboExternalTriggerSource;
        private RadioButton btnTriggerExternal;
        private RadioButton btnTriggerSignal;
        private RadioButton btnTriggerFreeRun;
        private Button btnSaveIQData;
        private ZedGraphControl zedGraphControl1;
        private Panel panelGraph;
        private TextBox txtPlayCaptureFile;
        private Button btnSelectPlayCaptureFile;
        private RadioButton btnADCOverload;
        private NumericUpDown numDutPeakOutputLevel;
        private Label label36;
        private Label label37;
        private Label lblInputLevel;
        private Label lblCaptureDuration;
        private Label lblSampleRate;
        private Label lblNumPulsesDetected;
        private Label label43;
        private Label label42;
        private NumericUpDown numAnalysisThreshold;
        private Label label41;
        private Label label40;
        private Label label39;
        private Label label38;
        private Label lblArbFilePlayLength;
        private Label lblAnalysisArbFile;
        private Label label44;
        private Label label45;
        private NumericUpDown numAnalysisThreshold2;
        private Label label46;
        private Label lblArbFileDirectoryDefaultSaved;
        private Button btnSaveArbDirectoryDefault;
        private Label lblDFSTypeSelected;
        private GroupBox groupBox6;
        private Label label50;
        private ComboBox cboAnalysisFormat;
        private Panel panel_MarkerBox;
        private Button button_Abort;
        private Button button_CACTrig;
        private ProgressBar progressBar_CAC;
        private Label label34;
        private NumericUpDown numReferenceLevel;
        private Label label30;
        private System.Windows.Forms.Timer timer1;
        private Label label1;
        private NumericUpDown numDelay;
        private Label label15;
        private Button btnPlayArbFile;
        private ComboBox cboSMBMarker;
        private GroupBox groupBox3;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private Button btnCaptureAndT1;
        private ToolTip toolTip1;
        private RadioButton radioButton_Sequence;
        private RadioButton radioButton_ARB;
        private Label lbl_PlayBackStatus;
        private TextBox txtBox_PlayBackStatus;
        private Label label2;
        private Button btn_Print;
        private PrintDialog printDialog1;
        private TextBox txtBootStatus;
        private MainMenu mainMenu1;
        private Label label10;
        private NumericUpDown FilterTimeMicrosecondsNUD;
        private Button btnExport;
        private ContextMenuStrip contextMenu_1;
        private ToolStripMenuItem cm_addSelectedFiles;
        private ToolStripMenuItem cm_addallfiles;
        private ContextMenuStrip contextMenu_2;
        private ToolStripMenuItem cm_RemoveSelectedFiles;
        private ToolStripMenuItem cm_RemoveAllFiles;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem12;
        private NumericUpDown FirstLineOfReportNUD;
        private RichTextBox txtAnalysisResults;
        private Label label22;
        private Label label33;
        private Label label23;
        private Label label21;
        private Label label35;
        private Label label13;
        private ColorDialog colorDialog1;
        private Button button_Down;
        private Button button_Up;
        private Panel panel_ETSIVersions;
        private RadioButton radioButton_v171;
        private RadioButton radioButton_v161;
        private RadioButton radioButton_v151;
        private TextBox textBox_LockStatus;
        private PictureBox pictureBox1;
        private PictureBox pictureBox5;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private ContextMenuStrip cmStripChangeColor_1;
        private ToolStripMenuItem changeColorToolStripMenuItem;
        private ToolStripMenuItem saveCustomColorsToolStripMenuItem;
        private TextBox txtChannelMoveTime;
        private Label lbl_Marker5;
        private GroupBox groupBoxSpare;
        private Label lblCaptureDurationGUI;
        private Label label47;
        private Label lblNumPulsesDetectedGUI;
        private Label label49;
        private RadioButton radioButton_v181;
        #endregion


        #region Catch Streams

        /// <summary>
        /// Static and public, so any code in the program can read or write this one shared value
        /// without a reference to the form.
        /// </summary>
        public static double digitizerSampleRate = 0;

        
        #region Variables
        /// <summary>
        /// Static like the sample rate above, so its value is shared by all instances and can be
        /// reached without a form instance.
        /// </summary>
        public static double captureDuration = 0;
        /// <summary>
        /// Set by SetupSequencedPlayback to the full path of the only .pxs file in the selected
        /// directory, or to null when that directory has no .pxs file or has more than one.
        /// </summary>
        private string sequencerIniFile;
        /// <summary>
        /// SetupPlayerControls does nothing unless this path names an existing directory, and
        /// SetupSequencedPlayback searches this directory for the .pxs file.
        /// </summary>
        private string selectedArbFileDirectory;
        private string playCaptureFile;

        private double TickStart;

        public bool spaceKeyHandled;
        public bool playBackFinished;
        private Constants.PlaybackMode playbackMode;

        private StreamReader myReader;

        private All_Tests_Layer_1.AllTests allTest;
        private ConfigHardware configHardware;

        private int TimerPercent;

        private double PrevPercJobDone;

        private bool isALTF4Pressed = false;

        /// <summary>
        /// These four values are written by UpdateRefLockStatus before it invokes
        /// UpdateRefLockStatusFunction, which reads them on the UI thread; -1 is the value that
        /// function compares each of them against.
        /// </summary>
        int SigLoLockStatus;
        int SigRfLockStatus;
        int DigLoLockStatus;
        int DigRfLockStatus;
        #endregion

        #endregion
        #region Chart Declarations

        /// <summary>
        /// Each LineItem below is declared next to the PointPairList that, going by the names,
        /// holds the points for the same series; a list's points appear on the chart only after
        /// they are given to a curve that is on the graph pane.
        /// </summary>
        private LineItem myCurve = new LineItem("myCurve");
        private PointPairList myList = new PointPairList();
        private PointPairList t0MarkerList = new PointPairList();
        private PointPairList t1MarkerList = new PointPairList();
        private PointPairList endOfPulsMarkerList = new PointPairList();
        private PointPairList testEndMarkerList = new PointPairList();
        private PointPairList channelMoveTimeList = new PointPairList();

        private LineItem t0MarkerLine = new LineItem("t0MarkerLine");
        private LineItem t1MarkerLine = new LineItem("t1MarkerLine");
        private LineItem endOfPulsMarkerLine = new LineItem("endOfPulsMarkerLine");
        private LineItem testEndMarkerLine = new LineItem("testEndMarkerLine");
        private LineItem channelMoveTimeLine = new LineItem("channelMoveTimeLine");
        
        
        /// <summary>
        /// Rectangle is a value type, so until it is assigned this field holds an all-zero
        /// rectangle.
        /// </summary>
        Rectangle ZedGraphBounds_Default;

        /// <summary>
        /// Delta and single-marker readings, starting at zero, with the positions and minimum
        /// positions used for their on-chart labels.
        /// </summary>
        double deltaMarkerTime = 0;
        double deltaMarkerPower = 0;
        double deltaLabelPosX = 0.2;
        double deltaLabelPosX_Min = 0.1;
        double deltaLabelPosY = 0.5;

        double marker1Time = 0;
        double marker1Power = 0;
        double markerLabelPosX = 0.2;
        double markerLabelPosX_Min = 0.1;
        double markerLabelPosY = 0.5;

        int diffVal = 0;

        int TestStatus = 0;

        #endregion
     
        #region CAC Click Parameters

        List<Color> markerColorsCAC = new List<Color>();
        List<Tuple<double, double>> markerXDataCAC = new List<Tuple<double,double>>();
        List<PointPairList> markerListCAC = new List<PointPairList>();
        List<LineItem> markerLineCAC = new List<LineItem>();
        List<TextBox> markerTextBoxValues = new List<TextBox>();


        TextObj thresholdLabel = new TextObj();

        #endregion

        #region Context Menu Declarations

        ToolStripMenuItem itemMarkerSelect = new ToolStripMenuItem();
        ToolStripMenuItem itemMarkerReset = new ToolStripMenuItem();


        ToolStripMenuItem itemShowAnalThresholdLine = new ToolStripMenuItem();
        ToolStripMenuItem itemUndoAllZoomSpan = new ToolStripMenuItem();


        #endregion

        #region Chart Markers

        ToolStripMenuItem Marker1 = new ToolStripMenuItem();
        ToolStripMenuItem MarkerD = new ToolStripMenuItem();
        ToolStripMenuItem MarkerLastActivity = new ToolStripMenuItem();

        ToolStripMenuItem setScale = new ToolStripMenuItem();
        ToolStripMenuItem SetMarker1Position = new ToolStripMenuItem();
        ToolStripMenuItem SetMarkerDPosition = new ToolStripMenuItem();

        Panel panelMarkerTime = new Panel();
        Panel panelMarkerPower = new Panel();
        Panel panelMarkerDTime = new Panel();
        Panel panelMarkerDPower = new Panel();

        PointPairList markerList = new PointPairList();
        PointPairList MarkerDeltaList = new PointPairList();
        PointPairList thresholdList = new PointPairList();
        PointPairList lastActivityList = new PointPairList();
        PointPairList trigThresList = new PointPairList();
    
        TextObj m1 = new TextObj();
        TextObj m2 = new TextObj();
    

        LineItem markerCurve = new LineItem("markerCurve");
        LineItem MarkerDeltaCurve = new LineItem("MarkerDeltaCurve");
        LineItem thresholdLine = new LineItem("thresholdLine");
        LineItem lastActivityLine = new LineItem("LastActivity");
        LineItem trigThresLine = new LineItem("trigThresLine");

        public MouseButtons mouseButtons
        {
            get;
            set;
        }
        #endregion

        string waveformPath = "";

        #region Default Method

        /// <summary>
        /// Only builds the controls. Settings are not applied here, so LoadApplicationSettings has
        /// to run after this constructor, once every control it writes to exists.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();        
        }
        #endregion

        #region UpdateStatus
        /// <summary>
        /// Replaces the status text and colours its background by severity: level 0 gives white, 1
        /// gives yellow and 2 gives red, so UpdateStatus("Capture failed", 2) shows that text on
        /// red. Any other level falls outside the three-entry array and throws
        /// IndexOutOfRangeException before the text is changed. The method writes to the control
        /// directly, so a caller on a worker thread has to marshal the call onto the UI thread.
        /// </summary>
        public void UpdateStatus(String message, int level)
        {
            Color[] c = {Color.White, Color.Yellow, Color.Red};

            txtStatus.BackColor = c[level];
            // Clear followed by AppendText replaces the old message rather than adding to it, and
            // AppendText leaves the caret at the end of the new text.
            txtStatus.Clear();
            txtStatus.AppendText(message);
        }

        /// <summary>
        /// Can be called from any thread. The four values go into fields first because the invoked
        /// method takes no arguments and reads them from there. Invoke blocks the caller until the
        /// UI thread has run the update.
        /// </summary>
        public void UpdateRefLockStatus(int sigLoLockStatus, int sigRfLockStatus, int digLoLockStatus, int digRfLockStatus)
        {
            SigLoLockStatus = sigLoLockStatus;
            SigRfLockStatus = sigRfLockStatus;
            DigLoLockStatus = digLoLockStatus;
            DigRfLockStatus = digRfLockStatus;

            try
            {
                this.Invoke((Action)(UpdateRefLockStatusFunction));
            }
            catch (Exception e1)
            {
                Console.Write(e1.Message);
            }
        }

        /// <summary>
        /// Shows "Locked" on green only when the boot text is exactly "Booted" and both Sig
        /// statuses are -1, and the two Dig statuses are either both -1 or both not -1. Example:
        /// Sig -1 and -1 with Dig 0 and 0 matches the second branch and shows Locked, but Sig -1
        /// and -1 with Dig -1 and 0 matches neither branch and shows "Un Locked" on red.
        /// </summary>
        void UpdateRefLockStatusFunction()
        {
            if (txtBootStatus.Text == "Booted" && SigLoLockStatus == -1 && SigRfLockStatus == -1 && DigLoLockStatus == -1 && DigRfLockStatus == -1)
            {
                textBox_LockStatus.BackColor = System.Drawing.Color.Green;
                textBox_LockStatus.Text = "Locked";
            }
            else if (txtBootStatus.Text == "Booted" && SigLoLockStatus == -1 && SigRfLockStatus == -1 && DigLoLockStatus != -1 && DigRfLockStatus != -1)
            {
                textBox_LockStatus.BackColor = System.Drawing.Color.Green;
                textBox_LockStatus.Text = "Locked";
            }
            else
            {
                textBox_LockStatus.BackColor = System.Drawing.Color.Red;
                textBox_LockStatus.Text = "Un Locked"; ;
            }
            // Setting the text may leave part of it selected, so setting the selection length to
            // zero removes any highlight.
            textBox_LockStatus.SelectionLength = 0;
        }

        /// <summary>
        /// Unlike the two-argument overload, this one leaves the background colour as it was.
        /// </summary>
        void UpdateStatus(String status)
        {
            txtStatus.Clear();
            txtStatus.AppendText(status);
        }
        #endregion

        #region BootInstruments
       /// <summary>
       /// Boots without showing a dialog only when no hardware error is flagged and auto-boot is
       /// enabled. Otherwise it closes the splash screen first and then opens the hardware dialog
       /// modally, which blocks here until the dialog closes. configHardware must be assigned
       /// before this is called. The single &amp; evaluates both operands, but for two bools it
       /// gives the same result as &amp;&amp;.
       /// </summary>
       void BootInstruments()
        {
            if (ConfigHardware.hardwareError == false & Misc.Load_Settings.AutoBoot)               
            {
                configHardware.BootInstrument();
            }
            else
            {
                SplashScreen.SplashScreen.CloseForm();
                configHardware.ShowDialog();					
            }
        }
       #endregion

        #region LoadApplicationSettings
        /// <summary>
        /// The order of these steps matters. NumericUpDown.Value throws ArgumentOutOfRangeException
        /// for a value outside Minimum to Maximum, so the frequency limits are applied before the
        /// saved frequency. Any saved value outside a control's designer range also throws, and a
        /// SelectedIndex below -1 or not below the combo box's item count throws as well.
        /// </summary>
        private void LoadApplicationSettings()
        {
            toolStripMenuItem8.Checked = Misc.Load_Settings.AutoBoot;
            numVsaPathLoss.Value = Misc.Load_Settings.InputPathLoss;
            numVsgPathLoss.Value = Misc.Load_Settings.OutputPathLoss;
            // The hardware limits are divided by 1,000,000 to get the control's units, so a limit
            // of 6,000,000,000 becomes 6000. The division happens before the decimal cast, so any
            // fractional part is kept.
            numRFFrequency.Minimum = (decimal)(ConfigHardware.Limits_RF_CentreFreq_Min / 1000000);
            numRFFrequency.Maximum = (decimal)(ConfigHardware.Limits_RF_CentreFreq_Max/1000000);
            numRFFrequency.Value = Misc.Load_Settings.OutputFrequencyValue;

            numDutPeakInputLevel.Value = Misc.Load_Settings.OutputLevel;
            numDutPeakOutputLevel.Value = Misc.Load_Settings.CW_InputLevel;
            numReferenceLevel.Value = Misc.Load_Settings.CW_RefLevel;

            numTriggerThreshold.Value = Misc.Load_Settings.CWMA_Threshold;
            numPreTriggerLength.Value = Misc.Load_Settings.CW_PreTrigLength;
            
            numRepeatCount.Value = Misc.Load_Settings.PBW_RepeatCount;
            FilterTimeMicrosecondsNUD.Value = Misc.Load_Settings.MA_FilterTime;
            cboAnalysisFormat.SelectedIndex = Misc.Load_Settings.MA_AnalysisResultFormatIndex;

            selectDFSWaveform.CboDFSStandardIndex = Misc.Load_Settings.CW_DFSStandardIndex;
            selectDFSWaveform.CboDFSTypeIndex = Misc.Load_Settings.CW_DFSTypeIndex;
            cboDFSStandard.SelectedIndex = Misc.Load_Settings.PBW_DFSStandardIndex;
            cboDFSType.SelectedIndex = Misc.Load_Settings.PBW_DFSTypeIndex;
            txtPlayCaptureFile.Text = Misc.Load_Settings.CW_SelectedARBFile;
            // The directory text box is only written when the saved directory no longer exists, in
            // which case it falls back to the default ARB directory; when the saved directory does
            // exist, the text box keeps whatever it already contains.
            if (!Directory.Exists(Misc.Load_Settings.PBW_txtSelectedArbFileDirectory))
            {
                txtSelectedArbFileDirectory.Text = Misc.Load_Settings.DefaultArbFileDirectory;
            }

            optionsForm.numImageQuality.Value = Misc.Load_Settings.ImageQuality;
            optionsForm.cboImageType.SelectedIndex = Misc.Load_Settings.ImageType;

            this.Location = Misc.Load_Settings.AppLocation;
            // Runs after the combo boxes and the capture-file text box have been filled, because
            // SetupPlayerControls reads cboDFSType.Text and txtPlayCaptureFile.Text.
            SetupPlayerControls();

            tabControl1.SelectedIndex = Misc.Load_Settings.Selected_Tab_Index;

            refreshChartStandards();
        }

        #endregion

        #region UpdateWaveformType

        private void UpdateWaveformType()
        {
        }
        #endregion

        #region SetupPlayerControls
        /// <summary>
        /// Maps the displayed type text to a radar type and a setup path. Types 1 to 4, type 7 and
        /// any unlisted text all map to FCCType1to4 and use the single-file check, while types 5
        /// and 6 use the .pxs lookup and write the result to the text box. Directory.Exists returns
        /// false for null or empty, so with no valid directory nothing here changes.
        /// </summary>
        private void SetupPlayerControls()
        {
            if (Directory.Exists(selectedArbFileDirectory))
            {
                switch (cboDFSType.Text)
                {
                    case "FCC Type 1":
                    case "FCC Type 2":
                    case "FCC Type 3":
                    case "FCC Type 4":
                        radarType = Constants.RadarType.FCCType1to4;
                        SetupGenericPlaybackControls();
                        break;

                    case "FCC Type 5":
                        radarType = Constants.RadarType.FCCType5;
                        SetupSequencedPlayback(Constants.RadarType.FCCType5, true);
                        break;

                    case "FCC Type 6":
                        radarType = Constants.RadarType.FCCType6;
                        SetupSequencedPlayback(Constants.RadarType.FCCType6, true);
                        break;

                    // Type 7 is grouped with types 1 to 4: it sets the same radar type and uses
                    // the same single-file setup as the default branch.
                    case "FCC Type 7":
                        radarType = Constants.RadarType.FCCType1to4;
                        SetupGenericPlaybackControls();
                        break;

                    default:
                        radarType = Constants.RadarType.FCCType1to4;
                        SetupGenericPlaybackControls();
                        break;
                }
            }
        }
        #endregion

        #region SetupSequencedPlayback
        /// <summary>
        /// Looks for exactly one .pxs file in the selected directory. If none is found and
        /// updateTextBox is true, the capture-file box turns red and shows an error message. On
        /// success its background goes back to the normal control colour, and its text is left
        /// unchanged. The flag is set before any Text write in both branches. The radarType
        /// parameter hides the field of the same name inside this method.
        /// </summary>
        private void SetupSequencedPlayback(Constants.RadarType radarType, bool updateTextBox)
        {
            sequencerIniFile = GetFCCType56iniFile(selectedArbFileDirectory, radarType);
            if ((sequencerIniFile == "") || (sequencerIniFile == null))
            {
                ignorePlayCaptureFileChange = true;
                if (updateTextBox)
                {
                    txtPlayCaptureFile.BackColor = Color.Red;
                    txtPlayCaptureFile.Text = "Error: No PXS File Found";
                }
                return;
            }
            ignorePlayCaptureFileChange = true;
            txtPlayCaptureFile.BackColor = SystemColors.Control;
        }
        #endregion
        #region SetupGenericPlaybackControls
        /// <summary>
        /// A file is accepted when it exists and its path contains ".aiq" or ".pxs" anywhere in it,
        /// because Contains does a substring test rather than an extension check. Both cases enable
        /// the same play and capture modes. Otherwise the text reverts to the saved ARB file name
        /// and the modes and Play button are disabled, even if that saved file does not exist.
        /// </summary>
        private void SetupGenericPlaybackControls()
        {
            if (File.Exists(txtPlayCaptureFile.Text) && txtPlayCaptureFile.Text.Contains(".aiq"))
            {
                EnablePlayCaptureModes();
            }
            else if (File.Exists(txtPlayCaptureFile.Text) && txtPlayCaptureFile.Text.Contains(".pxs"))
            {
                EnablePlayCaptureModes();
            }
            else
            {
                txtPlayCaptureFile.Text = Misc.Load_Settings.CW_SelectedARBFile;
                DisablePlayCaptureModes();
                btnPlayArbFile.Enabled = false;
            }
        }
        #endregion
        #region GetFCCType56iniFile
        /// <summary>
        /// Returns the full path only when exactly one file matches, so zero or two matches give
        /// null. The "*pxs" pattern also matches names that end in pxs without a dot. GetFiles
        /// throws DirectoryNotFoundException for a missing directory; in this file the only caller
        /// reaches it after SetupPlayerControls has checked that the directory exists. The
        /// radarType argument does not affect the search.
        /// </summary>
        private String GetFCCType56iniFile(String filePath, Constants.RadarType radarType)
        {
            DirectoryInfo dir = new DirectoryInfo(filePath);
            FileInfo[] fileArray = dir.GetFiles("*pxs");
            if (fileArray.Length != 1) return null;
            return (String)fileArray[0].FullName;
        }
        #endregion

        /// <summary>
        /// Screen.FromControl picks the monitor that contains the largest part of the form, so on a
        /// multi-monitor setup the bounds follow the screen the window is mostly on.
        /// </summary>
        public Rectangle getScreen()
        {
            return (Screen.FromControl(this).Bounds);
        }

        // This code displays the total number of files in the list boxes on labels at the bottom of the settings box.
        private void upDateTotalNoFiles()
        {
            // The counts are read live from each list box's Items, so the labels only stay current
            // if this is called after every add or remove.
            label23.Text = lstAvailableFiles.Items.Count.ToString();
            label33.Text = lstPlaybackFiles.Items.Count.ToString();
        }

        #endregion
    }
}
