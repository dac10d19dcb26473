namespace afSigGenDll_32Wrapper
{
    using System;
    using System.Runtime.InteropServices;

    public class afSigGenHoppingAM
    {
        private IntPtr m_Id;

        internal afSigGenHoppingAM(IntPtr pId)
        {
            this.m_Id = pId;
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_AM_ModulationDepth_Get(IntPtr sigGenId, ref int pDepth);
        /// <summary>
        /// The depth is written into the caller's int through the ref argument, and the return
        /// value carries only the status.
        /// </summary>
        public int ModulationDepth_Get(ref int pDepth)
        {
            return afSigGenDll_Hopping_AM_ModulationDepth_Get(this.m_Id, ref pDepth);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_AM_ModulationDepth_Set(IntPtr sigGenId, int depth);
        /// <summary>
        /// Depth and rate are plain 32-bit ints handed over unscaled; the wrapper adds no range
        /// check of its own and only returns the native status.
        /// </summary>
        public int ModulationDepth_Set(int depth)
        {
            return afSigGenDll_Hopping_AM_ModulationDepth_Set(this.m_Id, depth);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_AM_ModulationRate_Get(IntPtr sigGenId, ref int pRate);
        public int ModulationRate_Get(ref int pRate)
        {
            return afSigGenDll_Hopping_AM_ModulationRate_Get(this.m_Id, ref pRate);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_AM_ModulationRate_Set(IntPtr sigGenId, int rate);
        public int ModulationRate_Set(int rate)
        {
            return afSigGenDll_Hopping_AM_ModulationRate_Set(this.m_Id, rate);
        }
    }
}
