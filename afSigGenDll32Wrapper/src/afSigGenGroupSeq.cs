/*
 * Forwards group-sequence operations for one native signal generator handle to functions exported
 * by afSigGenDll_32.dll. Each public method puts the handle stored by the internal constructor
 * first, passes its own arguments through unchanged and returns the native int status without
 * interpreting it. The constructor also creates Group with the same handle, so both objects share
 * one native instance and no other managed state. Every public method is a single native call, so
 * any required order among setters, Train, TriggerArm and the waits is enforced, if at all, by the
 * native library and not here.
 */
using System;
using System.Runtime.InteropServices;

namespace afSigGenDll_32Wrapper
{
    public class afSigGenGroupSeq
    {
        /// <summary>
        /// Created in the constructor with this object's handle; it is a plain public field, so
        /// callers can reassign it.
        /// </summary>
        public afSigGenGroupSeqGroup Group;

        /// <summary>
        /// Passed as the first argument of every imported call; set once in the constructor and
        /// never changed or checked here.
        /// </summary>
        private IntPtr m_Id;

        /// <summary>
        /// No CharSet or CallingConvention is given, so platform defaults apply. The DLL is loaded
        /// on the first call to any import, so a missing DLL or entry point shows up then as
        /// DllNotFoundException or EntryPointNotFoundException, not at construction.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_ExportAddressToPXITrig_Set(IntPtr sigGenId, int exportAddressToPXITrig);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_ExportAddressToPXITrig_Get(IntPtr sigGenId, ref int pExportAddressToPXITrig);

        /// <summary>
        /// GroupCount and the group indices are ushort, so callers can only express 0 to 65535; any
        /// tighter limit is checked natively, if at all.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_GroupCount_Set(IntPtr sigGenId, ushort GroupCount);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_GroupCount_Get(IntPtr sigGenId, ref ushort pGroupCount);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_PrimaryGroup_Set(IntPtr sigGenId, ushort index);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_PrimaryGroup_Get(IntPtr sigGenId, ref ushort pIndex);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_AlternateGroup_Set(IntPtr sigGenId, ushort index);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_AlternateGroup_Get(IntPtr sigGenId, ref ushort pIndex);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_ToggleEnable_Set(IntPtr sigGenId, int enable);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_ToggleEnable_Get(IntPtr sigGenId, ref int pEnable);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_StartAddress_Set(IntPtr sigGenId, ushort startAddress);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_StartAddress_Get(IntPtr sigGenId, ref ushort pStartAddress);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_StopAddress_Set(IntPtr sigGenId, ushort stopAddress);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_StopAddress_Get(IntPtr sigGenId, ref ushort pStopAddress);

        /// <summary>
        /// Like the other pairs, the value goes by value on Set and by reference on Get, so the
        /// native side writes straight into the caller's variable.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_TrainLevellingMode_Set(IntPtr sigGenId, afSigGenDll_lmTrainLevellingMode_t mode);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_TrainLevellingMode_Get(IntPtr sigGenId, ref afSigGenDll_lmTrainLevellingMode_t pMode);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_RfGating_Set(IntPtr sigGenId, int rfGating);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_RfGating_Get(IntPtr sigGenId, ref int pRfGating);

        /// <summary>
        /// The maximum frequency has a getter only, while Frequency, Level, LevelMode,
        /// RfFrozenState and RMSdBc below have setters only, so this class cannot read those values
        /// back.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_FrequencyMax_Get(IntPtr sigGenId, ref double pFrequency);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_ExtTriggerPolarity_Set(IntPtr sigGenId, afSigGenDll_tpTriggerPolarity_t triggerPolarity);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_ExtTriggerPolarity_Get(IntPtr sigGenId, ref afSigGenDll_tpTriggerPolarity_t pTriggerPolarity);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_ExtTriggerSource_Set(IntPtr sigGenId, afSigGenDll_rmRoutingMatrix_t extTriggerSource);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_ExtTriggerSource_Get(IntPtr sigGenId, ref afSigGenDll_rmRoutingMatrix_t pExtTriggerSource);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_TriggerType_Set(IntPtr sigGenId, afSigGenDll_asTriggerType_t triggerType);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_TriggerType_Get(IntPtr sigGenId, ref afSigGenDll_asTriggerType_t pTriggerType);

