/*
 * Forwards the list-mode counter settings of one signal generator handle to afSigGenDll_32.dll:
 * the counter mode, the start and stop addresses, and the strobe source, plus a read-only strobe
 * edge setting. Each method supplies the stored handle and returns the native int result
 * unchanged. Start and stop addresses are UInt16, the same type as the listAddress used by
 * afSigGenListModeChannel. Nothing here checks that start is below stop or that either falls
 * inside the list, so any such rule is left to the native side.
 */
using System;
using System.Runtime.InteropServices;

namespace afSigGenDll_32Wrapper
{
    public class afSigGenListModeCounter
    {
        private IntPtr m_Id;
        
        /// <summary>Create an th afSigGenListModeCounter object</summary>
        internal afSigGenListModeCounter(IntPtr pId)
        {
            // The handle is copied from the afSigGenListMode that constructs this object, so both
            // address the same native instance.
            m_Id = pId;   
        }

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_Counter_Mode_Get")]
        private static extern int afSigGenDll_ListMode_Counter_Mode_Get(IntPtr sigGenId, ref afSigGenDll_liCounterMode_t pCounterMode);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_Counter_Mode_Set")]
        private static extern int afSigGenDll_ListMode_Counter_Mode_Set(IntPtr sigGenId, afSigGenDll_liCounterMode_t counterMode);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_Counter_StartAddress_Get")]
        private static extern int afSigGenDll_ListMode_Counter_StartAddress_Get(IntPtr sigGenId, ref UInt16 pStartAddress);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_Counter_StartAddress_Set")]
        private static extern int afSigGenDll_ListMode_Counter_StartAddress_Set(IntPtr sigGenId, UInt16 startAddress);
        
        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_Counter_StopAddress_Get")]
        private static extern int afSigGenDll_ListMode_Counter_StopAddress_Get(IntPtr sigGenId, ref UInt16 pStopAddress);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_Counter_StopAddress_Set")]
        private static extern int afSigGenDll_ListMode_Counter_StopAddress_Set(IntPtr sigGenId, UInt16 stopAddress);
        
        /// <summary>
        /// StrobeNegativeEdge has a getter only in this class, and the edge flag arrives as an int.
        /// </summary>
        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_Counter_StrobeNegativeEdge_Get")]
        private static extern int afSigGenDll_ListMode_Counter_StrobeNegativeEdge_Get(IntPtr sigGenId, ref int pStrobeNegEdge);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_Counter_StrobeSource_Get")]
        private static extern int afSigGenDll_ListMode_Counter_StrobeSource_Get(IntPtr sigGenId, ref afSigGenDll_liCounterStrobe_t pCounterStrobeSrc);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_Counter_StrobeSource_Set")]
        private static extern int afSigGenDll_ListMode_Counter_StrobeSource_Set(IntPtr sigGenId, afSigGenDll_liCounterStrobe_t counterStrobeSrc);
        

        /*******************
         * Public AFSIGGEN *
         *******************/

        public int Mode_Get(ref afSigGenDll_liCounterMode_t pCounterMode)
        {
            return afSigGenDll_ListMode_Counter_Mode_Get(m_Id, ref pCounterMode);
        }

        public int Mode_Set(afSigGenDll_liCounterMode_t counterMode)
        {
            return afSigGenDll_ListMode_Counter_Mode_Set(m_Id, counterMode);
        }

        public int StartAddress_Get(ref UInt16 pStartAddress)
        {
            return afSigGenDll_ListMode_Counter_StartAddress_Get(m_Id, ref pStartAddress);
        }

        /// <summary>
        /// Start and stop are set by separate calls, so the pair is never updated as one step.
        /// Between the two Set calls the native side holds the new start with the old stop.
        /// </summary>
        public int StartAddress_Set(UInt16 startAddress)
        {
            return afSigGenDll_ListMode_Counter_StartAddress_Set(m_Id, startAddress);
        }

        public int StopAddress_Get(ref UInt16 pStopAddress)
        {
            return afSigGenDll_ListMode_Counter_StopAddress_Get(m_Id, ref pStopAddress);
        }

        public int StopAddress_Set(UInt16 stopAddress)
        {
            return afSigGenDll_ListMode_Counter_StopAddress_Set(m_Id, stopAddress);
        }

        public int StrobeNegativeEdge_Get(ref int pStrobeNegEdge)
        {
            return afSigGenDll_ListMode_Counter_StrobeNegativeEdge_Get(m_Id, ref pStrobeNegEdge);
        }

        /// <summary>
        /// The strobe source is read and written in its declared type with no conversion or
        /// caching.
        /// </summary>
        public int StrobeSource_Get(ref afSigGenDll_liCounterStrobe_t pCounterStrobeSrc)
        {
            return afSigGenDll_ListMode_Counter_StrobeSource_Get(m_Id, ref pCounterStrobeSrc);
        }

        public int StrobeSource_Set(afSigGenDll_liCounterStrobe_t counterStrobeSrc)
        {
           return afSigGenDll_ListMode_Counter_StrobeSource_Set(m_Id, counterStrobeSrc);
        }
    }
}
