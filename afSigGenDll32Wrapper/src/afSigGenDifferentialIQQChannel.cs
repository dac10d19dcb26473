/*
 * Gets and sets the bias and offset of the differential IQ Q channel for one generator handle.
 * Each method passes the stored handle and a double to its private native function and returns the
 * int status as is. Getters write their value through ref parameters. No channel number is taken,
 * so every call acts on the generator as a whole.
 */
using System;
using System.Runtime.InteropServices; 

namespace afSigGenDll_32Wrapper
{
    public class afSigGenDifferentialIQQChannel
    {
        /// <summary>
        /// The handle is given by the internal constructor and is used unchanged for all four
        /// native calls.
        /// </summary>
        private IntPtr m_Id;

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_DifferentialIQ_QChannel_Bias_Get(IntPtr sigGenId, ref double pDiffIqQChanBias);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_DifferentialIQ_QChannel_Bias_Set(IntPtr sigGenId, double diffIqQChanBias);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_DifferentialIQ_QChannel_Offset_Get(IntPtr sigGenId, ref double pDiffIqQChanOffset);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_DifferentialIQ_QChannel_Offset_Set(IntPtr sigGenId, double diffIqQChanOffset);


        internal afSigGenDifferentialIQQChannel( IntPtr pId )
        {
            m_Id = pId;
        }


        /// <summary>
        /// The bias is written into pDiffIqQChanBias by the native function; the returned int is
        /// its status.
        /// </summary>
        public int Bias_Get( ref double pDiffIqQChanBias )
        {
            return afSigGenDll_DifferentialIQ_QChannel_Bias_Get( m_Id, ref pDiffIqQChanBias );
        }

        public int Bias_Set( double diffIqQChanBias)
        {
            return afSigGenDll_DifferentialIQ_QChannel_Bias_Set( m_Id, diffIqQChanBias );
        }


        public int Offset_Get( ref double pDiffIqQChanOffset )
        {
            return afSigGenDll_DifferentialIQ_QChannel_Offset_Get( m_Id, ref pDiffIqQChanOffset );
        }

        /// <summary>
        /// The value is passed through without range checks, so limits are enforced only by the
        /// native library.
        /// </summary>
        public int Offset_Set( double diffIqQChanOffset )
        {
            return afSigGenDll_DifferentialIQ_QChannel_Offset_Set( m_Id, diffIqQChanOffset );
        }

    }
}
