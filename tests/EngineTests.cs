/*
 * Runs SigGenAndDigitiser engines built by Bench against generator and digitiser pairs, then
 * checks the timing markers and files they produce. Prepared gives every engine the same centre
 * frequency, arb file, sample rate and capture length. Each test then hooks a completion event,
 * starts one test routine, waits for TestPrepared, triggers the capture and waits again before
 * reading T0, T1, EndOfPulses, TestEnd or PowerDetected. SequenceFolder writes waveform files and
 * a .pxs that lists them, for the sequence and .pxs reading tests. CalibrationTests delete, age or
 * overwrite the calibration files, let Engine() run, and compare what is written back.
 */
using System;
using System.IO;
using CacTest;
using Misc;
using Xunit;

namespace Tests
{
    public class EngineTests
    {
        /// <summary>
        /// A 1 MHz sample rate over 0.0256 s gives a 25,600-sample capture. That is the length
        /// passed first to Bench.Bursts, and it is why end points below come out as 25599, its last
        /// index.
        /// </summary>
        static SigGenAndDigitiser Prepared(Bench bench, string arbFile)
        {
            var engine = bench.Engine();
            engine.CentreFrequency = 5.5e9;
            engine.ArbFile = arbFile;
            engine.SampleFrequency = 1e6;
            engine.CaptureDuration = 0.0256;
            return engine;
        }

        [Theory]
        [InlineData(genType_t.af3020, digType_t.af3030)]
        [InlineData(genType_t.af3050, digType_t.af3070)]
        public void ChannelMoveTestTimesTheCaptureFromItsListEvents(genType_t generator, digType_t digitiser)
        {
            // The using block disposes whatever Bench.Bursts sets up when the test ends, even when
            // an assertion fails.
            using (Bench.Bursts(25600, 100, 5000, 12000))
            {
                var engine = Prepared(new Bench(generator, digitiser), GeneratorTests.Waveform(1000, 1e6));
                bool done = false;
                engine.CaptureDone += (s, e) => done = true;
                engine.ExecuteTestChannelMoveTime();
                // Every test waits for TestPrepared before calling CaptureTrigger, so the trigger
                // is never sent before the routine just started has finished setting up.
                Bench.WaitFor(() => engine.TestPrepared);
                engine.CaptureTrigger();
                Bench.WaitFor(() => done);
                Assert.Equal(0u, engine.T0);
                // 12001 is one past the 12000 handed to Bench.Bursts. T1 is expected on the same
                // sample as EndOfPulses, while TestEnd runs to the full 25,600 capture.
                Assert.Equal(12001u, engine.EndOfPulses);
                Assert.Equal(12001u, engine.T1);
                Assert.Equal(25600u, engine.TestEnd);
            }
        }

        [Theory]
        [InlineData(genType_t.af3020, digType_t.af3030)]
        [InlineData(genType_t.af3050, digType_t.af3070)]
        public void Cac60SecondTestDetectsTheDevicesPowerAndEndsAfterIt(genType_t generator, digType_t digitiser)
        {
            using (Bench.Bursts(25600, 100, 3000))
            {
                var engine = Prepared(new Bench(generator, digitiser), GeneratorTests.Waveform(1000, 1e6));
                bool done = false;
                engine.CaptureDone += (s, e) => done = true;
                engine.ExecuteTestCac60SecBeginEnd();
                Bench.WaitFor(() => engine.TestPrepared);
                engine.CaptureTrigger();
                Bench.WaitFor(() => done);
                Assert.True(engine.PowerDetected);
                Assert.Equal(0u, engine.T0);
                // The end is the last sample index, 25599, shifted by wherever the digitiser
                // triggered, so the assertion holds for any trigger position the capture produces.
                Assert.Equal(25599u + engine.DigitiserTriggeredAt, engine.TestEnd);
            }
        }