        /// <summary>
        /// With the default DllImport CharSet this string is marshaled as ANSI: the native side
        /// gets a null-terminated copy that lives for the call, and a null reference arrives as a
        /// null pointer.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_ArbFile_Set(IntPtr sigGenId, string arbFileName);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_Frequency_Set(IntPtr sigGenId, double frequency);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_Level_Set(IntPtr sigGenId, double level);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_LevelMode_Set(IntPtr sigGenId, afSigGenDll_lmLevelMode_t levelMode);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_RfFrozenState_Set(IntPtr sigGenId, int state);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_RMSdBc_Set(IntPtr sigGenId, double rmsdbc);

        /// <summary>
        /// These five actions take only the handle; their effects and preconditions live entirely
        /// in the native library.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_Abort(IntPtr sigGenId);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_Reset(IntPtr sigGenId);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_Train(IntPtr sigGenId);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_TriggerArm(IntPtr sigGenId);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_TriggerNow(IntPtr sigGenId);

        /// <summary>
        /// The plain, AtIndex and AtGroup forms take the same source group id and ushort count;
        /// they differ only in the extra ushort index or afSigGenDll_gsigGrpSeqInsAtGroup_t
        /// argument.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_SeqInsert(IntPtr sigGenId, ushort GroupId, ushort SeqCount);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_SeqInsertAtIndex(IntPtr sigGenId, ushort index, ushort fromGroupId, ushort SeqCount);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_SeqInsertAtGroup(IntPtr sigGenId, afSigGenDll_gsigGrpSeqInsAtGroup_t ActiveGroup, ushort fromGroupId, ushort SeqCount);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_SeqInsertIndefinite(IntPtr sigGenId, ushort IndefiniteGroupId);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_SeqInsertIndefiniteAtIndex(IntPtr sigGenId, ushort index, ushort IndefiniteGroupId);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_SeqInsertIndefiniteAtGroup(IntPtr sigGenId, afSigGenDll_gsigGrpSeqInsAtGroup_t ActiveGroup, ushort IndefiniteGroupId);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_InsertIndefiniteCancel(IntPtr sigGenId);

        /// <summary>
        /// Each timeout is an int forwarded unchanged; no managed timeout is added, so the calling
        /// thread waits as long as the native function does.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_WaitOnNewSeqInsertReady(IntPtr sigGenId, int timeoutMillisecs);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_WaitOnCurrSeqInsertComplete(IntPtr sigGenId, int timeoutMillisecs);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_WaitOnInsertIndefiniteCancel(IntPtr sigGenId, int timeoutMillisecs);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_WaitOnInsertIndefiniteExecuting(IntPtr sigGenId, int timeoutMillisecs);

        /// <summary>
        /// Each status getter returns its state as an int written through a pointer; what each
        /// value means is defined natively.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_IsActive_Get(IntPtr sigGenId, ref int pIsActive);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_IsArmed_Get(IntPtr sigGenId, ref int pIsArmed);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_CurrSeqInsertComplete_Get(IntPtr sigGenId, ref int pState);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_NewSeqInsertReady_Get(IntPtr sigGenId, ref int pState);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_InsertIndefiniteExecuting_Get(IntPtr sigGenId, ref int pState);

        /// <summary>
        /// Internal, so only code in this assembly binds a wrapper to a handle. The handle is
        /// stored before Group is built; in the other order Group would receive IntPtr.Zero.
        /// </summary>
        internal afSigGenGroupSeq(IntPtr pId)
        {
            m_Id = pId;
            Group = new afSigGenGroupSeqGroup(m_Id);
        }

        /// <summary>
        /// The native status is returned as is; no exception is raised for a failing code, so
        /// callers must test the result.
        /// </summary>
        public int Abort()
        {
            return afSigGenDll_GroupSeq_Abort(m_Id);
        }

        /// <summary>
        /// pIndex is ref, not out, so it must be assigned before the call; the native function
        /// overwrites that same variable.
        /// </summary>
        public int AlternateGroup_Get(ref ushort pIndex)
        {
            return afSigGenDll_GroupSeq_AlternateGroup_Get(m_Id, ref pIndex);
        }

        public int AlternateGroup_Set(ushort index)
        {
            return afSigGenDll_GroupSeq_AlternateGroup_Set(m_Id, index);
        }

        /// <summary>
        /// The file name is forwarded untouched; no path resolution or existence check happens on
        /// the managed side.
        /// </summary>
        public int ArbFile_Set(string arbFileName)
        {
            return afSigGenDll_GroupSeq_ArbFile_Set(m_Id, arbFileName);
        }

