/*
 * Wraps the external-trigger settings of the ARB section of afSigGenDll_32.dll in an object bound
 * to one native handle. The handle is stored once at construction and passed unchanged as the
 * first argument of every call, so all three Get/Set pairs act on the same session. Each public
 * method is a single pass-through that returns the native int status as it is, and a failing
 * status raises no exception here.
 */
namespace afSigGenDll_32Wrapper
{
    using System;
    using System.Runtime.InteropServices;

    public class afSigGenARBExternalTrigger
    {
        private IntPtr m_Id;

        /// <summary>
        /// Internal, so only code in this assembly can bind a wrapper to a handle, and the value is
        /// stored exactly as given.
        /// </summary>
        internal afSigGenARBExternalTrigger(IntPtr pId)
        {
            this.m_Id = pId;
        }

        /// <summary>
        /// No EntryPoint is given, so the extern's name must match the DLL export exactly; a
        /// missing DLL or export shows up as DllNotFoundException or EntryPointNotFoundException on
        /// the first call.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_ARB_ExternalTrigger_Enable_Get(IntPtr sigGenId, ref int pEnabled);
        /// <summary>
        /// The state comes back through the ref argument, written by the native code into the
        /// caller's variable, while the returned int is only the call's status.
        /// </summary>
        public int Enable_Get(ref int m_IdpEnabled)
        {
            return afSigGenDll_ARB_ExternalTrigger_Enable_Get(this.m_Id, ref m_IdpEnabled);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_ARB_ExternalTrigger_Enable_Set(IntPtr sigGenId, int enabled);
        public int Enable_Set(int enabled)
        {
            return afSigGenDll_ARB_ExternalTrigger_Enable_Set(this.m_Id, enabled);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_ARB_ExternalTrigger_Gated_Get(IntPtr sigGenId, ref int pGated);
        public int Gated_Get(ref int m_IdpGated)
        {
            return afSigGenDll_ARB_ExternalTrigger_Gated_Get(this.m_Id, ref m_IdpGated);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_ARB_ExternalTrigger_Gated_Set(IntPtr sigGenId, int gated);
        public int Gated_Set(int gated)
        {
            return afSigGenDll_ARB_ExternalTrigger_Gated_Set(this.m_Id, gated);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_ARB_ExternalTrigger_NegativeEdge_Get(IntPtr sigGenId, ref int pNegativeEdge);
        public int NegativeEdge_Get(ref int m_IdpNegativeEdge)
        {
            return afSigGenDll_ARB_ExternalTrigger_NegativeEdge_Get(this.m_Id, ref m_IdpNegativeEdge);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_ARB_ExternalTrigger_NegativeEdge_Set(IntPtr sigGenId, int negativeEdge);
        public int NegativeEdge_Set(int negativeEdge)
        {
            return afSigGenDll_ARB_ExternalTrigger_NegativeEdge_Set(this.m_Id, negativeEdge);
        }
    }
}
