using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        #region Fields used by the generators

        /// <summary>
        /// Columns of the multi-burst (PPS) grid, in the order the designer adds them.
        /// </summary>
        enum Columns { PPS1, PPS2, PPS3, NumberOfMultiBursts };

        private Random random = new Random();

        /// <summary>
        /// Generation sample rate: 60 samples per microsecond, as the waveform names say (60Msps).
        /// </summary>
        private int SamplingRate = 60000000;

        /// <summary>
        /// Set for the ETSI types 5 and 6, whose bursts interleave the rates PPS1 to PPS3.
        /// </summary>
        private bool interleaved;

        // FCC type 5 chirp: per burst segment (1-20) the pulse count, chirp width, the times
        // t1..t5 (columns 1-5, microseconds) and the segment's length.
        private int[] NumberOfPulsesArray = new int[21];
        private int[] ChirpWidthArray = new int[21];
        private int[,] BurstTimeArray = new int[21, 6];
        private int[] TotalBurstLength = new int[21];
        private int[] TotalLengthCheck = new int[21];

        // FCC type 5 chirp sequence: the file and play count of each list entry (from 1).
        private string[] Type5WaveformNames = new string[128];
        private int[] Type5WaveformPlayCycles = new int[128];
        private int EntryNumber;

        #endregion

        public Form1(Point location)
        {
            InitializeComponent();
            StartPosition = FormStartPosition.Manual;
            Location = location;
            LoadFormLocation = location;
            pack = new Packager.Packager();
        }

        /// <summary>
        /// Working folder from the settings, the grids' first row, and the panels that only some
        /// radar types show hidden.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            WorkingDirectory = Misc.Load_Settings.BazWorkingDirectory;
            txtWorkingDirectory.Text = WorkingDirectory;
            dataGridView1.Rows.Add();
            dataGridView2.Rows.Add();
            panel_PPS.Visible = false;
            panel_ReqFreq.Visible = false;
            panel_ReqLevel.Visible = false;
            panel_GenerationStatusBulk.Visible = false;
            progressBar1.Visible = false;
            numUpDown_RequiredFreq_ValueChanged(sender, e);
            numUpDown_RequiredLevel_ValueChanged(sender, e);
            txtBoxStatusWidth_Def = txtGenerationStatus.Width;
        }

        /// <summary>
        /// Generates the files of the checked radar type in its folder under the working folder,
        /// with the generator that exists for it, then unchecks the type so that the next choice
        /// draws fresh parameters.
        /// </summary>
        private void btnGenerateSelectedWaveform_Click(object sender, EventArgs e)
        {
            WorkingDirectory = txtWorkingDirectory.Text;
            if (FileName == null || FileDirectory == null)
            {
                txtGenerationStatus.Text = "Please select a radar type";
                return;
            }
            if (RadarType == "Chirped")
                FccType5Chirp();
            else if (RadarType == "Hopping")
                GenerateHoppingTable();
            else if (btnFccType7.Checked)
                FccType7PulseGenerator();
            else if (btnFcc905462_Type1.Checked)
                Fcc905462D02v01Type1PulseGenerator();
            else if (PRI > 0 || interleaved)
                FixedPulseGenerator(FileName, PulseWidth, PRI, NumberOfPulses);
            else
            {
                txtGenerationStatus.Text = "No generator for " + FileName;
                return;
            }
            txtGenerationStatus.Text = "Generated in " + WorkingDirectory + FileDirectory;
            DefaultAllButtonsUnchecked();
        }

        /// <summary>
        /// Shows the chosen type's parameters in the grid and its file name.
        /// </summary>
        private void UpdateDisplayedParameters()
        {
            PRF = PRI > 0 ? Math.Round(1000000.0 / PRI, 1) : 0;
            SequenceLength = PRI * NumberOfPulses;
            dataGridView1[0, 0].Value = RadarType;
            dataGridView1[1, 0].Value = PulseWidth;
            dataGridView1[2, 0].Value = PRI;
            dataGridView1[3, 0].Value = PRF;
            dataGridView1[4, 0].Value = NumberOfPulses;
            dataGridView1[5, 0].Value = SequenceLength;
            if (ChirpWidth != 0)
                dataGridView1[6, 0].Value = ChirpWidth;
            txtDfsFileName.Text = FileName;
        }

        /// <summary>
        /// Adds the row of the file about to be generated to the type's "AIQ Files Info" CSV,
        /// whose path is relative to the type's folder.
        /// </summary>
        private void SaveInfoToCsvFile(string type, string relFilename, double pulseWidth, double pri, int numberOfPulses)
        {
            AppendAiqFilesInfo(relFilename, "Type,File,Pulse Width (us),PRI (us),Pulses",
                string.Join(",", type, FileName + ".aiq", pulseWidth, pri, numberOfPulses));
        }

        /// <summary>
        /// As SaveInfoToCsvFile, for the ETSI types 5 and 6 whose rates are PPS1 to PPS3.
        /// </summary>
        private void SaveEtsiType5and6InfoToCsvFile(string type, string relFilename, double pulseWidth, int pps1, int pps2, int pps3, int numberOfPulses)
        {
            AppendAiqFilesInfo(relFilename, "Type,File,Pulse Width (us),PPS1,PPS2,PPS3,Pulses",
                string.Join(",", type, FileName + ".aiq", pulseWidth, pps1, pps2, pps3, numberOfPulses));
        }

        private void AppendAiqFilesInfo(string relFilename, string header, string row)
        {
            string file = Path.GetFullPath((txtWorkingDirectory.Text + FileDirectory + "\\" + relFilename).Replace('\\', Path.DirectorySeparatorChar));
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            bool isNew = !File.Exists(file);
            using (StreamWriter csv = new StreamWriter(file, true))
            {
                if (isNew)
                    csv.WriteLine(header);
                csv.WriteLine(row);
            }
        }

        /// <summary>
        /// Unchecks every radar type of every standard.
        /// </summary>
        private void DefaultAllButtonsUnchecked()
        {
            foreach (TabPage page in tabControl.TabPages)
                foreach (Control box in page.Controls)
                    foreach (RadioButton type in box.Controls.OfType<RadioButton>())
                        type.Checked = false;
            interleaved = false;
        }

        /// <summary>
        /// Writes a pulse train of numberOfPulses pulses of pulseWidth at pri (or, when
        /// interleaved, one such burst at each of PPS1 to PPS3) as .iq and .mkr files, marker 1
        /// on the first pulse, and packages them into fileName.aiq in the type's folder.
        /// </summary>
        private void FixedPulseGenerator(string fileName, double pulseWidth, double pri, int numberOfPulses)
        {
            string folder = WorkingDirectory + FileDirectory;
            Directory.CreateDirectory(folder.Replace('\\', Path.DirectorySeparatorChar));
            IqFileName = folder + "\\" + fileName + ".iq";
            MkrFileName = folder + "\\" + fileName + ".mkr";
            AiqFileName = folder + "\\" + fileName + ".aiq";

            double[] pris = interleaved
                ? new[] { PPS1, PPS2, PPS3 }.Take(NumberOfMultiBursts).Select(pps => 1000000.0 / pps).ToArray()
                : new[] { pri };
            int samplesPerMicrosecond = SamplingRate / 1000000;
            OnSamplesPerPulse = (int)Math.Round(pulseWidth * samplesPerMicrosecond);
            TotalSamples = 0;
            using (TextWriter iq = new StreamWriter(IqFileName))
            {
                foreach (double burstPri in pris)
                {
                    OffSamplesPerPulse = (int)Math.Round(burstPri * samplesPerMicrosecond) - OnSamplesPerPulse;
                    for (int pulse = 0; pulse < numberOfPulses; pulse++)
                    {
                        for (int n = 0; n < OnSamplesPerPulse; n++)
                            iq.WriteLine("1,0");
                        for (int n = 0; n < OffSamplesPerPulse; n++)
                            iq.WriteLine("0,0");
                        TotalSamples += OnSamplesPerPulse + OffSamplesPerPulse;
                    }
                }
            }
            using (TextWriter mkr = new StreamWriter(MkrFileName))
            {
                mkr.WriteLine("////General parameters");
                mkr.WriteLine("FrameLength=" + TotalSamples);
                mkr.WriteLine("Mkr1=General");
                mkr.WriteLine("//Set up Marker 1 as start of first waveform pulse");
                mkr.WriteLine("Marker 1");
                mkr.WriteLine("0," + OnSamplesPerPulse);
            }
            PackageFixedPulseStreamAIQ(IqFileName, AiqFileName, MkrFileName, TotalSamples, numberOfPulses * pris.Length, SamplingRate, true);
            txtGenerationStatus.Text = fileName + ".aiq";
            txtGenerationStatus.Update();
        }

        /// <summary>
        /// Packages the .iq samples (and, with useMarkers, the .mkr markers) into the .aiq.
        /// </summary>
        private void PackageFixedPulseStreamAIQ(string iqFileName, string aiqFileName, string mkrFileName, int totalSamples, int numberOfPulses, int samplingRate, bool useMarkers)
        {
            PackageDate = DateTime.Now.ToShortDateString();
            PackageTime = DateTime.Now.ToShortTimeString();
            FullDescription = string.Format("{0} pulses, {1} samples, packaged {2} {3}", numberOfPulses, totalSamples, PackageDate, PackageTime);
            if (pack.Package(iqFileName, useMarkers ? mkrFileName : null, aiqFileName, samplingRate, FullDescription) != 0)
                txtGenerationStatus.Text = "Packaging failed: " + aiqFileName;
        }

        /// <summary>
        /// Sets the level of the packaged waveform relative to full scale [dB].
        /// </summary>
        private void ChangeRelRms(string aiqFileName, string iqFileName, double relRms)
        {
            pack.SetRelRms(aiqFileName, relRms);
        }

        /// <summary>
        /// The 1 ms off files of the chirp sequence: 1 ms of zeros, with and without a start
        /// marker on its first samples.
        /// </summary>
        private void Generate1msOffFile()
        {
            int samples = SamplingRate / 1000;
            IqFileName = WorkingDirectory + FileDirectory + @"\1msOffTime.iq";
            using (TextWriter iq = new StreamWriter(IqFileName))
                for (int n = 0; n < samples; n++)
                    iq.WriteLine("0,0");
            foreach (bool startMarker in new[] { true, false })
            {
                string name = startMarker ? @"\1msOffTime With Start Marker" : @"\1msOffTime Without Marker";
                MkrFileName = WorkingDirectory + FileDirectory + name + ".mkr";
                using (TextWriter mkr = new StreamWriter(MkrFileName))
                {
                    mkr.WriteLine("////General parameters");
                    mkr.WriteLine("FrameLength=" + samples);
                    mkr.WriteLine("Mkr1=General");
                    if (startMarker)
                    {
                        mkr.WriteLine("//Set up Marker 1 as start of waveform");
                        mkr.WriteLine("Marker 1");
                        mkr.WriteLine("0,60");
                    }
                }
                PackageFixedPulseStreamAIQ(IqFileName, WorkingDirectory + FileDirectory + name + ".aiq", MkrFileName, samples, 0, SamplingRate, startMarker);
            }
        }

        /// <summary>
        /// Lists the chirp sequence's entries, file and play count, in "List Mode Entries.txt".
        /// </summary>
        private void DfsListModeEntryFile()
        {
            DfsType5ListModeEntries = new StreamWriter(WorkingDirectory + FileDirectory + @"\List Mode Entries.txt");
            DfsType5ListModeEntries.WriteLine("Entry\tPlay Count\tFile");
            for (int entry = 1; entry <= ArbFileNumber; entry++)
                DfsType5ListModeEntries.WriteLine((entry - 1) + "\t" + Type5WaveformPlayCycles[entry] + "\t" + Type5WaveformNames[entry]);
            DfsType5ListModeEntries.Close();
        }
    }
}
