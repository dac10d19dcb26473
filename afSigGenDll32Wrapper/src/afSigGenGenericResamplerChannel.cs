/*
 * Gets and sets the sample rate of a generic resampler channel for one generator handle. Both
 * methods forward the stored handle, the channel number and a double rate to private native
 * functions and return their int status unchanged. The getter writes the rate through a ref
 * parameter.
 */
using System;
using System.Runtime.InteropServices; 

namespace afSigGenDll_32Wrapper
{
    public class afSigGenGenericResamplerChannel
    {
        private IntPtr m_Id;
    
        [DllImport( "afSigGenDll_32.dll" )]
        private static extern int afSigGenDll_GenericResampler_Channel_Rate_Set(IntPtr sigGenId, ushort channel, double sampleRate);

        [DllImport( "afSigGenDll_32.dll" )]
        private static extern int afSigGenDll_GenericResampler_Channel_Rate_Get(IntPtr sigGenId, ushort channel, ref double pSampleRate );


        internal afSigGenGenericResamplerChannel( IntPtr pId )
        {
            m_Id = pId;
        }


        public int Rate_Get( ushort channel, ref double pSampleRate )
        {
            return afSigGenDll_GenericResampler_Channel_Rate_Get( m_Id, channel, ref pSampleRate );
        }

        public int Rate_Set( ushort channel, double sampleRate)
        {
            return afSigGenDll_GenericResampler_Channel_Rate_Set( m_Id, channel, sampleRate );
        }

    }
}
