namespace afSigGenDll_32Wrapper
{
    using System;

    /// <summary>
    /// The AM modulation of the RF analog modulation (sibling of afSigGenRFAnalogModulationFM), over the handle of the creating object. No caller uses a call of its own yet.
    /// </summary>
    public class afSigGenRFAnalogModulationAM
    {
        private IntPtr m_Id;

        internal afSigGenRFAnalogModulationAM(IntPtr pId)
        {
            this.m_Id = pId;
        }
    }
}
