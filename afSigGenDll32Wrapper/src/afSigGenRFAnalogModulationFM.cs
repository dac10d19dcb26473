namespace afSigGenDll_32Wrapper
{
    using System;
    using System.Runtime.InteropServices;

    public class afSigGenRFAnalogModulationFM
    {
        private IntPtr m_Id;

        internal afSigGenRFAnalogModulationFM(IntPtr pId)
        {
            this.m_Id = pId;
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_AnalogModulation_FM_Deviation_Get(IntPtr sigGenId, ref int pFmDeviation);
        /// <summary>
        /// The deviation is an int, so only whole numbers can be read or requested; a fractional
        /// value must be rounded by the caller before Deviation_Set.
        /// </summary>
        public int Deviation_Get(ref int pFmDeviation)
        {
            return afSigGenDll_RF_AnalogModulation_FM_Deviation_Get(this.m_Id, ref pFmDeviation);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_AnalogModulation_FM_Deviation_Set(IntPtr sigGenId, int fmDeviation);
        /// <summary>
        /// The value is passed straight to the native setter, with no range check or unit
        /// conversion on this side.
        /// </summary>
        public int Deviation_Set(int fmDeviation)
        {
            return afSigGenDll_RF_AnalogModulation_FM_Deviation_Set(this.m_Id, fmDeviation);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_AnalogModulation_FM_ModulationRate_Get(IntPtr sigGenId, ref int pFmRate);
        /// <summary>
        /// The rate comes back through the ref int, and the native status is the return value; it
        /// is not turned into an exception.
        /// </summary>
        public int ModulationRate_Get(ref int pFmRate)
        {
            return afSigGenDll_RF_AnalogModulation_FM_ModulationRate_Get(this.m_Id, ref pFmRate);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_AnalogModulation_FM_ModulationRate_Set(IntPtr sigGenId, int fmRate);
        /// <summary>
        /// Like the deviation setter, this forwards the int unchanged and returns whatever status
        /// the native call gives.
        /// </summary>
        public int ModulationRate_Set(int fmRate)
        {
            return afSigGenDll_RF_AnalogModulation_FM_ModulationRate_Set(this.m_Id, fmRate);
        }
    }
}
