/*
 * Checks the program's start against the rack and provides the reflection helpers that the window
 * tests import. Field reads a named field and Call runs a named handler with its owner as sender,
 * so private members are reached the way the designer's wiring reaches them. Start writes the
 * settings that choose the instrument pair and auto-boot, keeps or removes the calibration files,
 * then shows a MainForm and pumps its messages once. The tests wait for boot results and reset the
 * hardware before closing the window.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Misc;
using SeldaLia;
using Xunit;

namespace Tests
{
    /// <summary>The program's start: discovery of the stand-in rack, auto-boot of a driver pair, the licence.</summary>
    public class ProgramTests
    {
        internal static T Field<T>(object owner, string name)
        {
            // GetField on the runtime type finds private fields declared on that type only, not
            // private fields of its base classes.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Runs an event handler of the form, as its control would.</summary>
        internal static void Call(object owner, string handler, EventArgs args = null)
        {
            // The owner is passed as sender and a null args becomes EventArgs.Empty. Exceptions
            // from the handler arrive wrapped in TargetInvocationException, which the print test
            // relies on.
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, new object[] { owner, args ?? EventArgs.Empty });
        }

        static string[] Items(ComboBox box)
        {
            // Each item is compared through its ToString text.
            return box.Items.Cast<object>().Select(item => item.ToString()).ToArray();
        }

        [Fact]
        public void DiscoverySortsTheRackIntoTheListsByModel()
        {
            // The callbacks ignore the messages that discovery reports.
            var config = new ConfigHardware((message, level) => { }, (a, b, c, d) => { });
            Assert.True(config.isHardwareFound);
            // Five resources on the rack, at slots 10 to 14.
            Assert.Equal(5, Field<ListBox>(config, "lstPXIResources").Items.Count);
            // Both combo boxes begin with an empty entry before the models they list.
            Assert.Equal(new[] { "", "PXI1::12::INSTR-AF3030 PXI RF Digitizer", "PXI1::14::INSTR-AF3070 PXI RF Digitizer" },
                Items(Field<ComboBox>(config, "cboDigitizerResources")));
            Assert.Equal(new[] { "", "PXI1::11::INSTR-AF3020 PXI RF Signal Generator", "PXI1::13::INSTR-AF3050 PXI RF Signal Generator" },
                Items(Field<ComboBox>(config, "cboGeneratorResources")));
            Assert.Equal(new[] { "", "PXI1::10::INSTR-AF3010 PXI Local Oscillator" }, Items(Field<ComboBox>(config, "cboGeneratorLOResources")));
            config.Dispose();
        }

        /// <summary>
        /// The main window started with auto-boot on the given pair, as the saved settings choose them;
        /// without calibration files, the start calibrates on the stand-ins' cable.
        /// </summary>
        internal static MainForm Start(string generator, string digitiser, string serial, bool calibrated = true)
        {
            Load_Settings.GeneratorResource = generator;
            Load_Settings.DigitizerResource = digitiser;
            Load_Settings.GeneratorLOResource = Load_Settings.DigitizerLOResource = "PXI1::10::INSTR-AF3010 PXI Local Oscillator";
            Load_Settings.AutoBoot = true;
            Load_Settings.CWMA_Threshold = -60;
            Load_Settings.MA_FilterTime = 0;
            Load_Settings.AppLocation = System.Drawing.Point.Empty;
            // WriteCalibration creates the folder, so GetFiles below always finds it, even when
            // the files are then deleted.
            Bench.WriteCalibration(serial, DateTime.Now);
            if (!calibrated)
                foreach (string file in Directory.GetFiles(Bench.CalibrationFolder)) File.Delete(file);
            var form = new MainForm();
            form.Show();
            // DoEvents runs the messages queued by Show before the caller inspects the window.
            Application.DoEvents();
            return form;
        }

        [Theory]
        [InlineData("PXI1::11::INSTR-AF3020 PXI RF Signal Generator", "PXI1::12::INSTR-AF3030 PXI RF Digitizer", "PXI1::12::INSTR")]
        [InlineData("PXI1::13::INSTR-AF3050 PXI RF Signal Generator", "PXI1::14::INSTR-AF3070 PXI RF Digitizer", "PXI1::14::INSTR")]
        public void StartBootsThePairCalibratesAndTheMissingLicenceKeepsTheWindowDisabled(string generator, string digitiser, string serial)
        {
            using (new DialogAnswerer())
            {
                MainForm form = Start(generator, digitiser, serial, calibrated: false);
                string[] trigger = File.ReadAllLines(Path.Combine(Bench.CalibrationFolder, "TriggerCal.txt"));
                Assert.Equal(serial, trigger[1]);
                Assert.InRange(double.Parse(trigger[2]), -10, 10); // the calibration passes on the cable's edge
                string[] timing = File.ReadAllLines(Path.Combine(Bench.CalibrationFolder, "TimingCal.txt"));
                Assert.Equal(serial, timing[0]);
                // The two lines after the serial and date give the rates 5000000 and 2500000.
                Assert.Equal(new[] { "5000000", "2500000" }, timing.Skip(2).Select(line => line.Split(',')[0]));
                Assert.NotNull(Field<All_Tests_Layer_1.AllTests>(form, "allTest"));
                // Lock status is set by polling, so the test pumps messages until it reads Locked.
                Bench.WaitFor(() => { Application.DoEvents(); return Field<TextBox>(form, "textBox_LockStatus").Text == "Locked"; });
                var config = Field<ConfigHardware>(form, "configHardware");
                Assert.True(config.isDigBooted);
                Assert.False(config.isSigBooted);
                Assert.Equal("Booted", Field<TextBox>(form, "txtBootStatus").Text);
                Assert.Equal("Please activate the DFS License...", Field<TextBox>(form, "txtStatus").Text);
                Assert.False(Field<TabControl>(form, "tabControl1").Enabled);
                Assert.False(Field<Button>(form, "btnStartDFSSigGen").Enabled);

                // Reset is also what stops the lock polling before the window closes.
                Call(config, "btnReset_Click");
                Assert.Equal("Not Booted", Field<TextBox>(form, "txtBootStatus").Text);
                Assert.Equal("Boot Instrument", Field<Button>(config, "btnBootInstrument").Text);
                form.Close();
            }
        }

        [Fact]
        public void AGeneratorErrorWhileArmingAbortsTheCaptureAndTheWindowAnswers()
        {
            using (var dialogs = new DialogAnswerer())
            {
                MainForm form = Start("PXI1::13::INSTR-AF3050 PXI RF Signal Generator", "PXI1::14::INSTR-AF3070 PXI RF Digitizer", "PXI1::14::INSTR");
                form.EnableFormControls(); // behind the licence check
                Field<ComboBox>(form, "cboCACSelect").SelectedIndex = 0;
                Field<TextBox>(form, "txtPlayCaptureFile").Text = GeneratorTests.Waveform(1000, 1e6);
                // The generator cannot load the start pulse that arming plays: it reports an error.
                string startPulse = Path.Combine(Load_Settings.ProgramFiles_Location, "Resources", "ARB", "Trigger3.aiq");
                // Moving the file away makes loading the start pulse fail; the finally block puts
                // it back even if the handler throws.
                File.Move(startPulse, startPulse + ".away");
                try { Call(form, "btnCCAStart_Click"); }
                finally { File.Move(startPulse + ".away", startPulse); }
                Assert.Contains(dialogs.Seen, text => text.StartsWith("Signal Generator Warning"));
                Assert.Equal("Test Aborted", Field<TextBox>(form, "txtStatus").Text);
                Assert.Equal("Prepare", Field<Button>(form, "btnCACStart").Text);

                // The engine's thread goes on to arm after the error: its abort ends it.
                var allTest = Field<All_Tests_Layer_1.AllTests>(form, "allTest");
                // The engine's thread is held in the private thrd field of testExecution.
                var engine = Field<System.Threading.Thread>(Field<CacTest.SigGenAndDigitiser>(allTest, "testExecution"), "thrd");
                // Abort is set on every poll, so the engine sees it whenever it next checks, and
                // the wait ends when its thread has finished.
                Bench.WaitFor(() => { Application.DoEvents(); allTest.Abort = true; return !engine.IsAlive; });
                Call(Field<ConfigHardware>(form, "configHardware"), "btnReset_Click");
                form.Close();
            }
        }
    }
}
