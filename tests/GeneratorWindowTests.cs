/*
 * Drives the pulse generator window, Form1, through its controls as a user would. Window opens it
 * on a fresh temp working folder. Each test picks a pulse type with a radio button, sets values,
 * clicks a button and then checks the files written under that folder. Find looks controls up by
 * name through the whole control tree. The exit test saves the text of Settings.xml first and
 * writes it back in a finally block.
 */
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
            // Single throws when the name matches no control or more than one, so a renamed or
            // duplicated control fails the test.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>The window, open on a new working folder.</summary>
        static Form1 Window(out string folder)
        {
            folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            var form = new Form1(new Point(30, 40));
            form.Show();
            // The working folder is set through its text box after Show, and every output path
            // below is built from it.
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
            // 18 pulses × 1428 µs PRI × 60 samples per µs at 60 MHz gives 1,542,240 samples. The
            // crest factor is 10·log10(1428 / 1) dB for a 1 µs pulse, about 31.5473, printed to
            // four decimals.
            Assert.Contains("Samples=" + 18 * 1428 * 60, header);
            Assert.Contains("CrestFactor=" + (10 * Math.Log10(1428.0)).ToString("F4"), header);
            // The info CSV row must start with the type, file name, width, PRI and pulse count.
            Assert.Contains(File.ReadAllLines(Path.Combine(folder, "FCC 0696", "FCC AIQ Files Info.csv")),
                row => row.StartsWith("Type 1,FCC Type 1 - 1us width - 1428us PRI - 18 pulses.aiq,1,1428,18"));
            form.Close();
        }

        static string[] Pxs(string folder, string name)
        {
            return File.ReadAllLines(Directory.GetFiles(folder, name, SearchOption.AllDirectories).Single());
        }

        [Fact]
        public void GeneratesAChirpTypeAsASequenceAtTheRequiredFrequencyAndLevel()
        {
            string folder;
            var form = Window(out folder);
            Find<RadioButton>(form, "btnFccType5").Checked = true;
            Find<NumericUpDown>(form, "numUpDown_RequiredFreq").Value = 5300;
            Find<NumericUpDown>(form, "numUpDown_RequiredLevel").Value = -20;
            Find<Button>(form, "btnGenerateSelectedWaveform").PerformClick();

            string[] pxs = Pxs(folder, "PXS Config File.pxs");
            Assert.Contains("<key name=\"Frequency\">5.3e+09</key>", pxs);
            // Lines are matched whole, so the two leading spaces of the level line and the 5.3e+09
            // form of 5300 must match exactly.
            Assert.Contains("  <key name=\"Level\">-20</key>", pxs);
            var listed = pxs.Where(line => line.Contains("<key name=\"ArbFile\">") && line.Contains(".aiq")).ToList();
            Assert.True(listed.Count >= 4);
            foreach (string line in listed)
            {
                // The path is taken from just after the first '>' up to </key>, with backslashes
                // turned to forward slashes. The sample rate must appear within the file's first
                // six lines.
                string aiq = line.Substring(line.IndexOf('>') + 1).Replace("</key>", "").Replace('\\', '/');
                Assert.Contains("SampleRate=60000000", File.ReadLines(aiq).Take(6));
            }
            form.Close();
        }

        [Fact]
        public void GeneratesAHoppingTypeOverOneHundredDistinctFrequencies()
        {
            string folder;
            var form = Window(out folder);
            Find<RadioButton>(form, "btnFccType6").Checked = true;
            Find<NumericUpDown>(form, "numUpDown_RequiredLevel").Value = -12;
            Find<Button>(form, "btnGenerateSelectedWaveform").PerformClick();

            // Each Hop Channel line's last tab field is parsed as a number once " MHz" is removed.
            // The test requires 100 distinct values between 5250 and 5724, and one Level line per
            // hop in the .pxs.
            var hops = Pxs(folder, "Hop List.txt").Where(line => line.StartsWith("Hop Channel")).Select(line => double.Parse(line.Split('\t').Last().Replace(" MHz", ""))).ToList();
            Assert.Equal(100, hops.Distinct().Count());
            Assert.All(hops, mhz => Assert.InRange(mhz, 5250, 5724));
            string[] pxs = Pxs(folder, "Hop Sequence.pxs");
            Assert.Equal(100, pxs.Count(line => line == "  <key name=\"Level\">-12</key>"));
            Assert.Equal(3, Directory.GetFiles(folder, "FCC Type6*Markers(50us).aiq", SearchOption.AllDirectories).Length);
            form.Close();
        }

        [Fact]
        public void RandomisedTypesStayWithinTheirLimits()
        {
            string folder;
            var form = Window(out folder);
            var grid = Find<DataGridView>(form, "dataGridView1");
            // The values are random, so the types are picked 20 times; each switch between type 2
            // and type 4 refills row 0 of the grid, and the new values are checked against each
            // type's limits.
            for (int pick = 0; pick < 20; pick++)
            {
                Find<RadioButton>(form, "btnFccType2").Checked = true;
                Assert.InRange(Convert.ToDouble(grid[1, 0].Value), 1.0, 5.0);
                Assert.InRange(Convert.ToDouble(grid[2, 0].Value), 150, 230);
                Assert.InRange(Convert.ToInt32(grid[4, 0].Value), 23, 29);
                Find<RadioButton>(form, "btnFccType4").Checked = true;
                Assert.InRange(Convert.ToDouble(grid[1, 0].Value), 11.0, 20.0);
                Assert.InRange(Convert.ToInt32(grid[4, 0].Value), 12, 16);
            }
            form.Close();
        }

        [Fact]
        public void TheEtsiVersionChoosesTheFolderOfTheType()
        {
            string folder;
            var form = Window(out folder);
            Find<TabControl>(form, "tabControl").SelectedIndex = 3;
            // With v171 chosen, even the reference button named for 161 gives a v171 file name and
            // writes into the EN 301 v171 folder.
            Find<RadioButton>(form, "radioButton_V171").Checked = true;
            Find<RadioButton>(form, "btnEtsi301Version161Reference").Checked = true;
            StringAssert(Find<TextBox>(form, "txtDfsFileName").Text, "ETSI 301 893 v171 Reference");
            Find<Button>(form, "btnGenerateSelectedWaveform").PerformClick();
            Assert.Single(Directory.GetFiles(Path.Combine(folder, "EN 301 v171", "Reference"), "*.aiq"));
            form.Close();
        }

        static void StringAssert(string text, string start)
        {
            Assert.StartsWith(start, text);
        }

        [Fact]
        public void TheTestSuiteOfATabGeneratesEachOfItsTypes()
        {
            string folder;
            var form = Window(out folder);
            // On tab 5, the suite button writes one .aiq for each of types 1 and 2, plus a
            // three-line info CSV under Japan W53.
            Find<TabControl>(form, "tabControl").SelectedIndex = 5;
            Find<Button>(form, "btnGenerateTestSuite").PerformClick();
            Assert.Single(Directory.GetFiles(Path.Combine(folder, "Japan W53", "Type 1"), "*.aiq"));
            Assert.Single(Directory.GetFiles(Path.Combine(folder, "Japan W53", "Type 2"), "*.aiq"));
            Assert.Equal(3, File.ReadAllLines(Path.Combine(folder, "Japan W53", "Japan W53 AIQ Files Info.csv")).Length);
            form.Close();
        }

        [Fact]
        public void ExitSavesTheWorkingFolderToTheSettings()
        {
            // Exit writes to the real settings file, so its text is saved first and restored in
            // finally even if the assert fails.
            string settings = Path.Combine(Misc.Load_Settings.ProgramFiles_Location, "Resources", "Settings", "Settings.xml");
            string before = File.ReadAllText(settings);
            try
            {
                string folder;
                var form = Window(out folder);
                Find<Button>(form, "btnExit").PerformClick();
                Assert.Contains("<Setting name=\"BazWorkingDirectory\">" + folder + "</Setting>", File.ReadAllText(settings));
            }
            finally
            {
                File.WriteAllText(settings, before);
            }
        }
    }
}
