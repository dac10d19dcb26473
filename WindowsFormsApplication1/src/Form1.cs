/*
 * Declares the state this partial Windows Forms class shares across its methods: the controls it
 * shows, a large set of numeric, string and flag fields for pulse timing, sample and tick counts,
 * chirp and burst values, and output file names, plus a Dispose override. All of these are
 * instance fields, so every method of the class reads and writes the same values on one form, and
 * a value set by one call persists into the next until something overwrites it. No field is
 * initialized here except txtBoxStatusWidth_Def, so the rest start at their type's default until
 * assigned.
 */
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// This is the radar signal generator application for Dynamic Frequency Selection testing (DFS).
    /// </summary>
    public partial class Form1 : Form
    {
        #region Controls

        /// <summary>
        /// Container for non-control components; the Dispose override below is the only place in
        /// this part of the class that releases it, and only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TabControl tabControl;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private GroupBox groupBox1;
        private RadioButton btnFccType3;
        private RadioButton btnFccType4;
        private RadioButton btnFccType1;
        private RadioButton btnFccType5;
        private RadioButton btnFccType2;
        private RadioButton btnFccType6;
        private GroupBox groupBox2;
        private RadioButton btnEtsi301Version151Type6;
        private RadioButton btnEtsi301Version151Type5;
        private RadioButton btnEtsi301Version151Type4;
        private RadioButton btnEtsi301Version151Type3;
        private RadioButton btnEtsi301Version151Type2;
        private RadioButton btnEtsi301Version151Type1;
        private RadioButton btnEtsi301Version151Reference;
        private GroupBox groupBox3;
        private RadioButton btnJapanW53Type2;
        private RadioButton btnJapanW53Type1;
        private RadioButton btnJapanW56Type6;
        private RadioButton btnJapanW56TypeChirp;
        private RadioButton btnJapanW56TypeHopping;
        private GroupBox groupBox4;
        private RadioButton btnJapanW56Type5;
        private RadioButton btnJapanW56Type4;
        private RadioButton btnJapanW56Type3;
        private RadioButton btnJapanW56Type2;
        private RadioButton btnJapanW56Type1;
        private Button btnGenerateSelectedWaveform;
        private Button btnExit;
        private Button btnGenerateTestSuite;
        private ProgressBar progressBar1;
        private TabPage tabPage5;
        private GroupBox groupBox5;
        private RadioButton btnEtsi302RadarHopChirp2;
        private RadioButton btnEtsi302RadarHopper1;
        private RadioButton btnEtsi302Type6;
        private RadioButton btnEtsi302Type5;
        private RadioButton btnEtsi302Type4;
        private RadioButton btnEtsi302Type3;
        private RadioButton btnEtsi302Type2;
        private RadioButton btnEtsi302Type1;
        private TextBox txtGenerationStatus;
        private Label lblGenerationStatus;
        private TextBox txtWorkingDirectory;
        private TextBox txtDfsFileName;
        private Label lblDfsDirectory;
        private Label lblDfsFileName;
        private RadioButton btnFccType7;
        private TabPage tabPage7;
        private GroupBox groupBox7;
        private RadioButton btnEtsi301Version161Type6;
        private RadioButton btnEtsi301Version161Type5;
        private RadioButton btnEtsi301Version161Type4;
        private RadioButton btnEtsi301Version161Type3;
        private RadioButton btnEtsi301Version161Type2;
        private RadioButton btnEtsi301Version161Type1;
        private RadioButton btnEtsi301Version161Reference;
        private Button btn_Browse;
        private GroupBox groupBox_RadarControls;
        private Panel panel_Options;
        private Panel panel_Status;
        private Panel panel_PPS;
        private DataGridView dataGridView1;
        private DataGridView dataGridView2;
        private ToolTip toolTip1;
        private HelpProvider helpProvider1;
        private Panel panel_GenerationStatusBulk;
        private Label label1;
        private TextBox textBox_GenStatusBulk;
        /// <summary>
        /// Fully qualified because the file also imports System.Threading, which has its own Timer
        /// type; an unqualified Timer would be ambiguous and would not compile.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private Panel panel_ETSI_Versions;
        private RadioButton radioButton_V171;
        private RadioButton radioButton_V161;
        private Panel panel_ReqFreqReqLevel;
        private Panel panel_ReqLevel;
        private Label lblRequiredLevel;
        private Label lblDbm;
        private NumericUpDown numUpDown_RequiredLevel;
        private Panel panel_ReqFreq;
        private Label lblRequiredFrequency;
        private Label lblMHz;
        private NumericUpDown numUpDown_RequiredFreq;
        private TabPage tabPage6;
        private GroupBox groupBox6;
        private RadioButton radioButton_KoreaType4;
        private RadioButton radioButton_KoreaType3;
        private RadioButton radioButton_KoreaType2;
        private RadioButton radioButton_KoreaType1;
        private ProgressBar progressBar_GenStatusBulk;
        private Label label_Progress;
        private RadioButton btnEtsi301Version161Type6v2;
        private RadioButton btnEtsi301Version161Type5v2;
        private RadioButton btnEtsi301Version151Type6v2;
        private RadioButton btnEtsi301Version151Type5v2;
        private TabPage tabPage8;
        private GroupBox groupBox8;
        private RadioButton btnFcc905462_Type1;
        private RadioButton btnFcc905462_Type3;
        private RadioButton btnFcc905462_Type4;
        private RadioButton btnFcc905462_Type0;
        private RadioButton btnFcc905462_Type5;
        private RadioButton btnFcc905462_Type2;
        private RadioButton btnFcc905462_Type6;
        /// <summary>
        /// Column objects are held as fields so individual columns of the grids can be addressed
        /// directly by name rather than by index or header text.
        /// </summary>
        private DataGridViewTextBoxColumn Column_PPS1;
        private DataGridViewTextBoxColumn Column_PPS2;
        private DataGridViewTextBoxColumn Column_PPS3;
        private DataGridViewTextBoxColumn Column_NOMB;
        private DataGridViewTextBoxColumn Column_RadarType;
        private DataGridViewTextBoxColumn Column_PulseWidth;
        private DataGridViewTextBoxColumn Column_PRI;
        private DataGridViewTextBoxColumn Column_PRF;
        private DataGridViewTextBoxColumn Column_NoPulses;
        private DataGridViewTextBoxColumn Column_SeqLength;
        private DataGridViewTextBoxColumn Column_ChirpWidth;
        private RadioButton radioButton_V181;

        #endregion

        #region Global Variables

        /// <summary>
        /// Despite the region name these are per-instance fields, not globals; a second Form1 would
        /// get its own independent copy of every value.
        /// </summary>
        private string WorkingDirectory;
        private string FileDirectory;
        private string FileName;
        private string RadarType;
        /// <summary>
        /// Doubles here start at 0.0, so anything that divides by one of them before it is assigned
        /// divides by zero and gives infinity or NaN, not an exception.
        /// </summary>
        private double PulseWidth;
        private double ChirpWidth;
        private double PRI;
        private double PRF;
        private double PRI1;
        private double PRI2;
        private double PRI3;
        private double RequiredLevel;
        private double SequenceLength;

        /// <summary>
        /// Counts are 32-bit ints, so a sample or tick total above 2,147,483,647 wraps to a
        /// negative value in an unchecked context instead of failing.
        /// </summary>
        private int NumberOfPulses;
        private int TotalSamples;
        private int OffSamples;
        private int OnSamples;
        private int CurrentSample;
        private int OnSamplesPerPulse;
        private int OffSamplesPerPulse;
        private int PPS1;
        private int PPS2;
        private int PPS3;
        private int Bursts;
        private int BurstIntervalIndex;
        private int BurstIntervalTime;
        private int BurstIntervalSamples;
        private int Samples;
        private int TotalPulses;
        private int PulsesInBurst;
        private int OnTicks;
        private int OffTicks;
        private int TimeTicks;
        private int TotalTicks;
        private int NumberOfMultiBursts;
        private int PpsTemp;

        /// <summary>
        /// Phase-related doubles keep their values between calls, so a computation that accumulates
        /// into them continues from the previous value unless it resets them first.
        /// </summary>
        private double ChirpStart;
        private double ChirpStop;
        private double ChirpSpan;
        private double ChirpOffTime;
        private double BurstSegmentLength;
        private double Phase;
        private double FractionalPulse;
        private double Frequency;
        private double DeltaPhase;
        private double InPhaseComponent;
        private double QuadraturePhaseComponent;
        private double SampleTime;

        private string IqFileName;
        private string AiqFileName;
        private string MkrFileName;
        private string ChirpIqFileName;
        private string str;
        private string str2;

        private string PxsFilename;
        private string PxsRelFilename;
        private string PackageDate;
        private string PackageTime;
        private string FullDescription;
        private string error;

        /// <summary>
        /// Flags default to false until assigned.
        /// </summary>
        private bool IsItAHopper;
        private bool IsItAChirp;
		private bool MultiBurstCheck;//used to distinguish multiburst waveforms to be packaged.

        private int ArbFileNumber;
        private int TotalWaveforms;
        private int NumberOfBursts;
        private int OffTime;
        private int OneMillisecondOffCycles;
        private int FinalOffTimeMilliSeconds;
        private int FinalOffTimeMicroSeconds;

        /// <summary>
        /// These writers hold open files once assigned; they are not added to components, so the
        /// Dispose override below does not close them and whoever opens them must close them.
        /// </summary>
        private TextWriter DfsType5ListModeEntries;
        private TextWriter DfsType5PxsFile;
        /// <summary>
        /// Null until assigned; indexing it before then throws a NullReferenceException.
        /// </summary>
        private string[] ReadText;

        private int FinalOffTime;
        private int RemainingTime;
        private int Pulses;

        #endregion

        #region FCC-905462

        // File name variables
        private string HopListFileName;  //Simulation list file
        private string HopListPxs;  //ListMode file

        private string FrameLengthText;
        /// <summary>
        /// PrfNumber and IntPrfNumber are separate fields; assigning one does not update the other.
        /// </summary>
        private double PrfNumber;
        private double PrfValue;
        private bool AlreadyUsed;
        private int IntPrfNumber;
        /// <summary>
        /// A field named i shares one value across the whole instance, so any method that loops on
        /// it changes what other methods see.
        /// </summary>
        private int i;
        #endregion

        // Global variables added to set required power level and required frequency
        // automatically when waveform is selected.
        private double RequiredFrequency;
        /// <summary>
        /// Both start at 0.0 until a waveform selection or other code sets them.
        /// </summary>
        private double RequiredPowerLevel;

        #region Default variables

        /// <summary>
        /// The only field in this part of the class with an explicit initializer; 0 is also an
        /// int's default, so the initializer does not change the starting value.
        /// </summary>
        public int txtBoxStatusWidth_Def = 0;  //generation status resize values
        /// <summary>
        /// Point is a struct, so this holds (0, 0) rather than null until assigned.
        /// </summary>
        public Point LoadFormLocation; //main form location, gets updated on form move

        /// <summary>
        /// Null until an instance is assigned; calling through it before then throws.
        /// </summary>
        Packager.Packager pack; //Packaging DLL

        /// <summary>
        /// Starts false and stays false until code sets it.
        /// </summary>
        bool isexitPressed; //set when exit prompt raised


        /// <summary>
        /// Holds its type's default value until the user's choice is stored.
        /// </summary>
        private SupportedStandards userSelectedStandard; //holds user selected standard

        #endregion
        /// <summary>
        /// Follows the standard dispose pattern: disposing is true on an explicit Dispose call and
        /// false when reached from finalization, where other managed objects may already be
        /// finalized and must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Checking disposing first keeps the container from being released during
            // finalization; the null check avoids a NullReferenceException when no container was
            // ever created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base Form still releases its own
            // resources, including its window handle and child controls on an explicit dispose.
            base.Dispose(disposing);
        }
    }
}
