/*
 * Wraps the per-channel arbitrary-sequence functions of the native afSigGenDll_32 library for one
 * generator handle. Each public instance method passes the stored handle, the channel number and
 * its other arguments straight to the matching DllImport entry point and returns that function's
 * int status unchanged, with no checks or translation. Getters hand back their value through a ref
 * parameter. The handle arrives through the internal constructor, and the class never opens or
 * releases it. ArbFile_Get alone marshals through a text buffer, whose size can be read first with
 * ArbFileNameLength_Get.
 */
using System;
using System.Text;   //of StringBuilder
using System.Runtime.InteropServices;   //of DllImport

namespace afSigGenDll_32Wrapper
{
    public class afSigGenArbSeqChannel
    {
        /// <summary>
        /// Native generator handle, sent as the first argument of every call; it is set once by the
        /// constructor and never changed here.
        /// </summary>
        private IntPtr m_Id;

        /// <summary>
        /// These externs are public, so they can also be called directly with any handle. No
        /// CharSet is given, so strings and StringBuilder buffers are marshalled as ANSI text.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        public static extern int afSigGenDll_ArbSeq_Channel_ArbFile_Set(IntPtr sigGenId, ushort channel, string ArbFile);

        /// <summary>
        /// The native side writes into the caller's StringBuilder, and arbFileBufLen tells it how
        /// much room the buffer has.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        public static extern int afSigGenDll_ArbSeq_Channel_ArbFile_Get(IntPtr sigGenId, ushort channel, StringBuilder arbFileBuffer, int arbFileBufLen);

        /// <summary>
        /// The name length is written back through the ref int, which lets a caller size the buffer
        /// for ArbFile_Get.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        public static extern int afSigGenDll_ArbSeq_Channel_ArbFileNameLength_Get(IntPtr sigGenId, ushort channel, ref int pArbFileBufLen);

        [DllImport("afSigGenDll_32.dll")]
        public static extern int afSigGenDll_ArbSeq_Channel_PlayCount_Set(IntPtr sigGenId, ushort channel, ushort playCount);

        [DllImport("afSigGenDll_32.dll")]
        public static extern int afSigGenDll_ArbSeq_Channel_PlayCount_Get(IntPtr sigGenId, ushort channel, ref ushort pPlayCount);

        [DllImport("afSigGenDll_32.dll")]
        public static extern int afSigGenDll_ArbSeq_Channel_Frequency_Set(IntPtr sigGenId, ushort channel, double frequency);

        [DllImport("afSigGenDll_32.dll")]
        public static extern int afSigGenDll_ArbSeq_Channel_Frequency_Get(IntPtr sigGenId, ushort channel, ref double pFrequency);

        [DllImport("afSigGenDll_32.dll")]
        public static extern int afSigGenDll_ArbSeq_Channel_Level_Set(IntPtr sigGenId, ushort channel, double level);

        [DllImport("afSigGenDll_32.dll")]
        public static extern int afSigGenDll_ArbSeq_Channel_Level_Get(IntPtr sigGenId, ushort channel, ref double pLevel);

        [DllImport("afSigGenDll_32.dll")]
        public static extern int afSigGenDll_ArbSeq_Channel_LevelMax_Get(IntPtr sigGenId, ushort channel, ref double pLevel);

        [DllImport("afSigGenDll_32.dll")]
        public static extern int afSigGenDll_ArbSeq_Channel_LevelActual_Get(IntPtr sigGenId, ushort channel, ref double pLevel);

        /// <summary>
        /// The enum goes by value as its underlying integer type, so that type must match the
        /// native declaration.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        public static extern int afSigGenDll_ArbSeq_Channel_LevelMode_Set(IntPtr sigGenId, ushort channel, afSigGenDll_lmLevelMode_t levelMode);

        [DllImport("afSigGenDll_32.dll")]
        public static extern int afSigGenDll_ArbSeq_Channel_LevelMode_Get(IntPtr sigGenId, ushort channel, ref afSigGenDll_lmLevelMode_t pLevelMode);
        /// <summary>
        /// Frozen state and RF state travel as plain ints; their allowed values are left to the
        /// native library.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        public static extern int afSigGenDll_ArbSeq_Channel_RfFrozenState_Set(IntPtr sigGenId, ushort channel, int state);

        [DllImport("afSigGenDll_32.dll")]
        public static extern int afSigGenDll_ArbSeq_Channel_RfFrozenState_Get(IntPtr sigGenId, ushort channel, ref int pState);

        [DllImport("afSigGenDll_32.dll")]
        public static extern int afSigGenDll_ArbSeq_Channel_RMSdBc_Set(IntPtr sigGenId, ushort channel, double rmsdbc);

        [DllImport("afSigGenDll_32.dll")]
        public static extern int afSigGenDll_ArbSeq_Channel_RMSdBc_Get(IntPtr sigGenId, ushort channel, ref double prmsdbc);

        [DllImport("afSigGenDll_32.dll")]
        public static extern int afSigGenDll_ArbSeq_Channel_RfState_Set(IntPtr sigGenId, ushort channel, int state);

