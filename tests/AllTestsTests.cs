/*
 * Checks two things in this file. Channel-move runs on a simulated bench time their bursts from
 * the radar trigger and measure them against each agency's limits, and PlayOnly plays a waveform
 * through to its finished event. Report_t and StandardsSpecificValues are also checked straight,
 * on small hand-built traces and limit files. Each channel-move test keeps its DeviceAnswer
 * capture open in a using block while the run executes.
 */
using System;
using System.IO;
using System.Linq;
using All_Tests_Layer_1;
using DFS_Report_Generation;
using Misc;
using Xunit;

namespace Tests
{
    public class AllTestsTests
    {
        /// <summary>
        /// 0.5 s at 100 kHz: a radar burst at the trigger level at sample 1000 (so T1 = sample
        /// 1000), then device bursts 20 dB lower at the given starts and lengths.
        /// </summary>
        static StandInCapture DeviceAnswer(params int[] startsAndLengths)
        {
            // 50000 samples at 100 kHz matches the 0.5 s CaptureDuration and 1e5 SampleFrequency
            // set in ChannelMoveRun.
            float[] i = new float[50000], q = new float[50000];
            // An amplitude of 1e-5 is -100 dB, far under the -40 dB AnalysisThreshold, so only the
            // bursts written below count.
            for (int k = 0; k < i.Length; k++) i[k] = 1e-5f;
            for (int k = 1000; k < 1010; k++) i[k] = 1f;
            for (int b = 0; b < startsAndLengths.Length; b += 2)
                for (int k = startsAndLengths[b]; k < startsAndLengths[b] + startsAndLengths[b + 1]; k++) i[k] = 0.1f;
            return new StandInCapture(i, q);
        }

        static AllTests ChannelMoveRun(Standards_t standard)
        {
            var bench = new Bench(genType_t.af3020, digType_t.af3030);
            var allTests = new AllTests(message => { }, bench.Generators, bench.Digitisers);
            allTests.TestType = Tests_t.Channel_Move_Auto_12;
            allTests.CurrentStandard = standard;
            allTests.ArbFile = GeneratorTests.Waveform(1000, 1e6);
            allTests.SampleFrequency = 1e5;
            allTests.CaptureDuration = 0.5;
            allTests.AnalysisThreshold = -40;
            // 100 µs is 10 samples at 100 kHz, the same length as the radar burst.
            allTests.FilterTimeUs = 100;
            bool complete = false;
            // The handler is attached before ExecuteTest so a completion raised during the run is
            // not missed.
            allTests.TestComplete += (s, e) => complete = true;
            // Arming must be awaited before CaptureTrigger is called, and only then can completion
            // be awaited.
            Assert.Equal(0, allTests.ExecuteTest());
            Bench.WaitFor(() => allTests.Armed);
            allTests.CaptureTrigger();
            Bench.WaitFor(() => complete);
            return allTests;
        }

        [Fact]
        public void ChannelMoveTestCountsTheBurstsAfterT1AgainstTheStandardsLimits()
        {
            AllTests allTests;
            using (DeviceAnswer(5000, 1000, 30000, 2000))
                allTests = ChannelMoveRun(Standards_t.FCC);

            Assert.Equal(1000u, allTests.results.T1);
            Assert.Equal(new[] { "T0", "T1", "T1 + 0.2 s", "T1 + 10 s", "Test End" }, allTests.MarkerNames);
            // Stage 0 runs from T1 to T1 + 0.2 s and holds the radar burst at sample 1000 and the
            // device burst at sample 5000 (0.05 s).
            Assert.Equal(2, allTests.BurstsStage0);
            // 10 radar samples plus 1000 device samples at 100 kHz give 0.0001 + 0.01 = 0.0101 s.
            Assert.Equal(0.0101, allTests.ChannelClosingAggregateStage0, 4);
            // The burst at sample 30000 (0.3 s) falls between T1 + 0.2 s and T1 + 10 s, and its
            // 2000 samples take 0.02 s.
            Assert.Equal(1, allTests.BurstsStage1);
            Assert.Equal(0.02, allTests.ChannelClosingAggregateStage1, 4);
            Assert.True(allTests.TestPassed);
            Assert.Contains("Test Result : Passed", allTests.GetAsciiReport(0, 5, false));

            string csv = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            allTests.SaveCsvReport(csv);
            string region1 = File.ReadAllLines(csv).First(line => line.StartsWith("1 "));
            // In the row for region 1, the fifth cell, 20, is the 0.02 s stage-1 aggregate given
            // in milliseconds.
            Assert.Equal(new[] { "1", "0.2", "10", "60", "20", "Pass" }, region1.Split(',').Select(cell => cell.Trim()));
        }

