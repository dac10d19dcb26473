using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace DFS_Report_Generation
{
    /// <summary>
    /// One timing window of the report. Start and stop are seconds relative to T1, and the limit
    /// and the measured aggregate are in seconds.
    /// </summary>
    public class RegionDescription_t
    {
        float timeStart;
        float timeStop;
        float allowedAggregate;
        //Calculated results
        float calculatedAggregate;
        int calculatedBursts;
        bool passed;

        /// <summary>
        /// The start time of the test period
        /// </summary>
        public float TimeStart
        {
            get { return timeStart; }
            set { timeStart = value; }
        }
        /// <summary>
        /// The stop time of the test period
        /// </summary>
        public float TimeStop
        {
            get { return timeStop; }
            set { timeStop = value; }
        }
        /// <summary>
        /// The value allowed by the standard
        /// </summary>
        public float AllowedAggregate
        {
            get { return allowedAggregate; }
            set { allowedAggregate = value; }
        }
        /// <summary>
        /// The calculated value
        /// </summary>
        public float CalculatedAggregate
        {
            get { return calculatedAggregate; }
            set { calculatedAggregate = value; }
        }
        /// <summary>
        /// Number of transmissions (>=100uS) calculated (not transmission bursts)
        /// </summary>
        public int CalculatedBursts
        {
            get { return calculatedBursts; }
            set { calculatedBursts = value; }
        }
        /// <summary>
        /// The result for this region
        /// </summary>
        public bool Passed
        {
            get { return passed; }
            set { passed = value; }
        }

        /// <summary>
        /// Full constructor for a region description
        /// </summary>
        /// <param name="startTime">Time (s) relative to T0</param>
        /// <param name="stopTime">Time (s) relative to T0</param>
        /// <param name="allowedAggregate">Aggregate power allowed [s]</param>
        public RegionDescription_t(float startTime, float stopTime, float allowedAggregate)
        {
            timeStart = startTime;
            timeStop = stopTime;
            this.allowedAggregate = allowedAggregate;
            // A region starts as passed, so it only fails once CalculatePassFail sees an aggregate
            // over the limit.
            passed = true;
        }
        /// <summary>
        /// Constructor to create a deep copy
        /// </summary>
        /// <param name="original"></param>
        public RegionDescription_t(RegionDescription_t original)
        {
            // Only the definition and Passed are copied. The calculated aggregate and bursts start
            // at 0 in the copy.
            timeStart = original.timeStart;
            timeStop = original.timeStop;
            allowedAggregate = original.allowedAggregate;
            passed = original.passed;
        }
    }

    /// <summary>
    /// Class to handle DFS test reporting
    /// </summary>
    public class Report_t
    {
        float[] power;
        float[] time;
        List<RegionDescription_t> regions;
        /// <summary>
        /// The capacity caps how many pulses are collected. CollectAndFilterPulses stops when Count
        /// reaches Capacity, and the constructor sizes the on-screen report from it.
        /// </summary>
        List<Pulses_t> filteredPulses = new List<Pulses_t>(3000100);
        double sampleRate;
        double analysisThreshold;
        /// <summary>
        /// All region windows are offset by this value in TimeInRegion, except that TimeStart is
        /// offset only for the test types listed there.
        /// </summary>
        float t1;               //time of t1, i.e. 0t for the regions
        double ignoreDownTime;
        bool testPassed;
        long maxPulsesReported;
        /// <summary>
        /// While true, TestPassed can go from pass to fail but not back. It is on by default and
        /// turned on again by ClearResults.
        /// </summary>
        bool failLocked = true;
        bool useTimeForReport = true;
        List<string> onScreenReport;
        Misc.Tests_t testType;
        uint triggerOffset;
        bool pulsesIgnoredDueToMemoryRestriction;

        class Pulses_t
        {
            uint startSample;
            uint stopSample;

            public uint StartSample
            {
                get { return startSample; }
                set { startSample = value; }
            }
            public uint StopSample
            {
                get { return stopSample; }
                set { stopSample = value; }
            }

            public Pulses_t(uint startSample, uint stopSample)
            {
                this.startSample = startSample;
                this.stopSample = stopSample;
            }

            public override string ToString()
            {
                return string.Format("Start={0}, Stop={1}", StartSample, stopSample);
            }

        }
        /// <summary>
        /// Construct a new report
        /// </summary>
        /// <param name="power">Array of power values</param>
        /// <param name="time">Array of time values</param>
        /// <param name="filterTimeMs">Ignore transmisisons greater than this value</param>
        public Report_t(float[] power, float[] time, double filterTimeMs)
        {
            this.power = power;
            this.time = time;
            //This sets the variable ignoreDownTime
            IgnoreDownTimeMs = filterTimeMs;
            maxPulsesReported = filteredPulses.Capacity;
            // This is one line per pulse plus about 30 header lines. ReportPulses stops adding
            // lines once Count reaches this Capacity.
            onScreenReport = new List<string>((int)maxPulsesReported + 30);
            regions = new List<RegionDescription_t>();
            testPassed = true;
        }
        /// <summary>
        /// CLear any failed results
        /// </summary>
        public void Reset()
        {
            testPassed = true;
        }

        /// <summary>
        /// EventHandler for new data
        /// </summary>
        public event EventHandler NewDataAvailable;
        /// <summary>
        /// Event on new data to signal a redraw
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnNewDataAvailable(EventArgs e)
        {
            if (NewDataAvailable != null)
                NewDataAvailable(this, e);
        }

        /// <summary>
        /// Sample Rate in Hz
        /// </summary>
        public double SampleRate
        {
            get { return sampleRate; }
            set { sampleRate = value; }
        }
        /// <summary>
        /// Threshold for pulse detection [W]
        /// </summary>
        public double AnalysisThreshold
        {
            get { return analysisThreshold; }
            set { analysisThreshold = value; }
        }
        /// <summary>
        /// Time of T1 in seconds
        /// </summary>
        public float T1
        {
            get { return t1; }
            set { t1 = value; }
        }
        /// <summary>
        /// Time for which pulses should be joined together [ms]
        /// </summary>
        public double IgnoreDownTimeMs
        {
            // Stored in seconds and exposed in milliseconds. For example, setting 0.5 stores
            // 0.0005.
            get { return ignoreDownTime*1000; }
            set { ignoreDownTime = value / 1000.0; }
        }
        /// <summary>
        /// Access to overall test result
        /// </summary>
        public bool TestPassed
        {
            get { return testPassed; }
            set
            {
                // A pass can always become a fail. Fail back to pass is allowed only when the lock
                // is off. Otherwise this throws, so callers must clear FailLocked first.
                if (failLocked == false || testPassed == true || value == false)
                    testPassed = value;
                else
                    throw new Exception("Report_t. Cannot set a fail to a pass other than in 12 and 24 second tests");
            }
        }
        /// <summary>
        /// Only allow pass to fail
        /// </summary>
        public bool FailLocked
        {
            get { return failLocked; }
            set { failLocked = value; }
        }

        /// <summary>
        /// Get the result string for on screen display
        /// </summary>
        /// <param name="firstLine">Index of first line to display</param>
        /// <param name="lines">Number of lines to retreive</param>
        /// <param name="recalculate">Should we recalculate the results</param>
        /// <returns></returns>
        public string GetOnScreenReport(int firstLine, int lines, bool recalculate = true)
        {
            // Returns null until a report has been generated. Because of this check, the first
            // ComputeResults has to be run some other way.
            if (onScreenReport == null || onScreenReport.Count == 0)
                return null;

            // Recalculating clears and rebuilds onScreenReport before the lines are read.
            if (recalculate == true)
                ComputeResults();

            StringBuilder sb = new StringBuilder();

            for (int i = firstLine; i < firstLine + lines && i < onScreenReport.Count; i++)
            {
                // The last requested line gets no trailing newline. If fewer lines exist than
                // requested, the output ends with a newline.
                if (i == firstLine + lines - 1)
                    sb.Append(onScreenReport[i]);
                else
                    sb.AppendLine(onScreenReport[i]);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Save a report in CSV format
        /// </summary>
        /// <param name="filename"></param>
        public void SaveCsvReport(string filename)
        {
            SaveCsvReport(filename, true);
        }
        /// <summary>
        /// Force to a fail
        /// </summary>
        internal void ForceTestFail(int region)
        {
            // A region index that is negative or not below Count throws here before the overall
            // result is touched.
            if (regions.Count > region)
                regions[region].Passed = false;
            else
                throw new Exception("Report_t. Incorrect region selected");
            TestPassed = false;
        }
        /// <summary>
        /// Get or set the test type
        /// </summary>
        public Misc.Tests_t TestType
        {
            get { return testType; }
            set { testType = value; }
        }
        /// <summary>
        /// Controls the units used for display timing information
        /// </summary>
        public bool UseTimeForReport
        {
            get { return useTimeForReport; }
            set { useTimeForReport=value; }
        }
        /// <summary>
        /// Add a new region to the DFS results
        /// </summary>
        /// <param name="newRegion"></param>
        public void AddRegion(RegionDescription_t newRegion)
        {
            regions.Add(newRegion);
        }
        /// <summary>
        /// Remove all the definitions of the regions used
        /// </summary>
        public void ClearRegions()
        {
            // A new list is created, so a list reference held elsewhere keeps the old regions.
            regions = new List<RegionDescription_t>();
        }
        /// <summary>
        /// Get or set the offset into the capture of the trigger
        /// </summary>
        public uint TriggerOffset
        {
            get { return triggerOffset; }
            set { triggerOffset = value; }
        }

        /// <summary>
        /// Force the results to be clear, i.e. when starting new test
        /// </summary>
        public void ClearResults()
        {
            onScreenReport.Clear();
            filteredPulses.Clear();

            foreach (RegionDescription_t region in regions)
            {
                region.CalculatedAggregate = 0f;
                region.CalculatedBursts = 0;
                region.Passed = true;
            }
            // A new test starts from a pass, as CalculatePassFail expects; only its fails are kept.
            testPassed = true;
            //By default re-locked the aggregate on
            FailLocked = true;
        }
        /// <summary>
        /// Calculate, overlaid on data, the figures required for the report
        /// </summary>
        public void ComputeResults()
        {
            if (onScreenReport != null)
                onScreenReport.Clear();

            // The order matters: pulses feed the aggregates, the aggregates feed pass/fail, and
            // the report prints the result and pulses.
            CollectAndFilterPulses();
            CalculateRegionAggregates();
            CalculatePassFail();
            GenerateReports(true);
            OnNewDataAvailable(new EventArgs());
        }
        /// <summary>
        /// Returns the raw power occuring in the region
        /// </summary>
        /// <param name="regionIndex">Region Index</param>
        /// <returns>Aggregate power for region</returns>
        public double GetPowerInRegion(int regionIndex)
        {
            if (regions.Count > regionIndex)
                return regions[regionIndex].CalculatedAggregate;
            return 0;
        }
        /// <summary>
        /// Returns the number of bursts (>=100us) in the region
        /// </summary>
        /// <param name="regionIndex">Index into the list of regions</param>
        /// <returns>Number of bursts</returns>
        public int GetBurstsInRegion(int regionIndex)
        {
            if (regions.Count > regionIndex)
                return regions[regionIndex].CalculatedBursts;
            return 0;
        }

        /// <summary>
        /// Break out the bursts of sigals accounding for any merges due to jitter
        /// </summary>
        void CollectAndFilterPulses()
        {
            pulsesIgnoredDueToMemoryRestriction = false;
            filteredPulses.Clear();
            if (power == null || time == null)
            {
                throw new Exception("Data not available");
            }

            try
            {
                // Detects pulses as threshold crossings and merges gaps shorter than
                // ignoreDownTime. Sample numbers are stored with triggerOffset added.
                bool inPulse = false;
                //Catch any pulses starting on the first analysed value
                if (power[0] >= analysisThreshold)
                {
                    // A pulse that is already above threshold at sample 0 gets an open entry. Its
                    // stop is set by the next falling edge.
                    filteredPulses.Add(new Pulses_t(this.triggerOffset, this.triggerOffset));
                    inPulse = true;
                }

                // For example, a 0.5 ms gap at 1 MHz gives 500 samples. Gaps of fewer samples are
                // joined into the previous pulse.
                uint maxDownSamples = (uint)Math.Floor(ignoreDownTime * sampleRate);
                // Stops early once the pulse list is full. The rest of the capture is then not
                // analysed.
                for (uint j = 1; j < power.Length && filteredPulses.Count < filteredPulses.Capacity; j++)
                {
                    if (inPulse)
                    {
                        if (power[j] < analysisThreshold && power[j - 1] >= analysisThreshold)
                        {
                            filteredPulses[filteredPulses.Count - 1].StopSample = (uint)(j + triggerOffset);
                            inPulse = false;
                        }
                    }
                    else
                    {
                        if (power[j] >= analysisThreshold && power[j - 1] < analysisThreshold)
                        {
                            inPulse = true;
                            // When the gap is too short, no new entry is added. The previous pulse
                            // is reopened, and its stop moves to the next falling edge. The
                            // subtraction is unsigned, so when j is smaller than maxDownSamples it
                            // wraps to a large number and the test passes.
                            if (filteredPulses.Count == 0 ||
                                    (j - maxDownSamples >= filteredPulses[filteredPulses.Count - 1].StopSample-this.TriggerOffset))
                            {
                                filteredPulses.Add(new Pulses_t(j + triggerOffset, j + triggerOffset));
                            }
                        }
                    }
                }
                //in the case of the last sample the capture ends with a pulse
                //We need to set the last stop time to be the last saple in capture
                if (inPulse == true)
                {
                    // A pulse still open at the end is closed at the last time index.
                    filteredPulses[filteredPulses.Count - 1].StopSample = (uint)(time.Length - 1 + triggerOffset);
                }
                if (filteredPulses.Count == filteredPulses.Capacity)
                    pulsesIgnoredDueToMemoryRestriction = true;
            }
            catch (OutOfMemoryException)
            {
                pulsesIgnoredDueToMemoryRestriction = true;
            }
        }
        /// <summary>
        /// Calculate the aggregate power in a region
        /// </summary>
        private void CalculateRegionAggregates()
        {
            for (int region = 0; region < regions.Count; region++)
            {
                int calculatedBursts = 0;
                double regionAggregate = 0;
                for (int pulse = 0; pulse < filteredPulses.Count; pulse++)
                {
                    bool bursts;
                    double interval = TimeInRegion(pulse, region, out bursts);
                    // Truncates each pulse's contribution to whole microseconds before summing.
                    // For example, 123.4567 µs adds 123 µs.
                    double extraTime = interval % 1e-6;
                    regionAggregate += (interval - extraTime);
                    if (bursts == true)
                        calculatedBursts++;
                }
                regions[region].CalculatedAggregate = (float)regionAggregate;
                regions[region].CalculatedBursts = calculatedBursts;
            }
        }
        /// <summary>
        /// Calculate the aggregate transmission in a region contributed from a pulse
        /// </summary>
        /// <param name="pulseIndex">Index of the pulse </param>
        /// <param name="regionIndex">Index of the region</param>
        /// <param name="inRegion">If the pulse is partially in the region, false, if wholly within the region,
        /// in which case enough to inncrement the number of bursts</param>
        /// <returns>The time of the pulse within the region [s]</returns>
        private double TimeInRegion(int pulseIndex, int regionIndex, out bool inRegion)
        {
            // StartSample includes triggerOffset, so these times are measured from the start of
            // the whole capture.
            double pulseStart = (double)filteredPulses[pulseIndex].StartSample / (double)sampleRate;
            double pulseStop = (double)filteredPulses[pulseIndex].StopSample / (double)sampleRate;
            //not in the region 
            inRegion = false;
            double tStart = regions[regionIndex].TimeStart;
            // Only these test types add t1 to the region start. The stop is always offset by t1.
            if (TestType == Misc.Tests_t.ETSI_301893_Test_D_23chans || TestType == Misc.Tests_t.FCC)
                tStart += t1;

            if (pulseStart > regions[regionIndex].TimeStop + t1 || pulseStop < tStart)
            {
                return 0;
            }
            else if (pulseStart > tStart && pulseStop < regions[regionIndex].TimeStop + t1)
            {
                //in the region complete transmission
                inRegion = true;
                return pulseStop - pulseStart;
            }
            else
            {
                double deduction = 0;
                inRegion = true;
                //it must cross one or more boundary
                if (pulseStart < tStart)
                {
                    // Clips each part of the pulse outside the window. For example, a pulse from
                    // 1.0 to 3.0 s in a window from 2.0 to 2.5 s keeps 0.5 s.
                    deduction += (tStart - pulseStart);
                }
                if (pulseStop > regions[regionIndex].TimeStop + t1)
                {
                    deduction += pulseStop - (regions[regionIndex].TimeStop + t1);
                }
                return pulseStop - pulseStart - deduction;
            }
        }

        /// <summary>
        /// This function determines the pass/fail criteria for regions and for the test as a whole
        /// </summary>
        private void CalculatePassFail()
        {
            //this version always starts with a pass and only fails regions
            bool newTestValue = true;
            try
            {
                foreach (RegionDescription_t region in regions)
                {
                    //Make sure we clear down the result
                    if (failLocked == false)
                        region.Passed = true;
                    if (region.CalculatedAggregate > region.AllowedAggregate)
                    {
                        newTestValue = false;
                        region.Passed = false;
                    }
                }
                // With the lock on, only a new fail is written, so an earlier fail is never
                // cleared here.
                if (failLocked == false || newTestValue == false)
                    TestPassed = newTestValue;
            }
            catch
            {
                // Any error during evaluation is reported as a failed test.
                TestPassed = false;
            }
        }

        /// <summary>
        /// Used to build the various reports that can be used either in the GUI or for CSV output
        /// </summary>
        /// <param name="filter">Filter the pulses using IgnoreGapTimeMs to eliminate jitter</param>
        private void GenerateReports(bool filter)
        {
            onScreenReport.Clear();

            onScreenReport.Add(string.Format("Report Generated : {0}", DateTime.Now.ToShortDateString()));
            onScreenReport.Add(string.Format("Test Result : {0}", testPassed ? "Passed" : "Failed"));
            string tempTesType=testType.ToString().Replace('_',' ');
            onScreenReport.Add(string.Format("Test Type : {0}", tempTesType));
            if (filter)
            {
                onScreenReport.Add("");
                onScreenReport.Add(string.Format("Reported results are filtered. Any gaps in transmission less than {0:f3}ms are assumed to be continuous transmission",
                        ignoreDownTime*1000));
                onScreenReport.Add(string.Format("Aggregate time is calculated on filtered data"));
                if (pulsesIgnoredDueToMemoryRestriction == true)
                {
                    onScreenReport.Add(string.Format("Pulses exceeded memory available. Not all pulses are shown"));
                }
                else if (filteredPulses.Count > maxPulsesReported)
                    onScreenReport.Add(string.Format("Maximum number of pulses exceeded, only first{0} logged", maxPulsesReported));
                onScreenReport.Add("");
            }
            ReportTimings(onScreenReport);
            ReportAggregates(onScreenReport);
            ReportPulses(onScreenReport, maxPulsesReported);
        }

        /// <summary>
        /// Save a report in CSV format
        /// </summary>
        /// <param name="filename"></param>
        private void SaveCsvReport(string filename, bool filter)
        {
            string directory = Path.GetDirectoryName(filename);
            if (!Directory.Exists(directory))
                throw new DirectoryNotFoundException(string.Format("Directory not found {0}", directory));

            using (StreamWriter sw = new StreamWriter(filename))
            {
                sw.WriteLine("Report Generated :{0}", DateTime.Now.ToShortDateString());
                sw.WriteLine("TestResult :{0}", testPassed ? "Passed" : "Failed");
                string tempTesType = testType.ToString().Replace('_', ' ');
                sw.WriteLine("Test Type :{0}", tempTesType);
                sw.WriteLine("Waveform : {0}", Misc.Load_Settings.CW_SelectedARBFile.ToString());
                if (filter)
                {
                    sw.WriteLine("");
                    sw.WriteLine(string.Format("Reported results are filtered. Any gaps in transmission less than {0}ms are assumed to be continuous transmission",
                            ignoreDownTime * 1000));
                    sw.WriteLine(string.Format("Aggregate time is calculated on filtered data"));
                    sw.WriteLine("");
                }

                ReportTimingsCSV(sw);
                ReportAggregatesCSV(sw);
                ReportPulsesCSV(sw);
            }
        }

        private void ReportTimingsCSV(StreamWriter sw)
        {
            sw.WriteLine("");
            sw.WriteLine("Timings Relative to Start of Capture");
            if (useTimeForReport)
                sw.WriteLine("T1 : {0,2:f3} (ms)", ((T1 * 1000f) - (float)Misc.Load_Settings.CW_PreTrigLength));
            else
                sw.WriteLine("T1 : {0,2} (samples)", (uint)((T1 - (float)(Misc.Load_Settings.CW_PreTrigLength / 1000m)) * sampleRate));
        }

        private void ReportTimings(List<string> report)
        {
            report.Add("");
            report.Add("Timings Relative to Start of Capture");
            if (useTimeForReport)
                report.Add(string.Format("T1 = {0,2:f3} (ms)", (T1 * 1000f) - (float)Misc.Load_Settings.CW_PreTrigLength));
            else
                report.Add(string.Format("T1 = {0,2} (samples)", (uint)((T1 - (float)(Misc.Load_Settings.CW_PreTrigLength / 1000m)) * sampleRate)));
        }

        private void ReportPulsesCSV(System.IO.StreamWriter sw)
        {
            if (useTimeForReport)
            {
                sw.WriteLine("");
                sw.WriteLine("Pulses Detected");
                sw.WriteLine("{0,20},{1,20},{2,20}", "Start Time", "Stop Time", "Duration");
                sw.WriteLine("{0,20},{1,20},{2,20}", "(ms)", "(ms)", "(ms)");
                double start = 0; double stop = 0;
                foreach (Pulses_t value in filteredPulses)
                {
                    // Converts samples to milliseconds and removes the pre-trigger. For example,
                    // sample 20000 at 1 MHz with 10 ms pre-trigger gives 10.000 ms.
                    start = value.StartSample * 1000.0 / sampleRate - (double)Misc.Load_Settings.CW_PreTrigLength;
                    stop = value.StopSample * 1000.0 / sampleRate - (double)Misc.Load_Settings.CW_PreTrigLength;
                    sw.WriteLine("{0,20:f3},{1,20:f3},{2,20:f3}", start, stop, stop - start);
                }
            }
            else
            {
                sw.WriteLine("");
                sw.WriteLine("Pulses Detected");
                sw.WriteLine("{0,20},{1,20},{2,20}", "Start", "Stop", "Duration");
                sw.WriteLine("{0,20},{1,20},{2,20}", "(sample)", "(sample)", "(samples)");
                foreach (Pulses_t value in filteredPulses)
                {
                    // Relative to the trigger as on screen: a pulse in the pre-trigger is negative.
                    long preTriggerSamples = (long)((double)Misc.Load_Settings.CW_PreTrigLength * sampleRate / 1000.0);
                    sw.WriteLine("{0,20},{1,20},{2,20}", value.StartSample - preTriggerSamples, value.StopSample - preTriggerSamples, value.StopSample - value.StartSample);
                }
            }
        }

        private void ReportPulses(List<string> report, long maxPulsesReported)
        {
            if (useTimeForReport)
            {
                report.Add("");
                report.Add("Pulses Detected");
                report.Add(string.Format("{0,20}{1,20}{2,20}", "Start Time", "Stop Time", "Duration"));
                report.Add(string.Format("{0,20}{1,20}{2,20}", "(ms)", "(ms)", "(ms)"));
                // The pulse count can equal but never exceed this limit, so >= is what detects a
                // full list.
                if (filteredPulses.Count >= maxPulsesReported)
                {
                    report.Add(string.Format("Maximum number of raw pulses exceeded limit of {0}", maxPulsesReported));
                    report.Add("Some pulses ignored");
                }
                double start=0; double stop=0;
                foreach (Pulses_t value in filteredPulses)
                {
                    start = value.StartSample * 1000.0 / sampleRate - (double)Misc.Load_Settings.CW_PreTrigLength;
                    stop = value.StopSample * 1000.0 / sampleRate - (double)Misc.Load_Settings.CW_PreTrigLength;
                    // Stops once the list reaches the capacity set in the constructor, so the
                    // on-screen report never grows its list.
                    if (report.Count < report.Capacity)
                        report.Add(string.Format("{0,20:f3}{1,20:f3}{2,20:f3}", start, stop, stop - start));
                    else
                    {
                        pulsesIgnoredDueToMemoryRestriction = true;
                        break;
                    }
                }
            }
            else
            {
                //report in samples
                report.Add("");
                report.Add("Pulses Detected");
                report.Add(string.Format("{0,20}{1,20}{2,20}", "Start", "Stop", "Duration"));
                report.Add(string.Format("{0,20}{1,20}{2,20}", "(sample)", "(sample)", "(samples)"));
                foreach (Pulses_t value in filteredPulses)
                {
                    if (report.Count < report.Capacity)
                    {
                        // The stored pulses stay as they are; a sample in the pre-trigger is shown
                        // negative.
                        long preTriggerSamples = (long)((double)Misc.Load_Settings.CW_PreTrigLength * sampleRate / 1000.0);
                        report.Add(string.Format("{0,20}{1,20}{2,20}", value.StartSample - preTriggerSamples, value.StopSample - preTriggerSamples, value.StopSample - value.StartSample));
                    }
                    else
                    {
                        pulsesIgnoredDueToMemoryRestriction = true;
                        break;
                    }
                }
 
            }
        }

        private void ReportAggregatesCSV(StreamWriter sw)
        {
            sw.WriteLine("");
            sw.WriteLine("Transmission Duration by Region");
            sw.WriteLine("{0,12},{0,10},{0,10},{1,20},{1,20}", "", "Power");
            sw.WriteLine("{0,-12},{1,10},{2,10},{3,20},{4,20},{5,15}", "Region", "Start", "End", "Allowed", "Measured", "Pass/Fail");
            sw.WriteLine("{0,-12},{1,10},{2,10},{3,20},{4,20},{5,15}", "", "(sec)", "(sec)", "(ms)", "(ms)", "");
            for (int i = 0; i < regions.Count; i++)
            {
                // For this FCC standard/type selection, region times are printed 12 s later. This
                // changes only the printed value; the stored regions stay as they are.
                if (this.TestType == Misc.Tests_t.FCC && Misc.Load_Settings.CW_DFSStandardIndex == 0 && Misc.Load_Settings.CW_DFSTypeIndex == 4)
                {
                    //Saudi Arabia case - we must adjust the timings
                    sw.WriteLine("{0,-12},{1,10},{2,10},{3,20:0.###},{4,20:0.###},{5,15}", i,
                        regions[i].TimeStart + 12,
                        regions[i].TimeStop + 12,

                        regions[i].AllowedAggregate * 1000,
                        regions[i].CalculatedAggregate * 1000,
                        regions[i].Passed ? "Pass" : "Fail");
                }
                else
                {
                    sw.WriteLine("{0,-12},{1,10},{2,10},{3,20:0.###},{4,20:0.###},{5,15}", i,
                        regions[i].TimeStart,
                        regions[i].TimeStop,

                        regions[i].AllowedAggregate * 1000,
                        regions[i].CalculatedAggregate * 1000,
                        regions[i].Passed ? "Pass" : "Fail");
                }
            }
        }

        private void ReportAggregates(List<string> report)
        {
            report.Add("");
            report.Add("Transmission Duration by Region");
            // Prints a "Power" heading over the Allowed and Measured columns. The aggregates are
            // printed as milliseconds of transmission time.
            report.Add(string.Format("{0,12}{0,10}{0,10}{1,20}{1,20}", "", "Power"));
            report.Add(string.Format("{0,-12}{1,10}{2,10}{3,20}{4,20}{5,15}", "Region", "Start", "End", "Allowed", "Measured", "Pass/Fail"));
            report.Add(string.Format("{0,-12}{1,10}{2,10}{3,20}{4,20}{5,15}", "", "(sec)", "(sec)", "(ms)", "(ms)", ""));
            for (int i = 0; i < regions.Count; i++)
            {
                if (this.TestType == Misc.Tests_t.FCC && Misc.Load_Settings.CW_DFSStandardIndex == 0 && Misc.Load_Settings.CW_DFSTypeIndex==4)
                {
                    //Saudi Arabian case - we must adjust the timings
                    report.Add(string.Format("{0,-12}{1,10:f3}{2,10:f3}{3,20:f3}{4,20:f3}{5,15}", i,
                        regions[i].TimeStart+12,
                        regions[i].TimeStop+12,

                        regions[i].AllowedAggregate * 1000,
                        regions[i].CalculatedAggregate * 1000,
                        regions[i].Passed ? "Pass" : "Fail"));
                }
                else
                {
                    report.Add(string.Format("{0,-12}{1,10:f3}{2,10:f3}{3,20:f3}{4,20:f3}{5,15}", i,
                    regions[i].TimeStart,
                    regions[i].TimeStop,
                    regions[i].AllowedAggregate * 1000,
                    regions[i].CalculatedAggregate * 1000,
                    regions[i].Passed ? "Pass" : "Fail"));
                }
            }
        }
    }
}
