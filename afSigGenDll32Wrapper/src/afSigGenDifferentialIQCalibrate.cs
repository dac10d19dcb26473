namespace afSigGenDll_32Wrapper
{
    using System;

    /// <summary>
    /// The calibration of the differential IQ outputs (sibling of afSigGenCalibrateDifferentialIQ), over the handle of the creating object. No caller uses a call of its own yet.
    /// </summary>
    public class afSigGenDifferentialIQCalibrate
    {
        private IntPtr m_Id;

        internal afSigGenDifferentialIQCalibrate(IntPtr pId)
        {
            this.m_Id = pId;
        }
    }
}