        [Fact]
        public void Cac60SecondTestWithoutPowerTimesOutAtTheCaptureLength()
        {
            // There is no Bench.Bursts scope here, and UseT1 is set before the routine starts so
            // that T1Trigger can end it.
            var engine = Prepared(new Bench(genType_t.af3020, digType_t.af3030), GeneratorTests.Waveform(1000, 1e6));
            bool done = false;
            engine.CaptureDone += (s, e) => done = true;
            engine.UseT1 = true;
            engine.ExecuteTestCac60SecBeginEnd();
            Bench.WaitFor(() => engine.TestPrepared);
            engine.CaptureTrigger();
            engine.T1Trigger(); // the silent capture never triggers: T1 ends the wait
            Bench.WaitFor(() => done);
            Assert.False(engine.PowerDetected);
            Assert.Equal(25599u, engine.TestEnd);
        }

        /// <summary>A sequence folder: two waveforms and the .pxs that lists them (and one entry past its stop).</summary>
        internal static string SequenceFolder(bool hopList)
        {
            // Each call gets a new GUID folder, so the three calls in the .pxs test never share
            // files; nothing deletes these folders afterwards.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            string entries = "";
            // The loop writes three entries, n = 0 to 2. Their frequencies are 5.25e9, 5.26e9 and
            // 5.27e9 and their play counts 1, 2 and 3, and each points at its own 1000-sample, 1
            // MHz waveform.
            for (int n = 0; n < 3; n++)
            {
                string file = Path.Combine(folder, "pulse" + n + ".aiq");
                File.WriteAllText(file, "SampleRate=1000000\r\nSamples=1000\r\nCrestFactor=3\r\nRelRMS=-3\r\n[Assign]\r\n");
                entries += "<section name=\"" + n + "\"><key name=\"Frequency\">" + (5.25e9 + n * 1e7) + "</key><key name=\"Level\">-20</key>"
                    + "<key name=\"RFState\">1</key><key name=\"PlayCount\">" + (n + 1) + "</key><key name=\"ArbFile\">" + file + "</key></section>";
            }
            // StartAddress 1 above StopAddress 0 is the reversed pair that LoadSettingsPxs is
            // expected to swap before reading.
            File.WriteAllText(Path.Combine(folder, "sequence.pxs"), "<settings><section name=\"ArbSequencemode\"><key name=\"StartAddress\">1</key>"
                + "<key name=\"StopAddress\">0</key><key name=\"RepeatCount\">1</key><key name=\"CurrentAddress\">0</key></section>"
                + "<section name=\"List Values\">" + entries + "</section></settings>");
            // The hop list has two lines, 5250 and 5260; the .pxs test reads the second back as
            // 5.26e9 once the list is present.
            if (hopList)
                File.WriteAllText(Path.Combine(folder, "Hop List.txt"), "5250\r\n5260\r\n");
            return folder;
        }

        [Theory]
        [InlineData(genType_t.af3020, digType_t.af3030)]
        [InlineData(genType_t.af3050, digType_t.af3070)]
        public void Cac30MinuteTestPlaysASequenceFolder(genType_t generator, digType_t digitiser)
        {
            using (Bench.Bursts(25600, 100, 3000))
            {
                var engine = Prepared(new Bench(generator, digitiser), SequenceFolder(false));
                bool done = false;
                engine.CaptureDone += (s, e) => done = true;
                // The asserts expect T1 at 0 and a fixed TestEnd of 1800000, not one derived from
                // the 25,600-sample capture.
                engine.ExecuteTest30Min();
                Bench.WaitFor(() => engine.TestPrepared);
                engine.CaptureTrigger();
                Bench.WaitFor(() => done);
                Assert.Equal(0u, engine.T1);
                Assert.Equal(1800000u, engine.TestEnd);
            }
        }

