/*
 * Measures how far the digitizer's list-mode timing reports are from the pulses actually seen in
 * its IQ capture, at each sample rate, and keeps one sample offset per rate in a text file tied to
 * the digitizer's serial number. The constructor loads that file, and LoadTimingsFromDisk falls
 * back to Calibrate when the file is missing, stale, for another serial number or unreadable.
 * Calibration goes from CalibrateBtn_Click through SetupSigGen, SetupDigitiser and playArbFile to
 * GetTimings, which combines GetListModeTimings, FindPulse and FindOffset and repeats until it
 * gets a usable capture. The file is written at the end, and SamplesOffset is the public lookup.
 * Load_Settings.GeneratorType selects between sigGen and sigSource, and
 * Load_Settings.DigitizerType selects between dig and afRfDig.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using afSigGenDll_32Wrapper;
using CybeRex;
using afDigitizerDll_32Wrapper;
using Misc;


namespace CacTest
{
    public class TimingCalibrationGUI : Form
    {
        private IContainer components= null;
        private Button CalibrateBtn;
        private Button CancelBtn;
        /// <summary>
        /// Callback that GetTimings uses to report a trigger timeout. It is static, so each new
        /// instance's constructor replaces the callback for every instance.
        /// </summary>
        static ReportBack_t reportBackError;
        /// <summary>
        /// Capture length in samples. It is used to arm the trigger, to size iData and qData, and
        /// as the scan range in FindPulse and GetListModeTimings.
        /// </summary>
        private uint noOfSamples = 1000000;
        /// <summary>
        /// Maps a sample rate, rounded to whole Hz, to an offset in samples. Its keys also decide
        /// which rates CalibrateBtn_Click calibrates. It is created only in LoadTimingsFromDisk.
        /// </summary>
        Dictionary<uint, int> calibratedOffsets;
        /// <summary>
        /// Peak power of each successful capture, including the level correction. It is cleared at
        /// the start of each calibration run.
        /// </summary>
        private List<double> calibratedPower = new List<double>();
        /// <summary>
        /// IQ capture buffers allocated by CalibrateBtn_Click. FindPulse rewrites exact zero
        /// samples in place.
        /// </summary>
        private float[] iData;
        private float[] qData;
        /// <summary>
        /// Set when the digitizer reports an ADC overload during GetTimings.
        /// </summary>
        private bool errorInProcess = false;
        /// <summary>
        /// A relative path, so it is resolved against the process working directory.
        /// </summary>
        private string calibrationFile = Path.Combine("Resources", "Calibration", "TimingCal.txt");
        /// <summary>
        /// Serial number the calibration belongs to, read from the file's first line or read from
        /// the digitizer when calibration starts. The 100 spaces give SerialNumber_Get a buffer of
        /// the requested length when passed by ref.
        /// </summary>
        private string timingCalDigSerialNumber = new string(' ', 100);
        //Data
        private afSigGen sigGen;
        /// <summary>
        /// Used when GeneratorType is af3050; sigGen is used for every other generator type.
        /// </summary>
        private afSigSourceNET sigSource;
        /// <summary>
        /// Used when DigitizerType is af3030, and afRfDig when it is af3070.
        /// </summary>
        private afDigitizer dig;
        private AfRfDigitizerNET.afRfDigitizerNET afRfDig;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the instrument objects passed to the
            // constructor are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CalibrateBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // CalibrateBtn
            // 
            this.CalibrateBtn.Location = new System.Drawing.Point(197, 12);
            this.CalibrateBtn.Name = "CalibrateBtn";
            this.CalibrateBtn.Size = new System.Drawing.Size(75, 23);
            this.CalibrateBtn.TabIndex = 1;
            this.CalibrateBtn.Text = "Calibrate";
            this.CalibrateBtn.UseVisualStyleBackColor = true;
            this.CalibrateBtn.Click += new System.EventHandler(this.CalibrateBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Location = new System.Drawing.Point(12, 12);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.CancelBtn.TabIndex = 2;
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            // 
            // TimingCalibrationGUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 45);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.CalibrateBtn);
            this.Name = "TimingCalibrationGUI";
            this.Text = "TimingCalibrationGUI";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Element 0 of each array is the DLL-wrapper object and element 1 is the .NET object; the
        /// casts throw if the types differ. Loading may start a full calibration, with its message
        /// boxes, before the form is shown.
        /// </summary>
        public TimingCalibrationGUI(object[] sig, object[] dig, ReportBack_t reportBack)
        {
            reportBackError = reportBack;
            InitializeComponent();
            this.dig = (afDigitizer)dig[0];
            this.afRfDig = (AfRfDigitizerNET.afRfDigitizerNET)dig[1];
            sigGen = (afSigGen)sig[0];
            sigSource = (afSigSourceNET)sig[1];
            // With no digitizer configured, calibratedOffsets stays null.
            if (Load_Settings.DigitizerType != digType_t.None)
            {
                LoadTimingsFromDisk();
            }
        }

        private void CalibrateBtn_Click(object sender, EventArgs e)
        {
            // The serial number is taken before any capture so that SaveTimingsToDisk can refuse
            // to write if the digitizer changes during the run.
            if (Load_Settings.DigitizerType == digType_t.af3070)
            {
                StringBuilder Serial = new StringBuilder(100);
                // The capacity of 100 matches the length passed to the call.
                afRfDig.Resources[0].GetSerialNumber(Serial, 100);
                timingCalDigSerialNumber = Serial.ToString();
            }
            else if (Load_Settings.DigitizerType == digType_t.af3030)
            {
                dig.RF.Resource.SerialNumber_Get(ref timingCalDigSerialNumber, 100);
            }
            timingCalDigSerialNumber = timingCalDigSerialNumber.Trim();
            if (calibratedPower != null)
            {
                calibratedPower.Clear();
            }
            // The keys are copied to an array so that GetTimings can assign offsets into the
            // dictionary while the loop runs.
            uint[] sampleRateList = calibratedOffsets.Keys.ToArray();
            iData = new float[noOfSamples];
            qData = new float[noOfSamples];
            // The flag is kept across rates, so the connection prompt appears before the first
            // attempt and after each failed attempt only. For keys 5000000 and 2500000, success at
            // 5 MHz lets 2.5 MHz start without a prompt.
            bool ready = false;
            foreach (uint sampleRate in sampleRateList)
            {
                bool found = false;
                do
                {
                    if (ready == false)
                    {
                        // Cancel is the only way out of the retry loop; it leaves earlier rates
                        // updated in memory but not saved.
                        if (SMessageBox.ShowMessageBox_2("Timing Calibration", SystemIcons.Information, "Please connect Signal Generator to Digitiser") == SMessageBox.UserSelection.Cancel)
                            return;
                        // Returns focus to this TopMost form after the modal prompt.
                        this.Focus();
                    }
                    // On the af3020 the digitizer is armed before the generator starts. On the
                    // af3050 the generator is configured first, then the digitizer is armed, and
                    // only then is the ARB started, so the first pulse is not missed. Other
                    // generator types set up neither device.
                    if (Load_Settings.GeneratorType == genType_t.af3020)
                    {
                        SetupDigitiser(sampleRate);
                        SetupSigGen();
                    }
                    else if (Load_Settings.GeneratorType == genType_t.af3050)
                    {
                        SetupSigGen();
                        SetupDigitiser(sampleRate);
                        playArbFile();
                    }
                    // A false result from a timeout, overload, exception or mismatched pulse count
                    // repeats the setup for the same rate.
                    found = GetTimings(sampleRate);
                    ready = found;
                }
                while (!found);
            }
            // Runs only after every rate has succeeded.
            StopPlaying();
            SaveTimingsToDisk();
        }

        public int SamplesOffset(double sampleRate)
        {
            string s = new string(' ', 100);
            if (Load_Settings.DigitizerType == digType_t.af3070)
            {
                StringBuilder Serial = new StringBuilder(100);
                afRfDig.Resources[0].GetSerialNumber(Serial, 100);
                s = Serial.ToString();
            }
            else if (Load_Settings.DigitizerType == digType_t.af3030)
            {
                dig.RF.Resource.SerialNumber_Get(ref s, 100);
            }
            // A mismatch shows the warning on each call and gives an offset of 0.
            if (s.Trim() != timingCalDigSerialNumber)
            {
                MessageBox.Show("Calibration not valid for current Digitiser, using defaults", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return 0;
            }
            // A rate such as 2499999.6 rounds to 2500000 and so matches that key.
            uint sr = (uint)Math.Round(sampleRate, 0, MidpointRounding.ToEven);
            if (calibratedOffsets.ContainsKey(sr))
            {
                return calibratedOffsets[sr];
            }
            else
            {
                // For a rate that was not calibrated, the result is the integer mean of all
                // offsets, truncated toward zero. Offsets 12 and 7 give 19 / 2 = 9.
                var keys = calibratedOffsets.Keys;
                int average = 0;
                foreach (var key in keys)
                {
                    average += calibratedOffsets[key];
                }
                return average / keys.Count;
            }
        }

        /// <summary>
        /// File layout: serial number, invariant-culture timestamp, then one "rate,offset" line per
        /// key. LoadTimingsFromDisk reads this layout back.
        /// </summary>
        private void SaveTimingsToDisk()
        {
            string s = new string(' ',100);
            if (Load_Settings.DigitizerType == digType_t.af3070)
            {
                StringBuilder Serial = new StringBuilder(100);
                afRfDig.Resources[0].GetSerialNumber(Serial, 100);
                s = Serial.ToString();
            }
            else if (Load_Settings.DigitizerType == digType_t.af3030)
            {
                dig.RF.Resource.SerialNumber_Get(ref s, 100);
            }
            // Compares the untrimmed serial just read with the trimmed one saved at the start of
            // CalibrateBtn_Click.
            if (s != timingCalDigSerialNumber)
            {
                MessageBox.Show("Calibration Digitiser serial number does not agree with curreent digitiser serial number. Calibration file not written", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //Ensure directory exists
            DirectoryInfo dir = new FileInfo(calibrationFile).Directory;
            if (!Directory.Exists(dir.ToString()))
            {
                dir.Create();
            }
            // StreamWriter replaces any existing file.
            using (StreamWriter writer = new StreamWriter(calibrationFile))
            {
                writer.WriteLine(timingCalDigSerialNumber);
                writer.WriteLine(DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture));
                foreach (uint key in calibratedOffsets.Keys)
                {
                    writer.WriteLine(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", key, calibratedOffsets[key]));
                }
            }
        }

        /// <summary>
        /// Seeds the two rates to calibrate with offset 0 and then runs the button handler
        /// directly, prompts included.
        /// </summary>
        private void Calibrate()
        {
            calibratedOffsets.Add(5000000, 0);
            calibratedOffsets.Add(2500000, 0);
            CalibrateBtn_Click(null,null);
        }

        private void LoadTimingsFromDisk()
        {
            // Set when there is no file, the serial differs, the timestamp is unreadable or older
            // than 10 days, or a data line fails to parse.
            bool recalibrate = false;
            calibratedOffsets = new Dictionary<uint, int>();
            string s = new string(' ', 100);
            if (!File.Exists(calibrationFile))
            {
                recalibrate = true;
            }
            else
            {
                using (StreamReader reader = new StreamReader(calibrationFile))
                {
                    string data = reader.ReadLine();
                    // The serial from the file is trimmed, and the value read from the hardware is
                    // compared as returned.
                    timingCalDigSerialNumber = data.Trim();
                    if (Load_Settings.DigitizerType == digType_t.af3070)
                    {
                        StringBuilder Serial = new StringBuilder(100);
                        afRfDig.Resources[0].GetSerialNumber(Serial, 100);
                        s = Serial.ToString();
                    }
                    else if (Load_Settings.DigitizerType == digType_t.af3030)
                    {
                        dig.RF.Resource.SerialNumber_Get(ref s, 100);
                    }
                    if (timingCalDigSerialNumber == s)
                    {
                        data = reader.ReadLine();
                        DateTime timeStamp;
                        // Parsing uses the invariant culture, which is the format
                        // SaveTimingsToDisk writes.
                        bool parsed = DateTime.TryParse(data, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out timeStamp);
                        if (!parsed)
                        {
                            recalibrate = true;
                        }
                        else if (timeStamp + new TimeSpan(10, 0, 0, 0, 0) < DateTime.Now)
                        {
                            recalibrate = true;
                        }

                        // Reads "rate,offset" lines until the end of the file or the first error.
                        while (!recalibrate && (data = reader.ReadLine()) != null)
                        {
                            string[] r = data.Split(',');
                            uint key;
                            int val;
                            try
                            {
                                key = uint.Parse(r[0],System.Globalization.CultureInfo.InvariantCulture);
                                val = 0;
                                // A line such as "2500000" with no comma gives that rate an offset
                                // of 0, while "5000000,12" stores 12.
                                if (r.Length > 1)
                                    val = int.Parse(r[1], System.Globalization.CultureInfo.InvariantCulture);
                                calibratedOffsets.Add(key, val);
                            }
                            catch
                            {
                                MessageBox.Show("Timing calibration file corrupt, recalibrating", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                recalibrate = true;
                            }
                        }
                    }
                    else
                    {
                        recalibrate = true;
                    }
                }
            }
            if (recalibrate == true)
            {
                Calibrate();
                return;
            }
        }

        /// <summary>
        /// Returns true only after storing an offset for the rounded rate. Every failure returns
        /// false so that CalibrateBtn_Click retries, except an exception from FindOffset, which
        /// propagates.
        /// </summary>
        private bool GetTimings(double sampleRate)
        {
            int ready = 0;
            // The poll count bounds the wait in loop iterations, not in time.
            int retry = 1000000;
            int errorFlags = 0;
            double levelCorrection = 0;

            //Wait for capture
            if (Load_Settings.DigitizerType == digType_t.af3070)
            {
                do
                {
                    if (afRfDig.Capture.CaptComplete)
                    {
                        // The af3070 reports completion as a bool, so a nonzero value is set to
                        // pass the timeout check below.
                        ready = -1;
                        break;
                    }
                    retry--;
                } while (retry > 0);
            }
            else if (Load_Settings.DigitizerType == digType_t.af3030)
            {
                do
                {
                    dig.Capture.IQ.CaptComplete_Get(ref ready);
                    retry--;
                } while (ready == 0 && retry > 0);
            }
            // Also reached when neither digitizer type is configured, because nothing sets ready.
            if (ready == 0)
            {
                reportBackError("Timing Calibration Timed Out!\nNo trigger detected! Please ensure SigGen RF Output is connected to Digitizer RF Input.");
                return false;
            }
            
            //Retrieve data
            if (Load_Settings.DigitizerType == digType_t.af3070)
            {
                double timeout = 0;
                double sampleInterval = 0;
                afRfDig.Capture.GetCaptMem(0, noOfSamples, iData, qData, ref timeout, ref sampleInterval);
                levelCorrection = afRfDig.Channels[0].LevelCorrection;
                if (afRfDig.Capture.ADCOverload)
                    errorFlags = -1;
            }
            else if (Load_Settings.DigitizerType == digType_t.af3030)
            {
                dig.Capture.IQ.CaptMem(noOfSamples, iData, qData);
                //calculate power 
                dig.RF.LevelCorrection_Get(ref levelCorrection);
                // Any nonzero overload value rejects the capture.
                dig.Capture.IQ.ADCOverload_Get(ref errorFlags);
            }
            if (errorFlags != 0)
            {
                MessageBox.Show("Input level too high. Digitiser and sig gen should be directly connected");
                errorInProcess = true;
                return false;
            }
            //Get timings reported by digitiser
            List<uint> listModeTimings = GetListModeTimings();
            List<uint> recordedTimings = FindPulse();
            //Get power reported by digitiser
            double[] power = new double[iData.Length];
            for (int i = 0; i < iData.Length; i++)
            {
                // Power in dB is 10·log10(I²+Q²) plus the digitizer's level correction.
                power[i] = 10 * Math.Log10(iData[i] * iData[i] + qData[i] * qData[i]) + levelCorrection;
                
            }
            
            double maxPower = power.Max();
            try
            {
                calibratedPower.Add(maxPower);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            // The two lists may differ in length by at most one. For example, 10 list-mode entries
            // against 9 pulses pass, and 12 against 9 fail and force a retry.
            if (listModeTimings.Count > recordedTimings.Count + 1 || listModeTimings.Count < recordedTimings.Count - 1)
            {
                return false;
            }

            int offset = FindOffset(listModeTimings, recordedTimings);
            calibratedOffsets[(uint)Math.Round(sampleRate, 0, MidpointRounding.ToEven)] = offset;
            // Restores list mode as the address source, which SetupDigitiser had switched to the
            // internal source before arming.
            if (Load_Settings.DigitizerType == digType_t.af3070)
            {
                afRfDig.ListMode.AddressSource = AfRfDigitizerNET.afRfDigitizerNETEnum.liAddressSource_t.liAddressSource_ListMode;
            }
            else if (Load_Settings.DigitizerType == digType_t.af3030)
            {
                dig.ListMode.AddressSource_Set(afDigitizerDll_32Wrapper.afDigitizerDll_liAddressSource_t.liAddressSource_ListMode);
            }
            return true;
        }

        /// <summary>
        /// Writes one value per line to a fixed CSV path, overwriting it; the folder must already
        /// exist.
        /// </summary>
        private void DumpData(float[] data)
        {
            using (StreamWriter writer = new StreamWriter("C:\\Debug\\DFSTest\\temp.csv"))
            {
                foreach (float d in data)
                {
                    float D = (float)d;
                    writer.WriteLine(string.Format("{0}", D));
                }
            }
        }

        /// <summary>
        /// Compares the middle list-mode timing with the detected pulse starts in order and stops
        /// as soon as the gap stops shrinking. For middle 5000 and pulses [1000, 4990, 9000], the
        /// gaps are 4001, then 11, then the return at 9000. A gap that is still shrinking at the
        /// last pulse returns 0.
        /// </summary>
        private int FindOffset(List<uint> listMode, List<uint> pulse)
        {
            if (listMode.Count < 2)
            {
                throw new Exception("Too few pulses recorded");
            }
            int i;
            i = listMode.Count / 2;
            
            int diff = int.MaxValue;
            for (int j = 0; j < pulse.Count; j++)
            {
                // The uint subtraction wraps, and the unchecked cast to int gives back the signed
                // gap. For example, 5000 - 9000 becomes -4000, whose absolute value is 4000.
                int j1 = Math.Abs((int)(listMode[i] - pulse[j]));
                if (diff > j1)
                {
                    // The stored gap is one more than the measured one, and that value is what is
                    // returned.
                    diff = j1 + 1;
                }
                else
                {
                    return diff;
                }
            }
            return 0;
        }

        /// <summary>
        /// Reads the time of arrival of each list-mode address entry. It stops adding entries once
        /// the previous entry's two timing values sum past noOfSamples - 10, which is 999990 by
        /// default.
        /// </summary>
        private List<uint> GetListModeTimings()
        {
            List<uint> listModeTimings = new List<uint>();
            uint count = 0;
            short iq = 0;
            uint timeOfArrival = 0;
            uint oldTimeOfArrival = 0;
            uint offset = 0;

            if (Load_Settings.DigitizerType == digType_t.af3070)
            {
                int count2 = afRfDig.Capture.ListAddrCount;
                for (int j = 0; j < count2; j++)
                {
                    // The values start at 0, so the first entry is always read. After the limit is
                    // passed, nothing updates them, and the remaining iterations add nothing.
                    if (timeOfArrival + oldTimeOfArrival <= noOfSamples - 10)
                    {

                        int j1 = 0;
                        afRfDig.Capture.GetListAddrInfo(j, ref j1, ref timeOfArrival, ref oldTimeOfArrival, ref offset);
                        listModeTimings.Add(timeOfArrival);
                    }
                }
            }
            else if (Load_Settings.DigitizerType == digType_t.af3030)
            {
                dig.Capture.IQ.ListAddrCount_Get(ref count);
                for (uint j = 0; j < count; j++)
                {
                    if (timeOfArrival + oldTimeOfArrival <= noOfSamples - 10)
                    {
                        dig.Capture.IQ.GetListAddrInfo(j, ref iq, ref timeOfArrival, ref oldTimeOfArrival, ref offset);
                        listModeTimings.Add(timeOfArrival);
                    }
                }
            }
            return listModeTimings;
        }

        /// <summary>
        /// Finds the start index of each pulse. A pulse starts where power rises above the
        /// capture's peak minus 25 dB; with a 0 dB peak the threshold is -25 dB. The level
        /// correction is left out because only power relative to the peak matters.
        /// </summary>
        private List<uint> FindPulse()
        {
            List<uint> pulses = new List<uint>();
            float[] power = new float[noOfSamples];
            float maxPower = float.MinValue;
            for (int i = 0; i < iData.Length; i++)
            {
                // Writes back into the shared buffers, so GetTimings' own power calculation sees
                // the replaced values.
                iData[i] = (iData[i] == 0) ? 1e-15F : iData[i];
                qData[i] = (qData[i] == 0) ? 1e-15F : qData[i];
                power[i] = (float)(10 * Math.Log10(iData[i] * iData[i] + qData[i] * qData[i]));
                if (power[i] > maxPower)
                {
                    maxPower = power[i];
                }
            }
            // The outer i++ adds one more sample after each 50-sample skip. If no rising edge is
            // found in the remaining samples, start stays 0 and a 0 entry is appended.
            for (uint i = 0; i < noOfSamples; i++)
            {
                uint start = 0;
                while (i < noOfSamples)
                {
                    if (power[i] > maxPower - 25)
                    {
                        start = i;
                        // Skips 50 samples past the edge before looking for the falling edge.
                        i += 50;
                        break;
                    }
                    i++;
                }
                while (i < noOfSamples)
                {
                    if (power[i] < maxPower - 25)
                    {
                        // Skips 50 samples past the falling edge before looking for the next
                        // pulse.
                        i += 50;
                        break;
                    }
                    i++;
                }
                pulses.Add(start);
            }
            return pulses;
        }
        
        /// <summary>
        /// Starts ARB playback on the af3050 for the single-element id array holding 0. Errors are
        /// shown as a warning and not rethrown, so GetTimings still waits for a trigger.
        /// </summary>
        void playArbFile()
        {
            int[] id;
            int[] tmpId = new int[1];
            id = tmpId;
            try
            {
                if (Load_Settings.GeneratorType == genType_t.af3050)
                {
                    sigSource.Manual.MarbControl.ArbStartPlay(id, 1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Signal Generator Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Sets up a 2e9 Hz carrier at level -30, matching the 2e9 centre frequency that
        /// SetupDigitiser gives every digitizer channel, and loads the repetitive pulse ARB
        /// waveform with its marker. Errors on the af3050 are only shown as a warning.
        /// </summary>
        void SetupSigGen()
        {
            if (Load_Settings.GeneratorType == genType_t.af3050)
            {
                int id = 0;
                try
                {
                    sigSource.Instrument.OperatingMode = afSigSourceNETEnum.omOperatingMode_t.omManual;
                    sigSource.Manual.ChannelIndex = 0;
                    sigSource.Manual.Channels[0].RF.Frequency = 2e9;
                    sigSource.Manual.Channels[0].RF.Level = -30;
                    sigSource.Manual.Channels[0].RF.OutputEnable = true;
                    sigSource.Manual.Channels[0].Mod.Marb.State = true;
                    // The catalogue returns the loaded file's id by ref, and the id is then
                    // assigned to Arbs[0].
                    sigSource.Instrument.MarbCatalogue.LoadFileFromFileSystem("Resources\\ARB\\Repetitive 10ms waveform 1ms pulse and arb marker.aiq", ref id);
                    sigSource.Manual.Channels[0].Mod.Marb.Arbs[0].File = id;
                    sigSource.Manual.Channels[0].Mod.Marb.Arbs[0].Level = 1;
                    // RepeatCount is set to 0, and Outputs[0] below enables the marker output
                    // alongside the waveform.
                    sigSource.Manual.Channels[0].Mod.Marb.Arbs[0].RepeatCount = 0;
                    sigSource.Manual.Channels[0].Mod.Marb.Outputs[0].State = true;
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, "Signal Generator Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
            else
            {
                sigGen.Mode_Set(afSigGenDll_32Wrapper.afSigGenDll_mMode_t.afSigGenDll_mManual);
                sigGen.Manual.RfState_Set(-1);
                sigGen.Manual.Level_Set(-30);
                sigGen.Manual.Frequency_Set(2e9);
                sigGen.Manual.ModulationSource_Set(afSigGenDll_32Wrapper.afSigGenDll_msModulationSource_t.afSigGenDll_msARB);
                sigGen.Manual.ArbFile_Set("Resources\\ARB\\Repetitive 10ms waveform 1ms pulse and arb marker.aiq");
                // A 100 ms pause after selecting the ARB file, before switching to ARB-sequence
                // mode.
                System.Threading.Thread.Sleep(100);
                sigGen.Mode_Set(afSigGenDll_32Wrapper.afSigGenDll_mMode_t.afSigGenDll_mArbSeq);
            }
        }

        /// <summary>
        /// Leaves the generator quiet after calibration. On the af3050 it stops the ARB, sets the
        /// level to the channel minimum and returns to local mode. Otherwise it stops the ARB, sets
        /// the level to -136 and returns to manual mode.
        /// </summary>
        private void StopPlaying()
        {
            if (Load_Settings.GeneratorType == genType_t.af3050)
            {
                try
                {
                    int[] id;
                    int[] tmpId = new int[1];
                    id = tmpId;
                    sigSource.Manual.MarbControl.ArbStopPlay(id, 1);
                    double sigSourceLevel;
                    sigSourceLevel = sigSource.Manual.Channels[0].RF.Level_Min;
                    sigSource.Manual.Channels[0].RF.Level = sigSourceLevel;
                    sigSource.Instrument.OperatingMode = afSigSourceNETEnum.omOperatingMode_t.omOperatingMode_Local;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Signal Generator Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
            else
            {
                sigGen.ARB.StopPlaying();
                sigGen.RF.CurrentLevel_Set(-136);
                sigGen.Mode_Set(afSigGenDll_32Wrapper.afSigGenDll_mMode_t.afSigGenDll_mManual);
            }
        }

        /// <summary>
        /// Routes the generator output first and then configures and arms the digitizer at the
        /// given rate. If routing fails on the af3050, it returns before the digitizer is touched
        /// or armed.
        /// </summary>
        private void SetupDigitiser(double sampleFrequency)
        {
            if (Load_Settings.GeneratorType == genType_t.af3050)
            {
                try
                {
                    sigSource.Routing.SetConnect(afSigSourceNETEnum.rmRoutingMatrix_t.rmSig68UpgradePath_ToAux_OutputSw2, afSigSourceNETEnum.rmRoutingMatrix_t.rmSig68UpgradePath_OutputSw1, false);
                    sigSource.Routing.SetOutputEnable(afSigSourceNETEnum.rmRoutingMatrix_t.rmSig68UpgradePath_ToAux_OutputSw2, true);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Signal Generator Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                sigGen.RF.Routing.SetConnect(afSigGenDll_32Wrapper.afSigGenDll_rmRoutingMatrix_t.rmNormalPath_OutputSw2, afSigGenDll_32Wrapper.afSigGenDll_rmRoutingMatrix_t.rmAux_OutputSw1);
                sigGen.RF.Routing.SetOutputEnable(afSigGenDll_32Wrapper.afSigGenDll_rmRoutingMatrix_t.rmNormalPath_OutputSw2, -1);
            }
            if (Load_Settings.DigitizerType == digType_t.af3070)
            {
                afRfDig.ListMode.AddressSource = AfRfDigitizerNET.afRfDigitizerNETEnum.liAddressSource_t.liAddressSource_ListMode;
                // Uses channel 10, while all 128 channels below get the same front end mode, input
                // level and 2e9 centre frequency.
                afRfDig.ChannelIndex = 10;
                // The af3070 takes -50 here, and the af3030 branch asks for 50 pre-edge trigger
                // samples instead.
                afRfDig.Trigger.Delay = -50;
                for (UInt16 lDspNo = 0; lDspNo < 128; lDspNo++)
                {
                    afRfDig.Channels[lDspNo].FrontEndMode = AfRfDigitizerNET.afRfDigitizerNETEnum.femFrontEndMode_t.fem_LOW_PHASE_NOISE;
                    afRfDig.Channels[lDspNo].InputLevel = 0;
                    afRfDig.Channels[lDspNo].CentreFrequency = 2e9;
                }
                afRfDig.Modulation.SamplingFrequency = sampleFrequency;
                afRfDig.Trigger.Source = AfRfDigitizerNET.afRfDigitizerNETEnum.tsTrigSource_t.tsFRONT_SMB1;
                afRfDig.Trigger.Polarity = AfRfDigitizerNET.afRfDigitizerNETEnum.tpTrigPolarity_t.tpPositive;
                // The address source is switched to internal, and list-mode entries are stepped by
                // a timer strobe through addresses 0 to 20. GetTimings sets it back to list mode
                // after the capture.
                afRfDig.ListMode.AddressSource = AfRfDigitizerNET.afRfDigitizerNETEnum.liAddressSource_t.liasInternal;
                afRfDig.ListMode.Internal.Strobe_Source = AfRfDigitizerNET.afRfDigitizerNETEnum.liInternalStrobe_t.liisTimer;
                afRfDig.Routing.SetConnect(AfRfDigitizerNET.afRfDigitizerNETEnum.rmRoutingMatrix_t.rmTrigger_AddressSource, AfRfDigitizerNET.afRfDigitizerNETEnum.rmRoutingMatrix_t.rmBP_FILTER, false);
                afRfDig.ListMode.Internal.StartAddress = 0;
                afRfDig.ListMode.Internal.StopAddress = 20;
                // A 200 ms pause before arming, after the channel and list-mode changes.
                System.Threading.Thread.Sleep(200);
                // Arms a capture of noOfSamples samples; GetTimings polls for its completion.
                afRfDig.Trigger.Arm(noOfSamples);
            }
            else if (Load_Settings.DigitizerType == digType_t.af3030)
            {
                dig.ListMode.AddressSource_Set(afDigitizerDll_32Wrapper.afDigitizerDll_liAddressSource_t.liAddressSource_ListMode);
                dig.RF.CurrentChannel_Set(10);
                dig.Trigger.PreEdgeTriggerSamples_Set(50);
                for (UInt16 lDspNo = 0; lDspNo < 128; lDspNo++)
                {
                    dig.RF.Channel.FrontEndMode_Set(lDspNo, afDigitizerDll_32Wrapper.afDigitizerDll_femFrontEndMode_t.fem_LOW_PHASE_NOISE);
                    dig.RF.Channel.RFInputLevel_Set(lDspNo, 0);
                    dig.RF.Channel.CentreFrequency_Set(lDspNo, 2e9);
                }
                dig.Modulation.Mode_Set(afDigitizerDll_32Wrapper.afDigitizerDll_mmModulationMode_t.mmModulationMode_IQ);
                dig.Modulation.GenericSamplingFrequency_Set(sampleFrequency);
                // The decimation ratio of 1 keeps the generic sampling frequency as the capture
                // rate.
                dig.Modulation.GenericDecimationRatio_Set(1);
                dig.LO.Trigger.Mode_Set(afDigitizerDll_32Wrapper.afDigitizerDll_lotmTriggerMode_t.lotmModeExternalTrigger);
                dig.LO.Trigger.AddressedSource_Set(afDigitizerDll_32Wrapper.afDigitizerDll_tsaTriggerSourceAddressed_t.tsaFrontPanel);
                dig.Trigger.Source_Set(afDigitizerDll_32Wrapper.afDigitizerDll_tsTrigSource_t.afDigitizerDll_tsFRONT_SMB);
                dig.Trigger.EdgeGatePolarity_Set(afDigitizerDll_32Wrapper.afDigitizerDll_egpPolarity_t.afDigitizerDll_egpPositive);
                // Automatic temperature optimisation is switched off for the capture.
                dig.RF.AutoTemperatureOptimization_Set(afDigitizerDll_32Wrapper.afDigitizerDll_atoAutoTemperatureOptimization_t.atoOff);
                dig.ListMode.AddressSource_Set(afDigitizerDll_32Wrapper.afDigitizerDll_liAddressSource_t.afDigitizerDll_liasInternal);
                dig.ListMode.Counter.StrobeSource_Set(afDigitizerDll_32Wrapper.afDigitizerDll_liCounterStrobe_t.afDigitizerDll_licsTimer);
                dig.RF.Routing.SetConnect(afDigitizerDll_32Wrapper.afDigitizerDll_rmRoutingMatrix_t.rmFrontPanelGateTrigger_AddressSource, afDigitizerDll_32Wrapper.afDigitizerDll_rmRoutingMatrix_t.rmBandPassFilter);
                dig.ListMode.Counter.StartAddress_Set(0);
                dig.ListMode.Counter.StopAddress_Set(20);
                System.Threading.Thread.Sleep(200);
                // Arms a capture of noOfSamples samples, as in the af3070 branch.
                dig.Capture.IQ.TriggerArm(noOfSamples);
            }
        }
    }
}
