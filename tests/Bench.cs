using System;
using System.Globalization;
using System.IO;
using System.Threading;
using afDigitizerDll_32Wrapper;
using afSigGenDll_32Wrapper;
using AfRfDigitizerNET;
using CacTest;
using CybeRex;
using Misc;

namespace Tests
{
    /// <summary>
    /// The stand-in rack as ConfigHardware holds it: both generators and both digitizers created,
    /// the chosen pair booted, and calibration files of today for the booted digitizer.
    /// </summary>
    sealed class Bench
    {
        public readonly object[] Generators = { new afSigGen(), new afSigSourceNET() };
        public readonly object[] Digitisers = { new afDigitizer(), new afRfDigitizerNET() };

        public static readonly string CalibrationFolder = Path.Combine(Load_Settings.ProgramFiles_Location, "Resources", "Calibration");

        public Bench(genType_t generator, digType_t digitiser, bool calibrated = true)
        {
            Load_Settings.GeneratorType = generator;
            Load_Settings.DigitizerType = digitiser;
            if (generator == genType_t.af3020)
                ((afSigGen)Generators[0]).BootInstrument("PXI1::10::INSTR", "PXI1::11::INSTR", 0);
            else
                ((afSigSourceNET)Generators[1]).InitializeAssembly("PXI1::13::INSTR");
            if (digitiser == digType_t.af3030)
                ((afDigitizer)Digitisers[0]).BootInstrument("PXI1::10::INSTR", "PXI1::12::INSTR", 0);
            else
                ((afRfDigitizerNET)Digitisers[1]).InitializeAssembly("PXI1::14::INSTR");
            if (calibrated)
                WriteCalibration(Serial, DateTime.Now);
        }

        public string Serial
        {
            get { return Load_Settings.DigitizerType == digType_t.af3030 ? "PXI1::12::INSTR" : "PXI1::14::INSTR"; }
        }

        public static void WriteCalibration(string serial, DateTime date)
        {
            Directory.CreateDirectory(CalibrationFolder);
            File.WriteAllLines(Path.Combine(CalibrationFolder, "TriggerCal.txt"), new[] { date.ToString(), serial, "0" });
            File.WriteAllLines(Path.Combine(CalibrationFolder, "TimingCal.txt"),
                new[] { serial, date.ToString(CultureInfo.InvariantCulture), "5000000,0", "2500000,0" });
        }

        public SigGenAndDigitiser Engine(Action<string> report = null)
        {
            return new SigGenAndDigitiser(Generators, Digitisers, message => { if (report != null) report(message); });
        }

        /// <summary>Waits for a condition, failing after the timeout.</summary>
        public static void WaitFor(Func<bool> condition, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end) throw new TimeoutException();
                Thread.Sleep(20);
            }
        }

        /// <summary>A capture of n samples at a low level with full-level bursts at the given starts.</summary>
        public static StandInCapture Bursts(int n, int length, params int[] starts)
        {
            float[] i = new float[n], q = new float[n];
            for (int k = 0; k < n; k++) i[k] = 1e-5f;
            foreach (int start in starts)
                for (int k = start; k < start + length && k < n; k++) i[k] = 1f;
            return new StandInCapture(i, q);
        }
    }
}

namespace Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Answers the modal dialogs that the code under test opens on this thread: clicks their OK
    /// button (or closes them), saves file dialogs to FileName, and keeps their texts.
    /// </summary>
    sealed class DialogAnswerer : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        /// <summary>The path typed into file dialogs, which are cancelled while it is null.</summary>
        public string FileName;
        /// <summary>Fills a dialog before it is answered.</summary>
        public Action<Form> Prepare = form => { };
        readonly Timer timer = new Timer { Interval = 100 };

        public DialogAnswerer()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Prepare(form);
                    Seen.Add(form.Text + ": " + string.Join(" ", AllControls(form).Select(c => c.Text)));
                    Button save = AllControls(form).OfType<Button>().FirstOrDefault(b => b.Text == "Save" || b.Text == "Open");
                    if (save != null && FileName != null)
                    {
                        AllControls(form).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = FileName;
                        save.PerformClick();
                        continue;
                    }
                    Button ok = AllControls(form).OfType<Button>().FirstOrDefault(b => b.Text.ToUpper() == "OK");
                    if (ok != null) ok.PerformClick(); else form.Close();
                }
            };
            timer.Start();
        }

        static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in AllControls(c)) yield return child;
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
