/*
 * Exposes the ARB sequencer of afSigGenDll_32.dll for one generator. It covers generator-wide
 * settings such as repeat mode and count, start and stop addresses, trigger type, source and
 * polarity, training mode, file, frequency, level and RF state. It also has control calls to arm,
 * trigger, abort, reset and train, and reads of the current address, repeat count and active and
 * armed state. The constructor stores the native handle and builds a Channel object around the
 * same pointer. Each wrapper forwards m_Id and its arguments to one extern and returns the int
 * status unchanged, while getters write their value into the caller's ref variable; nothing here
 * checks statuses, validates ranges or enforces a call order.
 */
using System;
using System.Runtime.InteropServices;

namespace afSigGenDll_32Wrapper
{
    public class afSigGenArbSeq
    {
        /// <summary>
        /// Per-channel interface, created once in the constructor around the same handle, so
        /// channel and generator-wide calls reach the same device.
        /// </summary>
        public afSigGenArbSeqChannel	Channel;

        /// <summary>
        /// Native generator handle; this class neither checks nor frees it, so its lifetime is
        /// governed by whoever created this object.
        /// </summary>
        private IntPtr m_Id;

        internal afSigGenArbSeq(IntPtr pId)
        {
            m_Id = pId;
            Channel = new afSigGenArbSeqChannel(m_Id);
        }

        /**************** Direct Access to DLL ******************/

        /******* Overall Generator Commands *******/
        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_ExportAddressToPXITrig_Set")]
        public static extern int afSigGenDll_ArbSeq_ExportAddressToPXITrig_Set(IntPtr sigGenId, int exportAddressToPXITrig);

        /// <summary>
        /// These externs are public, unlike the private ones in the ARB classes, so code outside
        /// this class can call them with any handle instead of going through m_Id.
        /// </summary>
        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_ExportAddressToPXITrig_Get")]
        public static extern int afSigGenDll_ArbSeq_ExportAddressToPXITrig_Get(IntPtr sigGenId, ref int pExportAddressToPXITrig);

        /// <summary>
        /// Enum-like settings cross as their declared types, and each Get variant fills a ref of
        /// the same type, so the managed type must match the native one in size and values for both
        /// directions.
        /// </summary>
        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_RepeatMode_Set")]
        public static extern int afSigGenDll_ArbSeq_RepeatMode_Set(IntPtr sigGenId, afSigGenDll_rmRepeatMode_t mode);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_RepeatMode_Get")]
        public static extern int afSigGenDll_ArbSeq_RepeatMode_Get(IntPtr sigGenId, ref afSigGenDll_rmRepeatMode_t pMode);

        /// <summary>
        /// Counts and addresses are UInt16, limiting them to 0..65535; a larger int must be cast,
        /// and in an unchecked context 70000 becomes 4464 (70000 - 65536) without any error.
        /// </summary>
        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_RepeatCount_Set")]
        public static extern int afSigGenDll_ArbSeq_RepeatCount_Set(IntPtr sigGenId, UInt16 count);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_RepeatCount_Get")]
        public static extern int afSigGenDll_ArbSeq_RepeatCount_Get(IntPtr sigGenId, ref UInt16 pCount);

        /// <summary>
        /// On/off style settings here, such as gating, RF state, frozen state and PXI address
        /// export, use int rather than bool, and the number passes through unmapped, so the native
        /// library alone gives it meaning.
        /// </summary>
        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_RfGating_Set")]
        public static extern int afSigGenDll_ArbSeq_RfGating_Set(IntPtr sigGenId, int rfGating);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_RfGating_Get")]
        public static extern int afSigGenDll_ArbSeq_RfGating_Get(IntPtr sigGenId, ref int pRfGating);

