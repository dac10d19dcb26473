/*
 * Holds the configuration and shared state of a signal generator and digitiser pair, sending each
 * hardware call to one of two driver families chosen by Load_Settings.GeneratorType and
 * Load_Settings.DigitizerType. Most setters store a parameter and throw while TestRunning is true;
 * OutputPower, OutputPathLoss and SmbOut also write to the generator at once (the power setters
 * only in manual mode). The Abort, TestPrepared and CaptureTriggered flags, guarded by lockObject,
 * hand control between the caller and the test worker thread. Captured IQ lands in the fixed iData
 * and qData buffers, timings in the sample-index fields, and completion or abort is announced
 * through CaptureDone and TestAborted.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using afSigGenDll_32Wrapper;
using System.Diagnostics;
using CybeRex;
using afDigitizerDll_32Wrapper;
using AfRfDigitizerNET;
using Misc;
using System.Threading;
using AfSigSourceNETEnum = CybeRex.afSigSourceNETEnum;
using AfRfDigitizerNETEnum = AfRfDigitizerNET.afRfDigitizerNETEnum;


namespace CacTest
{
    public partial class SigGenAndDigitiser
    {
        #region Fields

        /// <summary>
        /// Callback for error and status text; the driver error handlers and the capture routines
        /// call it directly when they report.
        /// </summary>
        Misc.ReportBack_t reportBack;

        /// <summary>
        /// Integer on/off flags for the afSigGen RF state calls, where -1 means on and 0 means off.
        /// </summary>
        const int sigGenOn = -1;
        const int sigGenOff = 0;
        /// <summary>
        /// First sequence address replayed after the power-trigger pre-sequence in StartSigGen. It
        /// also marks where TotalPlayDuration2 starts counting.
        /// </summary>
        const ushort FIRST_PAYBACK = 2;

        /// <summary>
        /// Generator driver used on every path where Load_Settings.GeneratorType is not af3050; the
        /// af3050 paths go through sigSource instead.
        /// </summary>
        afSigGenDll_32Wrapper.afSigGen sigGen;
        /// <summary>
        /// Generator driver used only when Load_Settings.GeneratorType is af3050.
        /// </summary>
        CybeRex.afSigSourceNET sigSource;
        /// <summary>
        /// Result flag of the 60 s capture: true when the digitiser trigger was seen and false on
        /// timeout; the abort paths also leave it true.
        /// </summary>
        bool powerDetected;
        /// <summary>
        /// Trigger time in milliseconds from generator start. The 60 s capture sets -1 after a
        /// timeout or abort, and the 30 min capture derives it from the stopwatch and the sample
        /// count.
        /// </summary>
        double triggeredAt;
        /// <summary>
        /// When false, SigGenSetup writes only the start pulse and any T1 prefix, skipping the
        /// delay, pattern and closing entries, and the non-T1 play duration is reported as 0.
        /// </summary>
        bool useSigGen;
        /// <summary>
        /// Digitiser driver used when Load_Settings.DigitizerType is af3030; the 30 min and 60 s
        /// workers lock this object for their whole run.
        /// </summary>
        afDigitizerDll_32Wrapper.afDigitizer dig;
        /// <summary>
        /// Digitiser driver used when Load_Settings.DigitizerType is af3070; the 30 min and 60 s
        /// workers lock it after dig.
        /// </summary>
        AfRfDigitizerNET.afRfDigitizerNET afRfDig;
        /// <summary>
        /// Last generator sequence address written by the most recent setup; StartSigGen uses it as
        /// the stop address when replaying from FIRST_PAYBACK.
        /// </summary>
        ushort lastSigGenListEntry;
        /// <summary>
        /// Set by T1Trigger and T1HardwareTrigger and cleared by ResetForNextTest. The 30 min and
        /// 60 s wait loops end on it, and GetTimingsChannelMoveTime reads T1 from list entry 1 only
        /// when it is set.
        /// </summary>
        bool t1Triggered;
        /// <summary>
        /// The test worker thread; each Execute method replaces it with a new thread.
        /// </summary>
        Thread thrd;
        afDigitizerErrorWarningEventHandler_t digErrorHandler;
        /// <summary>
        /// Created and restarted by StartSigGen. T1 times, trigger times and capture deadlines are
        /// all read from it, so StartSigGen must have run before T1Trigger or any capture routine.
        /// </summary>
        Stopwatch captureStartedStopwatch;
        /// <summary>
        /// Supplies the per-sample-rate offset that GetTimingsChannelMoveTime adds to list-entry
        /// indexes.
        /// </summary>
        TimingCalibrationGUI TimingCalibration;
        /// <summary>
        /// Microseconds from generator start to the T1 request; GetTimingsCac60SecBeginEnd turns it
        /// into a sample index.
        /// </summary>
        double t1TriggeredAt;
        /// <summary>
        /// Watcher started by PlaySigGen in Single and Repeat play modes.
        /// </summary>
        Thread TestForPlayingFinishedThrd;
        /// <summary>
        /// Seconds of the test section computed by SigGenSetup; double.MaxValue stands for
        /// continuous repeat and -1 for an address with no file name.
        /// </summary>
        double totalPlayDurationInSeconds;
        /// <summary>
        /// Set only by TotalPlayDuration2, which StartSigGen runs in power-trigger mode.
        /// </summary>
        double totalPlaySigDuration;
        /// <summary>
        /// Settling samples at the front of the 30 min capture, 512 with one initial segment;
        /// subtracted when locating the stimulus.
        /// </summary>
        int numberOfInvalidSamplesBeforeValid;

        // Signal Generator Input Parameters
        double centreFrequency = 5e9;
        /// <summary>
        /// Treated as a single ARB file when the path contains ".aiq". Otherwise it is taken as a
        /// directory that must hold exactly one .pxs file.
        /// </summary>
        string arbFile = @"C:\Fenmenia\dfs\testPulse.aiq";
        /// <summary>
        /// Wanted level in dBm at the device; OutputPathLoss is added before any value reaches the
        /// generator.
        /// </summary>
        double outputPower = -60.0;

        // Digitizer Input Parameters
        double captureDuration = 2.0;
        /// <summary>
        /// Capture rate in Hz. Sample counts and offsets are durations times this rate, e.g. 2 s at
        /// 5 MHz is 10,000,000 samples.
        /// </summary>
        double sampleFrequency = 5e6;
        /// <summary>
        /// Expected input level in dBm at the device. Setups program inputPowerLevel -
        /// inputPathLoss + 5 as the digitiser reference, e.g. 10 dBm with 2 dB loss gives 13 dBm.
        /// </summary>
        double inputPowerLevel = 10.0;

        /// <summary>
        /// Fixed capture buffers of 60,000,000 samples each. Capture setups clamp noOfSamples to
        /// this length where they check it.
        /// </summary>
        float[] iData = new float[60000000];
        float[] qData = new float[60000000];

        /// <summary>
        /// Trigger level in dBm at the device. Setups subtract inputPathLoss, and the 60 s setup
        /// also adds the trigger calibration adder.
        /// </summary>
        double triggerThreshold = -40.0;
        /// <summary>
        /// Starts as smbSmbInput, and the setter only acts on a change, so assigning smbSmbInput
        /// first sends nothing to the generator.
        /// </summary>
        SmbMode_t smbOut = Misc.SmbMode_t.smbSmbInput;

        #endregion

        /// <summary>
        /// generator[0]/[1] and digitiser[0]/[1] are cast to fixed driver types, so each array must
        /// hold both driver objects in this order. A wrong type throws InvalidCastException here.
        /// </summary>
        public SigGenAndDigitiser(object[] generator, object[] digitiser, Misc.ReportBack_t reportBack)
        {
            this.reportBack = reportBack;
            // Each assignment goes through a property setter whose TestRunning check passes,
            // because testRunning starts false.
            SigGen = (afSigGenDll_32Wrapper.afSigGen)generator[0];
            SigSource = (CybeRex.afSigSourceNET)generator[1];
            Dig = (afDigitizerDll_32Wrapper.afDigitizer)digitiser[0];
            AfRfDig = (AfRfDigitizerNET.afRfDigitizerNET)digitiser[1];
            // Trigger calibration is created here because the 60 s capture setup reads
            // TriggerCalibration.GetTriggerCal().
            TriggerCalibration.CreateTriggerCal(generator, digitiser, reportBack);
            // Built with the same driver arrays; GetTimingsChannelMoveTime later asks it for
            // sample offsets.
            TimingCalibration = new TimingCalibrationGUI(generator, digitiser, reportBack);
        }

        #region CaptureDone Event

        public delegate void CaptureDoneHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised by the test worker thread after the timings are set and the hardware is reset, so
        /// handlers run on that thread and not on the UI thread.
        /// </summary>
        public event CaptureDoneHandler CaptureDone;

        /// Invokes the CaptureDone Event
        protected virtual void OnCaptureDone(EventArgs e)
        {
            if (CaptureDone != null)
                CaptureDone(this, e);
        }

        #endregion    

        #region TestAbortede Event

        public delegate void TestAbortedHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised by AbortTest, which runs on the worker thread or, through sigSourceError, on
        /// whichever thread hit a generator error.
        /// </summary>
        public event TestAbortedHandler TestAborted;

        /// Invokes the TestAborted Event
        protected virtual void OnTestAborted(EventArgs e)
        {
            if (TestAborted != null)
                TestAborted(this, e);
        }
        #endregion

        /// <summary>
        /// Signature of the PlayingFinished event raised by the playback watcher thread.
        /// </summary>
        public delegate void PlayingFinishedHandler(object sender, EventArgs e);

        #region Misc Params

        // Time delay before the test start pulse (0.05s resolution)
        ushort sigGenDelayCyclesLong = 10;
        // Extra delay before the test start pulse (0.001s resolution)
        ushort sigGenDelayCyclesShort = 10;
        /// <summary>
        /// Step sizes that DelayBeforePulse divides by; SigGenSetup turns the two cycle counts into
        /// play counts of 50 ms and 1 ms wait entries.
        /// </summary>
        double sigGenDelayDurationLong = 0.05;  // secs
        double sigGenDelayDurationShort = 0.001;

        /// <summary>
        /// Guards abort, testPrepared and captureTriggered, the flags passed between the caller and
        /// the worker thread.
        /// </summary>
        object lockObject = new Object();
        #endregion

        #region PublicProperties

        // Output Settings
        public afSigGenDll_32Wrapper.afSigGen SigGen
        {
            get { return sigGen; }
            // Like most setters here, this throws while TestRunning is true, so hardware objects
            // and parameters only change between tests.
            set
            {
                if (!this.TestRunning)
                    sigGen = value;
                else
                    throw new Exception("Operation prohibited when test is running");
            }
        }

        public CybeRex.afSigSourceNET SigSource
        {
            get { return sigSource; }
            set
            {
                if (!this.TestRunning)
                    sigSource = value;
                else
                    throw new Exception("Operation prohibited when test is running");
            }
        }

        /// <summary>
        /// No TestRunning guard: the capture routines write the field during a test.
        /// </summary>
        public bool PowerDetected
        {
            get { return this.powerDetected; }
            set { this.powerDetected = value; }
        }

        /// <summary>
        /// Read-only; written only by the capture routines.
        /// </summary>
        public double TriggeredAt
        {
            get { return this.triggeredAt; }
        }

        /// <summary>
        /// Guarded like the other setters; the useSigGen field decides which entries SigGenSetup
        /// writes.
        /// </summary>
        public bool UseSigGen
        {
            get { return this.useSigGen; }
            set
            {
                if (!this.TestRunning)
                    this.useSigGen = value;
                else
                    throw new Exception("Operation prohibited when test is running");
            }
        }

        // Input Settings
        public afDigitizerDll_32Wrapper.afDigitizer Dig
        {
            get { return dig; }
            set
            {
                if (!this.TestRunning)
                    dig = value;
                else
                    throw new Exception("Operation prohibited when test is running");
            }
        }

        public AfRfDigitizerNET.afRfDigitizerNET AfRfDig
        {
            get { return afRfDig; }
            set
            {
                if (!this.TestRunning)
                    afRfDig = value;
                else
                    throw new Exception("Operation prohibited when test is running");
            }
        }

        /// <summary>
        /// Only stored here; it reaches the instruments at the next PlayCW, PlaySigGen, test setup
        /// or MaxPowerWithMod query.
        /// </summary>
        public double CentreFrequency
        {
            get { return this.centreFrequency; }
            set
            {
                if (!this.TestRunning)
                    this.centreFrequency = value;
                else
                    throw new Exception("Operation prohibited when test is running");
            }
        }

        public string ArbFile
        {
            get { return this.arbFile; }
            set
            {
                if (!this.TestRunning)
                    this.arbFile = value;
                else
                    throw new Exception("Operation prohibited when test is running");
            }
        }

        public double OutputPower
        {
            get { return this.outputPower; }
            set
            {
                if (!this.TestRunning)
                {
                    this.outputPower = value;
                    // Pushes the new level to the instrument at once, but only when it is in
                    // CW/manual mode. In ARB modes the level is applied at the next sequence
                    // setup.
                    OutputPowerChange();
                }
                else
                    throw new Exception("Operation prohibited when test is running");
            }
        }

        // Accounts for the output feeder/path loss 
        double outputPathLoss = 0.0;

        /// <summary>
        /// dB added to outputPower before it is sent, so a positive loss raises the generator
        /// level; a change re-applies the level the same way OutputPower does.
        /// </summary>
        public double OutputPathLoss
        {
            get { return this.outputPathLoss; }
            set
            {
                if (!this.TestRunning)
                {
                    this.outputPathLoss = value;
                    OutputPowerChange();
                }
                else
                    throw new Exception("Operation prohibited when test is running");
            }
        }

        /// <summary>
        /// The applied level is always outputPower + OutputPathLoss. Example: -60 dBm wanted with 3
        /// dB feeder loss is set as -57 dBm.
        /// </summary>
        private void OutputPowerChange()
        {
            // The af3050 is checked through its operating mode and the afSigGen through Mode_Get;
            // each updates only manual channel 0 or the manual level.
            if (Load_Settings.GeneratorType == genType_t.af3050)
            {
                if (SigSource.Instrument.OperatingMode == AfSigSourceNETEnum.omOperatingMode_t.omManual)
                {
                    SigSource.Manual.ChannelIndex = 0;
                    SigSource.Manual.Channels[0].RF.Level = outputPower + OutputPathLoss;
                }
            }
            else
            {
                // mModeUndefined is only a starting value; Mode_Get overwrites it with the
                // instrument's mode.
                afSigGenDll_mMode_t mode = afSigGenDll_mMode_t.mModeUndefined;
                this.sigGen.Mode_Get(ref mode);
                if (mode == afSigGenDll_mMode_t.afSigGenDll_mManual)
                {
                    this.sigGen.Manual.Level_Set(outputPower + OutputPathLoss);
                }
            }
        }

        uint noOfSamples;

        /// <summary>
        /// Sample count armed for capture. The capture setups write the field directly, so this
        /// setter's guard does not apply to them.
        /// </summary>
        public uint NoOfSamples
        {
            get { return this.noOfSamples; }
            private set
            {
                if (!this.TestRunning)
                    this.noOfSamples = value;
                else
                    throw new Exception("Operation prohibited when test is running");
            }
        }

        /// <summary>
        /// Seconds. Sets noOfSamples and the capture deadlines; e.g. 2 s plus the 14 s margin gives
        /// 16,000 ms.
        /// </summary>
        public double CaptureDuration
        {
            get { return this.captureDuration; }
            set
            {
                if (!this.TestRunning)
                    this.captureDuration = value;
                else
                    throw new Exception("Operation prohibited when test is running");
            }
        }

        /// <summary>
        /// Hz; a change alters every sample count and timing conversion of the next test.
        /// </summary>
        public double SampleFrequency
        {
            get { return this.sampleFrequency; }
            set
            {
                if (!this.TestRunning)
                    this.sampleFrequency = value;
                else
                    throw new Exception("Operation prohibited when test is running");
            }
        }

        public double InputPowerLevel
        {
            get { return this.inputPowerLevel; }
            set
            {
                if (!this.TestRunning)
                    this.inputPowerLevel = value;
                else
                    throw new Exception("Operation prohibited when test is running");
            }
        }

        double inputPathLoss;

        /// <summary>
        /// dB subtracted from the trigger threshold and from the digitiser input level during
        /// setup.
        /// </summary>
        public double InputPathLoss
        {
            get { return this.inputPathLoss; }
            set
            {
                if (!this.TestRunning)
                    this.inputPathLoss = value;
                else
                    throw new Exception("Operation prohibited when test is running");
            }
        }

        PlayMode_t playmode;

        /// <summary>
        /// Picks the repeat mode in PlaySigGen and whether a watcher thread starts; SigGenSetup
        /// does not read it and always plays once.
        /// </summary>
        public PlayMode_t Playmode
        {
            get { return this.playmode; }
            set
            {
                if (!this.TestRunning)
                    this.playmode = value;
                else
                    throw new Exception("Operation prohibited when test is running");
            }
        }

        /// <summary>
        /// Returns the live array, not a copy, so the next capture overwrites what a caller holds.
        /// </summary>
        public float[] IData
        {
            get { return this.iData; }
            private set
            {
                if (!this.TestRunning)
                    this.iData = value;
                else
                    throw new Exception("Operation prohibited when test is running");
            }
        }

        public float[] QData
        {
            get { return this.qData; }
            private set
            {
                if (!this.TestRunning)
                    this.qData = value;
                else
                    throw new Exception("Operation prohibited when test is running");
            }
        }

        uint digitiserTriggeredAt;

        /// <summary>
        /// Sample index of the digitiser trigger, from triggeredAt in ms; e.g. 1,500 ms at 5 MHz is
        /// 7,500,000.
        /// </summary>
        public uint DigitiserTriggeredAt
        {
            get { return this.digitiserTriggeredAt; }
            private set { this.digitiserTriggeredAt = value; }
        }

        uint t1;

        /// <summary>
        /// Sample index of T1 within the capture.
        /// </summary>
        public uint T1
        {
            get { return this.t1; }
            private set { this.t1 = value; }
        }

        uint t0;

        /// <summary>
        /// Sample index of the test start: 0 for the 60 s and 30 min timings, list entry 0 for the
        /// channel move time.
        /// </summary>
        public uint T0
        {
            get { return this.t0; }
            private set { this.t0 = value; }
        }

        uint testEnd;

        /// <summary>
        /// Last sample index of the test window; each GetTimings method has its own formula.
        /// </summary>
        public uint TestEnd
        {
            get { return this.testEnd; }
            private set { this.testEnd = value; }
        }

        uint endOfPulses;

        /// <summary>
        /// Set only by the channel move time timings.
        /// </summary>
        public uint EndOfPulses
        {
            get { return this.endOfPulses; }
            private set { this.endOfPulses = value; }
        }


        double testLengthFromT1 = 0;

        public double TestLengthFromT1InSeconds
        {
            get { return this.testLengthFromT1; }
            set 
            {
                if(!this.TestRunning)
                    this.testLengthFromT1 = value;
                else
                    throw new Exception("Operation prohibited when test is running");
            }
        }

        ushort pulseRepetitions;

        /// <summary>
        /// Play count used when Playmode is Repeat; the afSigGen also receives it as RepeatCount on
        /// every PlaySigGen on call.
        /// </summary>
        public ushort PulseRepetitions
        {
            get { return this.pulseRepetitions; }
            set
            {
                if (!this.TestRunning)
                    this.pulseRepetitions = value;
                else
                    throw new Exception("Operation prohibited when test is running");
            }
        }

        bool testRunning = false;

        public bool TestRunning
        {
            get
            {
                bool result;
                // TestRunning locks on this, while Abort, TestPrepared and CaptureTriggered lock
                // on lockObject. The two groups are not updated atomically together.
                lock (this)
                {
                    result = this.testRunning;
                }
                return result;
            }
            private set
            {
                lock (this)
                {
                    this.testRunning = value;
                }
            }
        }

        bool abort = false;

        /// <summary>
        /// If this flag is set any running tests should abort and this flag should be cleared
        /// </summary>
        public bool Abort
        {
            get
            {
                bool result;
                lock (lockObject)
                {
                    result = this.abort;
                }
                return result;

            }
            set
            {
                lock (lockObject)
                {
                    this.abort = value;
                }
            }
        }

        bool testPrepared = false;

        /// <summary>
        /// Set to true when the test is ready to be run
        /// </summary>
        public bool TestPrepared
        {
            get
            {
                bool result;
                lock (lockObject)
                {
                   result = this.testPrepared;
                } 
                return result;
            }
            set
            {
                lock (lockObject)
                {
                    // Cleared by ResetForNextTest and by sigSourceError when a generator call
                    // fails.
                    this.testPrepared = value;
                }
            }
        }

        bool useT1 = false;

        /// <summary>
        /// No TestRunning guard. With powerTrigger it adds the 1 ms gap and T1 entries to the
        /// sequence; with continuous, PlaySigGen stops playback at address 1.
        /// </summary>
        public bool UseT1
        {
            get { return this.useT1; }
            set { this.useT1 = value; }
        }

        double delayBeforePulse;

        public double DelayBeforePulse
        {
            get { return this.delayBeforePulse; }
            set
            {
                if (!this.TestRunning)
                {
                    this.delayBeforePulse = value;
                    // Whole 50 ms steps of the delay before the start pulse. Example: 0.523 s
                    // gives 10 long cycles, which the cast truncates from 10.46. Values above
                    // 65535 x 0.05 s wrap the ushort.
                    sigGenDelayCyclesLong = (ushort)(delayBeforePulse / sigGenDelayDurationLong);
                    // The remainder becomes 1 ms steps. Example: 0.523 - 0.5 = 0.023 gives 23
                    // short cycles, though floating point error can truncate it to 22.
                    sigGenDelayCyclesShort = (ushort)((delayBeforePulse - sigGenDelayDurationLong * sigGenDelayCyclesLong) / sigGenDelayDurationShort);
                }
                else
                    throw new Exception("Operation prohibited when test is running");
            }
        }
        
        /// <summary>
        /// Sample-rate ceiling queried from whichever digitiser type is configured.
        /// </summary>
        public double MaxSampleRate
        {
            get
            {
                double result=0;
                if (Load_Settings.DigitizerType == digType_t.af3070)
                {
                    // Only RF5400 and RF7800 digitisers are queried. Any other type returns 0.
                    result = AfRfDig.Modulation.SamplingFrequency_Max;
                }
                else if (Load_Settings.DigitizerType == digType_t.af3030)
                {
                    dig.Modulation.GenericSamplingFrequencyMax_Get(ref result);
                }
                return result;
            }
        }

        /// <summary>
        /// Same dispatch as MaxSampleRate; an unknown digitiser type also gives 0.
        /// </summary>
        public double MinSampleRate
        {
            get
            {
                double result = 0;
                if (Load_Settings.DigitizerType == digType_t.af3070)
                {
                    result = AfRfDig.Modulation.SamplingFrequency_Min;
                }
                else if (Load_Settings.DigitizerType == digType_t.af3030)
                {
                    dig.Modulation.GenericSamplingFrequencyMin_Get(ref result);
                }
                return result;
            }
        }

        public double MaxInputPower
        {
            get
            {
                // -130 is only a placeholder before the digitiser query. Unknown digitiser types
                // return 0 dBm.
                double result = -130;
                if (Load_Settings.DigitizerType == digType_t.af3070)
                {
                    result = AfRfDig.Channels[0].InputLevel_Max;
                }
                else if (Load_Settings.DigitizerType == digType_t.af3030)
                {
                    dig.RF.RFInputLevelMax_Get(ref result);
                }
                else
                    result = 0;
                return result;
            }
        }

        public double MaxPowerWithMod
        {
            get
            {
                // -100 is only a starting value: every branch overwrites it, and an unhandled mode
                // sets 1, which the final step turns into -2.01 dBm.
                double result = -100;
                double oldF = 0;
                int oldChan;
                if (Load_Settings.GeneratorType == genType_t.af3050)
                {
                    switch (sigSource.Instrument.OperatingMode)
                    {
                        //ARB seq mode
                        case AfSigSourceNETEnum.omOperatingMode_t.omArbSeq:
                            // ARB channel 127 is retargeted to the centre frequency so the
                            // instrument reports the maximum level there. The old frequency is
                            // restored afterwards.
                            oldF = sigSource.ArbSeq.Channels[127].RF.Frequency;
                            sigSource.ArbSeq.Channels[127].RF.Frequency = this.CentreFrequency;
                            result = SigSource.ArbSeq.Channels[127].RF.Level_Max;
                            SigSource.ArbSeq.Channels[127].RF.Frequency = oldF;
                            break;
                        // CW Mode
                        case AfSigSourceNETEnum.omOperatingMode_t.omManual:
                            // CW mode probes the currently selected manual channel rather than
                            // channel 0, and restores that channel's frequency afterwards.
                            oldChan = SigSource.Manual.ChannelIndex;
                            oldF = SigSource.Manual.Channels[oldChan].RF.Frequency;
                            sigSource.Manual.Channels[oldChan].RF.Frequency = this.CentreFrequency;
                            result = SigSource.Manual.Channels[oldChan].RF.Level_Max;
                            SigSource.Manual.Channels[oldChan].RF.Frequency = oldF;
                            break;
                        default:
                            result = 1;
                            break;
                    }
                }
                else
                {
                    afSigGenDll_mMode_t mode = afSigGenDll_mMode_t.mModeUndefined;
                    sigGen.Mode_Get(ref mode);
                    switch (mode)
                    {
                        case afSigGenDll_mMode_t.afSigGenDll_mArbSeq:
                            // The afSigGen path repeats the same save, retune, read and restore
                            // steps on ARB address 127.
                            sigGen.ArbSeq.Channel.Frequency_Get(127, ref oldF);
                            sigGen.ArbSeq.Channel.Frequency_Set(127, this.centreFrequency);
                            sigGen.ArbSeq.Channel.LevelMax_Get(127, ref result);
                            sigGen.ArbSeq.Channel.Frequency_Set(127, oldF);
                            break;
                        case afSigGenDll_mMode_t.afSigGenDll_mManual:
                            sigGen.Manual.Frequency_Get(ref oldF);
                            sigGen.Manual.Frequency_Set(this.CentreFrequency);
                            sigGen.Manual.LevelMax_Get(ref result);
                            sigGen.Manual.Frequency_Set(oldF);
                            break;
                        default:
                            result = 1;
                            break;
                    }
                }
                // The maximum is capped at 1 dBm, and 3.01 dB (a factor of two in power) is then
                // subtracted as modulation headroom. Example: Level_Max 10 becomes 1 - 3.01 =
                // -2.01 dBm.
                if (result > 1)
                    result = 1;
                return result - 3.01;
            }
        }

        /// <summary>
        /// Filled from the digitiser after each read of capture memory; the setter has no guard.
        /// </summary>
        double levelCorrection = 0;

        public double LevelCorrection
        {
            get { return this.levelCorrection; }
            set { this.levelCorrection = value; }
        }

        /// <summary>
        /// Set by CaptureTrigger once the generator has started and cleared by ResetForNextTest;
        /// accessed through the CaptureTriggered property.
        /// </summary>
        bool captureTriggered = false;

        public double TriggerThreshold
        {
            get { return this.triggerThreshold; }
            set
            {
                if (!this.TestRunning)
                    this.triggerThreshold = value;
                else
                    throw new Exception("Operation prohibited when test is running");
            }
        }
        /// <summary>
        /// No TestRunning guard, so routing can change during a test.
        /// </summary>
        public SmbMode_t SmbOut
        {
            get { return this.smbOut; }

            set
            {
                // Routing is only rewritten when the mode actually changes. Setting the same value
                // twice sends nothing to the instrument.
                if (this.smbOut != value)
                {
                    this.smbOut = value;
                    if (Load_Settings.GeneratorType == genType_t.af3050)
                    {
                        switch (smbOut)
                        {
                            case SmbMode_t.smbAmStop:
                                SigSource.Routing.SetConnect(AfSigSourceNETEnum.rmRoutingMatrix_t.rm3050_FrontPanelTRIG_A, AfSigSourceNETEnum.rmRoutingMatrix_t.rmAmStopTriggerIn, false);
                                SigSource.Routing.SetOutputEnable(AfSigSourceNETEnum.rmRoutingMatrix_t.rm3050_FrontPanelTRIG_A, true);
                                break;
                            case SmbMode_t.smbTrigArmOut:
                                SigSource.Routing.SetConnect(AfSigSourceNETEnum.rmRoutingMatrix_t.rm3050_FrontPanelTRIG_A, AfSigSourceNETEnum.rmRoutingMatrix_t.rmFmStopTriggerIn, false);
                                SigSource.Routing.SetOutputEnable(AfSigSourceNETEnum.rmRoutingMatrix_t.rm3050_FrontPanelTRIG_A, true);
                                break;
                            case SmbMode_t.smbRfOutput:
                                SigSource.Routing.SetConnect(AfSigSourceNETEnum.rmRoutingMatrix_t.rm3050_FrontPanelTRIG_A, AfSigSourceNETEnum.rmRoutingMatrix_t.rmArbTriggerArmOut, false);
                                SigSource.Routing.SetOutputEnable(AfSigSourceNETEnum.rmRoutingMatrix_t.rm3050_FrontPanelTRIG_A, true);
                                break;
                            case SmbMode_t.smbCw:
                                // For smbCw the connection runs the other way: rmRFIn is the
                                // source connected to the front panel trigger, and the output
                                // enable is set on rmRFIn.
                                SigSource.Routing.SetConnect(AfSigSourceNETEnum.rmRoutingMatrix_t.rmRFIn, AfSigSourceNETEnum.rmRoutingMatrix_t.rm3050_FrontPanelTRIG_A, false);
                                SigSource.Routing.SetOutputEnable(AfSigSourceNETEnum.rmRoutingMatrix_t.rmRFIn, true);
                                break;
                            case SmbMode_t.smbSmbInput:
                                SigSource.Routing.SetConnect(AfSigSourceNETEnum.rmRoutingMatrix_t.rm3050_FrontPanelTRIG_A, AfSigSourceNETEnum.rmRoutingMatrix_t.rmExtTriggerIn, false);
                                SigSource.Routing.SetOutputEnable(AfSigSourceNETEnum.rmRoutingMatrix_t.rm3050_FrontPanelTRIG_A, true);
                                break;
                        }
                    }
                    else
                    {
                        switch (smbOut)
                        {
                            case SmbMode_t.smbAmStop:
                                sigGen.RF.Routing.SetConnect(afSigGenDll_rmRoutingMatrix_t.afSigGenDll_rmFRONT_SMB, afSigGenDll_rmRoutingMatrix_t.rmAmStopTriggerIn);
                                sigGen.RF.Routing.SetOutputEnable(afSigGenDll_rmRoutingMatrix_t.afSigGenDll_rmFRONT_SMB, sigGenOn);
                                break;
                            case SmbMode_t.smbTrigArmOut:
                                sigGen.RF.Routing.SetConnect(afSigGenDll_rmRoutingMatrix_t.afSigGenDll_rmFRONT_SMB, afSigGenDll_rmRoutingMatrix_t.rmFmStopTriggerIn);
                                sigGen.RF.Routing.SetOutputEnable(afSigGenDll_rmRoutingMatrix_t.afSigGenDll_rmFRONT_SMB, sigGenOn);
                                break;
                            case SmbMode_t.smbRfOutput:
                                sigGen.RF.Routing.SetConnect(afSigGenDll_rmRoutingMatrix_t.afSigGenDll_rmFRONT_SMB, afSigGenDll_rmRoutingMatrix_t.rmArbTriggerArmOut);
                                sigGen.RF.Routing.SetOutputEnable(afSigGenDll_rmRoutingMatrix_t.afSigGenDll_rmFRONT_SMB, sigGenOn);
                                break;
                            case SmbMode_t.smbCw:
                                sigGen.RF.Routing.SetConnect(afSigGenDll_rmRoutingMatrix_t.rmRFIn, afSigGenDll_rmRoutingMatrix_t.afSigGenDll_rmFRONT_SMB);
                                // For the afSigGen the CW and SMB-input modes disable the output,
                                // while the other modes enable it.
                                sigGen.RF.Routing.SetOutputEnable(afSigGenDll_rmRoutingMatrix_t.rmRFIn, sigGenOff);
                                break;
                            case SmbMode_t.smbSmbInput:
                                sigGen.RF.Routing.SetConnect(afSigGenDll_rmRoutingMatrix_t.afSigGenDll_rmFRONT_SMB, afSigGenDll_rmRoutingMatrix_t.rmExtTriggerIn);
                                sigGen.RF.Routing.SetOutputEnable(afSigGenDll_rmRoutingMatrix_t.afSigGenDll_rmFRONT_SMB, sigGenOff);
                                break;

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Milliseconds of IQ kept before the trigger. The capture setups convert this to samples
        /// with sampleFrequency.
        /// </summary>
        double preTriggerTimeMs;

        /// <summary>
        /// No TestRunning guard; the value is read by the capture setup and again by
        /// CaptureTrigger's delay.
        /// </summary>
        public double PreTriggerTimeMs
        {
            get { return this.preTriggerTimeMs; }
            set { this.preTriggerTimeMs = value; }
        }

        /// <summary>
        /// Private; the worker polls it while the caller's CaptureTrigger sets it.
        /// </summary>
        bool CaptureTriggered
        {
            get
            {
                bool result;
                lock (lockObject)
                {
                    result = this.captureTriggered;
                }
                return result;
            }
            set
            {
                lock (lockObject)
                {
                    this.captureTriggered = value;
                }
            }
        }

        CaptureType_t captureType;

        /// <summary>
        /// Selects the sequence layout in SigGenSetup and whether StartSigGen splits playback at
        /// FIRST_PAYBACK.
        /// </summary>
        public CaptureType_t CaptureType
        {
            get { return this.captureType; }
            set
            {
                if (!TestRunning)
                    this.captureType = value;
                else
                    throw new Exception("Operation prohibited when test is running");
            }
        }

        #endregion
        
        #region PrivateProperties

        /// <summary>
        /// Returns true if the digitiser has detected a trigger and so has stopped capturing the IQ
        /// </summary>
        bool DigitiserTriggered
        {
            get
            {
                // Polled in the test loops. An unknown digitiser type always reads false, so those
                // loops wait only on abort or the other conditions.
                if (Load_Settings.DigitizerType == digType_t.af3070)
                    return this.AfRfDig.Trigger.Detected;
                else if (Load_Settings.DigitizerType == digType_t.af3030)
                {
                    // The driver returns an int; any non-zero value counts as detected.
                    int detected = 0;
                    this.dig.Trigger.Detected_Get(ref detected);
                    if (detected == 0)
                        return false;
                    else
                        return true;
                }
                else
                    return false;

            }
        }

        /// <summary>
        /// Returns true if the digitiser has captured the required number of samples
        /// </summary>
        bool CaptureComplete
        {
            get
            {
                if (Load_Settings.DigitizerType == digType_t.af3070)
                    return this.AfRfDig.Capture.CaptComplete;
                else if (Load_Settings.DigitizerType == digType_t.af3030)
                {
                    // Same int convention as DigitiserTriggered: non-zero means the capture is
                    // complete.
                    int ccmplt = 0;
                    this.dig.Capture.IQ.CaptComplete_Get(ref ccmplt);
                    if (ccmplt == 0)
                        return false;
                    else
                        return true;
                }
                else
                    return false;

            }
        }

        /// <summary>
        /// Handles the error event from the signal generator
        /// </summary>
        void afSigGenErrorWarningHandler(int handlerId,
                                          afSigGenDll_mtModuleType_t eventSrc,
                                          int status,
                                          string msg)
        {
            // Formats the driver message and forwards it to reportBack on the thread the driver
            // calls from.
            reportBack(String.Format("Sig Gen Error : {0}",msg));
        }

        /// <summary>
        /// Handles the error event from the digitiser
        /// </summary>
        void afDigitizerErrorWarningHandler(int handlerId,
                                afDigitizerDll_mtModuleType_t eventSrc,
                                int status,
                                string msg)
        {
            reportBack(String.Format("Digitiser Error : {0}", msg));
        }

        /// <summary>
        /// Setup code tests for powerTrigger, and PlaySigGen also for continuous; discontinuous
        /// takes the default path everywhere.
        /// </summary>
        public enum CaptureType_t
        {
            continuous,
            discontinuous,
            powerTrigger,
        }

        #endregion
    } // end class
} // end namespace