        [Theory]
        [InlineData(genType_t.af3020, digType_t.af3030)]
        [InlineData(genType_t.af3050, digType_t.af3070)]
        public void PlaybackEndsWithPlayingFinishedAndCwTurnsTheCarrierOn(genType_t generator, digType_t digitiser)
        {
            var bench = new Bench(generator, digitiser);
            var engine = Prepared(bench, GeneratorTests.Waveform(100000, 1e6));
            engine.Playmode = PlayMode_t.Single;
            bool finished = false;
            engine.PlayingFinished += (s, e) => finished = true;
            engine.PlaySigGen(true);
            Assert.True(engine.ArbSeqPlaying);
            Bench.WaitFor(() => finished);
            Assert.False(engine.ArbSeqPlaying);

            engine.PlayCW(true);
            double frequency = 0;
            // The two generator types sit at different indices of bench.Generators and expose
            // different APIs. The af3020 is read through afSigGen's Manual.Frequency_Get at index
            // 0, the others through channel 0 of afSigSourceNET at index 1. Either way, PlayCW
            // must leave the carrier on the 5.5e9 that Prepared set.
            if (generator == genType_t.af3020)
                ((afSigGenDll_32Wrapper.afSigGen)bench.Generators[0]).Manual.Frequency_Get(ref frequency);
            else
                frequency = ((CybeRex.afSigSourceNET)bench.Generators[1]).Manual.Channels[0].RF.Frequency;
            Assert.Equal(5.5e9, frequency);
        }

        [Fact]
        public void AbortDuringATestRaisesTestAborted()
        {
            var engine = Prepared(new Bench(genType_t.af3050, digType_t.af3030), GeneratorTests.Waveform(1000, 1e6));
            bool aborted = false, done = false;
            engine.TestAborted += (s, e) => aborted = true;
            engine.CaptureDone += (s, e) => done = true;
            engine.ExecuteTestChannelMoveTime();
            Bench.WaitFor(() => engine.TestPrepared);
            // Abort is raised after preparation but before any CaptureTrigger. The engine must
            // raise TestAborted, never raise CaptureDone, and clear the Abort flag itself.
            engine.Abort = true;
            Bench.WaitFor(() => aborted);
            Assert.False(done);
            Assert.False(engine.Abort);
        }

        [Fact]
        public void PxsReadingSwapsReversedAddressesAndKeepsItsFrequenciesOnlyWithAHopList()
        {
            var bench = new Bench(genType_t.af3020, digType_t.af3030);
            var engine = Prepared(bench, "");
            var sigGen = (afSigGenDll_32Wrapper.afSigGen)bench.Generators[0];
            double frequency = 0;
            ushort plays = 0;

            // The return value is the start offset plus the two addresses read, so offset 0 gives
            // 2 and, below, offset 10 gives 12. Without a hop list, address 1 keeps the 5.5e9
            // centre frequency instead of the .pxs value, but still takes the second entry's play
            // count of 2.
            Assert.Equal(2, engine.LoadSettingsPxs(Path.Combine(SequenceFolder(false), "sequence.pxs"), 0, sigGen, -7));
            sigGen.ArbSeq.Channel.Frequency_Get(1, ref frequency);
            sigGen.ArbSeq.Channel.PlayCount_Get(1, ref plays);
            Assert.Equal(5.5e9, frequency);
            Assert.Equal(2, plays);

            // With the hop list, address 11 (offset 10 plus 1) keeps the second entry's frequency,
            // 5.26e9.
            Assert.Equal(12, engine.LoadSettingsPxs(Path.Combine(SequenceFolder(true), "sequence.pxs"), 10, sigGen, -7));
            sigGen.ArbSeq.Channel.Frequency_Get(11, ref frequency);
            Assert.Equal(5.26e9, frequency);

            // Rewriting StopAddress to 2 makes the stop the last listed entry. The read runs on a
            // Task with a 10 s limit, so a reader that never stops fails the assert instead of
            // hanging the run; it must still return 2.
            string lastIsStop = Path.Combine(SequenceFolder(false), "sequence.pxs");
            File.WriteAllText(lastIsStop, File.ReadAllText(lastIsStop).Replace("StopAddress\">0", "StopAddress\">2"));
            var read = System.Threading.Tasks.Task.Run(() => engine.LoadSettingsPxs(lastIsStop, 0, sigGen, -7));
            Assert.True(read.Wait(10000), "the reader stops at the end of the file");
            Assert.Equal(2, read.Result);
        }
    }
}

