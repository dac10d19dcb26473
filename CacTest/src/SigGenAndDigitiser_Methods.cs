/*
 * Runs the capture tests and standalone generator playback. Each Execute method starts a
 * background worker that locks a driver object, programs the digitiser and a generator ARB
 * sequence, arms the generator, sets TestPrepared and waits for the caller's CaptureTrigger, which
 * arms the digitiser, starts the generator and sets CaptureTriggered. The worker then polls for
 * T1, capture completion or a trigger, reads IQ into iData and qData, derives sample timings,
 * resets the instruments and raises CaptureDone; Abort at any wait goes through AbortTest instead.
 * PlaySigGen and PlayCW drive the generator outside tests, and helpers load .aiq or .pxs patterns
 * and compute play durations.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using afSigGenDll_32Wrapper;
using afDigitizerDll_32Wrapper;
using AfRfDigitizerNET;
using CybeRex;
using System.Xml;
using System.Threading;
using Misc;
using AfSigSourceNETEnum = CybeRex.afSigSourceNETEnum;
using AfRfDigitizerNETEnum = AfRfDigitizerNET.afRfDigitizerNETEnum;

namespace CacTest
{
    public partial class SigGenAndDigitiser
    {
        /// <summary>
        /// Non blocking. Outputs a T1 on the carrier: for testing round trip times
        /// </summary>
        public void T1Trigger()
        {
            // Nothing happens unless UseT1 is set. The generator is triggered only in ARB sequence
            // mode, but the T1 time and flag are recorded either way, so a call in another mode
            // still ends the worker's wait loop.
            if (useT1)
            {
                if (Load_Settings.GeneratorType == genType_t.af3050)
                {
                    if (SigSource.Instrument.OperatingMode == AfSigSourceNETEnum.omOperatingMode_t.omArbSeq)
                        SigSource.ArbSeq.TriggerNow();
                }
                else
                {
                    afSigGenDll_mMode_t mode = afSigGenDll_mMode_t.mModeUndefined;
                    sigGen.Mode_Get(ref mode);
                    if (mode == afSigGenDll_mMode_t.afSigGenDll_mArbSeq)
                        sigGen.ArbSeq.TriggerNow(); // Trigger the start the sig gen payback pattern
                }
                // Time of T1 in microseconds since StartSigGen restarted the stopwatch.
                // StartSigGen (via CaptureTrigger) must have run first, or captureStartedStopwatch
                // is null.
                t1TriggeredAt = (double)captureStartedStopwatch.ElapsedTicks / (double)Stopwatch.Frequency * (double)(1e6);
                t1Triggered = true;
            }
        }

        /// <summary>
        /// Blocking form of the T1 record, used by the 60 s test in smbCw mode. It polls the
        /// playing sequence address instead of issuing a trigger.
        /// </summary>
        public void T1HardwareTrigger()
        {
            // currentAddr starts at 0, so the loop reads the address at least once. Example: if
            // the address is 2 at entry, reads of 0, 1 or 2 keep waiting and the first read of 3
            // or more ends the loop.
            ushort currentAddr = 0;
            ushort maxValue = 0;
            if (Load_Settings.GeneratorType == genType_t.af3050)
            {
                // Busy-waits until the sequence address moves past the value read at entry. That
                // move marks the T1 time. Abort ends the wait without recording T1.
                maxValue = (ushort)SigSource.ArbSeq.CurrentAddress;
                while (currentAddr <= maxValue && !this.abort)
                {
                    currentAddr = (ushort)SigSource.ArbSeq.CurrentAddress;
                }

            }
            else
            {
                // The afSigGen path reads the entry address and polls through CurrentAddress_Get
                // under the same rule.
                sigGen.ArbSeq.CurrentAddress_Get(ref maxValue);
                while (currentAddr <= maxValue && !this.abort)
                {
                    sigGen.ArbSeq.CurrentAddress_Get(ref currentAddr);
                }

            }

            if (!abort)
            {
                // Example: 3,000,000 ticks at a Stopwatch.Frequency of 10,000,000 gives 300,000
                // µs.
                t1TriggeredAt = (double)captureStartedStopwatch.ElapsedTicks / (double)Stopwatch.Frequency * (double)(1e6);
                t1Triggered = true;
            }
        }

        /// <summary>
        /// Sets the generator to manual CW. On tunes to CentreFrequency at OutputPower +
        /// OutputPathLoss and enables RF; off drops the level to -100 dBm and disables RF, staying
        /// in manual mode. It checks the testRunning field directly and throws during a test.
        /// </summary>
        public void PlayCW(bool on)
        {
            if (!this.testRunning)
            {
                if (Load_Settings.GeneratorType == genType_t.af3050)
                {
                    try
                    {
                        if (on)
                        {
                            SigSource.Instrument.OperatingMode = AfSigSourceNETEnum.omOperatingMode_t.omManual;
                            SigSource.Manual.ChannelIndex = 0;
                            SigSource.Manual.Channels[0].RF.Frequency = this.CentreFrequency;
                            SigSource.Manual.Channels[0].RF.Level = OutputPower + OutputPathLoss;
                            SigSource.Manual.Channels[0].RF.OutputEnable = true;
                        }
                        else
                        {
                            SigSource.Instrument.OperatingMode = AfSigSourceNETEnum.omOperatingMode_t.omManual;
                            SigSource.Manual.ChannelIndex = 0;
                            SigSource.Manual.Channels[0].RF.Level = -100;
                            SigSource.Manual.Channels[0].RF.OutputEnable = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors on the af3050 path show a message and go through sigSourceError,
                        // which resets the hardware and raises TestAborted; the afSigGen branch
                        // has no handler, so its exceptions reach the caller.
                        sigSourceError(ex);
                    }

                }
                else
                {
                    if (on)
                    {
                        sigGen.Mode_Set(afSigGenDll_mMode_t.afSigGenDll_mManual);
                        sigGen.Manual.Frequency_Set(this.CentreFrequency);
                        sigGen.Manual.ModulationSource_Set(afSigGenDll_msModulationSource_t.afSigGenDll_msCW);
                        sigGen.Manual.Level_Set(OutputPower + OutputPathLoss);
                        sigGen.Manual.RfState_Set(sigGenOn);
                    }
                    else
                    {
                        sigGen.Mode_Set(afSigGenDll_mMode_t.afSigGenDll_mManual);
                        sigGen.Manual.Level_Set(-100);
                        sigGen.Manual.RfState_Set(sigGenOff);
                    }
                }
            }
            else
                throw new Exception("Operation prohibited when test is running");
        }

        public void CaptureTrigger()
        {
            // The delay before arming and the extra 10% wait afterwards order the digitiser arm
            // before the generator starts. Example: PreTriggerTimeMs 200 sleeps 220 ms.
            Thread.Sleep(100);
            // Arming uses noOfSamples, which the worker's capture setup computed before it set
            // TestPrepared, so the caller waits for TestPrepared before calling this.
            if (Load_Settings.DigitizerType == digType_t.af3070)
                AfRfDig.Trigger.Arm(noOfSamples);     // Trigger the start of capture
            else if (Load_Settings.DigitizerType == digType_t.af3030)
                dig.Capture.IQ.TriggerArm(noOfSamples);     // Trigger the start of capture
            Thread.Sleep((int)PreTriggerTimeMs + (int)(0.1 * PreTriggerTimeMs));
            // StartSigGen restarts the stopwatch that all later T1 and trigger times use, and in
            // power-trigger mode blocks until the first part of the sequence ends.
            StartSigGen();
            // Releases the worker thread, which waits in a loop on this flag after TestPrepared is
            // set.
            CaptureTriggered = true;
        }

        /// <summary>
        /// Executes the channel move time test (runs on new thread)
        /// </summary>
        public void ExecuteTestChannelMoveTime()
        {
            thrd = new Thread(new ThreadStart(RunTestChannelMoveTime));
            // IsBackground is set after Start, so the thread can briefly run as a foreground
            // thread.
            thrd.Start();
            thrd.IsBackground = true;
        }

        /// <summary>
        /// Same pattern as ExecuteTestChannelMoveTime: returns at once; the caller waits for
        /// TestPrepared, calls CaptureTrigger, then waits for CaptureDone or TestAborted.
        /// </summary>
        public void ExecuteTestCac60SecBeginEnd()
        {
            thrd = new Thread(new ThreadStart(RunTestCac60SecBeginEnd));
            thrd.Start();
            thrd.IsBackground = true;
        }

        /// <summary>
        /// Starts the 30 min test worker on a new thread and returns immediately.
        /// </summary>
        public void ExecuteTest30Min()
        {
            thrd = new Thread(RunTestCac30Min);
            thrd.Start();
            thrd.IsBackground = true;
        }

        /// <summary>
        /// Apart from AbortTest, the only member here that clears TestRunning; afterwards the
        /// guarded setters accept changes again.
        /// </summary>
        public void TestFinished()
        {
            this.TestRunning = false;
        }


        /// <summary>
        /// Worker for the 30 min test. Unlike the 60 s test it programs the generator before the
        /// digitiser, and it waits on T1, capture completion or a trigger before reading the
        /// list-mode capture.
        /// </summary>
        void RunTestCac30Min()
        {
            // Holding both digitiser objects keeps a second test thread from reconfiguring the
            // hardware mid-run.
            lock (dig)
            {
                // dig is always taken before afRfDig, the same order in both digitiser-locking
                // workers.
                lock (afRfDig)
                {
                    // Setup Siggen
                    SigGenSetup(true);

                    // Get Digitiser listmode ready
                    CaptureIQSetup30Min();

                    // Pauses let the setups reach the instruments before the sequence is armed;
                    // the second pause follows arming, so TestPrepared is set only once arming has
                    // been issued.
                    Thread.Sleep(200);

                    if (Load_Settings.GeneratorType == genType_t.af3050)
                        SigSource.ArbSeq.Arm();
                    else
                        sigGen.ArbSeq.TriggerArm();
                    Thread.Sleep(100);
                    // From here the caller may call CaptureTrigger; all setup above must already
                    // be done.
                    TestPrepared = true;

                    // Waits here until CaptureTrigger is called from outside. Abort exits with
                    // AbortTest, which resets the hardware and raises TestAborted.
                    while (!CaptureTriggered)//wait until ready to trigger
                        if (Abort)
                            break;
                        else
                            Thread.Sleep(10);

                    // An abort seen during the wait for CaptureTrigger skips the capture entirely.
                    if (Abort)
                    {
                        AbortTest();
                        return;
                    }

                    // Detect trigger
                    while (!t1Triggered && !CaptureComplete && !DigitiserTriggered)
                    {
                        // The surrounding loop leaves on a software T1, a completed capture or a
                        // digitiser trigger, checking every 50 ms.
                        if (Abort)
                            break;
                        else
                            Thread.Sleep(50);
                    }

                    if (Abort)
                    {
                        AbortTest();
                        return;
                    }

                    // Figure out timings
                    int capResult = CaptureIQExecute30Min();
                    // A non-zero result means the capture routine has already aborted and reset,
                    // so no CaptureDone is raised.
                    if (capResult != 0)
                        return;

                    // Reset for next test
                    ResetForNextTest();
                    // Generate Capture Done Event
                    OnCaptureDone(new EventArgs());
                }
            }
        }

        /// <summary>
        /// Worker for the 60 s begin/end test: the digitiser is configured first, then the
        /// generator with SigGenSetup's default argument.
        /// </summary>
        void RunTestCac60SecBeginEnd()
        {
            lock (dig)
            {
                lock (afRfDig)
                {
                    // Get Digitiser listmode ready
                    CaptureIQSetupCac60SecBeginEnd();

                    // Setup Siggen
                    SigGenSetup();

                    // 200 ms after setup and 100 ms after arming, the same pauses as the 30 min
                    // worker.
                    Thread.Sleep(200);
                    if (Load_Settings.GeneratorType == genType_t.af3050)
                        SigSource.ArbSeq.Arm();
                    else
                        sigGen.ArbSeq.TriggerArm();
                    Thread.Sleep(100);

                    TestPrepared = true;

                    while (!CaptureTriggered)
                    {
                        if (Abort)
                            break;
                        else
                            Thread.Sleep(10);
                    }

                    if (Abort)
                    {
                        AbortTest();           // If we are aborting don't wait for long
                        return;
                    }

                    if (smbOut == SmbMode_t.smbCw)
                    {
                        // In the CW SMB mode, T1 is detected by polling the sequence address
                        // instead of by a software trigger.
                        T1HardwareTrigger();
                    }

                    // Detect trigger
                    while (!t1Triggered && !CaptureComplete && !DigitiserTriggered)       // Detect power
                    {
                        // Sleep(0) only gives up the rest of the time slice, so this wait polls
                        // continuously rather than every 50 ms as in the 30 min test.
                        if (Abort)
                            break;
                        else
                            Thread.Sleep(0);
                    }

                    if (Abort)
                    {
                        AbortTest();
                        return;
                    }

                    // Figure out timings
                    int capResult = CaptureIQExecuteCac60SecBeginEnd();
                    // A non-zero result means the capture routine has already reset and raised
                    // TestAborted.
                    if (capResult != 0)
                        return;

                    // Reset for next test
                    ResetForNextTest();
                    // Generate Capture Done Event
                    OnCaptureDone(new EventArgs());
                }
            }
        }

        /// <summary>
        /// True while the generator's ARB sequence is active; for the afSigGen any non-zero
        /// IsActive value counts as active.
        /// </summary>
        public bool ArbSeqPlaying
        {
            get
            {
                if (Load_Settings.GeneratorType == genType_t.af3050)
                    return SigSource.ArbSeq.IsActive;
                else
                {
                    int isActive = 0;
                    sigGen.ArbSeq.IsActive_Get(ref isActive);
                    if (isActive == 0)
                        return false;
                    else
                        return true;

                }
            }
        }

        /// <summary>
        /// When sig gen is playing starts a thread to detect when playing has finished
        /// </summary>
        public event PlayingFinishedHandler PlayingFinished;

        /// <summary>
        /// Invokes the PlayingFinished Event
        /// </summary>
        protected virtual void OnPlayingFinished(EventArgs e)
        {
            if (PlayingFinished != null)
                PlayingFinished(this, e);
        }

        /// <summary>
        /// Watcher thread body started by PlaySigGen for Single and Repeat. It polls every 100 ms
        /// until the sequence stops or the generator leaves ARB sequence mode, then switches
        /// playback off and raises PlayingFinished on this thread.
        /// </summary>
        private void TestForPlayingFinished()
        {
            if (Load_Settings.GeneratorType == genType_t.af3050)
            {
                do
                {
                    // The sleep comes first, so the first check is made 100 ms after the thread
                    // starts.
                    Thread.Sleep(100);
                    if (SigSource.Instrument.OperatingMode != AfSigSourceNETEnum.omOperatingMode_t.omArbSeq)
                        break;
                }
                while (SigSource.ArbSeq.IsActive);
            }
            else
            {
                // running starts at -1 so the body runs at least once. The mode is checked before
                // IsActive is read, so leaving ARB mode ends the wait at the next pass.
                int running = -1;
                while (running != 0)
                {
                    afSigGenDll_mMode_t result = afSigGenDll_mMode_t.mModeOff;
                    sigGen.Mode_Get(ref result);
                    if (result != afSigGenDll_mMode_t.afSigGenDll_mArbSeq)
                        break;

                    sigGen.ArbSeq.IsActive_Get(ref running);
                    Thread.Sleep(100);
                }

            }
            // PlaySigGen(false) throws if a test started meanwhile, and PlayingFinished is then
            // not raised.
            try
            {
                PlaySigGen(false);
            }
            catch (Exception)
            {
                return;
            }
            // Raised on the watcher thread, so handlers run there.
            OnPlayingFinished(new EventArgs());
        }

        private void deleteFilesFromCatelogue()
        {
            // Entry 0 of the catalogue is kept. Only entries 1..n-1 are deleted, from highest to
            // lowest.
            if (SigSource.Instrument.MarbCatalogue.EntryCount > 1)
            {
                // Playback is stopped before addresses are rewritten and files deleted.
                SigSource.ArbSeq.Abort();
                // Clear out the sequence in SG, since entries may not be present in the MARB catalogue
                int lastAdd = SigSource.ArbSeq.StopAddress;
                // The sequence is first pointed at a dummy pattern so no address refers to a file
                // about to be deleted.
                ClearArbSequence(lastAdd);
                int fileId = 0;
                int numFiles = SigSource.Instrument.MarbCatalogue.EntryCount;
                // Deleting from the highest index down keeps the lower indexes pointing at the
                // same files while entries are removed. Example: 4 entries delete indexes 3, 2 and
                // 1.
                for (int i = (numFiles -1); i > 0; i--)
                {
                    try
                    {
                        // The catalogue index is turned into a file id before deletion.
                        SigSource.Instrument.MarbCatalogue.GetIndexedFileId(i, ref fileId);
                        SigSource.Instrument.MarbCatalogue.DeleteFile(fileId);
                    }
                    catch (Exception ex)
                    {
                        // A failed lookup or delete is written to the console and the loop
                        // continues with the next index.
                        Console.WriteLine(ex.Message);
                    }

                }
            }
        }

        /// <summary>
        /// Points addresses 0 to the given address at one dummy pattern at 2 GHz and -10 dBm with
        /// RF on. Example: 5 writes 6 entries. SetSigGen rejects 127, since 128 entries reach its
        /// limit.
        /// </summary>
        private void ClearArbSequence(int sequenceLengthToClear)
        {
            List<ListModeValue> lmvList = new List<ListModeValue>();
            // Writes sequenceLengthToClear + 1 entries, so addresses 0 to the old stop address
            // inclusive are overwritten.
            for (int i = 0; i < (sequenceLengthToClear + 1); i++)
            {
                ListModeValue lmVal = new ListModeValue();
                lmVal.ArbFile = @"Resources\ARB\3050A_DummyPattern.aiq";
                lmVal.Frequency = 2e9;
                lmVal.Level = -10;
                lmVal.PlayCount = 1;
                lmVal.RfState = sigGenOn;
                lmvList.Add(lmVal);
            }
            // Writing from address 0 through SetSigGen also applies the range on the af3050.
            SetSigGen(lmvList, 0);
        }

        /// <summary>
        /// Starts or stops the Siggen playing (use the PlayMode to select what sig gen does
        /// </summary>
        /// <param name="on"></param>
        public void PlaySigGen(bool on)
        {
            // Reads the testRunning field directly and throws before any hardware call.
            if (this.testRunning)
            {
                throw new Exception("Operation prohibited when test is running");
            }
            if (Load_Settings.GeneratorType == genType_t.af3050)
            {
                try
                {
                    if (!on)
                    {
                        if (SigSource.Instrument.OperatingMode == AfSigSourceNETEnum.omOperatingMode_t.omArbSeq)
                        {
                            SigSource.ArbSeq.Abort();
                            // The minimum level comes from manual channel 0 and is written to ARB
                            // addresses; e.g. stop address 3 lowers addresses 0, 1 and 2.
                            double powerLevel = sigSource.Manual.Channels[0].RF.Level_Min;
                            // Levels are dropped to the minimum below the stop address only, then
                            // catalogue files are removed before returning to CW mode.
                            for (ushort channel = 0; channel < SigSource.ArbSeq.StopAddress; channel++)
                            {
                                SigSource.ArbSeq.Channels[channel].RF.Level = powerLevel;
                            }

                            // Catalogue files are removed only after the sequence no longer refers
                            // to them.
                            deleteFilesFromCatelogue();

                            SigSource.Instrument.OperatingMode = AfSigSourceNETEnum.omOperatingMode_t.omManual;
                        }
                        // Off always returns here, so the watcher block at the end is reached only
                        // after an on call that did not fail.
                        return;
                    }
                    else
                    {
                        // On path: ARB sequence mode is set first, then the pattern is written
                        // from address 0.
                        SigSource.Instrument.OperatingMode = AfSigSourceNETEnum.omOperatingMode_t.omArbSeq;
                        ushort currentList = 0;
                        //Contains the power level of the sig gen
                        double level = outputPower + OutputPathLoss;

                        int fileId = 0;
                        // A single .aiq is loaded into the catalogue and placed at address 0 with
                        // absolute levelling and one play; ApplyChannelRange(0, 0) applies just
                        // that address.
                        if (arbFile.Contains(".aiq"))
                        {
                            SigSource.Instrument.MarbCatalogue.LoadFileFromFileSystem(arbFile, ref fileId);
                            SigSource.ArbSeq.Channels[currentList].RF.LevelingMode = AfSigSourceNETEnum.rflmRFLevelingMode_t.rflmAbsoluteLeveling;
                            SigSource.ArbSeq.Channels[currentList].RF.Level = level;
                            SigSource.ArbSeq.Channels[currentList].RF.Frequency = centreFrequency;
                            SigSource.ArbSeq.Channels[currentList].Arbs[0].File = fileId;
                            SigSource.ArbSeq.Channels[currentList].Arbs[0].PlayCount = 1;
                            SigSource.ArbSeq.Channels[currentList].RF.OutputEnable = true;
                            currentList++;
                            SigSource.ArbSeq.ApplyChannelRange(0, 0);
                        }
                        else
                        {
                            // A path without .aiq must be an existing directory holding exactly
                            // one .pxs; otherwise the exception is caught below and handled by
                            // sigSourceError.
                            if (!Directory.Exists(arbFile))
                                throw new Exception("Supplied name is not a directory and doesn't contain the extension .aiq");

                            DirectoryInfo di = new DirectoryInfo(arbFile);
                            FileInfo[] pxsPath = di.GetFiles(@"*.pxs");

                            if (pxsPath.Length != 1)
                                throw new Exception("Invalid directory. Does not contain one .pxs file");

                            // LoadSettingsPxs returns the address after the last entry, so
                            // currentList ends one past the last loaded address.
                            currentList = LoadSettingsPxs(pxsPath[0].FullName.ToString(), currentList, sigGen, level);
                        }

                        // Software trigger in trigger-arm-out mode; the routing step then changes
                        // only connections that differ from what it needs.
                        SigSource.ArbSeq.TriggerMode = AfSigSourceNETEnum.tmTriggerMode_t.tmArbmTriggerArmOut;
                        SigSource.ArbSeq.TriggerType = AfSigSourceNETEnum.ttTriggerType_t.ttSoftware;
                        SetupSigGenRouting();

                        // Playmode sets the repeat mode: Continuous plays until stopped, Repeat
                        // plays PulseRepetitions times and Single plays once.
                        switch (playmode)
                        {
                            case Misc.PlayMode_t.Continuous:
                                SigSource.ArbSeq.RepeatMode = AfSigSourceNETEnum.rmRepeatMode_t.rmContinuous;
                                break;
                            case Misc.PlayMode_t.Repeat:
                                SigSource.ArbSeq.RepeatMode = AfSigSourceNETEnum.rmRepeatMode_t.rmNTimes;
                                SigSource.ArbSeq.RepeatCount = pulseRepetitions;
                                break;
                            case Misc.PlayMode_t.Single:
                                SigSource.ArbSeq.RepeatMode = AfSigSourceNETEnum.rmRepeatMode_t.rmSingle;
                                break;
                        }

                        // Playback the capture pattern
                        lastSigGenListEntry = (ushort)(currentList - 1);
                        // lastSigGenListEntry is the last loaded address, e.g. 0 for one .aiq; the
                        // stop address follows it except in the continuous T1 case.
                        SigSource.ArbSeq.StartAddress = 0;

                        // In continuous T1 mode only addresses 0..1 are played, whatever the file
                        // load set up.
                        if (this.UseT1 && this.captureType == CaptureType_t.continuous)
                            SigSource.ArbSeq.StopAddress = 1;
                        else
                            SigSource.ArbSeq.StopAddress = lastSigGenListEntry;

                        // Arm followed by TriggerNow starts playback immediately, so this call
                        // waits for no external trigger.
                        SigSource.ArbSeq.Arm();
                        SigSource.ArbSeq.TriggerNow();

                    }
                }
                catch (Exception ex)
                {
                    // Every af3050 failure here, including the directory and .pxs count checks, is
                    // shown and aborted through sigSourceError, and the method returns without
                    // starting a watcher.
                    sigSourceError(ex);
                    return;
                }
            }
            else
            {
                if (!on)
                {
                    // Acts only in ARB sequence mode; any other mode returns unchanged.
                    afSigGenDll_mMode_t mode = afSigGenDll_mMode_t.mModeUndefined;
                    sigGen.Mode_Get(ref mode);

                    if (mode == afSigGenDll_mMode_t.afSigGenDll_mArbSeq)
                    {
                        sigGen.ArbSeq.Abort();

                        for (ushort i = 0; i <  128; i++)
                        {
                            // 128 sequence addresses are parked at -136 dBm and the RF is frozen
                            // off before returning to manual mode.
                            sigGen.ArbSeq.Channel.Level_Set(i, -136.0);
                        }
                        sigGen.ArbSeq.RfFrozenState_Set(sigGenOff);

                        // After the addresses are parked the generator goes back to manual mode.
                        sigGen.Mode_Set(afSigGenDll_mMode_t.afSigGenDll_mManual);
                    }
                    return;
                }
                else
                {
                    sigGen.Mode_Set(afSigGenDll_mMode_t.afSigGenDll_mArbSeq);
                    // RfFrozenState is set to off here and back to on after Train below.
                    sigGen.ArbSeq.RfFrozenState_Set(sigGenOff);

                    // The generator catalogue is emptied before loading, so files from earlier
                    // runs never remain referenced.
                    sigGen.ARB.Catalogue.DeleteAllFiles();  
                    ushort currentList = 0;
                    //Contains the power level of the sig gen
                    double level = outputPower + OutputPathLoss;
                    // The afSigGen takes the .aiq by path at address 0 without a separate
                    // catalogue load, with one play and RF on.
                    if (arbFile.Contains(".aiq"))
                    {
                        sigGen.ArbSeq.Channel.Level_Set(currentList, level);
                        sigGen.ArbSeq.Channel.Frequency_Set(currentList, centreFrequency);
                        sigGen.ArbSeq.Channel.ArbFile_Set(currentList, arbFile);
                        sigGen.ArbSeq.Channel.PlayCount_Set(currentList, 1);
                        sigGen.ArbSeq.Channel.RfState_Set(currentList, sigGenOn);
                        currentList++;
                    }
                    else
                    {
                        if (!Directory.Exists(arbFile))
                            throw new Exception("Supplied name is not a directory and doesn't contain the extension .aiq");

                        DirectoryInfo di = new DirectoryInfo(arbFile);
                        FileInfo[] pxsPath = di.GetFiles(@"*.pxs");

                        if (pxsPath.Length != 1)
                            throw new Exception("Invalid directory. Does not contain one .pxs file");

                        currentList = LoadSettingsPxs(pxsPath[0].FullName.ToString(), currentList, sigGen, level);
                        
                    }
                    // Software trigger; routing is then checked exactly as on the af3050 path.
                    sigGen.ArbSeq.TriggerType_Set(afSigGenDll_asTriggerType_t.afSigGenDll_asSoftware);
                    
                    SetupSigGenRouting();

                    // Playback the capture pattern
                    lastSigGenListEntry = (ushort)(currentList - 1);
                    sigGen.ArbSeq.StartAddress_Set(0);


                    // The full range is set for training; the stop address is set again after the
                    // repeat settings.
                    sigGen.ArbSeq.StopAddress_Set((UInt16)(lastSigGenListEntry));

                    // Deterministic levelling training runs over the programmed addresses before
                    // RfFrozenState is set to on.
                    sigGen.ArbSeq.TrainLevellingMode_Set(afSigGenDll_lmTrainLevellingMode_t.lmDeterministic);
                    sigGen.ArbSeq.Train();
                    sigGen.ArbSeq.RfFrozenState_Set(sigGenOn);

                    // RepeatCount is written for every play mode; the Repeat case writes it again.
                    sigGen.ArbSeq.RepeatCount_Set(pulseRepetitions);                    

                    switch (playmode)
                    {
                        case Misc.PlayMode_t.Continuous:
                            sigGen.ArbSeq.RepeatMode_Set(afSigGenDll_rmRepeatMode_t.afSigGenDll_rmContinuous);
                            break;
                        case Misc.PlayMode_t.Repeat:
                            sigGen.ArbSeq.RepeatMode_Set(afSigGenDll_rmRepeatMode_t.afSigGenDll_rmNTimes);
                            sigGen.ArbSeq.RepeatCount_Set(pulseRepetitions);
                            break;
                        case Misc.PlayMode_t.Single:
                            sigGen.ArbSeq.RepeatMode_Set(afSigGenDll_rmRepeatMode_t.afSigGenDll_rmSingle);
                            break;
                    }

                    // Start and stop are set again after the repeat settings; in the continuous T1
                    // case playback stops at address 1.
                    sigGen.ArbSeq.StartAddress_Set(0);
                    if (this.UseT1 && this.captureType == CaptureType_t.continuous)
                        sigGen.ArbSeq.StopAddress_Set(1);
                    else
                        sigGen.ArbSeq.StopAddress_Set((UInt16)(lastSigGenListEntry));

                    UInt16 currLoop = 0;
                    sigGen.ArbSeq.StartAddress_Get(ref currLoop);
                    sigGen.ArbSeq.StopAddress_Get(ref currLoop);

                    // TriggerArm then TriggerNow starts playback immediately.
                    sigGen.ArbSeq.TriggerArm();
                    sigGen.ArbSeq.TriggerNow();
                }
            }
            // Only finite play modes start a watcher thread, which switches playback off and
            // raises PlayingFinished when it ends.
            if (playmode == Misc.PlayMode_t.Repeat || playmode == Misc.PlayMode_t.Single)
            {
                TestForPlayingFinishedThrd = new Thread(TestForPlayingFinished);
                TestForPlayingFinishedThrd.Start();
                TestForPlayingFinishedThrd.IsBackground = true;
            }
        }

        /// <summary>
        /// Appends one line stamped with the short time to a fixed progress log, opening and
        /// closing the file on each call so every line is written out at once.
        /// </summary>
        void LogProgress(string msg)
        {
            using (StreamWriter writer = new StreamWriter(@"C:\dfs\Progress Log.txt", true))
            {
                writer.WriteLine(String.Format("{0} : {1}", DateTime.Now.ToShortTimeString(), msg));
            }
        }

        /// <summary>
        /// Runs the channel move time test: sets up the digitiser and the generator, waits for the
        /// capture to be triggered and then reads out the captured IQ and the timings.
        /// </summary>
        private void RunTestChannelMoveTime()
        {
            // The lock target depends on the generator type. Locking on the generator object keeps
            // the digitiser API callback thread and this setup in order.
            Object objectToLock = new Object();
            // af3020 locks SigGen; every other generator type locks SigSource.
            if (Load_Settings.GeneratorType == genType_t.af3020)
            {
                    objectToLock = SigGen;
            }
            else
            {
                    objectToLock = SigSource;
            }
            // Lock sig gen to avoid race condition with thread created in digitiser api
            lock (objectToLock)
            {
                // Get Digitiser listmode ready
                CaptureIQSetupChannelMoveTime();

                // Setup Siggen
                SigGenSetup(true);


                if (Load_Settings.DigitizerType == digType_t.af3070)
                {
                    AfRfDig.ListMode.Internal.StartAddress = 0;
                    // Digitiser list addresses 0..2 are used, so captures mark the start, T1 and
                    // end of pulses with list entries.
                    AfRfDig.ListMode.Internal.StopAddress = 2;
                    Thread.Sleep(200);
                    AfRfDig.Trigger.Arm(noOfSamples);     // Trigger the start of capture
                }
                else if (Load_Settings.DigitizerType == digType_t.af3030)
                {
                    // The af3030 uses the same 0..2 address range on its list counter.
                    dig.ListMode.Counter.StartAddress_Set(0);
                    dig.ListMode.Counter.StopAddress_Set(2);
                    Thread.Sleep(200);
                    dig.Capture.IQ.TriggerArm(noOfSamples);     // Trigger the start of capture
                }
                // The sleep lasts the pre-trigger time plus 100 ms, so the pre-trigger buffer has
                // filled before the generator is armed.
                Thread.Sleep((int)preTriggerTimeMs + 100); // Wait for comms with sig gen and digitiser to be established before issuing sync pulse

                // The generator is armed only after the digitiser has been armed and the
                // pre-trigger time has passed.
                if (Load_Settings.GeneratorType == genType_t.af3050)
                    SigSource.ArbSeq.Arm();
                else
                    sigGen.ArbSeq.TriggerArm();
                // 300 ms after arming, longer than the 100 ms the other workers wait, before
                // TestPrepared is raised.
                Thread.Sleep(300);
                TestPrepared = true;

                // Polls CaptureTriggered with Sleep(0), so the wait is continuous.
                while (!CaptureTriggered)
                {
                    if (Abort)
                    {
                        break;
                    }
                    Thread.Sleep(0);
                }

                if (Abort)
                {
                    AbortTest();
                    return;
                }

                // Detect trigger
                while (!DigitiserTriggered)       // Detect power
                {
                    // This loop waits only for the digitiser trigger, with no T1 or completion
                    // exit, so Abort is its only other way out.
                    if (Abort)
                    {
                        break;
                    }
                    Thread.Sleep(0);
                }

                // An abort that ended the trigger wait is handled inside the capture routine,
                // which returns 1 after AbortTest, so no CaptureDone follows.
                int capResult = CaptureIQExecuteChannelMoveTime();
                if (capResult != 0)
                    return;

                // Reset for next test
                ResetForNextTest();
                // Generate Capture Done Event
                OnCaptureDone(new EventArgs());
            }
        }

        /// <summary>
        /// Stops capture and playback and clears the per-test flags. It runs after each completed
        /// test and inside AbortTest.
        /// </summary>
        private void ResetForNextTest()
        {
            // Scratch buffers only: if a trigger was seen, 256 samples are read into them and
            // dropped, and iData and qData are left untouched.
            float[] tempi = new float[256];
            float[] tempq = new float[256];
            int triggerDetected = 0;
            if (Load_Settings.DigitizerType == digType_t.af3070)
            {
                // A running capture is stopped before the trigger state is read.
                AfRfDig.Capture.Abort();
                bool detected = this.AfRfDig.Trigger.Detected;
                double trialLevel = 0, trialLC = 0;
                if(detected)
                    AfRfDig.Capture.GetCaptMem(0,(uint)256, tempi, tempq, ref trialLevel, ref trialLC);
                AfRfDig.ListMode.AddressSource = AfRfDigitizerNETEnum.liAddressSource_t.liWfmInternal;
            }
            else if (Load_Settings.DigitizerType == digType_t.af3030)
            {
                dig.Capture.IQ.Abort();
                dig.Capture.IQ.TriggerDetected_Get(ref triggerDetected);
                if(triggerDetected != 0)
                    dig.Capture.IQ.CaptMem((uint)256,tempi, tempq);
                dig.ListMode.AddressSource_Set(afDigitizerDll_liAddressSource_t.liWfmInternal);
            }

            // In ARB sequence mode all 128 addresses are lowered, to the manual minimum on the
            // af3050 and to -136 dBm on the afSigGen, whose RfFrozenState is also set to off.
            if (Load_Settings.GeneratorType == genType_t.af3050)
            {
                if (SigSource.Instrument.OperatingMode == AfSigSourceNETEnum.omOperatingMode_t.omArbSeq)
                {
                    SigSource.ArbSeq.Abort();
                    double powerLevel = sigSource.Manual.Channels[0].RF.Level_Min;
                    for (ushort channel = 0; channel < 128; channel++)
                    {
                        SigSource.ArbSeq.Channels[channel].RF.Level = powerLevel;
                    }
                }
            }
            else
            {
                afSigGenDll_mMode_t mode = afSigGenDll_mMode_t.mModeUndefined;
                sigGen.Mode_Get(ref mode);

                if (mode == afSigGenDll_mMode_t.afSigGenDll_mArbSeq)
                {
                    sigGen.ArbSeq.Abort();
                    for (ushort i = 0; i < 128; i++)
                    {
                        sigGen.ArbSeq.Channel.Level_Set(i, -136.0);
                    }
                    sigGen.ArbSeq.RfFrozenState_Set(sigGenOff);
                }
                // The catalogue is cleared for the afSigGen even when it is not in ARB mode.
                sigGen.ARB.Catalogue.DeleteAllFiles();
            }

            // These flags gate the worker's waits, so clearing them lets the next Execute start
            // from the wait-for-trigger state.
            t1Triggered = false;
            CaptureTriggered = false;
            TestPrepared = false;
            // Abort is cleared last, so a late abort request that arrives during the reset is
            // lost.
            Abort = false;
        }

        /// <summary>
        /// Shows the exception in a modal message box on the thread that caught it, clears
        /// TestPrepared and runs AbortTest. Callers that do not return after it carry on with their
        /// later setup steps.
        /// </summary>
        private void sigSourceError(Exception ex)
        {
            MessageBox.Show(ex.Message, @"Signal Generator Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            TestPrepared = false;
            AbortTest();
        }

        /// <summary>
        /// Programs one address with the dummy wait pattern only when the generator type is af3020;
        /// for any other type it does nothing.
        /// </summary>
        void AddDummyAiqFile(ushort listAddress, double powerLevel)
        {
            if (Load_Settings.GeneratorType == genType_t.af3020)
            {
                String dummyFilename = Load_Settings.ProgramFiles_Location + @"Resources\ARB\100usWaitNoMarkers.aiq";
                sigGen.ArbSeq.Channel.ArbFile_Set(listAddress, dummyFilename);
                sigGen.ArbSeq.Channel.Level_Set(listAddress, powerLevel);
                sigGen.ArbSeq.Channel.Frequency_Set(listAddress, centreFrequency);
                sigGen.ArbSeq.Channel.PlayCount_Set(listAddress, 1);
                sigGen.ArbSeq.Channel.RfState_Set(listAddress, sigGenOn);
            }
        }

        /// <summary>
        /// Programs one address with the start-pulse pattern at the centre frequency, one play and
        /// RF on. The af3050 loads the file into its catalogue and assigns the id; the afSigGen
        /// takes the path directly. af3050 errors go to sigSourceError and the method then returns
        /// normally.
        /// </summary>
        private void SetupSigGenStartTest(ushort listAddress, double powerLevel)
        {
            if (Load_Settings.GeneratorType == genType_t.af3050)
            {
                String arbFile = Load_Settings.ProgramFiles_Location + @"Resources\ARB\Trigger3.aiq";
                int testTrigger = 0;
                int numSamples = 0;
                int sampleRate = 0;
                try
                {
                    SigSource.Instrument.MarbCatalogue.LoadFileFromFileSystem(arbFile, ref testTrigger);
                    SigSource.Instrument.MarbCatalogue.GetNumSamples(testTrigger, ref numSamples);
                    SigSource.Instrument.MarbCatalogue.GetSampleRate(testTrigger, ref sampleRate);

                    // dt is computed but unused.
                    double dt = numSamples * (1e6) / sampleRate;        //Just need to make sure that everything works

                    SigSource.ArbSeq.Channels[listAddress].Arbs[0].File = testTrigger;
                    SigSource.ArbSeq.Channels[listAddress].Arbs[0].PlayCount = 1;
                    SigSource.ArbSeq.Channels[listAddress].RF.Frequency = CentreFrequency;
                    SigSource.ArbSeq.Channels[listAddress].RF.Level = powerLevel;
                    SigSource.ArbSeq.Channels[listAddress].RF.OutputEnable = true;
                }
                catch (Exception ex)
                {
                    sigSourceError(ex);
                }
            }
            else
            {
                String arbFile = Load_Settings.ProgramFiles_Location + @"Resources\ARB\Trigger3.aiq";
                sigGen.ArbSeq.Channel.ArbFile_Set(listAddress, arbFile);
                sigGen.ArbSeq.Channel.Level_Set(listAddress, powerLevel);
                sigGen.ArbSeq.Channel.Frequency_Set(listAddress, centreFrequency);
                sigGen.ArbSeq.Channel.PlayCount_Set(listAddress, 1);
                sigGen.ArbSeq.Channel.RfState_Set(listAddress, sigGenOn);
            }
        }

        /// <summary>
        /// Sets up the 1ms wait as the las step in untriggered CAC. Allows us to disctinguish between the power up transient test and the real CAC test
        /// </summary>
        private void SetupSigGen1msWait(ushort listAddress, double powerLevel, ushort repeats)
        {
            // repeats is the play count; SigGenSetup passes 1 for gaps and sigGenDelayCyclesShort
            // for the delay remainder.
            if (Load_Settings.GeneratorType == genType_t.af3050)
            {
                String arbFile = Load_Settings.ProgramFiles_Location + @"Resources\ARB\ms1Wait no markers.aiq";
                int no1msFile = 0;
                int numSamples = 0;
                int sampleRate = 0;

                try
                {
                    SigSource.Instrument.MarbCatalogue.LoadFileFromFileSystem(arbFile, ref no1msFile);
                    SigSource.Instrument.MarbCatalogue.GetNumSamples(no1msFile, ref numSamples);
                    SigSource.Instrument.MarbCatalogue.GetSampleRate(no1msFile, ref sampleRate);

                    double dt = numSamples * (1e6) / sampleRate;        //Just need to make sure that everything works

                    SigSource.ArbSeq.Channels[listAddress].Arbs[0].File = no1msFile;
                    SigSource.ArbSeq.Channels[listAddress].Arbs[0].PlayCount = repeats;
                    SigSource.ArbSeq.Channels[listAddress].RF.Frequency = CentreFrequency;
                    SigSource.ArbSeq.Channels[listAddress].RF.Level = powerLevel;
                    SigSource.ArbSeq.Channels[listAddress].RF.OutputEnable = true;
                }
                catch (Exception ex)
                {
                    sigSourceError(ex);
                }
            }
            else
            {
                String arbFile = Load_Settings.ProgramFiles_Location + @"Resources\ARB\ms1Wait no markers.aiq";
                sigGen.ArbSeq.Channel.ArbFile_Set(listAddress, arbFile);
                sigGen.ArbSeq.Channel.Level_Set(listAddress, powerLevel);
                sigGen.ArbSeq.Channel.Frequency_Set(listAddress, centreFrequency);
                sigGen.ArbSeq.Channel.PlayCount_Set(listAddress, repeats);
                sigGen.ArbSeq.Channel.RfState_Set(listAddress, sigGenOn);
            }
        }

        /// <summary>
        /// Same steps as the start pulse entry with the T1 pattern file. The parameter outputPower
        /// hides the field of that name, so the level passed in is used.
        /// </summary>
        private void SetupSigGenT1Trigger(ushort listAddress, double outputPower)
        {
            if (Load_Settings.GeneratorType == genType_t.af3050)
            {
                String arbFile = Load_Settings.ProgramFiles_Location + @"Resources\ARB\Trigger4.aiq";
                int testTrigger = 0;
                int numSamples = 0;
                int sampleRate = 0;
                try
                {
                    SigSource.Instrument.MarbCatalogue.LoadFileFromFileSystem(arbFile, ref testTrigger);
                    SigSource.Instrument.MarbCatalogue.GetNumSamples(testTrigger, ref numSamples);
                    SigSource.Instrument.MarbCatalogue.GetSampleRate(testTrigger, ref sampleRate);

                    double dt = numSamples * (1e6) / sampleRate;        //Just need to make sure that everything works

                    SigSource.ArbSeq.Channels[listAddress].Arbs[0].File = testTrigger;
                    SigSource.ArbSeq.Channels[listAddress].Arbs[0].PlayCount = 1;
                    SigSource.ArbSeq.Channels[listAddress].RF.Frequency = CentreFrequency;
                    SigSource.ArbSeq.Channels[listAddress].RF.Level = outputPower;
                    SigSource.ArbSeq.Channels[listAddress].RF.OutputEnable = true;
                }
                catch (Exception ex)
                {
                    sigSourceError(ex);
                }
            }
            else
            {
                String arbFile = Load_Settings.ProgramFiles_Location + @"Resources\ARB\Trigger4.aiq";
                sigGen.ArbSeq.Channel.ArbFile_Set(listAddress, arbFile);
                sigGen.ArbSeq.Channel.Level_Set(listAddress, outputPower);
                sigGen.ArbSeq.Channel.Frequency_Set(listAddress, centreFrequency);
                sigGen.ArbSeq.Channel.PlayCount_Set(listAddress, 1);
                sigGen.ArbSeq.Channel.RfState_Set(listAddress, sigGenOn);
            }
        }

        /// <summary>
        /// Places the configured ArbFile at one address at the level passed in, which callers have
        /// already adjusted for path loss.
        /// </summary>
        private void SetupSigGenAiqFile(ushort listAddress, double outputPower)
        {
            if (Load_Settings.GeneratorType == genType_t.af3050)
            {
                int arbSeqFilenumber = 0;
                int numSamples = 0;
                int sampleRate = 0;
                try
                {
                    SigSource.Instrument.MarbCatalogue.LoadFileFromFileSystem(this.arbFile, ref arbSeqFilenumber);
                    SigSource.Instrument.MarbCatalogue.GetNumSamples(arbSeqFilenumber, ref numSamples);
                    SigSource.Instrument.MarbCatalogue.GetSampleRate(arbSeqFilenumber, ref sampleRate);

                    double dt = numSamples * (1e6) / sampleRate;        //Just need to make sure that everything works

                    SigSource.ArbSeq.Channels[listAddress].Arbs[0].File = arbSeqFilenumber;
                    SigSource.ArbSeq.Channels[listAddress].Arbs[0].PlayCount = 1;
                    SigSource.ArbSeq.Channels[listAddress].RF.Frequency = CentreFrequency;
                    SigSource.ArbSeq.Channels[listAddress].RF.Level = outputPower;
                    SigSource.ArbSeq.Channels[listAddress].RF.OutputEnable = true;
                }
                catch (Exception ex)
                {
                    sigSourceError(ex);
                }
            }
            else
            {
                sigGen.ArbSeq.Channel.ArbFile_Set(listAddress, arbFile);
                sigGen.ArbSeq.Channel.Frequency_Set(listAddress, centreFrequency);
                sigGen.ArbSeq.Channel.Level_Set(listAddress, outputPower);
                sigGen.ArbSeq.Channel.PlayCount_Set(listAddress, 1);
                sigGen.ArbSeq.Channel.RfState_Set(listAddress, sigGenOn);
            }

        }

        /// <summary>
        /// repeats is the play count of the 50 ms pattern: up to 100 for each delay entry, or 200
        /// for the closing wait.
        /// </summary>
        private void SetupSigGen50msWait(ushort listAddress, double outputPower, ushort repeats)
        {
            if (Load_Settings.GeneratorType == genType_t.af3050)
            {
                String arbFile = Load_Settings.ProgramFiles_Location + @"Resources\ARB\ms50Wait no markers.aiq";
                int no50msFile = 0;
                int numSamples = 0;
                int sampleRate = 0;

                try
                {
                    SigSource.Instrument.MarbCatalogue.LoadFileFromFileSystem(arbFile, ref no50msFile);
                    SigSource.Instrument.MarbCatalogue.GetNumSamples(no50msFile, ref numSamples);
                    SigSource.Instrument.MarbCatalogue.GetSampleRate(no50msFile, ref sampleRate);

                    double dt = numSamples * (1e6) / sampleRate;        //Just need to make sure that everything works

                    SigSource.ArbSeq.Channels[listAddress].Arbs[0].File = no50msFile;
                    SigSource.ArbSeq.Channels[listAddress].Arbs[0].PlayCount = repeats;
                    SigSource.ArbSeq.Channels[listAddress].RF.Frequency = CentreFrequency;
                    SigSource.ArbSeq.Channels[listAddress].RF.Level = outputPower;
                    SigSource.ArbSeq.Channels[listAddress].RF.OutputEnable = true;
                }
                catch (Exception ex)
                {
                    sigSourceError(ex);
                }
            }
            else
            {
                String arbFile = Load_Settings.ProgramFiles_Location + @"Resources\ARB\ms50Wait no markers.aiq";
                sigGen.ArbSeq.Channel.ArbFile_Set(listAddress, arbFile);
                sigGen.ArbSeq.Channel.Level_Set(listAddress, outputPower);
                sigGen.ArbSeq.Channel.Frequency_Set(listAddress, centreFrequency);
                sigGen.ArbSeq.Channel.PlayCount_Set(listAddress, repeats);
                sigGen.ArbSeq.Channel.RfState_Set(listAddress, sigGenOn);
            }
        }

        /// <summary>
        /// ArbFile must be a directory with exactly one .pxs; the return value is the address after
        /// the last loaded entry.
        /// </summary>
        private ushort SetupSigGenPxsFile(ushort listAddress, double outputPower)
        {
            if (!Directory.Exists(arbFile))
                throw new Exception("Supplied name is not a directory and doesn't contain the extension .pxs");

            DirectoryInfo di = new DirectoryInfo(arbFile);
            FileInfo[] pxsPath = di.GetFiles(@"*.pxs");

            if (pxsPath.Length != 1)
                throw new Exception("Invalid directory. Does not contain one .pxs file");

            return LoadSettingsPxs(pxsPath[0].FullName.ToString(), listAddress, sigGen, outputPower);
        }

        /// <summary>
        /// Makes sure four trigger routes are in place, reading each route first and writing only
        /// when it differs, so repeated calls change nothing once set.
        /// </summary>
        private void SetupSigGenRouting()
        {
            if (Load_Settings.GeneratorType == genType_t.af3050)
            {
                try
                {
                    // Only a starting value; each GetConnect overwrites it before the comparison.
                    AfSigSourceNETEnum.rmRoutingMatrix_t routedTo = AfSigSourceNETEnum.rmRoutingMatrix_t.rmSaDigitalIn;
                    bool enOut = false;

                    SigSource.Routing.GetConnect(AfSigSourceNETEnum.rmRoutingMatrix_t.rmFmStopTriggerIn, ref routedTo, ref enOut);
                    if (routedTo != AfSigSourceNETEnum.rmRoutingMatrix_t.rmMultiPurposeOut)
                    {
                        SigSource.Routing.SetConnect(AfSigSourceNETEnum.rmRoutingMatrix_t.rmFmStopTriggerIn, AfSigSourceNETEnum.rmRoutingMatrix_t.rmMultiPurposeOut, false);
                        SigSource.Routing.SetOutputEnable(AfSigSourceNETEnum.rmRoutingMatrix_t.rmFmStopTriggerIn, true);
                    }

                    SigSource.Routing.GetConnect(AfSigSourceNETEnum.rmRoutingMatrix_t.rmAmStopTriggerIn, ref routedTo, ref enOut);
                    if (routedTo != AfSigSourceNETEnum.rmRoutingMatrix_t.rmArb2Pause)
                    {
                        SigSource.Routing.SetConnect(AfSigSourceNETEnum.rmRoutingMatrix_t.rmAmStopTriggerIn, AfSigSourceNETEnum.rmRoutingMatrix_t.rmArb2Pause, false);
                        SigSource.Routing.SetOutputEnable(AfSigSourceNETEnum.rmRoutingMatrix_t.rmAmStopTriggerIn, true);
                    }

                    SigSource.Routing.GetConnect(AfSigSourceNETEnum.rmRoutingMatrix_t.rmTriggerArm2, ref routedTo, ref enOut);
                    if (routedTo != AfSigSourceNETEnum.rmRoutingMatrix_t.rmArb2TriggerToWorldOut)
                    {
                        SigSource.Routing.SetConnect(AfSigSourceNETEnum.rmRoutingMatrix_t.rmTriggerArm2, AfSigSourceNETEnum.rmRoutingMatrix_t.rmArb2TriggerToWorldOut, false);
                        SigSource.Routing.SetOutputEnable(AfSigSourceNETEnum.rmRoutingMatrix_t.rmTriggerArm2, true);
                    }

                    SigSource.Routing.GetConnect(AfSigSourceNETEnum.rmRoutingMatrix_t.rmArbTriggerArmOut, ref routedTo, ref enOut);
                    if (routedTo != AfSigSourceNETEnum.rmRoutingMatrix_t.rmArb1TriggerToWorldOut)
                    {
                        SigSource.Routing.SetConnect(AfSigSourceNETEnum.rmRoutingMatrix_t.rmArbTriggerArmOut, AfSigSourceNETEnum.rmRoutingMatrix_t.rmArb1TriggerToWorldOut, false);
                        SigSource.Routing.SetOutputEnable(AfSigSourceNETEnum.rmRoutingMatrix_t.rmArbTriggerArmOut, true);
                    }
                }
                catch (Exception ex)
                {
                    // A routing failure on the af3050 aborts the test through sigSourceError.
                    sigSourceError(ex);
                }
            }
            else
            {
                afSigGenDll_rmRoutingMatrix_t routedTo = afSigGenDll_rmRoutingMatrix_t.rmSaDigitalIn;

                sigGen.RF.Routing.GetConnect(afSigGenDll_rmRoutingMatrix_t.rmFmStopTriggerIn, ref routedTo);
                if (routedTo != afSigGenDll_rmRoutingMatrix_t.rmMultiPurposeOut)
                {
                    sigGen.RF.Routing.SetConnect(afSigGenDll_rmRoutingMatrix_t.rmFmStopTriggerIn, afSigGenDll_rmRoutingMatrix_t.rmMultiPurposeOut);
                    sigGen.RF.Routing.SetOutputEnable(afSigGenDll_rmRoutingMatrix_t.rmFmStopTriggerIn, sigGenOn);
                }

                sigGen.RF.Routing.GetConnect(afSigGenDll_rmRoutingMatrix_t.rmAmStopTriggerIn, ref routedTo);
                // For the afSigGen the AM stop trigger goes to rmArb3TriggerToWorldIn where the
                // af3050 uses rmArb2Pause; the other three targets match.
                if (routedTo != afSigGenDll_rmRoutingMatrix_t.rmArb3TriggerToWorldIn)
                {
                    sigGen.RF.Routing.SetConnect(afSigGenDll_rmRoutingMatrix_t.rmAmStopTriggerIn, afSigGenDll_rmRoutingMatrix_t.rmArb3TriggerToWorldIn);
                    sigGen.RF.Routing.SetOutputEnable(afSigGenDll_rmRoutingMatrix_t.rmAmStopTriggerIn, sigGenOn);
                }

                sigGen.RF.Routing.GetConnect(afSigGenDll_rmRoutingMatrix_t.rmTriggerArm2, ref routedTo);
                if (routedTo != afSigGenDll_rmRoutingMatrix_t.rmArb2TriggerToWorldOut)
                {
                    sigGen.RF.Routing.SetConnect(afSigGenDll_rmRoutingMatrix_t.rmTriggerArm2, afSigGenDll_rmRoutingMatrix_t.rmArb2TriggerToWorldOut);
                    sigGen.RF.Routing.SetOutputEnable(afSigGenDll_rmRoutingMatrix_t.rmTriggerArm2, sigGenOn);
                }

                sigGen.RF.Routing.GetConnect(afSigGenDll_rmRoutingMatrix_t.rmArbTriggerArmOut, ref routedTo);
                if (routedTo != afSigGenDll_rmRoutingMatrix_t.rmArb1TriggerToWorldOut)
                {
                    sigGen.RF.Routing.SetConnect(afSigGenDll_rmRoutingMatrix_t.rmArbTriggerArmOut, afSigGenDll_rmRoutingMatrix_t.rmArb1TriggerToWorldOut);
                    sigGen.RF.Routing.SetOutputEnable(afSigGenDll_rmRoutingMatrix_t.rmArbTriggerArmOut, sigGenOn);
                }
            }
        }

        /// <summary>
        /// Builds the generator sequence for a test run. Address 0 is the start pulse; with UseT1
        /// and powerTrigger a 1 ms gap and T1 follow. If useSigGen is set, delay waits, the test
        /// pattern and the closing entries come next. It then sets routing, trigger, single play
        /// and the stop address, and records the test-section duration.
        /// </summary>
        private void SigGenSetup(bool ignore10sAfterBurst=false)
        {
            if (Load_Settings.GeneratorType == genType_t.af3050)
            {
                try
                {
                    SigSource.Instrument.OperatingMode = AfSigSourceNETEnum.omOperatingMode_t.omArbSeq;
                    // All 128 addresses get absolute levelling and RF on before any is programmed.
                    for (ushort channel=0; channel < 128; channel++)
                    {
                        SigSource.ArbSeq.Channels[channel].RF.LevelingMode = AfSigSourceNETEnum.rflmRFLevelingMode_t.rflmAbsoluteLeveling;
                        SigSource.ArbSeq.Channels[channel].RF.OutputEnable = true;
                    }
                }
                catch (Exception ex)
                {
                    sigSourceError(ex);
                    return;
                }
            }
            else
            {
                sigGen.Mode_Set(afSigGenDll_mMode_t.afSigGenDll_mArbSeq);
                for (ushort channel = 0; channel < 128; channel++)
                {
                    sigGen.ArbSeq.Channel.RfState_Set(channel, sigGenOn);
                }
            }

            // currentList is the next free address and advances with each helper call.
            ushort currentList = 0;
            //Contains the power level of the sig gen
            double level = outputPower + OutputPathLoss;

            // Start pulse to show we are ready
            SetupSigGenStartTest(currentList++, level);
            // With T1 in power-trigger mode, addresses 0..2 are the start pulse, a 1 ms gap and
            // T1. StartSigGen later replays from address 2 (FIRST_PAYBACK).
            if (this.UseT1 && this.captureType == CaptureType_t.powerTrigger)
            {
                // 1ms wait to space out the trigger of the generator by 1ms
                SetupSigGen1msWait(currentList++, level, 1);
                // T1 trigger to start the digitiser
                SetupSigGenT1Trigger(currentList++, level);
            }

            // gap_count counts the delay entries so the T1 duration range can start after them.
            int gap_count = 0;
            // Delay allows us to build baseline
            if (useSigGen)
            {
                // Split the delay if the number of 50ms waits is greater than 100 (the repeat count used per list entry)
                if (sigGenDelayCyclesLong > 0)
                {
                    // Each list entry repeats at most 100 times. Example: 250 long cycles become
                    // entries of 100, 100 and 50, so gap_count is 3.
                    if (sigGenDelayCyclesLong > 100)
                    {
                        Int32 repeats100 = sigGenDelayCyclesLong / 100;
                        ushort rem100 = (UInt16)(sigGenDelayCyclesLong % 100);
                        for (int i = 0; i < repeats100; i++)
                        {
                            gap_count++;
                            SetupSigGen50msWait(currentList++, level, 100); // 100 x 50ms wait
                        }
                        if (rem100 != 0)
                        {
                            gap_count++;
                            SetupSigGen50msWait(currentList++, level, rem100);  // 1 x remainder
                        }
                    }
                    else
                    {
                        gap_count++;
                        SetupSigGen50msWait(currentList++, level, sigGenDelayCyclesLong);
                    }
                }
                // The 1 ms remainder gets its own entry only when non-zero. With the default 10
                // long and 10 short cycles, one 50 ms entry plays 10 times and one 1 ms entry
                // plays 10 times, so gap_count is 2.
                if (sigGenDelayCyclesShort > 0)
                {
                    gap_count++;
                    SetupSigGen1msWait(currentList++, level, sigGenDelayCyclesShort);
                }

                // Change to power level
                if (arbFile.Contains(".aiq"))
                {
                    SetupSigGenAiqFile(currentList++, level);
                }
                else
                {
                    // SetupSigGenPxsFile already returns the next free address, so it is assigned
                    // rather than incremented.
                    currentList = SetupSigGenPxsFile(currentList, level);
                }
                // Power-trigger captures end with a 1 ms gap. Other captures end with 10 s of
                // waits (200 x 50 ms) followed by a closing T1 pulse.
                if (captureType == CaptureType_t.powerTrigger)
                {
                    SetupSigGen1msWait(currentList++, level, 1);
                }
                else
                {
                    SetupSigGen50msWait(currentList++, level, 200);
                    SetupSigGenT1Trigger(currentList++, level);
                }
            }

            if (Load_Settings.GeneratorType == genType_t.af3050)
            {
                // Route signals appropriately (must be performed after changing to arb playback)
                SetupSigGenRouting();

                // Playback the capture pattern
                lastSigGenListEntry = (ushort)(currentList - 1);

                // Software-triggered single play from address 0; StartSigGen may switch to an
                // external trigger in smbCw mode.
                SigSource.ArbSeq.TriggerMode = AfSigSourceNETEnum.tmTriggerMode_t.tmArbmTriggerArmOut;
                SigSource.ArbSeq.TriggerType = AfSigSourceNETEnum.ttTriggerType_t.ttSoftware;
                SigSource.ArbSeq.RepeatMode = AfSigSourceNETEnum.rmRepeatMode_t.rmSingle;
                SigSource.ArbSeq.StartAddress = 0;

                if (this.UseT1 && this.captureType == CaptureType_t.powerTrigger)
                {
                    SigSource.ArbSeq.StopAddress = 1;
                    // This sums the test section after the start/T1 prefix (3 entries) and the
                    // gaps, excluding the final 1 ms entry. Example: 3 gaps and a 1-entry aiq give
                    // addresses 6..6.
                    totalPlayDurationInSeconds = TotalPlayDuration((ushort)(3 + gap_count), (ushort)(lastSigGenListEntry - 1));
                }
                else
                {
                    // Without the T1 split all addresses play, and the duration covers addresses 1
                    // to lastSigGenListEntry - 2. Example: default delays and one .aiq give
                    // addresses 0..5 (start, two delays, pattern, 10 s wait, T1), so 1..3 are
                    // summed.
                    SigSource.ArbSeq.StopAddress = lastSigGenListEntry;
                    if (useSigGen)
                        totalPlayDurationInSeconds = TotalPlayDuration(1, (ushort)(lastSigGenListEntry - 2));
                    else
                        totalPlayDurationInSeconds = 0;
                }

                // Applies addresses 0 to the last one after all per-address values are written.
                SigSource.ArbSeq.ApplyChannelRange(0, lastSigGenListEntry);
            }
            else
            {
                // Route signals appropriately (must be performed after changing to arb playback)
                sigGen.ArbSeq.TriggerType_Set(afSigGenDll_asTriggerType_t.afSigGenDll_asSoftware);
                
                SetupSigGenRouting();

                // Playback the capture pattern
                lastSigGenListEntry = (ushort)(currentList - 1);
                // The afSigGen trains over the full range first; the stop address is set again
                // after the repeat settings.
                sigGen.ArbSeq.StartAddress_Set(0);

                sigGen.ArbSeq.StopAddress_Set(lastSigGenListEntry);

                sigGen.ArbSeq.TrainLevellingMode_Set(afSigGenDll_lmTrainLevellingMode_t.lmDeterministic);
                sigGen.ArbSeq.Train();
                sigGen.ArbSeq.RfFrozenState_Set(sigGenOn);

                // The afSigGen is always set to a single play here, whatever Playmode holds.
                sigGen.ArbSeq.RepeatCount_Set(1);
                sigGen.ArbSeq.RepeatMode_Set(afSigGenDll_rmRepeatMode_t.afSigGenDll_rmSingle);

                sigGen.ArbSeq.StartAddress_Set(0);
                // Same stop address and duration rules as the af3050 branch.
                if (this.UseT1 && this.captureType == CaptureType_t.powerTrigger)
                {
                    sigGen.ArbSeq.StopAddress_Set(1);
                    totalPlayDurationInSeconds = TotalPlayDuration((ushort)(3 + gap_count), (ushort)(lastSigGenListEntry - 1));
                }
                else
                {
                    sigGen.ArbSeq.StopAddress_Set((UInt16)(lastSigGenListEntry));
                    if (useSigGen)
                        totalPlayDurationInSeconds = TotalPlayDuration(1, (ushort)(lastSigGenListEntry - 2));
                    else
                        totalPlayDurationInSeconds = 0;
                }
            }
        }

        /// <summary>
        /// Total duration of the sig gen block in seconds. Call after SigGenSetup
        /// </summary>
        public double TotalPlayDurationInSeconds
        {
            get
            {
                return totalPlayDurationInSeconds;
            }
        }

        /// <summary>
        /// Value stored by TotalPlayDuration2, which StartSigGen runs in power-trigger mode over
        /// FIRST_PAYBACK to lastSigGenListEntry - 1.
        /// </summary>
        public double TotalPlaySigDuration2
        {
            get
            {
                return this.totalPlaySigDuration;
            }
        }

        /// <summary>
        /// Same calculation as TotalPlayDuration, but it also stores the result in
        /// totalPlaySigDuration; the early -1 and double.MaxValue returns leave the stored value
        /// unchanged.
        /// </summary>
        private double TotalPlayDuration2(ushort startAddress, ushort stopAddress)
        {
            double totalPlayDuration = 0;
            if (Load_Settings.GeneratorType == genType_t.af3050)
            {
                for (ushort i = startAddress; i <= stopAddress; i++)
                {
                    int fileId = SigSource.ArbSeq.Channels[i].Arbs[0].File;
                    int stringLength = 0;
                    SigSource.Instrument.MarbCatalogue.GetFileNameLength(fileId, ref stringLength);
                    if (stringLength <= 0)
                        return -1;
                    StringBuilder fileName = new StringBuilder(stringLength);
                    SigSource.Instrument.MarbCatalogue.GetFileName(fileId, fileName, stringLength);

                    int playcount = SigSource.ArbSeq.Channels[i].Arbs[0].PlayCount;

                    int numSamples = 0;
                    SigSource.Instrument.MarbCatalogue.GetNumSamples(fileId, ref numSamples);

                    int sampleRate = 0;
                    SigSource.Instrument.MarbCatalogue.GetSampleRate(fileId, ref sampleRate);

                    // Each entry lasts samples x play count / sample rate. Example: 5,000 samples
                    // at 100,000 Sa/s played 10 times gives 0.5 s. A missing file name returns -1.
                    totalPlayDuration += (((double)numSamples * (double)playcount) / (double)sampleRate);
                }

                // Repeat mode is applied after the sum: continuous returns double.MaxValue at
                // once, N times multiplies (0.5 s with RepeatCount 4 gives 2 s), and single leaves
                // the sum.
                if (SigSource.ArbSeq.RepeatMode == AfSigSourceNETEnum.rmRepeatMode_t.rmContinuous)
                    return double.MaxValue; // Positive infinity
                else if (SigSource.ArbSeq.RepeatMode == AfSigSourceNETEnum.rmRepeatMode_t.rmNTimes)
                {
                    int repeatCount = SigSource.ArbSeq.RepeatCount;
                    totalPlayDuration *= repeatCount;
                }
            }
            else
            {
                for (ushort i = startAddress; i <= stopAddress; i++)
                {
                    int fileStringLength = 0;
                    sigGen.ArbSeq.Channel.ArbFileNameLength_Get(i, ref fileStringLength);
                    if (fileStringLength <= 0)
                        return -1;

                    //Format from Filename
                    String arbFilename = new String('a', fileStringLength);
                    sigGen.ArbSeq.Channel.ArbFile_Get(i, ref arbFilename, 500); // String Max Length = 500

                    ushort playCount = 0;
                    sigGen.ArbSeq.Channel.PlayCount_Get(i, ref playCount);

                    UInt32 numberOfSamples = GetNumberOfSamplesFromArbFile(arbFilename);
                    Double sampleRate = GetSampleRateFromArbFile(arbFilename);

                    // For the afSigGen the sample count and rate are parsed from the .aiq header
                    // text, so the file must exist on the local disk.
                    totalPlayDuration += (numberOfSamples / sampleRate) * playCount;
                }

                // The repeat mode is read back from the generator, so the current instrument
                // setting decides the scaling.
                afSigGenDll_rmRepeatMode_t repeatMode = new afSigGenDll_rmRepeatMode_t();
                sigGen.ArbSeq.RepeatMode_Get(ref repeatMode);

                if (repeatMode == afSigGenDll_rmRepeatMode_t.afSigGenDll_rmContinuous)
                    return double.MaxValue; // Positive infinity
                else if (repeatMode == afSigGenDll_rmRepeatMode_t.afSigGenDll_rmNTimes)
                {
                    ushort repeatCount = 0;
                    sigGen.ArbSeq.RepeatCount_Get(ref repeatCount);
                    
                    totalPlayDuration *= repeatCount;
                }

            }

            totalPlaySigDuration = totalPlayDuration;
            return totalPlayDuration;

        }

        /// <summary>
        /// Sums the seconds played by addresses start to stop inclusive and scales by the repeat
        /// mode. The af3050 branch reads sample counts and rates from the instrument catalogue; the
        /// afSigGen branch parses them from the .aiq file text. Returns -1 for an address with no
        /// file name and double.MaxValue for continuous repeat.
        /// </summary>
        private double TotalPlayDuration(ushort startAddress, ushort stopAddress)
        {
            double totalPlayDuration = 0;
            if (Load_Settings.GeneratorType == genType_t.af3050)
            {
                for (ushort i = startAddress; i <= stopAddress; i++)
                {
                    int fileId = SigSource.ArbSeq.Channels[i].Arbs[0].File;
                    int stringLength = 0;
                    SigSource.Instrument.MarbCatalogue.GetFileNameLength(fileId, ref stringLength);
                    if (stringLength <= 0)
                        return -1;
                    StringBuilder fileName = new StringBuilder(stringLength);
                    SigSource.Instrument.MarbCatalogue.GetFileName(fileId, fileName, stringLength);

                    int playcount = SigSource.ArbSeq.Channels[i].Arbs[0].PlayCount;

                    int numSamples = 0;
                    SigSource.Instrument.MarbCatalogue.GetNumSamples(fileId, ref numSamples);

                    int sampleRate = 0;
                    SigSource.Instrument.MarbCatalogue.GetSampleRate(fileId, ref sampleRate);

                    // Example: 1,000,000 samples at 10,000,000 Sa/s played twice adds 0.2 s.
                    totalPlayDuration += (((double)numSamples * (double)playcount) / (double)sampleRate);
                }

                if (SigSource.ArbSeq.RepeatMode == AfSigSourceNETEnum.rmRepeatMode_t.rmContinuous)
                    return double.MaxValue; // Positive infinity
                else if (SigSource.ArbSeq.RepeatMode == AfSigSourceNETEnum.rmRepeatMode_t.rmNTimes)
                {
                    int repeatCount = SigSource.ArbSeq.RepeatCount;
                    totalPlayDuration *= repeatCount;
                }
            }
            else
            {
                for (ushort i = startAddress; i <= stopAddress; i++)
                {
                    int fileStringLength = 0;
                    sigGen.ArbSeq.Channel.ArbFileNameLength_Get(i, ref fileStringLength);
                    if (fileStringLength <= 0)
                        return -1;

                    //Format from Filename
                    String arbFilename = new String('a', fileStringLength);
                    sigGen.ArbSeq.Channel.ArbFile_Get(i, ref arbFilename, 500); // String Max Length = 500

                    ushort playCount = 0;
                    sigGen.ArbSeq.Channel.PlayCount_Get(i, ref playCount);

                    UInt32 numberOfSamples = GetNumberOfSamplesFromArbFile(arbFilename);
                    Double sampleRate = GetSampleRateFromArbFile(arbFilename);

                    // numberOfSamples is divided by a double, so there is no integer truncation;
                    // e.g. 1,000 samples at 1 MHz played 50 times adds 0.05 s.
                    totalPlayDuration += (numberOfSamples / sampleRate) * playCount;
                }

                afSigGenDll_rmRepeatMode_t repeatMode = new afSigGenDll_rmRepeatMode_t();
                sigGen.ArbSeq.RepeatMode_Get(ref repeatMode);

                if (repeatMode == afSigGenDll_rmRepeatMode_t.afSigGenDll_rmContinuous)
                    return double.MaxValue; // Positive infinity
                else if (repeatMode == afSigGenDll_rmRepeatMode_t.afSigGenDll_rmNTimes)
                {
                    ushort repeatCount = 0;
                    sigGen.ArbSeq.RepeatCount_Get(ref repeatCount);

                    totalPlayDuration *= repeatCount;
                }

            }

            return totalPlayDuration;

        }

        /// <summary>
        /// Reads the single .pxs in a directory and returns the largest crest factor over its
        /// entries, or double.MinValue when it lists none. Each entry is read again through
        /// GetCrestFactor, so an entry naming a directory recurses into that directory's .pxs.
        /// </summary>
        private double GetMaxCrestFactor(string filename)
        {
            if (!Directory.Exists(filename))
                throw new Exception("Supplied name is not a directory");

            DirectoryInfo di = new DirectoryInfo(filename);
            FileInfo[] pxsPath = di.GetFiles(@"*.pxs");

            if (pxsPath.Length != 1)
                throw new Exception("Invalid directory. Does not contain one .pxs file");

            List<ListModeValue> listMode = this.ReadArbSeqSettings(pxsPath[0].FullName);
            double maxCF = double.MinValue;

            foreach (ListModeValue lmv in listMode)
            {
                double tempCF = GetCrestFactor(lmv.ArbFile);
                if (tempCF > maxCF) maxCF = tempCF;
            }

            return maxCF;

        }


        /// <summary>
        /// Scans the .aiq header text; the value is the text after '=' on the first matching line,
        /// e.g. SampleRate=1000000 gives 1,000,000. double.Parse uses the current culture and
        /// throws on malformed text.
        /// </summary>
        private double GetSampleRateFromArbFile(string filename)
        {
            if (!File.Exists(filename))
                throw new ArgumentException();

            double crestFactor = double.MaxValue;
            using (StreamReader file = new StreamReader(filename))
            {
                bool foundCF = false;
                string line;
                // The value is read from the first line containing "SampleRate=". If none is
                // found, double.MaxValue is returned.
                while (!foundCF && (line = file.ReadLine()) != null)
                {
                    if (line.Contains("SampleRate"))
                    {
                        string[] SampleRateString = line.Split('=');
                        double tempCF = double.Parse(SampleRateString[1]);
                        crestFactor = tempCF;
                        foundCF = true;
                    }
                }
            }
            return crestFactor;

        }

        /// <summary>
        /// Returns UInt32.MaxValue if no line contains Samples; UInt32.Parse throws on negative or
        /// non-numeric text.
        /// </summary>
        private UInt32 GetNumberOfSamplesFromArbFile(string filename)
        {
            if (!File.Exists(filename))
                throw new ArgumentException();

            UInt32 crestFactor = UInt32.MaxValue;
            using (StreamReader file = new StreamReader(filename))
            {
                bool foundCF = false;
                string line;
                while (!foundCF && (line = file.ReadLine()) != null)
                {
                    // Any line containing "Samples" matches, so the first such key in the header
                    // wins.
                    if (line.Contains("Samples"))
                    {
                        string[] samplesString = line.Split('=');
                        UInt32 tempCF = UInt32.Parse(samplesString[1]);
                        crestFactor = tempCF;
                        foundCF = true;
                    }
                }
            }
            return crestFactor;

        }

        /// <summary>
        /// Returns the crest factor from an .aiq header, or for a directory the largest over its
        /// .pxs entries.
        /// </summary>
        private double GetCrestFactor(string filename)
        {
            // A directory name is treated as a .pxs set, and the largest crest factor of its
            // entries is returned.
            if ((!File.Exists(filename)) && Directory.Exists(filename))
            {
                double crestFactor = 0;
                crestFactor = GetMaxCrestFactor(filename);
                return crestFactor;
            }
            
            // A path that is neither file nor directory throws; a file without a CrestFactor line
            // returns double.MaxValue.
            if (!File.Exists(filename))
                throw new ArgumentException();

            double crestFactor2 = double.MaxValue;
            using (StreamReader file = new StreamReader(filename))
            {
                bool foundCF = false;
                string line;
                while (!foundCF && (line = file.ReadLine()) != null)
                {
                    if (line.Contains("CrestFactor"))     //May have to double back on CF value format, currently uses length 1 format (%d)
                    {
                        // Element 1 of the split is parsed, e.g. CrestFactor=3.5 gives 3.5; a
                        // matching line with no '=' throws IndexOutOfRangeException.
                        string[] CrestFactorString = line.Split('=');
                        double tempCF = double.Parse(CrestFactorString[1]);
                        crestFactor2 = tempCF;
                        foundCF = true;
                    }
                }
            }
            return crestFactor2;

        }

        /// <summary>
        /// Reads the RelRMS value from the .aiq header text.
        /// </summary>
        private double GetRelRms(string filename)
        {
            if (!File.Exists(filename))
                return 0;
            using (StreamReader file = new StreamReader(filename))
            {
                bool found = false;
                string line;
                while (!found && (line = file.ReadLine()) != null)
                {
                    // Returning from inside the using block still disposes the reader; e.g.
                    // RelRMS=0.7 gives 0.7.
                    if (line.Contains("RelRMS"))
                    {
                        string[] RelRmsString = line.Split('=');
                        double tempCF = double.Parse(RelRmsString[1]);
                        return tempCF;
                    }
                }
            }
            // A missing file returns 0, but a missing key returns double.MaxValue.
            return double.MaxValue;
        }


        /// <summary>
        /// Sets up the 30 min list-mode capture: address 0 dwells 512 settling samples, and the
        /// rest of the 60,000,000-sample buffer is split into segments of at most 5,000,000
        /// samples, one per list address. Both digitiser types tune all 128 channels alike and step
        /// through the addresses from an internal source.
        /// </summary>
        private void CaptureIQSetup30Min()
        {
            // i is the running list address shared by all stages below; it ends one past the last
            // segment, and the stop address is i - 1.
            ushort i = 0;

            // Configure in dwell mode with intesnal triggering
            noOfSamples = (uint)(captureDuration * sampleFrequency); //Known issue:  This must be a multiple of 256
            // Example: 2 s at 5 MHz gives 10,000,000 samples, under the 60,000,000 cap.
            if (noOfSamples > iData.Length)
                noOfSamples = (uint)iData.Length;

            uint FRONT_END_SETTLE_TIME_SAMPS = 512;
            int NUM_INITIAL_TRIGGER_SEGMENTS = 1;

            // The first 512 samples of the settling segment are treated as invalid and subtracted
            // from sample offsets.
            numberOfInvalidSamplesBeforeValid = (int)(FRONT_END_SETTLE_TIME_SAMPS * NUM_INITIAL_TRIGGER_SEGMENTS); 
            // This is based on the full buffer length and not noOfSamples. Example: 60,000,000 -
            // 512 = 59,999,488 samples to split.
            uint samples = (uint)iData.Length - (uint)numberOfInvalidSamplesBeforeValid;


            if (Load_Settings.DigitizerType == digType_t.af3070)
            {
                AfRfDig.Modulation.SamplingFrequency = sampleFrequency;
                // Threshold at the digitiser input: e.g. -40 dBm with 10 dB path loss becomes -50
                // dBm.
                AfRfDig.Trigger.IntTriggerAbsThreshold = triggerThreshold - this.inputPathLoss;
                AfRfDig.Trigger.IntTriggerAbsTimeConst = 100e-3;         // The digitiser power measurement resolution
                AfRfDig.Trigger.IntTriggerMode = AfRfDigitizerNETEnum.itmIntTriggerMode_t.itmAbsolute;
                AfRfDig.Trigger.IntTriggerSource = AfRfDigitizerNETEnum.itsIntTriggerSource_t.itsTriggerSourceMidpoint;
                AfRfDig.Channels[0].FrontEndMode = AfRfDigitizerNETEnum.femFrontEndMode_t.femLfIzOff;        //Indirect
                AfRfDig.Channels[0].InputLevel = 0;     // power level above which the signal input is to be optimally processed.
                AfRfDig.Channels[0].CentreFrequency = centreFrequency;
                AfRfDig.Trigger.Source = AfRfDigitizerNETEnum.tsTrigSource_t.tsExternalInternalEdgeGate;

                AfRfDig.ListMode.AddressSource = AfRfDigitizerNETEnum.liAddressSource_t.liWfmInternal;
                AfRfDig.ListMode.SerialWidth = AfRfDigitizerNETEnum.liSerialWidth_t.liLvLrvLs1;
                AfRfDig.ListMode.Internal.Strobe_Source = AfRfDigitizerNETEnum.liInternalStrobe_t.liisExternal;

                // Every channel gets the same front end, level and frequency, so whichever list
                // address is active is tuned alike.
                for (i = 0; i < 128; ++i)
                {
                    AfRfDig.Channels[i].FrontEndMode = AfRfDigitizerNETEnum.femFrontEndMode_t.femLfIzOff;
                    AfRfDig.Channels[i].InputLevel = 0;     // power level above which the signal input is to be optimally processed.
                    AfRfDig.Channels[i].CentreFrequency = centreFrequency;
                }

                i = 0;
                // With one initial segment only address 0 dwells the 512 settling samples.
                while (i < NUM_INITIAL_TRIGGER_SEGMENTS)
                {
                    AfRfDig.Channels[i].DwellInSamples = (uint)FRONT_END_SETTLE_TIME_SAMPS;
                    ++i;
                }
            }

            else if (Load_Settings.DigitizerType == digType_t.af3030)
            {
                dig.Modulation.Mode_Set(afDigitizerDll_mmModulationMode_t.afDigitizerDll_mmModulationMode_GENERIC);
                dig.Modulation.GenericSamplingFrequency_Set(sampleFrequency);
                dig.Modulation.GenericDecimationRatio_Set(1);
                dig.Trigger.IntTriggerAbsThreshold_Set(triggerThreshold - this.inputPathLoss);
                dig.Trigger.IntTriggerAbsTimeConst_Set(100e-3);         // The digitiser power measurement resolution
                dig.Trigger.IntTriggerMode_Set(afDigitizerDll_itmIntTriggerMode_t.itmHiBand);
                dig.Trigger.IntTriggerSource_Set(afDigitizerDll_itsIntTriggerSource_t.itsTriggerSourceMidpoint);
                dig.RF.FrontEndMode_Set(afDigitizerDll_femFrontEndMode_t.femLfIzOff);        //Indirect
                dig.RF.RFInputLevel_Set(0);     // power level above which the signal input is to be optimally processed.
                dig.RF.CentreFrequency_Set(centreFrequency);
                dig.Trigger.Source_Set(afDigitizerDll_tsTrigSource_t.tsExternalInternalEdgeGate);
                dig.RF.AutoTemperatureOptimization_Set(afDigitizerDll_atoAutoTemperatureOptimization_t.atoAutoOptFAC);

                dig.ListMode.AddressSource_Set(afDigitizerDll_liAddressSource_t.liWfmInternal);
                dig.Timer.SampleCounterMode_Set(-1);
                dig.Trigger.ReTrigSourceMode_Set(afDigitizerDll_rsmReTrigSourceMode_t.rsmTrigAxbTrigSource);
                dig.Trigger.UserReTrigSource_Set(afDigitizerDll_tsTrigSource_t.tsExternalInternalLevelGate);
                dig.Capture.TimeoutMode_Set(afDigitizerDll_ctmCaptureTimeoutMode_t.ctmUserSetCaptureTimeout);
                // The digitiser timeout is the capture time plus 14 s of margin. Example: 2 s
                // gives 16,000 ms.
                dig.Capture.UserTimeout_Set((uint)((captureDuration * 1000) + 14000));

                for (i = 0; i < 128; ++i)
                {
                    dig.RF.Channel.FrontEndMode_Set(i, afDigitizerDll_femFrontEndMode_t.femLfIzOff);
                    dig.RF.Channel.RFInputLevel_Set(i, 0);     // power level above which the signal input is to be optimally processed.
                    dig.RF.Channel.CentreFrequency_Set(i, centreFrequency);
                }

                i = 0;
                while (i < NUM_INITIAL_TRIGGER_SEGMENTS)
                {
                    dig.ListMode.Channel.DwellInSamples_Set(i, (uint)FRONT_END_SETTLE_TIME_SAMPS);
                    // Both re-trigger options are 0 for the settling segment, against -1 for the
                    // first data segment below.
                    dig.ListMode.Channel.DiscardSamplesUntilReTrig_Set(i, 0);
                    dig.ListMode.Channel.WaitForReTrig_Set(i, 0);
                    ++i;
                }
            }

            // Divide the acquisition period into chunks of at most 5000000 samples
            List<uint> digiTargetLengthsSamples = new List<uint>();

            uint val = samples;
            uint max_size = 5000000;
            // Splits into chunks of at most 5,000,000 samples. Example: 59,999,488 gives eleven
            // full chunks and one of 4,999,488.
            while (val > 0)
            {
                digiTargetLengthsSamples.Add(val > max_size ? max_size : val);
                val = val > max_size ? val - max_size : 0;
            }

            // af3070 segments start at address 1, since i is 1 after the settling loop. Example:
            // twelve chunks fill addresses 1..12 and the stop address becomes 12.
            if (Load_Settings.DigitizerType == digType_t.af3070)
            {
                // Configure front end for each segment 
                int index = 0;
                while (index < digiTargetLengthsSamples.Count)
                {
                    AfRfDig.Channels[i].DwellInSamples = digiTargetLengthsSamples[index];
                    index++;
                    i++;
                }

                AfRfDig.ListMode.AddressSource = AfRfDigitizerNETEnum.liAddressSource_t.liasInternal;
                AfRfDig.ListMode.Internal.Strobe_Source = AfRfDigitizerNETEnum.liInternalStrobe_t.liisExternal;
                AfRfDig.ListMode.Internal.StartAddress = 0;
			    AfRfDig.ListMode.Internal.StopAddress = (ushort)(i-1);
            }
            else if (Load_Settings.DigitizerType == digType_t.af3030)
            {
                // The first data segment on the RF7800 waits for a re-trigger and discards samples
                // until it comes. Later segments run on without waiting.
                dig.ListMode.Channel.DwellInSamples_Set(i, digiTargetLengthsSamples[0]);
                dig.ListMode.Channel.DiscardSamplesUntilReTrig_Set(i, -1);
                dig.ListMode.Channel.WaitForReTrig_Set(i, -1);
                ++i;
                int index = 1;
                while (index < digiTargetLengthsSamples.Count)
                {
                    dig.ListMode.Channel.DwellInSamples_Set(i, digiTargetLengthsSamples[index]);
                    dig.ListMode.Channel.DiscardSamplesUntilReTrig_Set(i, 0);
                    dig.ListMode.Channel.WaitForReTrig_Set(i, 0);
                    ++index;
                    ++i;
                }
                // List addressing switches to the internal counter stepping from address 0 to the
                // last written segment.
                dig.LO.Trigger.Mode_Set(afDigitizerDll_lotmTriggerMode_t.lotmFinished);
                dig.LO.Trigger.AddressedSource_Set(afDigitizerDll_tsaTriggerSourceAddressed_t.afDigitizerDll_tsaNONE);
                dig.ListMode.AddressSource_Set(afDigitizerDll_liAddressSource_t.afDigitizerDll_liasInternal);
                dig.ListMode.Counter.StrobeSource_Set(afDigitizerDll_liCounterStrobe_t.lcsLvLrvLs1);
                dig.ListMode.Counter.StartAddress_Set(0);
                dig.ListMode.Counter.StopAddress_Set((ushort)(i - 1));
            }
        } // end CaptureIQSetup30Min

        /// <summary>
        /// Sets up the single triggered capture of the 60 s test: a power-level gated internal
        /// trigger with pre-trigger samples, at the configured centre frequency, input level and
        /// sample rate.
        /// </summary>
        private void CaptureIQSetupCac60SecBeginEnd()
        {
            // Configure in dwell mode with intesnal triggering
            noOfSamples = (uint)(captureDuration * sampleFrequency); //Known issue:  This must be a multiple of 256
            if (noOfSamples > iData.Length)
                noOfSamples = (uint)iData.Length;

            if (Load_Settings.DigitizerType == digType_t.af3070)
            {
                // Only channel 0 is tuned on this branch; this test sets up no list addressing.
                AfRfDig.Channels[0].CentreFrequency = centreFrequency;
                // The input level has 5 dB of headroom above the expected level after path loss.
                AfRfDig.Channels[0].InputLevel = inputPowerLevel - inputPathLoss + 5;
                AfRfDig.Channels[0].FrontEndMode = AfRfDigitizerNETEnum.femFrontEndMode_t.femLfIzOff;        //Indirect
                AfRfDig.Modulation.SamplingFrequency = sampleFrequency;

                // Example: 100 ms at 5 MHz is 500,000 samples. Ten extra samples are kept, and
                // RF5400 expresses this as a negative delay.
                int preTriggerTimeInSamples = (int)((this.preTriggerTimeMs * this.sampleFrequency) / 1e3);
                AfRfDig.Trigger.Delay = -(preTriggerTimeInSamples + 10);
                AfRfDig.Trigger.IntTriggerSource = AfRfDigitizerNETEnum.itsIntTriggerSource_t.itsTriggerSourceMidpoint;
                AfRfDig.Trigger.Source = AfRfDigitizerNETEnum.tsTrigSource_t.tsExternalInternalLevelGate;
                AfRfDig.Trigger.Polarity = AfRfDigitizerNETEnum.tpTrigPolarity_t.tpPositive;
                // The calibrated adder corrects the trigger level after removing input path loss.
                AfRfDig.Trigger.IntTriggerAbsThreshold = triggerThreshold - this.inputPathLoss + TriggerCalibration.GetTriggerCal().CalibrationAdder;
                AfRfDig.Trigger.IntTriggerAbsTimeConst = 100e-3;         // The digitiser power measurement resolution
            }

            else if (Load_Settings.DigitizerType == digType_t.af3030)
            {
                dig.RF.CentreFrequency_Set(centreFrequency);
                dig.RF.RFInputLevel_Set(inputPowerLevel - inputPathLoss + 5);
                dig.RF.FrontEndMode_Set(afDigitizerDll_femFrontEndMode_t.femLfIzOff);        //Indirect
                dig.Modulation.Mode_Set(afDigitizerDll_mmModulationMode_t.afDigitizerDll_mmModulationMode_GENERIC);        // Set wide dynamic range
                dig.Modulation.GenericSamplingFrequency_Set(sampleFrequency);
                dig.Modulation.GenericDecimationRatio_Set(1);

                // The af3030 takes the pre-trigger as a positive sample count, plus the same 10
                // samples.
                uint preTriggerTimeInSamples = (uint)((this.preTriggerTimeMs * this.sampleFrequency) / 1e3);
                dig.Trigger.PreEdgeTriggerSamples_Set(preTriggerTimeInSamples + 10);
                int gen = 0;
                dig.RF.Resource.ModelCode_Get(ref gen);
                // The internal trigger source is only set on models with a code above 15360.
                if (gen > 15360)
                {
                    dig.Trigger.IntTriggerSource_Set(afDigitizerDll_itsIntTriggerSource_t.itsTriggerSourceMidpoint);
                }
                dig.Trigger.Source_Set(afDigitizerDll_tsTrigSource_t.tsExternalInternalLevelGate);
                dig.Trigger.EdgeGatePolarity_Set(afDigitizerDll_egpPolarity_t.afDigitizerDll_egpPositive);
                dig.Trigger.IntTriggerAbsThreshold_Set((triggerThreshold - this.inputPathLoss + TriggerCalibration.GetTriggerCal().CalibrationAdder));
                double trigger = 0;
                dig.Trigger.IntTriggerAbsThreshold_Get(ref trigger);
                // A 300 ms time constant here, against 100 ms on the af3070 branch.
                dig.Trigger.IntTriggerAbsTimeConst_Set(300e-3);         // The digitiser power measurement resolution
            }
        } // end CaptureIQSetupCac60SecBeginEnd

        /// <summary>
        /// Sets up the channel move time capture: edge trigger on negative polarity, pre-trigger
        /// from preTriggerTimeMs with no extra samples, all 128 channels tuned with 5 dB headroom,
        /// and list addressing on the internal source.
        /// </summary>
        private void CaptureIQSetupChannelMoveTime()
        {
            // Configure in dwell mode with trigger
            noOfSamples = (uint)(captureDuration * sampleFrequency); //Known issue:  This must be a multiple of 256
            if (Load_Settings.DigitizerType == digType_t.af3070)
            {
                AfRfDig.ListMode.AddressSource = AfRfDigitizerNETEnum.liAddressSource_t.liWfmInternal;


                afRfDig.ChannelIndex = 0;
                // Example: 200 ms at 5 MHz gives a delay of -1,000,000 samples.
                AfRfDig.Trigger.Delay = -(int)(this.preTriggerTimeMs * this.sampleFrequency / 1e3);

                for (ushort i = 0; i < 128; i++)
                {   
                    AfRfDig.Channels[i].FrontEndMode = AfRfDigitizerNETEnum.femFrontEndMode_t.femLfIzOff;
                    AfRfDig.Channels[i].InputLevel = inputPowerLevel - inputPathLoss + 5;
                    AfRfDig.Channels[i].CentreFrequency = centreFrequency;
                }
                AfRfDig.Modulation.SamplingFrequency = sampleFrequency;
                // External edge gate with negative polarity, the same on both digitiser types.
                afRfDig.Trigger.Source = AfRfDigitizerNETEnum.tsTrigSource_t.tsExternalInternalEdgeGate; // SMB trigger
                afRfDig.Trigger.Polarity = AfRfDigitizerNETEnum.tpTrigPolarity_t.tpNegative; //-ve triggering
                // This replaces the waveform-internal address source set at the start of this
                // branch.
                afRfDig.ListMode.AddressSource = AfRfDigitizerNETEnum.liAddressSource_t.liasInternal;
                afRfDig.ListMode.Internal.Strobe_Source = AfRfDigitizerNETEnum.liInternalStrobe_t.liConstant;
                afRfDig.Routing.SetConnect(AfRfDigitizerNETEnum.rmRoutingMatrix_t.rmTriggerIn, AfRfDigitizerNETEnum.rmRoutingMatrix_t.rmTrigOut, false);
            }
            else if (Load_Settings.DigitizerType == digType_t.af3030)
            {
                dig.ListMode.AddressSource_Set(afDigitizerDll_liAddressSource_t.liWfmInternal);

                dig.RF.CurrentChannel_Set(0);
                dig.Trigger.PreEdgeTriggerSamples_Set((uint)(this.preTriggerTimeMs * this.sampleFrequency / 1e3));
                for (ushort i = 0; i < 128; i++)
                {
                    dig.RF.Channel.FrontEndMode_Set(i, afDigitizerDll_femFrontEndMode_t.femLfIzOff);
                    dig.RF.Channel.RFInputLevel_Set(i, inputPowerLevel - inputPathLoss + 5);
                    dig.RF.Channel.CentreFrequency_Set(i, centreFrequency);
                }

                dig.Modulation.Mode_Set(afDigitizerDll_mmModulationMode_t.afDigitizerDll_mmModulationMode_GENERIC);
                dig.Modulation.GenericSamplingFrequency_Set(sampleFrequency);
                dig.Modulation.GenericDecimationRatio_Set(1);

                dig.LO.Trigger.Mode_Set(afDigitizerDll_lotmTriggerMode_t.lotmFinished);
                dig.LO.Trigger.AddressedSource_Set(afDigitizerDll_tsaTriggerSourceAddressed_t.afDigitizerDll_tsaNONE);

                dig.Trigger.Source_Set(afDigitizerDll_tsTrigSource_t.tsExternalInternalEdgeGate); // SMB trigger
                dig.Trigger.EdgeGatePolarity_Set(afDigitizerDll_egpPolarity_t.afDigitizerDll_egpNegative); //-ve triggering
                dig.RF.AutoTemperatureOptimization_Set(afDigitizerDll_atoAutoTemperatureOptimization_t.atoAutoOptFAC);
                dig.ListMode.AddressSource_Set(afDigitizerDll_liAddressSource_t.afDigitizerDll_liasInternal);
                dig.ListMode.Counter.StrobeSource_Set(afDigitizerDll_liCounterStrobe_t.lcsLvLrvLs0);

                // The af3030 routes rmED1 to rmMidpoint, where the af3070 routes its trigger input
                // to its trigger output.
                dig.RF.Routing.SetConnect(afDigitizerDll_rmRoutingMatrix_t.rmED1, afDigitizerDll_rmRoutingMatrix_t.rmMidpoint);
            }
        }


        /// <summary>
        /// Starts the generator and sets the timing origin. Outside power-trigger mode one
        /// TriggerNow plays the whole sequence. In power-trigger mode it blocks until the sequence
        /// from SigGenSetup stops (addresses 0..1 when UseT1 is set), then points it at
        /// FIRST_PAYBACK..lastSigGenListEntry, records that duration and re-arms it to wait for
        /// T1Trigger or, in smbCw mode, an external edge.
        /// </summary>
        private void StartSigGen()
        {
            // A new stopwatch each run, so times from earlier runs do not carry over.
            this.captureStartedStopwatch = new Stopwatch();
            // The timing origin for T1 and trigger times is when the generator is started.
            captureStartedStopwatch.Restart();

            if (Load_Settings.GeneratorType == genType_t.af3050)
            {
                SigSource.ArbSeq.TriggerNow();
                if (captureType == CaptureType_t.powerTrigger)
                {
                    // In power-trigger mode this waits for the start pulse prefix to finish, then
                    // rearms from FIRST_PAYBACK for the test section.
                    do
                    {
                        Thread.Sleep(0);
                    }
                    while (SigSource.ArbSeq.IsActive);

                    SigSource.ArbSeq.Abort();
                    // Replay starts at FIRST_PAYBACK, which is the T1 address when UseT1 and
                    // powerTrigger are set.
                    SigSource.ArbSeq.StartAddress = FIRST_PAYBACK;
                    SigSource.ArbSeq.StopAddress = lastSigGenListEntry;
                    // Its result is kept in totalPlaySigDuration for TotalPlaySigDuration2.
                    TotalPlayDuration2(FIRST_PAYBACK, (ushort)(lastSigGenListEntry - 1));

                    if (smbOut != SmbMode_t.smbCw)// Not the CW solution
                    {
                        SigSource.ArbSeq.TriggerMode = AfSigSourceNETEnum.tmTriggerMode_t.tmArbmTriggerArmOut;
                        SigSource.ArbSeq.TriggerType = AfSigSourceNETEnum.ttTriggerType_t.ttSoftware;
                    }
                    else
                    {
                        SigSource.ArbSeq.TriggerMode = AfSigSourceNETEnum.tmTriggerMode_t.tmArbmTriggerArmOut;
                        // For the CW SMB solution the sequence waits for a negative-going SMB edge
                        // instead of starting internally.
                        SigSource.ArbSeq.TriggerType = AfSigSourceNETEnum.ttTriggerType_t.ttExternal;
                        SigSource.ArbSeq.TriggerSource = AfSigSourceNETEnum.atsArbTriggerSource_t.atsMarb_FRONTPANELTRIG_A;
                        SigSource.ArbSeq.ExtTriggerPolarity = AfSigSourceNETEnum.tpTriggerPolarity_t.tpNegative;
                    }

                    SigSource.ArbSeq.Arm();
                }
            }
            else
            {
                ushort start = 0;
                sigGen.ArbSeq.StartAddress_Get(ref start);
                ushort stop = 0;
                sigGen.ArbSeq.StopAddress_Get(ref stop);
                sigGen.ArbSeq.TriggerNow();
                if (captureType == CaptureType_t.powerTrigger)
                {
                    // running starts at -1 so IsActive is read before the first exit test.
                    int running = -1;
                    while (running != 0)
                    {
                        sigGen.ArbSeq.IsActive_Get(ref running);

                        Thread.Sleep(0);
                    }

                    sigGen.ArbSeq.Abort();
                    sigGen.ArbSeq.StartAddress_Set(FIRST_PAYBACK);
                    sigGen.ArbSeq.StopAddress_Set(lastSigGenListEntry);
                    TotalPlayDuration2(FIRST_PAYBACK, (ushort)(lastSigGenListEntry - 1));

                    if (smbOut != SmbMode_t.smbCw)
                        sigGen.ArbSeq.TriggerType_Set(afSigGenDll_asTriggerType_t.afSigGenDll_asSoftware);
                    else
                    {
                        sigGen.ArbSeq.TriggerType_Set(afSigGenDll_asTriggerType_t.afSigGenDll_asExternal);
                        sigGen.ArbSeq.ExtTriggerSource_Set(afSigGenDll_rmRoutingMatrix_t.afSigGenDll_rmFRONT_SMB);
                        sigGen.ArbSeq.ExtTriggerPolarity_Set(afSigGenDll_tpTriggerPolarity_t.afSigGenDll_tpNegative);
                    }
                    sigGen.ArbSeq.TriggerArm();
                }
            }
        }

        /// <summary>
        /// Common abort path: hardware reset and flags cleared, then TestRunning cleared, then
        /// TestAborted raised on the calling thread.
        /// </summary>
        private void AbortTest()
        {
            ResetForNextTest();
            this.TestRunning = false;
            OnTestAborted(new EventArgs());
        }

        /// <summary>
        /// Waits for the capture to complete, reads all of it into iData and qData and derives the
        /// timings. Returns 0 on success, 1 after an abort, and -1 after a short capture or ADC
        /// overload; every non-zero result has already run AbortTest.
        /// </summary>
        private int CaptureIQExecuteChannelMoveTime()
        {
            triggeredAt = 0;
            Int32 overload = 0;
            UInt32 finalIndex = 0;
            while (!CaptureComplete)
            {
                if (Abort)
                    break;
                Thread.Sleep(0);
            }

            if (Load_Settings.DigitizerType == digType_t.af3070)
            {
                // The wait ends with the capture incomplete only when Abort was set, so the
                // capture is stopped before the abort path.
                if (!CaptureComplete)
                    afRfDig.Capture.Abort();

                if (Abort)
                {
                    AbortTest();
                    return 1;
                }

                // An exact match is required; e.g. 10,000,000 armed with 9,999,744 captured fails.
                finalIndex = afRfDig.Capture.CapturedSampleCount;
                // A short capture is reported through reportBack and aborts the test.
                if (finalIndex != noOfSamples)
                {
                    reportBack(@"Failed to take required number of samples");
                    AbortTest();
                    return -1;
                }

                double foundTriggerLevel = 0;
                double trigLC = 0;

                // The start offset evaluates to 0, so reading starts at the first sample.
                afRfDig.Capture.GetCaptMem((uint)(sampleFrequency * 0.0), finalIndex, iData, qData, ref foundTriggerLevel, ref trigLC);
                levelCorrection = AfRfDig.Channels[0].LevelCorrection;
                // The af3070 reports overload as a bool; it is mapped to -1 to match the af3030
                // int.
                if (afRfDig.Capture.ADCOverload == true)
                    overload = -1;
            }
            else if (Load_Settings.DigitizerType == digType_t.af3030)
            {
                if (!CaptureComplete)
                    dig.Capture.IQ.Abort();

                if (Abort)
                {
                    AbortTest();
                    return 1;
                }

                dig.Capture.IQ.CapturedSampleCount_Get(ref finalIndex);
                if (finalIndex != noOfSamples)
                {
                    reportBack(@"Failed to take required number of samples");
                    AbortTest();
                    return -1;
                }

                dig.Capture.IQ.CaptMem(finalIndex, iData, qData);
                levelCorrection = 0;
                dig.RF.LevelCorrection_Get(ref levelCorrection);
                dig.Capture.IQ.ADCOverload_Get(ref overload);
            }

            // An ADC overload discards the result and aborts the test.
            if (overload != 0)
            {
                reportBack("ADC OverLoad");
                AbortTest();
                return -1;
            }

            GetTimingsChannelMoveTime();
            return 0;
        }

        /// <summary>
        /// Polls without sleeping until the capture completes, Abort is set or the deadline passes,
        /// then stops the capture and reads however many samples were taken. Returns 1 after an
        /// abort, otherwise 0 after GetTimings30Min; a timeout is not reported separately.
        /// </summary>
        private int CaptureIQExecute30Min()
        {
            Boolean timedOut = false;
            
            // The deadline uses the same 14 s margin as the digitiser timeout. It is compared with
            // time since generator start and not since entry.
            Double timeout = (this.captureDuration * 1000) + 14000;          // 14000ms added to accomodate a long open period that the digitiser will fail on.  It will abort.

            long startTime = captureStartedStopwatch.ElapsedMilliseconds;
            UInt32 finalIndex = 0;
            while (!CaptureComplete)
            {
                if (Abort)
                    break;

                double now = captureStartedStopwatch.ElapsedMilliseconds;
                if (now > timeout)
                {
                    timedOut = true;
                    break;
                }
            }

            // Determine the exact time of capture start and finish, ignoring background invalid samples
            triggeredAt = (float)(startTime - (1000L * (noOfSamples - numberOfInvalidSamplesBeforeValid)) / sampleFrequency);

            if (Load_Settings.DigitizerType == digType_t.af3070)
            {
                // The capture is stopped in every case, so a timed-out capture still yields its
                // partial data.
                afRfDig.Capture.Abort();

                finalIndex = afRfDig.Capture.CapturedSampleCount;
                double foundTriggerLevel = 0;
                double trigLC = 0;
                afRfDig.Capture.GetCaptMem(0, finalIndex, iData, qData, ref foundTriggerLevel, ref trigLC);
                levelCorrection = AfRfDig.Channels[0].LevelCorrection;
            }
            else if (Load_Settings.DigitizerType == digType_t.af3030)
            {
                dig.Capture.IQ.Abort();

                dig.Capture.IQ.CapturedSampleCount_Get(ref finalIndex);
                dig.Capture.IQ.CaptMem(finalIndex, iData, qData);
                dig.RF.LevelCorrection_Get(ref levelCorrection);

            }
            if (Abort)
            {
                AbortTest();
                powerDetected = true;
                return 1;
            }

            GetTimings30Min();
            return 0;
        }

        /// <summary>
        /// Waits for the digitiser trigger until captureDuration after entry, noting stopwatch
        /// ticks at each poll. On trigger it reads noOfSamples into the buffers and sets
        /// powerDetected and the trigger time; on timeout it stops the capture and sets triggeredAt
        /// to -1. Returns 1 after an abort and 0 after the timings.
        /// </summary>
        private int CaptureIQExecuteCac60SecBeginEnd()
        {
            double startTime = captureStartedStopwatch.ElapsedMilliseconds;
            bool timedOut = false;
            // Example: entry 1,200 ms after generator start with a 2 s capture puts the deadline
            // at 3,200 ms.
            double timeout = (this.captureDuration * 1e3) + startTime;
            // The tick count of the previous poll is also kept, which would bound the trigger time
            // between two readings.
            long ticksShiftRegister = captureStartedStopwatch.ElapsedTicks;
            long ticksRegeister = 0;
            while (!DigitiserTriggered)       // Detect power
            {
                if (Abort)
                    break;
                else
                {
                    // The previous poll's ticks move into ticksRegeister before the new reading,
                    // so the pair brackets the poll that first sees the trigger.
                    ticksRegeister = ticksShiftRegister;
                    ticksShiftRegister = captureStartedStopwatch.ElapsedTicks;
                    double time = captureStartedStopwatch.ElapsedMilliseconds;
                    if (time > timeout)
                    {
                        timedOut = true;
                        break;
                    }
                }

            }

            // Ticks become seconds in float, e.g. 25,000,000 ticks at 10,000,000 Hz is 2.5 s, then
            // milliseconds below.
            float frequency = Stopwatch.Frequency;
            float triggerAt = (float)ticksShiftRegister / frequency;
            float preTriggerAt = (float)ticksRegeister / frequency;

            if(Load_Settings.DigitizerType == digType_t.af3070)
            {
                if (timedOut)
                {
                    this.AfRfDig.Capture.Abort();
                    powerDetected = false;
                    triggeredAt = -1;
                }
                // The trigger is read again here, so one that arrives just after the timeout still
                // takes this path and replaces the -1.
                if (DigitiserTriggered)
                {

                    // Trigger time in ms from generator start, taken at the first poll that saw
                    // the trigger.
                    triggeredAt = triggerAt * 1e3;
                    double foundTriggerLevel = 0;
                    double trigLC = 0;
                    // Reads from sample 0 for the full armed length, which includes the
                    // pre-trigger samples.
                    AfRfDig.Capture.GetCaptMem(0, noOfSamples, iData, qData, ref foundTriggerLevel, ref trigLC);
                    levelCorrection = AfRfDig.Channels[0].LevelCorrection;
                    powerDetected = true;
                }
            }
            else if (Load_Settings.DigitizerType == digType_t.af3030)
            {
                if (timedOut)
                {
                    this.dig.Capture.IQ.Abort();
                    powerDetected = false;
                    triggeredAt = -1;
                }
                if (DigitiserTriggered)
                {

                    triggeredAt = triggerAt * 1e3;
                    dig.Capture.IQ.CaptMem(noOfSamples, iData, qData);
                    dig.RF.LevelCorrection_Get(ref levelCorrection);
                    powerDetected = true;
                }
            }


            // Abort overrides any result above: the test is reset and triggeredAt set to -1.
            if (Abort)
            {
                AbortTest();
                powerDetected = true;
                triggeredAt = -1;
                return 1;
            }

            GetTimingsCac60SecBeginEnd();
            return 0;
        }

        /// <summary>
        /// Extracts the timing information from the capture digitiser using the list address information
        /// recorded during the channel move time capture.
        /// </summary>
        private void GetTimingsChannelMoveTime()
        {
            // whenever we move the channels we reset to segment 0
            uint sampIdx = 0;
            uint samples = 0;
            uint liststate = 0;

            if (Load_Settings.DigitizerType == digType_t.af3070)
            {
                int count = AfRfDig.Capture.ListAddrCount;
                int currentDigiList = 0;
                for (int i = 0; i < count; ++i)
                {
                    AfRfDig.Capture.GetListAddrInfo(i, ref currentDigiList, ref sampIdx, ref samples, ref liststate);
                }
                // count - 1 selects the last list entry recorded in the capture.
                AfRfDig.Capture.GetListAddrInfo(count - 1, ref currentDigiList, ref sampIdx, ref samples, ref liststate);
                // The end of pulses is the last list entry plus 1 µs of samples plus a timing
                // calibration. Example: 5 MHz adds 5 samples before the offset.
                endOfPulses = (uint)(sampIdx + 1e-6 * this.sampleFrequency + TimingCalibration.SamplesOffset(this.sampleFrequency));
                // T0 is the start sample of list entry 0.
                AfRfDig.Capture.GetListAddrInfo(0, ref currentDigiList, ref sampIdx, ref samples, ref liststate);
                t0 = sampIdx;

                // Example: entry 1 at sample 40,000 with an offset of -12 gives T1 39,988.
                if (t1Triggered)
                {
                    AfRfDig.Capture.GetListAddrInfo(1, ref currentDigiList, ref sampIdx, ref samples, ref liststate);
                    long offset = sampIdx + TimingCalibration.SamplesOffset(this.sampleFrequency);
                    // A negative calibrated offset is clamped to sample 0.
                    this.t1 = (offset < 0) ? 0 : (uint)offset;
                }
                else
                {
                    // Without a T1, T1 takes the end-of-pulses index.
                    t1 = endOfPulses;
                }
            }

            else if (Load_Settings.DigitizerType == digType_t.af3030)
            {
                uint count = 0;
                dig.Capture.IQ.ListAddrCount_Get(ref count);
                short currentDigiList = 0;
                for (uint i = 0; i < count; ++i)
                {
                    dig.Capture.IQ.GetListAddrInfo(i, ref currentDigiList, ref sampIdx, ref samples, ref liststate);
                }
                dig.Capture.IQ.GetListAddrInfo(count-1, ref currentDigiList, ref sampIdx, ref samples, ref liststate);
                endOfPulses = (uint)(sampIdx + 1e-6 * this.sampleFrequency + TimingCalibration.SamplesOffset(this.sampleFrequency));
                dig.Capture.IQ.GetListAddrInfo(0, ref currentDigiList, ref sampIdx, ref samples, ref liststate);
                t0 = sampIdx;
            
                if (t1Triggered)
                {
                    dig.Capture.IQ.GetListAddrInfo(1, ref currentDigiList, ref sampIdx, ref samples, ref liststate);
                    long offset = sampIdx + TimingCalibration.SamplesOffset(this.sampleFrequency);
                    this.t1 = (offset < 0) ? 0 : (uint)offset;
                }
                else
                {
                    t1 = endOfPulses;
                }
            }
            // The test window ends at the full capture length.
            testEnd = noOfSamples;
        }

        private void GetTimingsCac60SecBeginEnd()
        {
            // T1 example: 250,000 µs at 5 MHz gives sample 1,250,000.
            t0 = 0;
            // no need to take into account the t1TriggeredAt delays as these cancled out in the round trip test performed at setup
            t1 = (uint)((t1TriggeredAt * sampleFrequency) / 1e6); 

            // Negative values (no trigger, -1) give 0, so the test end stays at the capture
            // length.
            digitiserTriggeredAt = (triggeredAt > 0) ? (uint)( ( this.triggeredAt * this.sampleFrequency ) / 1e3) : 0;
            // Example: a trigger at 1,500 ms with 5 MHz gives 7,500,000; with 10,000,000 samples
            // TestEnd is 17,499,999.
            testEnd = noOfSamples - 1 + digitiserTriggeredAt;
        }

        /// <summary>
        /// Reads the list address information of the 30 min CAC capture and sets the test timings
        /// </summary>
        void GetTimings30Min()
        {
            uint sampIdx = 0;
            uint samples = 0;
            uint liststate = 0;


            // Collects the start sample of every list entry in capture order.
            List<int> triggeredLS = new List<int>();
            if (Load_Settings.DigitizerType == digType_t.af3070)
            {
                int count = AfRfDig.Capture.ListAddrCount;
                int currentDigiList = 0;
                for (int i = 0; i < count; ++i)
                {
                    AfRfDig.Capture.GetListAddrInfo(i, ref currentDigiList, ref sampIdx, ref samples, ref liststate);
                    triggeredLS.Add((int)sampIdx);
                }
            } 
            else if (Load_Settings.DigitizerType == digType_t.af3030)
            {
                uint count = 0;
                Int16 currentDigiList = 0;
                dig.Capture.IQ.ListAddrCount_Get(ref count);
                for (uint i = 0; i < count; ++i)
                {
                    dig.Capture.IQ.GetListAddrInfo(i, ref currentDigiList, ref sampIdx, ref samples, ref liststate);
                    triggeredLS.Add((int)sampIdx);
                }
            }

            List<int> discardSamplesListSamples = new List<int>();
            for (int i = 0; i < triggeredLS.Count; ++i)
            {
                // Distance of each entry from the 512-sample settling boundary; e.g. 300 gives 212
                // and 700 gives 188.
                discardSamplesListSamples.Add(triggeredLS[i] - numberOfInvalidSamplesBeforeValid);
                // Distances below zero are mirrored, so the minimum picks the list entry nearest
                // the settling boundary.
                if (discardSamplesListSamples[discardSamplesListSamples.Count - 1] < 0)
                {
                    discardSamplesListSamples[discardSamplesListSamples.Count - 1] = -1 * discardSamplesListSamples[discardSamplesListSamples.Count - 1];// make sure we have a positive time
                }
            }

            // identify the minimum absolute sample offset compared to the stimulus
            if (discardSamplesListSamples.Count > 0)
            {
                // IndexOf returns the first entry holding the minimum distance.
                int index = discardSamplesListSamples.IndexOf(discardSamplesListSamples.Min());

                int front_of_cap = triggeredLS[index];
            }

            t0 = (uint)0;
            t1 = (uint)0;
            // Trigger time in ms to samples, e.g. 4 ms at 5 MHz gives 20,000.
            digitiserTriggeredAt = (uint)((this.triggeredAt * this.sampleFrequency) / 1e3);
            // The test end is fixed at 1,800,000 samples after T1.
            testEnd = t1 + 1800000;
        }


        /// <summary>
        /// Loads in a state configuration file (.pxs).  The filters are configured and loaded from inital sequence configuration
        /// If the .pxs hop list cannot be loaded no frequency change
        /// </summary>
        /// <param name="settingsFilename">.pxs file containing all settings to be read in</param>
        /// <param name="startListAddr">Able to apply channel move on/off states by configuring the starting response of the generator</param>
        /// <returns></returns>
        public ushort LoadSettingsPxs(string settingsFilename, ushort startListAddr, afSigGenDll_32Wrapper.afSigGen sigGen, double level)
        {
            // The hop list matters only by existence: its contents are not read here, and when it
            // is present the .pxs frequencies are kept.
            FileInfo fInfo = new FileInfo(settingsFilename);

            bool hopListLoaded = false;
            // The hop list is looked for as Hop List.txt beside the .pxs file.
            string frequencyFile = Path.Combine(fInfo.Directory.ToString(), "Hop List.txt");
            if (File.Exists(frequencyFile))
            {
                // Without a hop list, every entry is forced to the centre frequency.
                hopListLoaded = true; // Indicate that the frequency hop file is attributed.  If not then a negligible frequency change is provided
            }

            List<ListModeValue> lmValues = ReadArbSeqSettings(settingsFilename);

            if (!hopListLoaded)
            {
                for (int i = 0; i < lmValues.Count; i++)
                {
                    lmValues[i].Frequency = centreFrequency;
                }
            }
            for (int i = 0; i < lmValues.Count; i++)
            { 
                // The .pxs levels are always replaced by the requested output level.
                lmValues[i].Level = level; // Updates the power levels using input paramaters (.pxs files which contains the output level of the device being tested is not supplied)
            }
            // SetSigGen writes the entries from startListAddr and returns the address after the
            // last one.
            ushort lastAddress = SetSigGen(lmValues, startListAddr);
            return lastAddress;
        }

        /// <summary>
        /// Writes each entry to consecutive addresses from startListAddr and returns the address
        /// after the last; e.g. 3 entries from address 4 fill 4, 5 and 6 and return 7. The af3050
        /// loads each file into its catalogue and applies addresses 0 to the last; the afSigGen
        /// adds missing files to its catalogue and sets values per address.
        /// </summary>
        private ushort SetSigGen(List<ListModeValue> settings, ushort startListAddr)
        {
            // 128 addresses exist, and the check also rejects a set that would exactly fill them.
            if (settings.Count + startListAddr >= 128)
                throw new Exception("Out of list addresses");

            ushort lastAddr = startListAddr;

            for (ushort i = 0; i < settings.Count; i++)
            {
                if (Load_Settings.GeneratorType == genType_t.af3050)
                {
                    int tempFileNo = 0;
                    SigSource.Instrument.MarbCatalogue.LoadFileFromFileSystem(settings[i].ArbFile, ref tempFileNo);
                    SigSource.ArbSeq.Channels[lastAddr].Arbs[0].File = tempFileNo;
                    SigSource.ArbSeq.Channels[lastAddr].RF.Level = settings[i].Level;
                    SigSource.ArbSeq.Channels[lastAddr].RF.Frequency = settings[i].Frequency;
                    SigSource.ArbSeq.Channels[lastAddr].Arbs[0].PlayCount = (int)settings[i].PlayCount;
                    // RfState 0 disables RF; any other value enables it.
                    SigSource.ArbSeq.Channels[lastAddr].RF.OutputEnable = (settings[i].RfState == 0) ? false : true;
                }
                else
                {
                    // FindFile returning non-zero is treated as not found, and the file is then
                    // added.
                    if (sigGen.ARB.Catalogue.FindFile(settings[i].ArbFile) != 0)
                        sigGen.ARB.Catalogue.AddFile(settings[i].ArbFile);
                    sigGen.ArbSeq.Channel.ArbFile_Set(lastAddr, settings[i].ArbFile);
                    sigGen.ArbSeq.Channel.Level_Set(lastAddr, settings[i].Level);
                    sigGen.ArbSeq.Channel.Frequency_Set(lastAddr, settings[i].Frequency);
                    sigGen.ArbSeq.Channel.PlayCount_Set(lastAddr, settings[i].PlayCount);
                    sigGen.ArbSeq.Channel.RfState_Set(lastAddr, settings[i].RfState);
                }
                lastAddr++;
            }

            if (Load_Settings.GeneratorType == genType_t.af3050)
                SigSource.ArbSeq.ApplyChannelRange(0, (int)(lastAddr - 1));

            return lastAddr;
        }

        /// <summary>
        /// Parses a .pxs XML file with one forward-only reader in three stages: find the
        /// ArbSequencemode section, read StartAddress, StopAddress, RepeatCount and CurrentAddress
        /// until the next section, then walk the List Values entry sections and keep those whose
        /// index lies between start and stop. Each kept entry also gets a crest factor and RelRMS
        /// from its pattern file.
        /// </summary>
        private List<ListModeValue> ReadArbSeqSettings(string settingsFilename)
        {
            if (!System.IO.File.Exists(settingsFilename))
                throw new System.ArgumentException();

            var container = new System.Collections.Generic.List<ListModeValue>();
            using (FileStream fileReader = new FileStream(settingsFilename, FileMode.Open, FileAccess.Read))
            using (XmlReader reader = XmlReader.Create(fileReader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore }))
            {
                while (!reader.EOF) // breaks from while loop once the reader position in the file is at the end
                {
                    // Skips non-element nodes until the next element or the end of the file.
                    while (reader.MoveToContent() != XmlNodeType.Element && !reader.EOF) // move on to the next element
                    {
                        reader.Read();
                    }
                    // Parsing begins after the section whose first attribute is "ArbSequencemode".
                    if (reader.Name == "section" && reader.AttributeCount > 0 && reader.GetAttribute(0) == "ArbSequencemode") // break out of while loop and move to next stage of parsing        
                        break;
                    reader.Read();
                }

                // Steps past the found section element; end of file here means the section was
                // never found.
                reader.Read();
                if (reader.EOF) // check that we are not at the end of the file
                    throw new Exception(@"ArbSequencemode settings not found");

                // -1 marks a key not yet read; all four are required below.
                int startIndex = -1;
                int stopIndex = -1;
                int repeatCount = -1;
                int currentAddress = -1;

                while (!reader.EOF) // breaks from while loop once the reader position in the file is at the end
                {
                    // Elements with no attributes are skipped too, since each key element carries
                    // its name as attribute 0.
                    while ((reader.MoveToContent() != XmlNodeType.Element && !reader.EOF) || reader.AttributeCount == 0)
                    {
                        reader.Read();
                    }

                    // this will break out of the loop once we are at the end of the relevant section of the file
                    if (reader.Name == "section")
                        break;

                    // The key name is attribute 0, and the value is the text node read next.
                    reader.MoveToAttribute(0);
                    switch (reader.Value) // we read all these particular values from the file 
                    {
                        case "StopAddress":
                            reader.Read();
                            stopIndex = int.Parse(reader.Value);
                            break;
                        case "StartAddress":
                            reader.Read();
                            startIndex = int.Parse(reader.Value);
                            break;
                        case "RepeatCount":
                            reader.Read();
                            repeatCount = int.Parse(reader.Value);
                            break;
                        case "CurrentAddress":
                            reader.Read();
                            currentAddress = int.Parse(reader.Value);
                            break;
                    }
                    reader.Read();
                }

                if (stopIndex == -1 || startIndex == -1 || repeatCount == -1 || currentAddress == -1) // check that the above were read in file (i.e. were found)
                    throw new Exception(@"Failed to find key parameters");

                // sort the values in increasing order - this gets it into the correct form
                int tempStart;
                // The addresses are swapped if stored reversed, so only entries between start and
                // stop are kept.
                if (stopIndex < startIndex)
                {
                    // Example: StartAddress 5 and StopAddress 2 become 2 and 5.
                    tempStart = stopIndex;
                    stopIndex = startIndex;
                    startIndex = tempStart;
                }

                // The reader is on the section that ended the key loop, which must be named List
                // Values.
                reader.MoveToAttribute(0); // reader.Attributecount = 1 ("<section name = List Values>" so the name is the only attribute)
                if (reader.Value != "List Values") // for this < section name > do what we need to do with the value inside the section
                    throw new Exception(@"Error in parsing xml");

                reader.Read();

                while (!reader.EOF)
                {
                    // A fresh value object for each entry section, added only if its index is in
                    // range.
                    ListModeValue val = new ListModeValue();
                    while (!reader.EOF && (reader.MoveToContent() != XmlNodeType.Element || reader.Name != "section"))
                    {
                        reader.Read();
                    }
                    if (reader.EOF)
                        break;

                    reader.MoveToFirstAttribute();
                    // Attribute 0 of each entry section is its index.
                    int index = int.Parse(reader.Value);
                    // Entries below the start are skipped and parsing stops past the stop or at the
                    // end of the file.
                    if (index < startIndex)
                        reader.Read();
                    else if (index > stopIndex)
                        break;
                    else
                    {
                        // Reads the entry's child elements until the next section starts;
                        // unrecognised keys are skipped.
                        reader.Read();
                        while (!reader.EOF)
                        {
                            while (reader.MoveToContent() != XmlNodeType.Element && !reader.EOF)
                            {
                                reader.Read();
                            }

                            // Reaching the next section ends this entry.
                            if (reader.Name == "section")
                                break;

                            reader.MoveToFirstAttribute();
                            switch (reader.Value)
                            {
                                case "Frequency":
                                    reader.Read();
                                    val.Frequency = double.Parse(reader.Value);
                                    break;
                                case "Level":
                                    reader.Read();
                                    val.Level = double.Parse(reader.Value);
                                    break;
                                case "RFState":
                                    reader.Read();
                                    val.RfState = Int32.Parse(reader.Value);
                                    break;
                                case "PlayCount":
                                    reader.Read();
                                    val.PlayCount = ushort.Parse(reader.Value);
                                    break;
                                case "ArbFile":
                                    reader.Read();
                                    // Backslashes become the platform separator, which leaves
                                    // Windows paths unchanged.
                                    val.ArbFile = reader.Value.Replace('\\', Path.DirectorySeparatorChar);
                                    // A pattern file missing from disk makes GetCrestFactor throw,
                                    // ending the whole parse.
                                    val.CrestFactor = GetCrestFactor(val.ArbFile);
                                    val.RelRms = GetRelRms(val.ArbFile);
                                    break;

                            }
                            reader.Read();
                        }
                        // Entries are added in file order; keys not present keep the ListModeValue
                        // defaults.
                        container.Add(val);
                    }
                }
            }
            Thread.Sleep(0);
            return container;
        }
    }
}
