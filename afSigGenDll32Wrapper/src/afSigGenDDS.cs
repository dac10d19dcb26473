/*
 * Reads and sets the DDS clock mode for one generator handle. Both methods pass the stored handle
 * to private native functions and return their int status unchanged, and the getter writes the
 * mode through a ref enum. Unlike the channel wrappers, these calls take no channel number.
 */
using System;
using System.Runtime.InteropServices;  

namespace afSigGenDll_32Wrapper
{
    public class afSigGenDDS
    {
        private IntPtr m_Id;

        [DllImport( "afSigGenDll_32.dll" )]
        private static extern int afSigGenDll_DDS_ClockMode_Set(IntPtr sigGenId, afSigGenDll_dcmDdsClockMode_t clockMode);

        [DllImport( "afSigGenDll_32.dll" )]
        private static extern int afSigGenDll_DDS_ClockMode_Get(IntPtr sigGenId, ref afSigGenDll_dcmDdsClockMode_t pClockMode);


        internal afSigGenDDS( IntPtr pId )
        {
            m_Id = pId;
        }


        public int ClockMode_Get( ref afSigGenDll_dcmDdsClockMode_t pClockMode )
        {
            return afSigGenDll_DDS_ClockMode_Get( m_Id, ref pClockMode );
        }

        public int ClockMode_Set( afSigGenDll_dcmDdsClockMode_t clockMode )
        {
            return afSigGenDll_DDS_ClockMode_Set( m_Id, clockMode ); 
        }

    }
}