        [DllImport("afSigGenDll_32.dll")]
        public static extern int afSigGenDll_ArbSeq_Channel_RfState_Get(IntPtr sigGenId, ushort channel, ref int pState);

        /// <summary>
        /// Internal, so instances are created only inside this assembly, from a handle that already
        /// exists.
        /// </summary>
        internal afSigGenArbSeqChannel(IntPtr pId)
        {
            m_Id = pId;
        }

        /// <summary>
        /// Reads the file name through a temporary buffer and copies it into arbFileBuffer,
        /// returning the native status.
        /// </summary>
        public int ArbFile_Get(ushort channel, ref string arbFileBuffer, int arbFileBufLen)
        {
            // The capacity equals arbFileBufLen, so the value passed to the native call never
            // exceeds the room actually allocated; for example, 256 gives a 256-character builder.
            StringBuilder localStrBuf = new StringBuilder(arbFileBufLen);
            int returnMessage = afSigGenDll_ArbSeq_Channel_ArbFile_Get( m_Id, channel, localStrBuf, arbFileBufLen );
            // The copy happens even when the status reports failure, so arbFileBuffer is
            // overwritten on every call.
            arbFileBuffer = localStrBuf.ToString();
            return returnMessage;
        }

        public int ArbFile_Set( ushort channel, string ArbFile )
        {
            return afSigGenDll_ArbSeq_Channel_ArbFile_Set( m_Id, channel, ArbFile );
        }


        /// <summary>
        /// Call this before ArbFile_Get to learn how large a buffer to request.
        /// </summary>
        public int ArbFileNameLength_Get( ushort channel, ref int pArbFileBufLen )
        {
            return afSigGenDll_ArbSeq_Channel_ArbFileNameLength_Get( m_Id, channel, ref pArbFileBufLen );
        }


        public int Frequency_Get( ushort channel, ref double pFrequency )
        {
            return afSigGenDll_ArbSeq_Channel_Frequency_Get( m_Id, channel, ref pFrequency );
        }

        public int Frequency_Set( ushort channel, double frequency )
        {
            return afSigGenDll_ArbSeq_Channel_Frequency_Set( m_Id, channel, frequency );
        }


        public int Level_Get( ushort channel, ref double pLevel )
        {
            return afSigGenDll_ArbSeq_Channel_Level_Get( m_Id, channel, ref pLevel );
        }

        public int Level_Set( ushort channel, double level )
        {
            return afSigGenDll_ArbSeq_Channel_Level_Set( m_Id, channel, level ); 
        }

        public int LevelActual_Get( ushort channel, ref double pLevel )
        {
            return afSigGenDll_ArbSeq_Channel_LevelActual_Get( m_Id, channel, ref pLevel );
        }

        public int LevelMax_Get( ushort channel, ref double pLevel )
        {
            return afSigGenDll_ArbSeq_Channel_LevelMax_Get( m_Id, channel, ref pLevel );
        }


        public int LevelMode_Get( ushort channel, ref afSigGenDll_lmLevelMode_t pLevelMode )
        {
            return afSigGenDll_ArbSeq_Channel_LevelMode_Get( m_Id, channel, ref pLevelMode );
        }

        public int LevelMode_Set( ushort channel, afSigGenDll_lmLevelMode_t levelMode )
        {
            return afSigGenDll_ArbSeq_Channel_LevelMode_Set( m_Id, channel, levelMode );
        }

        /// <summary>
        /// The play count is a ushort, so only values from 0 to 65535 can be passed or returned.
        /// </summary>
        public int PlayCount_Get( ushort channel, ref ushort pPlayCount )
        {
            return afSigGenDll_ArbSeq_Channel_PlayCount_Get( m_Id, channel, ref pPlayCount );
        }

        public int PlayCount_Set( ushort channel, ushort playCount )
        {
            return afSigGenDll_ArbSeq_Channel_PlayCount_Set( m_Id, channel, playCount );
        }

        public int RfFrozenState_Get( ushort channel, ref int pState )
        {
            return afSigGenDll_ArbSeq_Channel_RfFrozenState_Get( m_Id, channel, ref pState );
        }

        public int RfFrozenState_Set( ushort channel, int state )
        {
            return afSigGenDll_ArbSeq_Channel_RfFrozenState_Set( m_Id, channel, state );
        }

        public int RfState_Get( ushort channel, ref int pState )
        {
            return afSigGenDll_ArbSeq_Channel_RfState_Get( m_Id, channel, ref pState );
        }

        public int RfState_Set( ushort channel, int state )
        {
            return afSigGenDll_ArbSeq_Channel_RfState_Set( m_Id, channel, state );
        }

        /// <summary>
        /// The RMS value is a double read through the ref parameter; when the native call fails,
        /// the value left in prmsdbc depends only on the native side.
        /// </summary>
        public int RMSdBc_Get( ushort channel, ref double prmsdbc )
        {
            return afSigGenDll_ArbSeq_Channel_RMSdBc_Get( m_Id, channel, ref prmsdbc );
        }

        public int RMSdBc_Set( ushort channel, double rmsdbc )
        {
            return afSigGenDll_ArbSeq_Channel_RMSdBc_Set( m_Id, channel, rmsdbc); 
        }

    }//End class afSigGenArbSeqChannel
}
