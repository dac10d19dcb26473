/*
 * Exposes one native detector-zero calibration call as a managed method that uses the handle given
 * at construction.
 */
using System.Runtime.InteropServices;



namespace afSigGenDll_32Wrapper
{

    public class afSigGenCalibrateDetector
    {
        private System.IntPtr m_Id = new System.IntPtr();

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Calibrate_Detector_Zero(System.IntPtr sigGenId);

        internal afSigGenCalibrateDetector(System.IntPtr pId)
        {
            this.m_Id = pId;
        }

        public int Zero()
        {
            int status;

            // Passes the stored handle straight through and returns the native status code without
            // checking or translating it.
            status = afSigGenDll_Calibrate_Detector_Zero(m_Id);

            return status;
        }
    }


} // end of namespace afSigGenDll_32Wrapper