        /// <summary>
        /// Start and stop addresses are separate calls with separate getters; nothing on the
        /// managed side compares them, so a start of 10 and a stop of 5 reach the library
        /// unchanged.
        /// </summary>
        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_StartAddress_Set")]
        public static extern int afSigGenDll_ArbSeq_StartAddress_Set(IntPtr sigGenId, UInt16 startAddress);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_StartAddress_Get")]
        public static extern int afSigGenDll_ArbSeq_StartAddress_Get(IntPtr sigGenId, ref UInt16 pStartAddress);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_StopAddress_Set")]
        public static extern int afSigGenDll_ArbSeq_StopAddress_Set(IntPtr sigGenId, UInt16 stopAddress);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_StopAddress_Get")]
        public static extern int afSigGenDll_ArbSeq_StopAddress_Get(IntPtr sigGenId, ref UInt16 pStopAddress);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_TrainLevellingMode_Set")]
        public static extern int afSigGenDll_ArbSeq_TrainLevellingMode_Set(IntPtr sigGenId, afSigGenDll_lmTrainLevellingMode_t mode);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_TrainLevellingMode_Get")]
        public static extern int afSigGenDll_ArbSeq_TrainLevellingMode_Get(IntPtr sigGenId, ref afSigGenDll_lmTrainLevellingMode_t pMode);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_ExtTriggerPolarity_Set")]
        public static extern int afSigGenDll_ArbSeq_ExtTriggerPolarity_Set(IntPtr sigGenId, afSigGenDll_tpTriggerPolarity_t triggerPolarity);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_ExtTriggerPolarity_Get")]
        public static extern int afSigGenDll_ArbSeq_ExtTriggerPolarity_Get(IntPtr sigGenId, ref afSigGenDll_tpTriggerPolarity_t pTriggerPolarity);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_ExtTriggerSource_Set")]
        public static extern int afSigGenDll_ArbSeq_ExtTriggerSource_Set(IntPtr sigGenId, afSigGenDll_rmRoutingMatrix_t extTriggerSource);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_ExtTriggerSource_Get")]
        public static extern int afSigGenDll_ArbSeq_ExtTriggerSource_Get(IntPtr sigGenId, ref afSigGenDll_rmRoutingMatrix_t pExtTriggerSource);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_TriggerType_Set")]
        public static extern int afSigGenDll_ArbSeq_TriggerType_Set(IntPtr sigGenId, afSigGenDll_asTriggerType_t triggerType);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_TriggerType_Get")]
        public static extern int afSigGenDll_ArbSeq_TriggerType_Get(IntPtr sigGenId, ref afSigGenDll_asTriggerType_t pTriggerType);

        /// <summary>
        /// The file name is a string marshalled under the default DllImport character set, since
        /// the attribute sets no CharSet; a null name is passed as a null pointer.
        /// </summary>
        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_ArbFile_Set")]
        public static extern int afSigGenDll_ArbSeq_ArbFile_Set(IntPtr sigGenId, string arbFileName);

        /// <summary>
        /// Frequency and level travel as doubles by value; FrequencyMax_Get is the only read in
        /// this group of generator-wide calls and returns its value through a ref double.
        /// </summary>
        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_Frequency_Set")]
        public static extern int afSigGenDll_ArbSeq_Frequency_Set(IntPtr sigGenId, double frequency);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_FrequencyMax_Get")]
        public static extern int afSigGenDll_ArbSeq_FrequencyMax_Get(IntPtr sigGenId, ref double pFrequency);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_Level_Set")]
        public static extern int afSigGenDll_ArbSeq_Level_Set(IntPtr sigGenId, double level);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_LevelMode_Set")]
        public static extern int afSigGenDll_ArbSeq_LevelMode_Set(IntPtr sigGenId, afSigGenDll_lmLevelMode_t levelMode);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_PlayCount_Set")]
        public static extern int afSigGenDll_ArbSeq_PlayCount_Set(IntPtr sigGenId, UInt16 playCount);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_RfFrozenState_Set")]
        public static extern int afSigGenDll_ArbSeq_RfFrozenState_Set(IntPtr sigGenId, int state);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_RfState_Set")]
        public static extern int afSigGenDll_ArbSeq_RfState_Set(IntPtr sigGenId, int state);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_RMSdBc_Set")]
        public static extern int afSigGenDll_ArbSeq_RMSdBc_Set(IntPtr sigGenId, double rmsdbc);

        /******* Per Channel Commands *******/
        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_Channel_ArbFile_Set")]
        public static extern int afSigGenDll_ArbSeq_Channel_ArbFile_Set(IntPtr sigGenId, UInt16 channel, IntPtr ArbFile);

        /// <summary>
        /// Per-channel externs add a UInt16 channel number after the handle. The two file-name
        /// calls take a raw IntPtr instead of a string, so the caller must provide unmanaged memory
        /// that holds the name, or receives it with arbFileBufLen as its size, and keep it
        /// allocated for the duration of the call.
        /// </summary>
        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_Channel_ArbFile_Get")]
        public static extern int afSigGenDll_ArbSeq_Channel_ArbFile_Get(IntPtr sigGenId, UInt16 channel, IntPtr arbFileBuffer, int arbFileBufLen);

