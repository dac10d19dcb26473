using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace Tests
{
    public class GeneratorWindowTests
    {
        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>The window, open on a new working folder.</summary>
        static Form1 Window(out string folder)
        {
            folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            var form = new Form1(new Point(30, 40));
            form.Show();
            Find<TextBox>(form, "txtWorkingDirectory").Text = folder;
            return form;
        }

        [Fact]
        public void GeneratesAFixedPulseTypeIntoItsFolder()
        {
            string folder;
            var form = Window(out folder);
            Assert.Equal(new Point(30, 40), form.Location);
            Find<RadioButton>(form, "btnFccType1").Checked = true;
            Assert.Equal("FCC Type 1 - 1us width - 1428us PRI - 18 pulses", Find<TextBox>(form, "txtDfsFileName").Text);
            Find<Button>(form, "btnGenerateSelectedWaveform").PerformClick();

            string aiq = Path.Combine(folder, "FCC 0696", "Type 1", "FCC Type 1 - 1us width - 1428us PRI - 18 pulses.aiq");
            string[] header = File.ReadLines(aiq).TakeWhile(line => line != "[Assign]").ToArray();
            Assert.Contains("SampleRate=60000000", header);
            Assert.Contains("Samples=" + 18 * 1428 * 60, header);
            Assert.Contains("CrestFactor=" + (10 * Math.Log10(1428.0)).ToString("F4"), header);
            Assert.Contains(File.ReadAllLines(Path.Combine(folder, "FCC 0696", "FCC AIQ Files Info.csv")),
                row => row.StartsWith("Type 1,FCC Type 1 - 1us width - 1428us PRI - 18 pulses.aiq,1,1428,18"));
            form.Close();
        }
    }
}
