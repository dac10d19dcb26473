using System;
using System.IO;
using System.Windows.Forms;
using All_Tests_Layer_1;
using Misc;
using SeldaLia;
using Xunit;
using static Tests.ProgramTests;

namespace Tests
{
    /// <summary>
    /// The main window's jobs, driven behind the licence check: the window is started and booted
    /// on the 3020 and 3030 stand-ins, then its handlers run as its controls would run them.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        readonly DialogAnswerer dialogs = new DialogAnswerer();
        readonly MainForm form = Start("PXI1::11::INSTR-AF3020 PXI RF Signal Generator", "PXI1::12::INSTR-AF3030 PXI RF Digitizer", "PXI1::12::INSTR");
        AllTests AllTest { get { return Field<AllTests>(form, "allTest"); } }

        T Control<T>(string name) { return Field<T>(form, name); }

        /// <summary>A waveform of the given length at 1 MS/s, with the header the window reads.</summary>
        static string Waveform(int samples)
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".aiq");
            File.WriteAllText(file, "SampleRate=1000000\r\nSamples=" + samples + "\r\n[Assign]\r\n0,0\r\n");
            return file;
        }

        public void Dispose()
        {
            form.Close();
            dialogs.Dispose();
        }

        [Fact]
        public void RfSetUpReachesTheTestAndTheSettingsWithinItsLimits()
        {
            Control<NumericUpDown>("numRFFrequency").Value = 5300;
            Control<NumericUpDown>("numVsgPathLoss").Value = 3;
            Control<NumericUpDown>("numDutPeakInputLevel").Value = 0;
            Assert.Equal(5.3e9, AllTest.CentreFrequency);
            Assert.Equal(-5.01, AllTest.OutputPower, 6);
            Assert.Equal(-5.01m, Load_Settings.OutputLevel);
            Assert.Equal(6000m, Control<NumericUpDown>("numRFFrequency").Maximum);
        }

        [Fact]
        public void PlaysTheChosenFileOnceAndFinishedPlaybackBringsThePlayButtonBack()
        {
            Control<TabControl>("tabControl1").SelectedIndex = 2;
            Control<ComboBox>("cboPlaybackMode").SelectedIndex = (int)Constants.PlaybackMode.singlePlayback;
            Control<TextBox>("txtSelectedArbFile").Text = Waveform(200000);
            Call(form, "btnPlayARBFile_Click");
            Assert.Equal("Playing...", Control<TextBox>("txtBox_PlayBackStatus").Text);
            Assert.False(Control<Button>("btnPlayArbFile").Visible);
            Bench.WaitFor(() => { Application.DoEvents(); return Control<Button>("btnPlayArbFile").Visible; });
            Assert.Equal("Idle", Control<TextBox>("txtBox_PlayBackStatus").Text);
            Assert.Equal("Done!", Control<TextBox>("txtStatus").Text);
        }

        [Fact]
        public void CaptureTestPreparesCapturesAndFillsTheResults()
        {
            Control<ComboBox>("cboCACSelect").SelectedIndex = 0;
            Control<TextBox>("txtPlayCaptureFile").Text = Waveform(10000);
            Control<NumericUpDown>("numSampleRate").Value = 1;
            Control<NumericUpDown>("numCaptureDuration").Value = 1;
            using (Bench.Bursts(1000000, 1000, 100000, 400000))
            {
                Call(form, "btnCCAStart_Click");
                Assert.Equal("Start Capture", Control<Button>("btnCACStart").Text);
                Call(form, "btnCCAStart_Click");
                Bench.WaitFor(() => { Application.DoEvents(); return Control<Button>("btnCACStart").Text == "Prepare"; }, 60);
            }
            Assert.Equal("T0", Control<Control>("lbl_Marker1").Text);
            Assert.Contains("Test Result", Control<RichTextBox>("txtAnalysisResults").Text);
        }
    }
}