        /// <summary>
        /// The length comes back in a ref int, the same type as the buffer length
        /// Channel_ArbFile_Get accepts.
        /// </summary>
        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_Channel_ArbFileNameLength_Get")]
        public static extern int afSigGenDll_ArbSeq_Channel_ArbFileNameLength_Get(IntPtr sigGenId, UInt16 channel, ref int pArbFileBufLen);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_Channel_PlayCount_Set")]
        public static extern int afSigGenDll_ArbSeq_Channel_PlayCount_Set(IntPtr sigGenId, UInt16 channel, UInt16 playCount);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_Channel_PlayCount_Get")]
        public static extern int afSigGenDll_ArbSeq_Channel_PlayCount_Get(IntPtr sigGenId, UInt16 channel, ref UInt16 pPlayCount);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_Channel_Frequency_Set")]
        public static extern int afSigGenDll_ArbSeq_Channel_Frequency_Set(IntPtr sigGenId, UInt16 channel, double frequency);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_Channel_Frequency_Get")]
        public static extern int afSigGenDll_ArbSeq_Channel_Frequency_Get(IntPtr sigGenId, UInt16 channel, ref double pFrequency);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_Channel_Level_Set")]
        public static extern int afSigGenDll_ArbSeq_Channel_Level_Set(IntPtr sigGenId, UInt16 channel, double level);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_Channel_Level_Get")]
        public static extern int afSigGenDll_ArbSeq_Channel_Level_Get(IntPtr sigGenId, UInt16 channel, ref double pLevel);

        /// <summary>
        /// A channel's level has three reads, named Level, LevelMax and LevelActual, each filling a
        /// ref double; only Level has a setter.
        /// </summary>
        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_Channel_LevelMax_Get")]
        public static extern int afSigGenDll_ArbSeq_Channel_LevelMax_Get(IntPtr sigGenId, UInt16 channel, ref double pLevel);
        
        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_Channel_LevelActual_Get")]
        public static extern int afSigGenDll_ArbSeq_Channel_LevelActual_Get(IntPtr sigGenId, UInt16 channel, ref double pLevel);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_Channel_LevelMode_Set")]
        public static extern int afSigGenDll_ArbSeq_Channel_LevelMode_Set(IntPtr sigGenId, UInt16 channel, afSigGenDll_lmLevelMode_t levelMode);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_Channel_LevelMode_Get")]
        public static extern int afSigGenDll_ArbSeq_Channel_LevelMode_Get(IntPtr sigGenId, UInt16 channel, ref afSigGenDll_lmLevelMode_t pLevelMode);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_Channel_RfFrozenState_Set")]
        public static extern int afSigGenDll_ArbSeq_Channel_RfFrozenState_Set(IntPtr sigGenId, UInt16 channel, int state);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_Channel_RfFrozenState_Get")]
        public static extern int afSigGenDll_ArbSeq_Channel_RfFrozenState_Get(IntPtr sigGenId, UInt16 channel, ref int pState);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_Channel_RMSdBc_Set")]
        public static extern int afSigGenDll_ArbSeq_Channel_RMSdBc_Set(IntPtr sigGenId, UInt16 channel, double rmsdbc);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_Channel_RMSdBc_Get")]
        public static extern int afSigGenDll_ArbSeq_Channel_RMSdBc_Get(IntPtr sigGenId, UInt16 channel, ref double prmsdbc);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_Channel_RfState_Set")]
        public static extern int afSigGenDll_ArbSeq_Channel_RfState_Set(IntPtr sigGenId, UInt16 channel, int state);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_Channel_RfState_Get")]
        public static extern int afSigGenDll_ArbSeq_Channel_RfState_Get(IntPtr sigGenId, UInt16 channel, ref int pState);

        /// <summary>
        /// Control calls take only the handle and no channel number, and return just the status
        /// int.
        /// </summary>
        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_Abort")]
        public static extern int afSigGenDll_ArbSeq_Abort(IntPtr sigGenId);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_Reset")]
        public static extern int afSigGenDll_ArbSeq_Reset(IntPtr sigGenId);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_Train")]
        public static extern int afSigGenDll_ArbSeq_Train(IntPtr sigGenId);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_TriggerArm")]
        public static extern int afSigGenDll_ArbSeq_TriggerArm(IntPtr sigGenId);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_TriggerNow")]
        public static extern int afSigGenDll_ArbSeq_TriggerNow(IntPtr sigGenId);

