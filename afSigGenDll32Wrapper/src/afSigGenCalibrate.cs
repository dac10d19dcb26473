namespace afSigGenDll_32Wrapper
{
    using System;

    public class afSigGenCalibrate
    {
        public afSigGenCalibrateAnalogIQin AnalogIQin;
        public afSigGenCalibrateDetector Detector;
        public afSigGenCalibrateDifferentialIQ DifferentialIQ;
        public afSigGenCalibrateIQ IQ;
        private IntPtr m_Id;

        internal afSigGenCalibrate(IntPtr pId)
        {
            // The handle is stored before the sub-objects are built and each gets that same value;
            // because the fields are public, reassigning one replaces that wrapper for every
            // holder of this object.
            this.m_Id = pId;
            this.AnalogIQin = new afSigGenCalibrateAnalogIQin(this.m_Id);
            this.Detector = new afSigGenCalibrateDetector(this.m_Id);
            this.DifferentialIQ = new afSigGenCalibrateDifferentialIQ(this.m_Id);
            this.IQ = new afSigGenCalibrateIQ(this.m_Id);
        }
    }
}