        /// <summary>
        /// Reads the state once, as an int, with no conversion to bool.
        /// </summary>
        public int CurrSeqInsertComplete_Get(ref int pState)
        {
            return afSigGenDll_GroupSeq_CurrSeqInsertComplete_Get(m_Id, ref pState);
        }

        /// <summary>
        /// The flag stays an int both ways; no bool conversion is applied.
        /// </summary>
        public int ExportAddressToPXITrig_Get(ref int pExportAddressToPXITrig)
        {
            return afSigGenDll_GroupSeq_ExportAddressToPXITrig_Get(m_Id, ref pExportAddressToPXITrig);
        }

        public int ExportAddressToPXITrig_Set(int exportAddressToPXITrig)
        {
            return afSigGenDll_GroupSeq_ExportAddressToPXITrig_Set(m_Id, exportAddressToPXITrig);
        }

        /// <summary>
        /// The caller's variable is overwritten with whatever value the native side stores.
        /// </summary>
        public int ExtTriggerPolarity_Get(ref afSigGenDll_tpTriggerPolarity_t pTriggerPolarity)
        {
            return afSigGenDll_GroupSeq_ExtTriggerPolarity_Get(m_Id, ref pTriggerPolarity);
        }

        public int ExtTriggerPolarity_Set(afSigGenDll_tpTriggerPolarity_t triggerPolarity)
        {
            return afSigGenDll_GroupSeq_ExtTriggerPolarity_Set(m_Id, triggerPolarity);
        }

        /// <summary>
        /// The source type is the same routing matrix type that afSigGenRFRouting uses for its
        /// connections.
        /// </summary>
        public int ExtTriggerSource_Get(ref afSigGenDll_rmRoutingMatrix_t pExtTriggerSource)
        {
            return afSigGenDll_GroupSeq_ExtTriggerSource_Get(m_Id, ref pExtTriggerSource);
        }

        public int ExtTriggerSource_Set(afSigGenDll_rmRoutingMatrix_t extTriggerSource)
        {
            return afSigGenDll_GroupSeq_ExtTriggerSource_Set(m_Id, extTriggerSource);
        }

        /// <summary>
        /// The double goes by value as a 64-bit float; its units and allowed range are defined by
        /// the native library.
        /// </summary>
        public int Frequency_Set(double frequency)
        {
            return afSigGenDll_GroupSeq_Frequency_Set(m_Id, frequency);
        }

        /// <summary>
        /// Writes the limit into pFrequency; it is not compared against anything passed to
        /// Frequency_Set here.
        /// </summary>
        public int FrequencyMax_Get(ref double pFrequency)
        {
            return afSigGenDll_GroupSeq_FrequencyMax_Get(m_Id, ref pFrequency);
        }

        public int GroupCount_Get(ref ushort pGroupCount)
        {
            return afSigGenDll_GroupSeq_GroupCount_Get(m_Id, ref pGroupCount);
        }

        /// <summary>
        /// The value is forwarded without checking it against PrimaryGroup, AlternateGroup or any
        /// other index held here.
        /// </summary>
        public int GroupCount_Set(ushort GroupCount)
        {
            return afSigGenDll_GroupSeq_GroupCount_Set(m_Id, GroupCount);
        }

        public int InsertIndefiniteCancel()
        {
            return afSigGenDll_GroupSeq_InsertIndefiniteCancel(m_Id);
        }

        /// <summary>
        /// A single read of the state; it does not wait, unlike the WaitOn methods, which take a
        /// timeout.
        /// </summary>
        public int InsertIndefiniteExecuting_Get(ref int pState)
        {
            return afSigGenDll_GroupSeq_InsertIndefiniteExecuting_Get(m_Id, ref pState);
        }

        public int IsActive_Get(ref int pIsActive)
        {
            return afSigGenDll_GroupSeq_IsActive_Get(m_Id, ref pIsActive);
        }

        public int IsArmed_Get(ref int pIsArmed)
        {
            return afSigGenDll_GroupSeq_IsArmed_Get(m_Id, ref pIsArmed);
        }

        /// <summary>
        /// Like Frequency_Set, this double is forwarded unvalidated and cannot be read back through
        /// this class.
        /// </summary>
        public int Level_Set(double level)
        {
            return afSigGenDll_GroupSeq_Level_Set(m_Id, level);
        }

