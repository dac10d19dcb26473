/*
 * Forwards list-mode settings and actions for one signal generator handle to afSigGenDll_32.dll.
 * The constructor builds the Channel, Counter, Strobe and Timer wrappers with the same handle, so
 * calls made through them act on the same native instance as the calls here. Setters pass their
 * values directly, and getters pass the caller's variable by ref for the native side to fill.
 * IssueSwTrig, PreTrainRfLevel and PostTrainRfLevel pass only the handle. Every public method
 * returns the native int result unchanged and adds no checks, caching or ordering of its own, so
 * any sequence the device needs is up to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace afSigGenDll_32Wrapper
{
    public class afSigGenListMode
    {
        /// <summary>
        /// Handle shared with the four child objects. Each child gets its own copy of this value at
        /// construction, and the field is never reassigned afterwards.
        /// </summary>
        private IntPtr m_Id;

        /// <summary>
        /// Public, non-readonly fields assigned only in the constructor.
        /// </summary>
        public afSigGenListModeChannel  Channel;
        public afSigGenListModeCounter  Counter;
        public afSigGenListModeStrobe   Strobe;
        public afSigGenListModeTimer    Timer;

        /// <summary>Create an afSigGenListMode object</summary>
        internal afSigGenListMode(IntPtr pId)
        {
            m_Id = pId;

            Channel = new afSigGenListModeChannel(m_Id);
            Counter = new afSigGenListModeCounter(m_Id);
            Strobe  = new afSigGenListModeStrobe(m_Id);
            Timer   = new afSigGenListModeTimer(m_Id);
        }

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_Available_Get")]
        private static extern int afSigGenDll_ListMode_Available_Get(IntPtr sigGenId, ref int pAvailable);

        /// <summary>
        /// Unlike the other imports, this declaration is public. Code outside the class can call it
        /// with any handle, which bypasses m_Id and the AddressOutputMode_Get wrapper.
        /// </summary>
        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_AddressOutputMode_Get")]
        public static extern int afSigGenDll_ListMode_AddressOutputMode_Get(IntPtr sigGenId, ref afSigGenDll_liAddressOut_t plmaom);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_AddressOutputMode_Set")]
        private static extern int afSigGenDll_ListMode_AddressOutputMode_Set(IntPtr sigGenId, afSigGenDll_liAddressOut_t lmaom);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_AddressSource_Get")]
        private static extern int afSigGenDll_ListMode_AddressSource_Get(IntPtr sigGenId, ref afSigGenDll_liAddressSource_t pliAddSrc);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_AddressSource_Set")]
        private static extern int afSigGenDll_ListMode_AddressSource_Set(IntPtr sigGenId, afSigGenDll_liAddressSource_t liAddSrc);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_ArbCompletion_Get")]
        private static extern int afSigGenDll_ListMode_ArbCompletion_Get(IntPtr sigGenId, ref afSigGenDll_liArbCompletion_t pliArbCompletion);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_ArbCompletion_Set")]
        private static extern int afSigGenDll_ListMode_ArbCompletion_Set(IntPtr sigGenId, afSigGenDll_liArbCompletion_t liArbCompletion);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_ArbLoadIfNeeded_Get")]
        private static extern int afSigGenDll_ListMode_ArbLoadIfNeeded_Get(IntPtr sigGenId, ref int pLoadFileIfNeeded);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_ArbLoadIfNeeded_Set")]
        private static extern int afSigGenDll_ListMode_ArbLoadIfNeeded_Set(IntPtr sigGenId, int loadFileIfNeeded);

        /// <summary>
        /// The sample rate has a getter only and arrives as an unsigned 32-bit value. Casting it to
        /// int without a check turns values above Int32.MaxValue negative.
        /// </summary>
        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_ArbSampleRate_Get")]
        private static extern int afSigGenDll_ListMode_ArbSampleRate_Get(IntPtr sigGenId, ref UInt32 pArbSampleRate);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_Control_Get")]
        private static extern int afSigGenDll_ListMode_Control_Get(IntPtr sigGenId, ref afSigGenDll_liControl_t pListControl);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_Control_Set")]
        private static extern int afSigGenDll_ListMode_Control_Set(IntPtr sigGenId, afSigGenDll_liControl_t listControl);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_IsActive_Get")]
        private static extern int afSigGenDll_ListMode_IsActive_Get(IntPtr sigGenId, ref int pIsActive);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_TrainLevellingMode_Set")]
        private static extern int afSigGenDll_ListMode_TrainLevellingMode_Set(IntPtr sigGenId, afSigGenDll_lmTrainLevellingMode_t mode);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_TrainLevellingMode_Get")]
        private static extern int afSigGenDll_ListMode_TrainLevellingMode_Get(IntPtr sigGenId, ref afSigGenDll_lmTrainLevellingMode_t pMode);

        /// <summary>
        /// The repeat count crosses as a 16-bit unsigned value, so the managed side can only
        /// express 0 to 65535. Any narrower limit is not checked here.
        /// </summary>
        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_RepeatCount_Set")]
        private static extern int afSigGenDll_ListMode_RepeatCount_Set(IntPtr sigGenId, UInt16 count);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_RepeatCount_Get")]
        private static extern int afSigGenDll_ListMode_RepeatCount_Get(IntPtr sigGenId, ref UInt16 pCount);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_RepeatMode_Set")]
        private static extern int afSigGenDll_ListMode_RepeatMode_Set(IntPtr sigGenId, afSigGenDll_rmRepeatMode_t mode);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_RepeatMode_Get")]
        private static extern int afSigGenDll_ListMode_RepeatMode_Get(IntPtr sigGenId, ref afSigGenDll_rmRepeatMode_t pMode);

        /// <summary>
        /// These three imports take nothing but the handle. They act on whatever list-mode
        /// configuration earlier Set calls left in the native instance.
        /// </summary>
        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_IssueSwTrig")]
        private static extern int afSigGenDll_ListMode_IssueSwTrig(IntPtr sigGenId);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_PostTrainRfLevel")]
        private static extern int afSigGenDll_ListMode_PostTrainRfLevel(IntPtr sigGenId);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_PreTrainRfLevel")]
        private static extern int afSigGenDll_ListMode_PreTrainRfLevel(IntPtr sigGenId);
        

        /*******************
         * Public AFSIGGEN *
         *******************/

        public int AddressOutputMode_Get(ref afSigGenDll_liAddressOut_t plmaom)
        {
            // Forwards to the public import of the same name. plmaom's current value goes in, and
            // it holds what the native side wrote once the call returns.
            return afSigGenDll_ListMode_AddressOutputMode_Get(m_Id, ref plmaom);
        }

        public int AddressOutputMode_Set(afSigGenDll_liAddressOut_t lmaom)
        {
            return afSigGenDll_ListMode_AddressOutputMode_Set(m_Id, lmaom);
        }

        public int AddressSource_Get(ref afSigGenDll_liAddressSource_t pliAddSrc)
        {
            return afSigGenDll_ListMode_AddressSource_Get(m_Id, ref pliAddSrc);
        }

        public int AddressSource_Set(afSigGenDll_liAddressSource_t liAddSrc)
        {
            return afSigGenDll_ListMode_AddressSource_Set(m_Id, liAddSrc);
        }
        /// <summary>
        /// The ArbCompletion value is passed in its declared type with no conversion, in both
        /// directions.
        /// </summary>
        public int ArbCompletion_Get(ref afSigGenDll_liArbCompletion_t pliArbCompletion)
        {
            return afSigGenDll_ListMode_ArbCompletion_Get(m_Id, ref pliArbCompletion);
        }

        public int ArbCompletion_Set(afSigGenDll_liArbCompletion_t liArbCompletion)
        {
            return afSigGenDll_ListMode_ArbCompletion_Set(m_Id, liArbCompletion);
        }

        public int ArbLoadIfNeeded_Get(ref int pLoadFileIfNeeded)
        {
            return afSigGenDll_ListMode_ArbLoadIfNeeded_Get(m_Id, ref pLoadFileIfNeeded);
        }

        /// <summary>
        /// The load flag is a plain int, not a bool, so the caller supplies the native encoding.
        /// </summary>
        public int ArbLoadIfNeeded_Set(int loadFileIfNeeded)
        {
            return afSigGenDll_ListMode_ArbLoadIfNeeded_Set(m_Id, loadFileIfNeeded);
        }

        public int ArbSampleRate_Get(ref UInt32 pArbSampleRate)
        {
            return afSigGenDll_ListMode_ArbSampleRate_Get(m_Id, ref pArbSampleRate);
        }

        /// <summary>
        /// Reports through ref like the other getters; the returned int is separate from the value
        /// written to pAvailable.
        /// </summary>
        public int Available_Get(ref int pAvailable)
        {
            return afSigGenDll_ListMode_Available_Get(m_Id, ref pAvailable);
        }

        public int Control_Get(ref afSigGenDll_liControl_t pListControl)
        {
            return afSigGenDll_ListMode_Control_Get(m_Id, ref pListControl);
        }

        public int Control_Set(afSigGenDll_liControl_t listControl)
        {
            return afSigGenDll_ListMode_Control_Set(m_Id, listControl);
        }

        public int IsActive_Get(ref int pIsActive)
        {
            return afSigGenDll_ListMode_IsActive_Get(m_Id, ref pIsActive);
        }

        /// <summary>
        /// Validates nothing and waits for nothing beyond the native call itself. The method
        /// returns as soon as that function does, with its int result.
        /// </summary>
        public int IssueSwTrig()
        {
            return afSigGenDll_ListMode_IssueSwTrig(m_Id);
        }

        /// <summary>
        /// The wrapper adds no ordering between PreTrainRfLevel and PostTrainRfLevel. Callers
        /// decide when each is issued relative to Channel.TrainRfLevel.
        /// </summary>
        public int PostTrainRfLevel()
        {
            return afSigGenDll_ListMode_PostTrainRfLevel(m_Id);
        }

        public int PreTrainRfLevel()
        {
            return afSigGenDll_ListMode_PreTrainRfLevel(m_Id);
        }

        public int RepeatCount_Get(ref UInt16 pCount)
        {
            return afSigGenDll_ListMode_RepeatCount_Get(m_Id, ref pCount);
        }

        /// <summary>
        /// The UInt16 type already bounds count to 0..65535, and the native function receives it as
        /// a 16-bit value.
        /// </summary>
        public int RepeatCount_Set(UInt16 count)
        {
            return afSigGenDll_ListMode_RepeatCount_Set(m_Id, count);
        }

        public int RepeatMode_Get(ref afSigGenDll_rmRepeatMode_t pMode)
        {
            return afSigGenDll_ListMode_RepeatMode_Get(m_Id, ref pMode);
        }

        public int RepeatMode_Set(afSigGenDll_rmRepeatMode_t mode)
        {
            return afSigGenDll_ListMode_RepeatMode_Set(m_Id, mode);
        }

        /// <summary>
        /// The levelling mode is read and written with its declared type; this class keeps no copy
        /// of it.
        /// </summary>
        public int TrainLevellingMode_Get(ref afSigGenDll_lmTrainLevellingMode_t pMode)
        {
            return afSigGenDll_ListMode_TrainLevellingMode_Get(m_Id, ref pMode);
        }

        public int TrainLevellingMode_Set(afSigGenDll_lmTrainLevellingMode_t mode)
        {
            return afSigGenDll_ListMode_TrainLevellingMode_Set(m_Id, mode);
        }
    }
}
