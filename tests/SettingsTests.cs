/*
 * Compares Load_Settings' static properties with the values stored in Settings.xml under
 * ProgramFiles_Location. It also checks that SaveSettingsFile writes a changed value without
 * adding a ProgramFiles_Location key. Stored scans every Setting element and returns the text of
 * the first one whose first attribute equals the key, or null when none does.
 */
using System.IO;
using System.Xml.Linq;
using Misc;
using Xunit;

namespace Tests
{
    public class SettingsTests
    {
        static string SettingsFile
        {
            get { return Path.Combine(Load_Settings.ProgramFiles_Location, "Resources", "Settings", "Settings.xml"); }
        }

        static string Stored(string key)
        {
            foreach (XElement e in XDocument.Load(SettingsFile).Descendants("Setting"))
                if (e.FirstAttribute.Value == key) return e.Value;
            return null;
        }

        [Fact]
        public void ReadsEachValueFromTheProgramsSettingsFile()
        {
            Assert.Equal(decimal.Parse(Stored("OutputFrequencyValue")), Load_Settings.OutputFrequencyValue);
            Assert.Equal(Stored("GeneratorReferenceMode"), Load_Settings.GeneratorReferenceMode);
            Assert.Equal(Stored("CW_ETSIVersion"), Load_Settings.CW_ETSIVersion.ToString());
        }

        [Fact]
        public void SavingWritesChangedValuesAndAddsNoKey()
        {
            string before = File.ReadAllText(SettingsFile);
            decimal level = Load_Settings.OutputLevel;
            // The save writes the real settings file, so the finally block restores both the
            // property and the file text.
            try
            {
                Load_Settings.OutputLevel = -12.5m;
                Load_Settings.SaveSettingsFile();
                Assert.Equal("-12.5", Stored("OutputLevel"));
                Assert.Null(Stored("ProgramFiles_Location"));
            }
            finally
            {
                Load_Settings.OutputLevel = level;
                File.WriteAllText(SettingsFile, before);
            }
        }
    }
}