        [Fact]
        public void ChannelMoveTestFailsWhenTheDeviceTransmitsLongerThanAllowed()
        {
            using (DeviceAnswer(30000, 8000))
            {
                var allTests = ChannelMoveRun(Standards_t.FCC);
                // 8000 samples at 100 kHz give 0.08 s in stage 1, which is enough to fail the FCC
                // limits.
                Assert.Equal(0.08, allTests.ChannelClosingAggregateStage1, 4);
                Assert.False(allTests.TestPassed);
            }
        }

        [Fact]
        public void ChannelMoveTestWithoutDeviceBurstsPasses()
        {
            using (DeviceAnswer())
            {
                var allTests = ChannelMoveRun(Standards_t.ETSI_Version_1);
                // With no device bursts only the radar burst is left, and it lies in stage 0.
                Assert.Equal(0, allTests.BurstsStage1 + allTests.BurstsStage2);
                Assert.True(allTests.TestPassed);
            }
        }

        [Fact]
        public void PlayOnlyPlaysTheWaveformToPlayingFinished()
        {
            var bench = new Bench(genType_t.af3050, digType_t.af3070);
            var allTests = new AllTests(message => { }, bench.Generators, bench.Digitisers);
            allTests.ArbFile = GeneratorTests.Waveform(100000, 1e6);
            allTests.Playmode = PlayMode_t.Single;
            bool finished = false;
            // The handler is attached before PlayOnly so that the finished event cannot be missed.
            allTests.PlayingFinished += (s, e) => finished = true;
            Assert.Equal(0, allTests.PlayOnly(true));
            Bench.WaitFor(() => finished);
        }
    }

    public class ReportTests
    {
        static string Limits(string body)
        {
            // Each call writes a new temporary file, wrapped in the root Standards element.
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<Standards>" + body + "</Standards>");
            return file;
        }

        [Fact]
        public void StandardsSpecificValuesReadTheLimitsOfTheChosenAgency()
        {
            var values = new StandardsSpecificValues(Limits(
                "<Standard Agency=\"FCC\"><T1ToPoint1ChannelMoveTime>0.2</T1ToPoint1ChannelMoveTime></Standard>" +
                "<Standard Agency=\"ARIB\"><T1ToPoint1ChannelMoveTime>0.3</T1ToPoint1ChannelMoveTime><T1ToPoint2ChannelMoveTime>9</T1ToPoint2ChannelMoveTime></Standard>"));
            values.Standard = Standards_t.ARIB;
            Assert.Equal(0.3, values.T1ToPoint1ChannelMoveTime);
            Assert.Equal(9, values.T1ToPoint2ChannelMoveTime);

            values.Standard = Standards_t.ETSI_Version_2;
            // ETSI_Version_2 has no entry in this file, so the read throws. Assert.Throws needs
            // the exact type Exception.
            Assert.Throws<Exception>(() => values.T1ToPoint1ChannelMoveTime);
            // An agency name with no Standards_t match fails in the constructor, before any
            // property is read.
            Assert.Throws<Exception>(() => new StandardsSpecificValues(Limits("<Standard Agency=\"NASA\"></Standard>")));
        }

