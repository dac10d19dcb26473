using System;
using System.Collections.Generic;
using System.IO;
using CacTest;
using DFS_Report_Generation;
using Misc;

namespace All_Tests_Layer_1
{
    /// <summary>
    /// The agencies whose channel-move limits Standards.xml holds.
    /// </summary>
    public enum Standards_t { ETSI301, FCC, ETSI_Version_1, ETSI_Version_2, ARIB };

    /// <summary>
    /// The test layer that the main window drives: it hands its settings to the test engine
    /// (SigGenAndDigitiser), starts the test that TestType names, and once the capture is done
    /// turns it into power against time and analyses it with Report_t against the limits of the
    /// current standard.
    /// </summary>
    public class AllTests
    {
        private SigGenAndDigitiser testExecution;
        private ReportBack_t reportBack;
        private StandardsSpecificValues standards;
        private Report_t report;
        private Tests_t testType;
        private double analysisThreshold;
        private double filterTimeUs = (double)Load_Settings.MA_FilterTime;
        private bool useTimeForReport = true;

        public Results results;
        public float[] Power = new float[0];
        public float[] Time = new float[0];
        public List<uint> Markers = new List<uint>();
        public List<string> MarkerNames = new List<string>();

        public event EventHandler TestComplete;
        public event EventHandler TestAborted;
        public event EventHandler PlayingFinished;

        /// <summary>
        /// sig and dig hold both generator and both digitiser driver objects, as ConfigHardware
        /// keeps them.
        /// </summary>
        public AllTests(ReportBack_t reportBack, object[] sig, object[] dig)
        {
            this.reportBack = reportBack;
            testExecution = new SigGenAndDigitiser(sig, dig, reportBack);
            testExecution.CaptureDone += (sender, e) => Analyse();
            testExecution.TestAborted += (sender, e) => { if (TestAborted != null) TestAborted(this, e); };
            testExecution.PlayingFinished += (sender, e) => { if (PlayingFinished != null) PlayingFinished(this, e); };
            standards = new StandardsSpecificValues(Path.Combine(Load_Settings.ProgramFiles_Location, "Resources", "Settings", "Standards.xml"));
            results = new Results(testExecution, this);
        }

        #region Settings handed to the test engine
        public double CentreFrequency { get { return testExecution.CentreFrequency; } set { testExecution.CentreFrequency = value; } }
        public double InputPowerLevel { get { return testExecution.InputPowerLevel; } set { testExecution.InputPowerLevel = value; } }
        public double InputPathLoss { get { return testExecution.InputPathLoss; } set { testExecution.InputPathLoss = value; } }
        public double OutputPower { get { return testExecution.OutputPower; } set { testExecution.OutputPower = value; } }
        public double OutputPathLoss { get { return testExecution.OutputPathLoss; } set { testExecution.OutputPathLoss = value; } }
        public double SampleFrequency { get { return testExecution.SampleFrequency; } set { testExecution.SampleFrequency = value; } }
        public double CaptureDuration { get { return testExecution.CaptureDuration; } set { testExecution.CaptureDuration = value; } }
        public double PreTriggerTimeMs { get { return testExecution.PreTriggerTimeMs; } set { testExecution.PreTriggerTimeMs = value; } }
        public double DelayBeforePulse { get { return testExecution.DelayBeforePulse; } set { testExecution.DelayBeforePulse = value; } }
        public ushort PulseRepetitions { get { return testExecution.PulseRepetitions; } set { testExecution.PulseRepetitions = value; } }
        public string ArbFile { get { return testExecution.ArbFile; } set { testExecution.ArbFile = value; } }
        public SmbMode_t SmbOut { get { return testExecution.SmbOut; } set { testExecution.SmbOut = value; } }
        public PlayMode_t Playmode { get { return testExecution.Playmode; } set { testExecution.Playmode = value; } }
        public bool Abort { get { return testExecution.Abort; } set { testExecution.Abort = value; } }
        #endregion

        public Tests_t TestType
        {
            get { return testType; }
            set { testType = value; }
        }

        /// <summary>
        /// Setting the standard selects its limits; an agency that Standards.xml lacks makes the
        /// next read of a limit throw.
        /// </summary>
        public Standards_t CurrentStandard
        {
            get { return standards.Standard; }
            set { standards.Standard = value; }
        }

        /// <summary>
        /// Pulse detection level, in the dB units of Power.
        /// </summary>
        public double AnalysisThreshold
        {
            get { return analysisThreshold; }
            set { analysisThreshold = value; }
        }

        /// <summary>
        /// Gaps in transmission shorter than this are joined into one burst [µs].
        /// </summary>
        public double FilterTimeUs
        {
            get { return filterTimeUs; }
            set { filterTimeUs = value; }
        }

        public bool UseTimeForReport
        {
            get { return useTimeForReport; }
            set { useTimeForReport = value; }
        }

        public bool Armed { get { return testExecution.TestPrepared; } }
        public bool PowerDetected { get { return testExecution.PowerDetected; } }
        public bool TestPassed { get { return report != null && report.TestPassed; } }
        public double ARBFileLength { get { return testExecution.TotalPlayDurationInSeconds; } }
        public uint NumberOfSamples { get { return (uint)Power.Length; } }

