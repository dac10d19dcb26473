namespace afSigGenDll_32Wrapper
{
    using System;
    using System.Runtime.InteropServices;

    public class afSigGenVCO
    {
        private IntPtr m_Id;

        internal afSigGenVCO(IntPtr pId)
        {
            this.m_Id = pId;
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_VCO_ExternalReference_Get(IntPtr sigGenId, ref int pExternalReference);
        /// <summary>
        /// The external-reference flag is a raw int written through ref, and the paired setter
        /// below forwards any int as given.
        /// </summary>
        public int ExternalReference_Get(ref int pExternalReference)
        {
            return afSigGenDll_VCO_ExternalReference_Get(this.m_Id, ref pExternalReference);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_VCO_ExternalReference_Set(IntPtr sigGenId, int externalReference);
        public int ExternalReference_Set(int externalReference)
        {
            return afSigGenDll_VCO_ExternalReference_Set(this.m_Id, externalReference);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_VCO_Frequency_Get(IntPtr sigGenId, ref double pFrequency);
        /// <summary>
        /// The frequency is a 64-bit double in both directions, with no rounding or unit conversion
        /// in the wrapper.
        /// </summary>
        public int Frequency_Get(ref double pFrequency)
        {
            return afSigGenDll_VCO_Frequency_Get(this.m_Id, ref pFrequency);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_VCO_Frequency_Set(IntPtr sigGenId, double frequency);
        public int Frequency_Set(double frequency)
        {
            return afSigGenDll_VCO_Frequency_Set(this.m_Id, frequency);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_VCO_Interpolation_Get(IntPtr sigGenId, ref uint pInterpolation);
        /// <summary>
        /// Interpolation is a 32-bit unsigned value, so storing it in an int needs a cast, and
        /// values above 2147483647 turn negative: 4294967295 becomes -1. No setter is imported for
        /// it.
        /// </summary>
        public int Interpolation_Get(ref uint pInterpolation)
        {
            return afSigGenDll_VCO_Interpolation_Get(this.m_Id, ref pInterpolation);
        }
    }
}
