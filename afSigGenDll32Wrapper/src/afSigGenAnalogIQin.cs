/*
 * Binds one native signal generator handle to afSigGenDll_32.dll's analog IQ input functions and
 * returns each native status unchanged. The constructor builds Calibrate with the same handle, so
 * both objects address one native instance.
 */
using System;
using System.Runtime.InteropServices;

namespace afSigGenDll_32Wrapper
{
    public class afSigGenAnalogIQin
    {
        public afSigGenAnalogIQinCalibrate Calibrate;

        private IntPtr m_Id;

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_AnalogIQin_Input50ohms_Get(IntPtr sigGenId, ref int pAnalogIQinIs50Ohms);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_AnalogIQin_Input50ohms_Set(IntPtr sigGenId, int analogIQinIs50Ohms);

        internal afSigGenAnalogIQin(IntPtr pId)
        {
            m_Id = pId;
            // m_Id is assigned first, so Calibrate receives the caller's handle and not the
            // default zero.
            Calibrate = new afSigGenAnalogIQinCalibrate(m_Id);
        }

        public int Input50ohms_Get(ref int pAnalogIQinIs50Ohms)
        {
            return afSigGenDll_AnalogIQin_Input50ohms_Get(m_Id, ref pAnalogIQinIs50Ohms);
        }

        public int Input50ohms_Set(int analogIQinIs50Ohms)
        {
            return afSigGenDll_AnalogIQin_Input50ohms_Set(m_Id, analogIQinIs50Ohms);
        }
    }
}
