/*
 * Drives the two generator driver wrappers, afSigGen and afSigSourceNET, directly through boot,
 * manual settings and a two-address arb sequence played once. Waveform writes a header-only .aiq
 * whose SampleRate and Samples set the play time, and the sleeps are timed against those lengths;
 * the engine and window tests reuse it. The tests check status codes of 0 and values read back
 * through ref arguments.
 */
using System;
using System.IO;
using System.Threading;
using afSigGenDll_32Wrapper;
using Xunit;

namespace Tests
{
    public class GeneratorTests
    {
        /// <summary>Writes a waveform file whose text header gives its length.</summary>
        internal static string Waveform(int samples, double sampleRate)
        {
            // The GUID name gives every call its own file in the temp folder; the files are left
            // behind.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".aiq");
            File.WriteAllText(file, "SampleRate=" + sampleRate + "\r\nSamples=" + samples + "\r\n");
            return file;
        }

        [Fact]
        public void BootsSetsCwAndPlaysASequenceToItsEnd()
        {
            var sigGen = new afSigGen();
            Assert.Equal(0, sigGen.BootInstrument("PXI1::10::INSTR", "PXI1::11::INSTR", 0));
            sigGen.Manual.Frequency_Set(5.3e9);
            sigGen.Manual.Level_Set(-20);
            double frequency = 0, level = 0;
            sigGen.Manual.Frequency_Get(ref frequency);
            sigGen.Manual.Level_Get(ref level);
            Assert.Equal(5.3e9, frequency);
            Assert.Equal(-20, level);

            sigGen.Mode_Set(afSigGenDll_mMode_t.afSigGenDll_mArbSeq);
            sigGen.ArbSeq.Channel.ArbFile_Set(0, Waveform(200000, 1e6));
            // Address 0 plays a 200,000-sample file twice at 1 MHz, taking 0.4 s. Address 1 then
            // plays 400,000 samples once, another 0.4 s, for 0.8 s in all.
            sigGen.ArbSeq.Channel.PlayCount_Set(0, 2);
            sigGen.ArbSeq.Channel.ArbFile_Set(1, Waveform(400000, 1e6));
            sigGen.ArbSeq.Channel.PlayCount_Set(1, 1);
            sigGen.ArbSeq.StartAddress_Set(0);
            sigGen.ArbSeq.StopAddress_Set(1);
            sigGen.ArbSeq.RepeatMode_Set(afSigGenDll_rmRepeatMode_t.afSigGenDll_rmSingle);
            sigGen.ArbSeq.TriggerArm();
            sigGen.ArbSeq.TriggerNow();

            int active = 0;
            // address starts at 9 and active at 0, so the assertions only pass if the reads really
            // wrote their values.
            ushort address = 9;
            sigGen.ArbSeq.IsActive_Get(ref active);
            sigGen.ArbSeq.CurrentAddress_Get(ref address);
            Assert.Equal(1, active);
            Assert.Equal(0, address);
            // After 600 ms the play is past the first 0.4 s and on address 1. 400 ms later, at 1.0
            // s, the 0.8 s sequence has ended.
            Thread.Sleep(600);
            sigGen.ArbSeq.CurrentAddress_Get(ref address);
            Assert.Equal(1, address);
            Thread.Sleep(400);
            sigGen.ArbSeq.IsActive_Get(ref active);
            Assert.Equal(0, active);
            Assert.Equal(0, sigGen.CloseInstrument());
            sigGen.Dispose();
        }

        [Fact]
        public void TheDfsLicenceOptionIsNotFitted()
        {
            var sigGen = new afSigGen();
            sigGen.BootInstrument("PXI1::10::INSTR", "PXI1::11::INSTR", 0);
            // fitted starts at -1, so a passing assert shows that CheckFitted wrote 0.
            int fitted = -1;
            Assert.Equal(0, sigGen.RF.Options.CheckFitted(114, ref fitted));
            Assert.Equal(0, fitted);
            sigGen.Dispose();
        }
    }
}

namespace Tests
{
    using CybeRex;

    public class SigSourceTests
    {
        [Fact]
        public void InitialisesSetsAChannelAndPlaysACataloguedSequenceToItsEnd()
        {
            var sigSource = new afSigSourceNET();
            Assert.Equal(0, sigSource.InitializeAssembly("PXI1::13::INSTR"));
            sigSource.Manual.Channels[0].RF.Frequency = 5.5e9;
            sigSource.Manual.Channels[0].RF.Level = -15;
            Assert.Equal(5.5e9, sigSource.Manual.Channels[0].RF.Frequency);
            Assert.Equal(-15, sigSource.Manual.Channels[0].RF.Level);

            int fileId = 0;
            // The load hands back an id through fileId, and that same id goes on both sequence
            // addresses, so the catalogue holds a single entry.
            sigSource.Instrument.MarbCatalogue.LoadFileFromFileSystem(GeneratorTests.Waveform(300000, 1e6), ref fileId);
            Assert.Equal(1, sigSource.Instrument.MarbCatalogue.EntryCount);
            sigSource.Instrument.OperatingMode = afSigSourceNETEnum.omOperatingMode_t.omArbSeq;
            for (int address = 0; address < 2; address++)
            {
                sigSource.ArbSeq.Channels[address].Arbs[0].File = fileId;
                sigSource.ArbSeq.Channels[address].Arbs[0].PlayCount = 1;
            }
            sigSource.ArbSeq.StartAddress = 0;
            sigSource.ArbSeq.StopAddress = 1;
            sigSource.ArbSeq.RepeatMode = afSigSourceNETEnum.rmRepeatMode_t.rmSingle;
            sigSource.ArbSeq.Arm();
            sigSource.ArbSeq.TriggerNow();

            Assert.True(sigSource.ArbSeq.IsActive);
            Assert.Equal(0, sigSource.ArbSeq.CurrentAddress);
            // Each address plays 300,000 samples at 1 MHz, or 0.3 s. At 450 ms the second address
            // is playing, and at 750 ms the 0.6 s sequence is over.
            Thread.Sleep(450);
            Assert.Equal(1, sigSource.ArbSeq.CurrentAddress);
            Thread.Sleep(300);
            Assert.False(sigSource.ArbSeq.IsActive);
            sigSource.CloseAssembly();
        }

        [Fact]
        public void TheDfsLicenceOptionIsNotEnabled()
        {
            var sigSource = new afSigSourceNET();
            sigSource.InitializeAssembly("PXI1::13::INSTR");
            // enabled starts true, so the false assert proves that IsEnabled_Get wrote it.
            bool enabled = true;
            sigSource.Resources[1].Options.IsEnabled_Get(114, ref enabled);
            Assert.False(enabled);
            sigSource.CloseAssembly();
        }

        [Fact]
        public void ANegativeDriverStatusSurfacesAsLibException()
        {
            var sigSource = new afSigSourceNET();
            sigSource.InitializeAssembly("PXI1::13::INSTR");
            int fileId = 0;
            // The load throws instead of returning a status, so Assert.Throws catches it as
            // afSigSourceNET.LibException.
            var e = Assert.Throws<afSigSourceNET.LibException>(() => sigSource.Instrument.MarbCatalogue.LoadFileFromFileSystem("no such file.aiq", ref fileId));
            Assert.Contains("File not found", e.Message);
            sigSource.CloseAssembly();
        }
    }
}