        /// <summary>
        /// Status reads: current address and repeat count come back as UInt16, the active and armed
        /// states as int.
        /// </summary>
        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_CurrentAddress_Get")]
        public static extern int afSigGenDll_ArbSeq_CurrentAddress_Get(IntPtr sigGenId, ref UInt16 pCurrentAddress);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_CurrentRepeatCount_Get")]
        public static extern int afSigGenDll_ArbSeq_CurrentRepeatCount_Get(IntPtr sigGenId, ref UInt16 pCurrentRepeatCount);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_IsActive_Get")]
        public static extern int afSigGenDll_ArbSeq_IsActive_Get(IntPtr sigGenId, ref int pIsActive);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ArbSeq_IsArmed_Get")]
        public static extern int afSigGenDll_ArbSeq_IsArmed_Get(IntPtr sigGenId, ref int pIsArmed);

        /**************** Wrapped Access for DLL ******************/

        /******* Overall Generator Commands *******/
        public int ExportAddressToPXITrig_Set(int exportAddressToPXITrig)
        {
            // From here on, each wrapper supplies m_Id itself so callers never handle the pointer,
            // and hands back the native status without checking it.
            return afSigGenDll_ArbSeq_ExportAddressToPXITrig_Set(m_Id, exportAddressToPXITrig);
        }

        public int ExportAddressToPXITrig_Get(ref int pExportAddressToPXITrig)
        {
            return afSigGenDll_ArbSeq_ExportAddressToPXITrig_Get(m_Id, ref pExportAddressToPXITrig);
        }

        public int RepeatMode_Set(afSigGenDll_rmRepeatMode_t mode)
        {
            return afSigGenDll_ArbSeq_RepeatMode_Set(m_Id, mode);
        }

        public int RepeatMode_Get(ref afSigGenDll_rmRepeatMode_t pMode)
        {
            return afSigGenDll_ArbSeq_RepeatMode_Get(m_Id, ref pMode);
        }

        public int RepeatCount_Set(UInt16 count)
        {
            // The count goes through unchanged; any limit, and whether zero is accepted, is
            // decided by the native call and reported only in the status.
            return afSigGenDll_ArbSeq_RepeatCount_Set(m_Id, count);
        }

        public int RepeatCount_Get(ref UInt16 pCount)
        {
            return afSigGenDll_ArbSeq_RepeatCount_Get(m_Id, ref pCount);
        }

        public int RfGating_Set(int rfGating)
        {
            return afSigGenDll_ArbSeq_RfGating_Set(m_Id, rfGating);
        }

        public int RfGating_Get(ref int pRfGating)
        {
            return afSigGenDll_ArbSeq_RfGating_Get(m_Id, ref pRfGating);
        }

        public int StartAddress_Set(UInt16 startAddress)
        {
            // Each address is sent in its own call, so setting both start and stop takes two
            // calls. Either one can fail while the other succeeds, so both statuses need checking.
            return afSigGenDll_ArbSeq_StartAddress_Set(m_Id, startAddress);
        }

        public int StartAddress_Get(ref UInt16 pStartAddress)
        {
            return afSigGenDll_ArbSeq_StartAddress_Get(m_Id, ref pStartAddress);
        }

        public int StopAddress_Set(UInt16 stopAddress)
        {
            return afSigGenDll_ArbSeq_StopAddress_Set(m_Id, stopAddress);
        }

        public int StopAddress_Get(ref UInt16 pStopAddress)
        {
            return afSigGenDll_ArbSeq_StopAddress_Get(m_Id, ref pStopAddress);
        }

        public int TrainLevellingMode_Set(afSigGenDll_lmTrainLevellingMode_t mode)
        {
            return afSigGenDll_ArbSeq_TrainLevellingMode_Set(m_Id, mode);
        }

        public int TrainLevellingMode_Get(ref afSigGenDll_lmTrainLevellingMode_t pMode)
        {
            return afSigGenDll_ArbSeq_TrainLevellingMode_Get(m_Id, ref pMode);
        }

        public int ExtTriggerPolarity_Set(afSigGenDll_tpTriggerPolarity_t triggerPolarity)
        {
            return afSigGenDll_ArbSeq_ExtTriggerPolarity_Set(m_Id, triggerPolarity);
        }

        public int ExtTriggerPolarity_Get(ref afSigGenDll_tpTriggerPolarity_t pTriggerPolarity)
        {
            return afSigGenDll_ArbSeq_ExtTriggerPolarity_Get(m_Id, ref pTriggerPolarity);
        }