namespace Tests
{
    using System.Globalization;
    using System.Linq;

    public class CalibrationTests
    {
        static string TriggerCal { get { return Path.Combine(Bench.CalibrationFolder, "TriggerCal.txt"); } }
        static string TimingCal { get { return Path.Combine(Bench.CalibrationFolder, "TimingCal.txt"); } }

        /// <summary>A device answer for both calibrations: 20 µs bursts at -28 dB every 10 ms.</summary>
        static StandInCapture CalibrationCapture()
        {
            float[] i = new float[40000], q = new float[40000];
            // In each 10,000-sample block, samples 900 to 1099 are set to 0.04 and the rest to
            // 1e-5. The 40,000 samples therefore carry four 200-sample bursts, and q stays all
            // zero.
            for (int k = 0; k < i.Length; k++) i[k] = (k % 10000) >= 900 && (k % 10000) < 1100 ? 0.04f : 1e-5f;
            return new StandInCapture(i, q);
        }

        [Theory]
        [InlineData(genType_t.af3020, digType_t.af3030)]
        [InlineData(genType_t.af3050, digType_t.af3070)]
        public void MissingCalibrationsRunOnTheStandInsAndWriteTheirFiles(genType_t generator, digType_t digitiser)
        {
            using (CalibrationCapture())
            using (var dialogs = new DialogAnswerer())
            {
                var bench = new Bench(generator, digitiser);
                // Deleting both files makes Engine() run both calibrations before it returns.
                File.Delete(TriggerCal);
                File.Delete(TimingCal);
                bench.Engine();

                string[] trigger = File.ReadAllLines(TriggerCal);
                Assert.Equal(bench.Serial, trigger[1]);
                // The expected trigger value is -30 - 20·log10(0.04) = -30 + 27.96 ≈ -2.04,
                // compared to two decimal places. Index 1 holds the digitiser serial.
                Assert.Equal(-30 - 20 * Math.Log10(0.04), double.Parse(trigger[2]), 2);
                string[] timing = File.ReadAllLines(TimingCal);
                Assert.Equal(bench.Serial, timing[0]);
                Assert.Equal(new[] { "5000000,1", "2500000,1" }, timing.Skip(2));
                Assert.Contains(dialogs.Seen, text => text.Contains("Please connect"));
            }
        }

        [Fact]
        public void AStaleOrForeignCalibrationIsRedone()
        {
            using (CalibrationCapture())
            using (new DialogAnswerer())
            {
                // With calibrated: false, the test writes the files itself. The timing calibration
                // is dated 11 days ago, and the trigger file is dated now but names another
                // digitiser; both must be redone.
                var bench = new Bench(genType_t.af3020, digType_t.af3030, calibrated: false);
                Bench.WriteCalibration(bench.Serial, DateTime.Now.AddDays(-11));
                File.WriteAllLines(TriggerCal, new[] { DateTime.Now.ToString(), "another digitiser", "0" });
                bench.Engine();

                Assert.Equal(bench.Serial, File.ReadAllLines(TriggerCal)[1]);
                DateTime timed = DateTime.Parse(File.ReadAllLines(TimingCal)[1], CultureInfo.InvariantCulture);
                Assert.True(DateTime.Now - timed < TimeSpan.FromMinutes(1));
            }
        }

        [Fact]
        public void AValidCalibrationIsKept()
        {
            var bench = new Bench(genType_t.af3020, digType_t.af3030, calibrated: false);
            // A one-hour-old calibration for this bench's serial must survive Engine() unchanged.
            // The timing file must match line for line, and the trigger value must stay 0; no
            // capture or dialog answerer is set up here.
            Bench.WriteCalibration(bench.Serial, DateTime.Now.AddHours(-1));
            string[] before = File.ReadAllLines(TimingCal);
            bench.Engine();
            Assert.Equal(before, File.ReadAllLines(TimingCal));
            Assert.Equal("0", File.ReadAllLines(TriggerCal)[2]);
        }
    }
}
