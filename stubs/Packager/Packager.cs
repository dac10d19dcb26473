// Stand-in for the vendor's waveform packaging library ("Packaging DLL" of WindowsFormsApplication1), which cannot be
// had: it packs an .iq file (text lines "I,Q") and an optional .mkr marker file into an .aiq file
// whose text header gives the sample rate, sample count, crest factor and RMS level computed from
// the samples, then the markers after "[Assign]", then the samples.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Packager
{
    public class Packager
    {
        /// <summary>
        /// Returns 0, or -1 when the .iq file holds a line that is not "I,Q".
        /// </summary>
        public int Package(string iqFileName, string mkrFileName, string aiqFileName, double sampleRate, string description)
        {
            List<string> samples = new List<string>();
            double peak = 0, sumOfSquares = 0;
            foreach (string line in File.ReadLines(iqFileName))
            {
                string[] iq = line.Split(',');
                double i, q;
                if (iq.Length != 2 || !double.TryParse(iq[0], NumberStyles.Float, CultureInfo.InvariantCulture, out i)
                    || !double.TryParse(iq[1], NumberStyles.Float, CultureInfo.InvariantCulture, out q))
                    return -1;
                double power = i * i + q * q;
                peak = Math.Max(peak, power);
                sumOfSquares += power;
                samples.Add(line);
            }
            double meanSquare = samples.Count > 0 ? sumOfSquares / samples.Count : 0;
            using (StreamWriter aiq = new StreamWriter(aiqFileName))
            {
                aiq.WriteLine("Description=" + description);
                aiq.WriteLine("SampleRate=" + sampleRate.ToString(CultureInfo.InvariantCulture));
                aiq.WriteLine("Samples=" + samples.Count);
                aiq.WriteLine("CrestFactor=" + Decibels(meanSquare > 0 ? peak / meanSquare : 1));
                aiq.WriteLine("RelRMS=" + Decibels(meanSquare));
                aiq.WriteLine("[Assign]");
                if (mkrFileName != null)
                    foreach (string line in File.ReadLines(mkrFileName).Where(l => !l.StartsWith("/")))
                        aiq.WriteLine(line);
                aiq.WriteLine("[Data]");
                foreach (string line in samples)
                    aiq.WriteLine(line);
            }
            return 0;
        }

        /// <summary>
        /// Sets the RMS level of a packaged waveform relative to full scale [dB].
        /// </summary>
        public int SetRelRms(string aiqFileName, double relRms)
        {
            string[] lines = File.ReadAllLines(aiqFileName);
            for (int n = 0; n < lines.Length && lines[n] != "[Assign]"; n++)
                if (lines[n].StartsWith("RelRMS="))
                    lines[n] = "RelRMS=" + relRms.ToString(CultureInfo.InvariantCulture);
            File.WriteAllLines(aiqFileName, lines);
            return 0;
        }

        static string Decibels(double powerRatio)
        {
            return (powerRatio > 0 ? 10 * Math.Log10(powerRatio) : -100).ToString("F4", CultureInfo.InvariantCulture);
        }
    }
}