        public int ExtTriggerSource_Set(afSigGenDll_rmRoutingMatrix_t extTriggerSource)
        {
            return afSigGenDll_ArbSeq_ExtTriggerSource_Set(m_Id, extTriggerSource);
        }

        public int ExtTriggerSource_Get(ref afSigGenDll_rmRoutingMatrix_t pExtTriggerSource)
        {
            return afSigGenDll_ArbSeq_ExtTriggerSource_Get(m_Id, ref pExtTriggerSource);
        }

        public int TriggerType_Set(afSigGenDll_asTriggerType_t triggerType)
        {
            return afSigGenDll_ArbSeq_TriggerType_Set(m_Id, triggerType);
        }

        public int TriggerType_Get(ref afSigGenDll_asTriggerType_t pTriggerType)
        {
            return afSigGenDll_ArbSeq_TriggerType_Get(m_Id, ref pTriggerType);
        }

        public int ArbFile_Set(string arbFileName)
        {
            return afSigGenDll_ArbSeq_ArbFile_Set(m_Id, arbFileName);
        }

        public int Frequency_Set(double frequency)
        {
            // frequency is not compared with FrequencyMax_Get here; a caller wanting a bound must
            // read the maximum first and compare.
            return afSigGenDll_ArbSeq_Frequency_Set(m_Id, frequency);
        }

        public int FrequencyMax_Get(ref double pFrequency)
        {
            return afSigGenDll_ArbSeq_FrequencyMax_Get(m_Id, ref pFrequency);
        }

        public int Level_Set(double level)
        {
            return afSigGenDll_ArbSeq_Level_Set(m_Id, level);
        }

        public int LevelMode_Set(afSigGenDll_lmLevelMode_t levelMode)
        {
            return afSigGenDll_ArbSeq_LevelMode_Set(m_Id, levelMode);
        }

        public int PlayCount_Set(UInt16 playCount)
        {
            // Play count is UInt16 like the repeat count, so both share the 0..65535 range on the
            // managed side.
            return afSigGenDll_ArbSeq_PlayCount_Set(m_Id, playCount);
        }

        public int RfFrozenState_Set(int state)
        {
            return afSigGenDll_ArbSeq_RfFrozenState_Set(m_Id, state);
        }

        public int RfState_Set(int state)
        {
            // state is an int sent as is; RfState and RfFrozenState also have per-channel externs
            // above that take the channel number as well.
            return afSigGenDll_ArbSeq_RfState_Set(m_Id, state);
        }

        public int RMSdBc_Set(double rmsdbc)
        {
            return afSigGenDll_ArbSeq_RMSdBc_Set(m_Id, rmsdbc);
        }

        public int Abort()
        {
            // Abort, Reset, Train, TriggerArm and TriggerNow each make one native call that
            // changes generator state; the status int is their only feedback.
            return afSigGenDll_ArbSeq_Abort(m_Id);
        }

        public int Reset()
        {
            return afSigGenDll_ArbSeq_Reset(m_Id);
        }

        public int Train()
        {
            return afSigGenDll_ArbSeq_Train(m_Id);
        }

        public int TriggerArm()
        {
            return afSigGenDll_ArbSeq_TriggerArm(m_Id);
        }

        public int TriggerNow()
        {
            return afSigGenDll_ArbSeq_TriggerNow(m_Id);
        }

        public int CurrentAddress_Get(ref UInt16 pCurrentAddress)
        {
            // Each status read is a separate interop call, so a polling loop pays one native call
            // per value read.
            return afSigGenDll_ArbSeq_CurrentAddress_Get(m_Id, ref pCurrentAddress);
        }

        public int CurrentRepeatCount_Get(ref UInt16 pCurrentRepeatCount)
        {
            // The value read here is UInt16, the same range as the count set through
            // RepeatCount_Set.
            return afSigGenDll_ArbSeq_CurrentRepeatCount_Get(m_Id, ref pCurrentRepeatCount);
        }

        public int IsActive_Get(ref int pIsActive)
        {
            // The flag lands only in pIsActive; the return value is still the status code, so a
            // non-zero return does not by itself mean active.
            return afSigGenDll_ArbSeq_IsActive_Get(m_Id, ref pIsActive);
        }

        public int IsArmed_Get(ref int pIsArmed)
        {
            // As with IsActive_Get, the armed state is read from pIsArmed and the outcome of the
            // call from the return value.
            return afSigGenDll_ArbSeq_IsArmed_Get(m_Id, ref pIsArmed);
        }
    }
}