        public int LevelMode_Set(afSigGenDll_lmLevelMode_t levelMode)
        {
            return afSigGenDll_GroupSeq_LevelMode_Set(m_Id, levelMode);
        }

        /// <summary>
        /// The state arrives as an int written through the caller's variable.
        /// </summary>
        public int NewSeqInsertReady_Get(ref int pState)
        {
            return afSigGenDll_GroupSeq_NewSeqInsertReady_Get(m_Id, ref pState);
        }

        public int PrimaryGroup_Get(ref ushort pIndex)
        {
            return afSigGenDll_GroupSeq_PrimaryGroup_Get(m_Id, ref pIndex);
        }

        /// <summary>
        /// Primary and alternate indices are independent ushort values; this class does not keep
        /// them distinct or in range.
        /// </summary>
        public int PrimaryGroup_Set(ushort index)
        {
            return afSigGenDll_GroupSeq_PrimaryGroup_Set(m_Id, index);
        }

        /// <summary>
        /// Acts only on the native side; Group and m_Id on this object stay unchanged.
        /// </summary>
        public int Reset()
        {
            return afSigGenDll_GroupSeq_Reset(m_Id);
        }

        /// <summary>
        /// state is an int flag; any nonzero value such as 2 is forwarded as 2, not normalized to
        /// 1.
        /// </summary>
        public int RfFrozenState_Set(int state)
        {
            return afSigGenDll_GroupSeq_RfFrozenState_Set(m_Id, state);
        }

        public int RfGating_Get(ref int pRfGating)
        {
            return afSigGenDll_GroupSeq_RfGating_Get(m_Id, ref pRfGating);
        }

        /// <summary>
        /// As with RfFrozenState_Set, the int is passed as given.
        /// </summary>
        public int RfGating_Set(int rfGating)
        {
            return afSigGenDll_GroupSeq_RfGating_Set(m_Id, rfGating);
        }

        /// <summary>
        /// The value is forwarded as a double, with no unit conversion here.
        /// </summary>
        public int RMSdBc_Set(double rmsdbc)
        {
            return afSigGenDll_GroupSeq_RMSdBc_Set(m_Id, rmsdbc);
        }

        /// <summary>
        /// SeqCount is ushort, so a count above 65535 cannot be expressed; a count of zero is
        /// forwarded and its effect is native.
        /// </summary>
        public int SeqInsert(ushort GroupId, ushort SeqCount)
        {
            return afSigGenDll_GroupSeq_SeqInsert(m_Id, GroupId, SeqCount);
        }

        /// <summary>
        /// ActiveGroup selects where the insert lands; fromGroupId and SeqCount are passed exactly
        /// as in SeqInsert.
        /// </summary>
        public int SeqInsertAtGroup(afSigGenDll_gsigGrpSeqInsAtGroup_t ActiveGroup, ushort fromGroupId, ushort SeqCount)
        {
            return afSigGenDll_GroupSeq_SeqInsertAtGroup(m_Id, ActiveGroup, fromGroupId, SeqCount);
        }

        /// <summary>
        /// index and fromGroupId are separate ushort values; the wrapper does not relate them to
        /// GroupCount.
        /// </summary>
        public int SeqInsertAtIndex(ushort index, ushort fromGroupId, ushort SeqCount)
        {
            return afSigGenDll_GroupSeq_SeqInsertAtIndex(m_Id, index, fromGroupId, SeqCount);
        }

        /// <summary>
        /// Takes only the group id; no count argument exists for this form.
        /// </summary>
        public int SeqInsertIndefinite(ushort IndefiniteGroupId)
        {
            return afSigGenDll_GroupSeq_SeqInsertIndefinite(m_Id, IndefiniteGroupId);
        }

        public int SeqInsertIndefiniteAtGroup(afSigGenDll_gsigGrpSeqInsAtGroup_t ActiveGroup, ushort IndefiniteGroupId)
        {
            return afSigGenDll_GroupSeq_SeqInsertIndefiniteAtGroup(m_Id, ActiveGroup, IndefiniteGroupId);
        }

        /// <summary>
        /// Same as SeqInsertIndefinite, with an extra ushort position forwarded first.
        /// </summary>
        public int SeqInsertIndefiniteAtIndex(ushort index, ushort IndefiniteGroupId)
        {
            return afSigGenDll_GroupSeq_SeqInsertIndefiniteAtIndex(m_Id, index, IndefiniteGroupId);
        }