        #region Results of the analysis, by region
        public double ChannelClosingAggregateStage0 { get { return report == null ? 0 : report.GetPowerInRegion(0); } }
        public double ChannelClosingAggregateStage1 { get { return report == null ? 0 : report.GetPowerInRegion(1); } }
        public double ChannelClosingAggregateStage2 { get { return report == null ? 0 : report.GetPowerInRegion(2); } }
        public int BurstsStage0 { get { return report == null ? 0 : report.GetBurstsInRegion(0); } }
        public int BurstsStage1 { get { return report == null ? 0 : report.GetBurstsInRegion(1); } }
        public int BurstsStage2 { get { return report == null ? 0 : report.GetBurstsInRegion(2); } }
        #endregion

        bool IsChannelMove
        {
            get { return testType == Tests_t.Channel_Move_Auto_12 || testType == Tests_t.Channel_Move_Auto_24 || testType == Tests_t.ChannelMove; }
        }

        /// <summary>
        /// Starts the test that TestType names; Armed tells when it is prepared. Returns 0, or -1
        /// when the test could not be started.
        /// </summary>
        public int ExecuteTest()
        {
            try
            {
                testExecution.UseT1 = !IsChannelMove;
                if (IsChannelMove)
                    testExecution.ExecuteTestChannelMoveTime();
                else if (testType == Tests_t.Cac_60_Sec_Begin || testType == Tests_t.Cac_60_Sec_End)
                    testExecution.ExecuteTestCac60SecBeginEnd();
                else if (testType == Tests_t.Cac_60Second || testType == Tests_t.Cac_30_Min)
                    testExecution.ExecuteTest30Min();
                else
                    throw new Exception(string.Format("No capture test for {0}", testType));
                return 0;
            }
            catch (Exception ex)
            {
                reportBack(ex.Message);
                return -1;
            }
        }

        public void CaptureTrigger()
        {
            testExecution.CaptureTrigger();
        }

        public void T1Trigger()
        {
            testExecution.T1Trigger();
        }

        /// <summary>
        /// Plays the ARB file or sequence folder (or the carrier alone in the CW play mode) without
        /// capturing. Returns 0, or -1 when the generator refused.
        /// </summary>
        public int PlayOnly(bool on)
        {
            try
            {
                if (Playmode == PlayMode_t.ContinuousCW)
                    testExecution.PlayCW(on);
                else
                    testExecution.PlaySigGen(on);
                return 0;
            }
            catch (Exception ex)
            {
                reportBack(ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// The on-screen report (null before the first analysis).
        /// </summary>
        public string GetAsciiReport(int firstLine, int lines, bool recalculate)
        {
            if (report == null)
                return null;
            report.IgnoreDownTimeMs = filterTimeUs / 1000.0;
            report.AnalysisThreshold = analysisThreshold;
            report.UseTimeForReport = useTimeForReport;
            return report.GetOnScreenReport(firstLine, lines, recalculate);
        }

        public void SaveCsvReport(string filename)
        {
            report.SaveCsvReport(filename);
        }

        /// <summary>
        /// Turns the capture into power [dB] against time [s], sets the markers and the regions of
        /// the test, computes the report and raises TestComplete.
        /// </summary>
        void Analyse()
        {
            uint samples = testExecution.NoOfSamples;
            double sampleRate = testExecution.SampleFrequency;
            float[] i = testExecution.IData, q = testExecution.QData;
            Power = new float[samples];
            Time = new float[samples];
            for (int n = 0; n < samples; n++)
            {
                Power[n] = (float)(10 * Math.Log10((double)i[n] * i[n] + (double)q[n] * q[n] + 1e-20) + testExecution.LevelCorrection);
                Time[n] = (float)(n / sampleRate);
            }

            report = new Report_t(Power, Time, filterTimeUs / 1000.0);
            report.SampleRate = sampleRate;
            report.AnalysisThreshold = analysisThreshold;
            report.UseTimeForReport = useTimeForReport;
            report.TestType = testType;
            report.T1 = (float)(testExecution.T1 / sampleRate);

            Markers = new List<uint>();
            MarkerNames = new List<string>();
            AddMarker("T0", testExecution.T0);
            AddMarker("T1", testExecution.T1);
            if (IsChannelMove)
            {
                // T1 to point 1, point 1 to point 2, and after point 2 no transmission at all.
                double point1 = standards.T1ToPoint1ChannelMoveTime, point2 = standards.T1ToPoint2ChannelMoveTime;
                report.AddRegion(new RegionDescription_t(0, (float)point1, (float)standards.AllowedAggregateT1ToPoint1ChannelMoveTime));
                report.AddRegion(new RegionDescription_t((float)point1, (float)point2, (float)standards.AllowedAggregatePoint1ToPoint2ChannelMoveTime));
                report.AddRegion(new RegionDescription_t((float)point2, (float)(samples / sampleRate), 0));
                AddMarker(string.Format("T1 + {0} s", point1), testExecution.T1 + (uint)(point1 * sampleRate));
                AddMarker(string.Format("T1 + {0} s", point2), testExecution.T1 + (uint)(point2 * sampleRate));
            }
            else
            {
                // No transmission is allowed during the availability check.
                report.AddRegion(new RegionDescription_t(0, (float)(samples / sampleRate), 0));
            }
            AddMarker("Test End", testExecution.TestEnd);

            report.ComputeResults();
            testExecution.TestFinished();
            if (TestComplete != null)
                TestComplete(this, EventArgs.Empty);
        }

        /// <summary>
        /// A marker is a sample index of the capture; one past its end is put on its last sample.
        /// </summary>
        void AddMarker(string name, uint sample)
        {
            MarkerNames.Add(name);
            Markers.Add(Math.Min(sample, (uint)Math.Max(Power.Length - 1, 0)));
        }
    }
}