        /// <summary>1 kHz samples at 0 dB where on is true, else -100 dB.</summary>
        static Report_t Report(double filterTimeMs, params bool[] on)
        {
            // Sample n sits at n ms. The 0.004 limit of region 0 is what decides pass or fail in
            // the tests below.
            float[] power = on.Select(b => b ? 0f : -100f).ToArray();
            float[] time = Enumerable.Range(0, on.Length).Select(n => n / 1000f).ToArray();
            var report = new Report_t(power, time, filterTimeMs) { SampleRate = 1000, AnalysisThreshold = -50 };
            report.AddRegion(new RegionDescription_t(0, 1, 0.004f));
            return report;
        }

        [Fact]
        public void AGapShorterThanTheFilterTimeJoinsTwoPulsesAndALongerOneDoesNot()
        {
            // The pulses are at samples 1–2 and 5–6, with a gap of 2 ms between them.
            bool[] twoPulses = { false, true, true, false, false, true, true, false, false, false };
            // A 3 ms filter covers the 2 ms gap, giving one burst from sample 1 to 6, which is 6
            // ms. That is over the 4 ms limit.
            var joined = Report(3, twoPulses);
            joined.ComputeResults();
            Assert.Equal(1, joined.GetBurstsInRegion(0));
            Assert.Equal(0.006, joined.GetPowerInRegion(0), 6);
            Assert.False(joined.TestPassed);

            // A 1 ms filter keeps the pulses apart, giving 2 + 2 = 4 ms, which passes. So a total
            // equal to the limit passes.
            var apart = Report(1, twoPulses);
            apart.ComputeResults();
            Assert.Equal(2, apart.GetBurstsInRegion(0));
            Assert.Equal(0.004, apart.GetPowerInRegion(0), 6);
            Assert.True(apart.TestPassed);
        }

        [Fact]
        public void ClearedResultsOfAFailedTestLetTheNextCapturePass()
        {
            // Five samples on give 5 ms, over the 4 ms limit.
            var report = Report(1, false, true, true, true, true, true, false);
            report.ComputeResults();
            Assert.False(report.TestPassed);
            report.ClearResults();
            // The trace peaks at 0 dB, so a 10 dB threshold finds no pulse, and the pass shows the
            // earlier failure was cleared.
            report.AnalysisThreshold = 10; // the next capture has no pulse above it
            report.ComputeResults();
            Assert.True(report.TestPassed);
            string shown = report.GetOnScreenReport(0, 100, false);
            Assert.EndsWith("Pass", shown.Split('\n').Single(line => line.StartsWith("0 ")).TrimEnd());
        }

        [Fact]
        public void APulseInThePreTriggerIsReportedInSamplesBeforeTheTriggerOnScreenAndInTheCsv()
        {
            decimal preTrigger = Load_Settings.CW_PreTrigLength;
            // The setting is static and shared, so it is restored in the finally block below.
            Load_Settings.CW_PreTrigLength = 10; // 10 samples at 1 kHz
            try
            {
                // The pulse is on at samples 2 and 3. With a 10-sample pre-trigger it starts at 2
                // − 10 = −8 and ends at 4 − 10 = −6, a length of 2.
                var report = Report(1, false, false, true, true, false, false);
                report.UseTimeForReport = false;
                report.ComputeResults();
                string csv = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
                report.SaveCsvReport(csv);
                Assert.Contains(string.Format("{0,20}{1,20}{2,20}", -8, -6, 2), report.GetOnScreenReport(0, 100, false));
                Assert.Contains(string.Format("{0,20},{1,20},{2,20}", -8, -6, 2), File.ReadAllText(csv));
            }
            finally
            {
                Load_Settings.CW_PreTrigLength = preTrigger;
            }
        }

        [Fact]
        public void TheReportIsEmptyBeforeAnyResults()
        {
            // ComputeResults has not run, so no report text exists yet.
            Assert.Null(Report(1, false, true).GetOnScreenReport(0, 10));
        }
    }
}