        public int StartAddress_Get(ref ushort pStartAddress)
        {
            return afSigGenDll_GroupSeq_StartAddress_Get(m_Id, ref pStartAddress);
        }

        /// <summary>
        /// Start and stop addresses are set independently; this class does not keep the start at or
        /// below the stop.
        /// </summary>
        public int StartAddress_Set(ushort startAddress)
        {
            return afSigGenDll_GroupSeq_StartAddress_Set(m_Id, startAddress);
        }

        public int StopAddress_Get(ref ushort pStopAddress)
        {
            return afSigGenDll_GroupSeq_StopAddress_Get(m_Id, ref pStopAddress);
        }

        public int StopAddress_Set(ushort stopAddress)
        {
            return afSigGenDll_GroupSeq_StopAddress_Set(m_Id, stopAddress);
        }

        public int ToggleEnable_Get(ref int pEnable)
        {
            return afSigGenDll_GroupSeq_ToggleEnable_Get(m_Id, ref pEnable);
        }

        /// <summary>
        /// enable is forwarded as given, with no 0-or-1 normalization.
        /// </summary>
        public int ToggleEnable_Set(int enable)
        {
            return afSigGenDll_GroupSeq_ToggleEnable_Set(m_Id, enable);
        }

        /// <summary>
        /// No managed state is read, since settings from earlier setters exist only on the native
        /// side; a setter whose status was ignored may have left them unapplied.
        /// </summary>
        public int Train()
        {
            return afSigGenDll_GroupSeq_Train(m_Id);
        }

        public int TrainLevellingMode_Get(ref afSigGenDll_lmTrainLevellingMode_t pMode)
        {
            return afSigGenDll_GroupSeq_TrainLevellingMode_Get(m_Id, ref pMode);
        }

        /// <summary>
        /// Mode is passed by value; read it back with TrainLevellingMode_Get to confirm what the
        /// native side holds.
        /// </summary>
        public int TrainLevellingMode_Set(afSigGenDll_lmTrainLevellingMode_t mode)
        {
            return afSigGenDll_GroupSeq_TrainLevellingMode_Set(m_Id, mode);
        }

        /// <summary>
        /// Arming and triggering are separate native calls; this class does not track whether
        /// TriggerArm has run before TriggerNow.
        /// </summary>
        public int TriggerArm()
        {
            return afSigGenDll_GroupSeq_TriggerArm(m_Id);
        }

        public int TriggerNow()
        {
            return afSigGenDll_GroupSeq_TriggerNow(m_Id);
        }

        /// <summary>
        /// Overwrites the caller's variable with the native value.
        /// </summary>
        public int TriggerType_Get(ref afSigGenDll_asTriggerType_t pTriggerType)
        {
            return afSigGenDll_GroupSeq_TriggerType_Get(m_Id, ref pTriggerType);
        }

        public int TriggerType_Set(afSigGenDll_asTriggerType_t triggerType)
        {
            return afSigGenDll_GroupSeq_TriggerType_Set(m_Id, triggerType);
        }

        /// <summary>
        /// Blocks the calling thread for the whole native call, so a UI thread stays frozen until
        /// it returns or the timeout expires natively.
        /// </summary>
        public int WaitOnCurrSeqInsertComplete(int timeoutMillisecs)
        {
            return afSigGenDll_GroupSeq_WaitOnCurrSeqInsertComplete(m_Id, timeoutMillisecs);
        }

        /// <summary>
        /// The timeout is forwarded unchanged; the return code tells the caller whether the wait
        /// succeeded.
        /// </summary>
        public int WaitOnInsertIndefiniteCancel(int timeoutMillisecs)
        {
            return afSigGenDll_GroupSeq_WaitOnInsertIndefiniteCancel(m_Id, timeoutMillisecs);
        }

        public int WaitOnInsertIndefiniteExecuting(int timeoutMillisecs)
        {
            return afSigGenDll_GroupSeq_WaitOnInsertIndefiniteExecuting(m_Id, timeoutMillisecs);
        }

        /// <summary>
        /// Same blocking behavior as the other waits; a zero or negative timeout is passed through
        /// and handled natively.
        /// </summary>
        public int WaitOnNewSeqInsertReady(int timeoutMillisecs)
        {
            return afSigGenDll_GroupSeq_WaitOnNewSeqInsertReady(m_Id, timeoutMillisecs);
        }
    }
}
