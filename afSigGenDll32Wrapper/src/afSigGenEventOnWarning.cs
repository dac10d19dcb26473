/*
 * Forwards warning-event settings for one signal generator handle to the native library: turning
 * event raising on or off, and registering a callback together with an integer id. Each method
 * passes the stored handle first and returns the native int result unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace afSigGenDll_32Wrapper
{
    public class afSigGenEventOnWarning
    {
        private IntPtr m_Id;
        
        /// <summary>Create an th afSigGenEventOnWarning object</summary>
        internal afSigGenEventOnWarning(IntPtr pId)
        {
            m_Id = pId;   
        }

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_EventOnWarning_Enable_Get")]
        private static extern int afSigGenDll_EventOnWarning_Enable_Get(IntPtr sigGenId, ref int pRaiseEvents);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_EventOnWarning_Enable_Set")]
        private static extern int afSigGenDll_EventOnWarning_Enable_Set(IntPtr sigGenId, int raiseEvents);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_EventOnWarning_Handler_Set")]
        private static extern int afSigGenDll_EventOnWarning_Handler_Set(IntPtr sigGenId, afSigGenErrorWarningEventHandler_t handler, int handlerId);

        /*******************
         * Public Methods  *
         *******************/

        public int Enable_Get(ref int pRaiseEvents)
        {
            return afSigGenDll_EventOnWarning_Enable_Get(m_Id, ref pRaiseEvents);
        }

        public int Enable_Set(int raiseEvents)
        {
            return afSigGenDll_EventOnWarning_Enable_Set(m_Id, raiseEvents);
        }

        /// <summary>
        /// The delegate is marshaled to a native function pointer, which stays valid only while the
        /// delegate object is reachable. This class keeps no reference to it, so the caller must
        /// hold one for as long as callbacks may arrive. handlerId is passed through untouched.
        /// </summary>
        public int Handler_Set(afSigGenErrorWarningEventHandler_t handler, int handlerId)
        {
            return afSigGenDll_EventOnWarning_Handler_Set(m_Id, handler, handlerId);
        }
    }
}
