using System;
using System.Text;
using System.Runtime.InteropServices;


namespace afSigGenDll_32Wrapper
{
    public class afSigGenEnhARB
    {
        /// <summary>
        /// Sub-objects share this object's instrument handle and are created once in the
        /// constructor.
        /// </summary>
        public afSigGenEnhARBCatalogue Catalogue;
        public afSigGenEnhARBExternalTrigger ExternalTrigger;
        /// <summary>
        /// Handle of the owning instrument, passed unchanged to every Enhanced ARB call.
        /// </summary>
        private IntPtr m_Id;

        #region Imports
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_EnhARB_TriggerSync_InitSlave(IntPtr sigGenId, int branchEnd, afSigGenDll_rmRoutingMatrix_t trigInput, afSigGenDll_rmRoutingMatrix_t trigOutput);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_EnhARB_TriggerSync_Reset(IntPtr sigGenId);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_EnhARB_TriggerSync_SetTrigSync(IntPtr sigGenId, double targetDelay, UInt16 inputDelayLine, double moduleRelOpTime);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_EnhARB_TriggerSync_UserDelay_Set(IntPtr sigGenId, double userDelay);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_EnhARB_TriggerSync_UserDelay_Get(IntPtr sigGenId, ref double userDelay);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_EnhARB_TriggerSync_TrigInputDelayLine_Get(IntPtr sigGenId, ref UInt16 delay);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_EnhARB_TriggerSync_DacClockDelay_Get(IntPtr sigGenId, ref UInt16 delay);
        /// <summary>
        /// Unlike the trigger sync imports, these imports are public, so callers can bypass the
        /// wrappers. Any such caller must supply a valid handle.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        public static extern int afSigGenDll_EnhARB_PlayCount_Set(IntPtr sigGenId, UInt16 count);
        [DllImport("afSigGenDll_32.dll")]
        public static extern int afSigGenDll_EnhARB_PlayCount_Get(IntPtr sigGenId, ref UInt16 pCount);
        [DllImport("afSigGenDll_32.dll")]
        public static extern int afSigGenDll_EnhARB_PlayMode_Set(IntPtr sigGenId, afSigGenDll_eaEnhArbPlayMode_t mode);
        [DllImport("afSigGenDll_32.dll")]
        public static extern int afSigGenDll_EnhARB_PlayMode_Get(IntPtr sigGenId, ref afSigGenDll_eaEnhArbPlayMode_t pMode);
        [DllImport("afSigGenDll_32.dll")]
        public static extern int afSigGenDll_EnhARB_TerminationMode_Set(IntPtr sigGenId, afSigGenDll_eaEnhArbPlayTermination_t mode);
        [DllImport("afSigGenDll_32.dll")]
        public static extern int afSigGenDll_EnhARB_TerminationMode_Get(IntPtr sigGenId, ref afSigGenDll_eaEnhArbPlayTermination_t pMode);
        [DllImport("afSigGenDll_32.dll")]
        public static extern int afSigGenDll_EnhARB_Status_Get(IntPtr sigGenId, ref afSigGenDll_eaEnhArbRunStatus_t pStatus);
        /// <summary>
        /// The native side writes the name into the caller's buffer and bufferLen tells it the
        /// capacity. The StringBuilder capacity must be at least bufferLen, or the driver could
        /// write past it.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        public static extern int afSigGenDll_EnhARB_FilePlaying_Get(IntPtr sigGenId, StringBuilder fileNameBuffer, UInt32 bufferLen);
        [DllImport("afSigGenDll_32.dll")]
        public static extern int afSigGenDll_EnhARB_AbortPlaying(IntPtr sigGenId);
        [DllImport("afSigGenDll_32.dll")]
        public static extern int afSigGenDll_EnhARB_StopPlaying(IntPtr sigGenId);
        #endregion Imports

        internal afSigGenEnhARB(IntPtr pId)
        {
            m_Id = pId;
            Catalogue = new afSigGenEnhARBCatalogue(m_Id);
            // Catalogue and ExternalTrigger are fixed for this object's lifetime and share the
            // handle.
            ExternalTrigger = new afSigGenEnhARBExternalTrigger(m_Id);
        }

        /// <summary>
        /// Stop playing the Enhanced ARB waveform file and leave the instrument in a Frozen state.
        /// </summary>
        /// <returns>StatusCode</returns>
        public int AbortPlaying()
        {
            return afSigGenDll_EnhARB_AbortPlaying(m_Id);
        }

        /// <summary>
        /// Reads back the filename of the waveform that is playing or that was last played according to the Enhanced ARB status.
        /// </summary>
        /// <param name="fileNameBuffer">The project filename corresponding to the waveform that is playing or that was last played.</param>
        /// <param name="bufferLen">The length of the buffer pointed to by fileNameBuffer.</param>
        /// <returns>StatusCode</returns>
        public int FilePlaying_Get(ref string fileNameBuffer, UInt32 bufferLen)
        {
            // The capacity is set to bufferLen so the native write fits. The cast to int overflows
            // for lengths above int.MaxValue, which makes the constructor throw.
            StringBuilder val = new StringBuilder((int)bufferLen);
            int ret = afSigGenDll_EnhARB_FilePlaying_Get(m_Id, val, bufferLen);
            // The out string is assigned even when the call fails. In that case it holds whatever
            // the buffer contains, possibly empty, so check ret first.
            fileNameBuffer = val.ToString();
            return ret;
        }

        /// <summary>
        /// Reads back the Enhanced ARB play count setting of the instrument. As with Arbitrary Waveforms (ARB), the Play Count Setting is the number of times that the waveform shall be played in its entirety. A Play Count value of 0 indicates continuous operation.
        /// </summary>
        /// <param name="pCount">The Play Count setting.</param>
        /// <returns>StatusCode</returns>
        public int PlayCount_Get(ref UInt16 pCount)
        {
            return afSigGenDll_EnhARB_PlayCount_Get(m_Id, ref  pCount);
        }

        /// <summary>
        /// Sets the Enhanced ARB play count, which is the number of times that the waveform shall be played in its entirety. A Play Count value of 0 (zero) indicates continuous operation; however, if the Enhanced ARB playing has terminated for any reason and the play mode has not been cleared to FROZEN, a new play count may be specified to play again.
        /// Note that if the waveform does not trigger, then the Enhanced ARB cannot detect triggering and become marked as Enhanced ARB 'Playing', although the instrument may be outputting a frozen waveform.
        /// </summary>
        /// <param name="count">The Play Count setting.</param>
        /// <returns>StatusCode</returns>
        public int PlayCount_Set(UInt16 count)
        {
            // A count of 0 plays continuously. After playback ends, setting a new count replays
            // only while the play mode has not been cleared to FROZEN.
            return afSigGenDll_EnhARB_PlayCount_Set(m_Id, count);
        }

        /// <summary>
        /// Reads back the Enhanced ARB Play Mode.
        /// </summary>
        /// <param name="pMode">The Enhanced ARB Play Mode.</param>
        /// <returns>StatusCode</returns>
        public int PlayMode_Get(ref afSigGenDll_eaEnhArbPlayMode_t pMode)
        {
            return afSigGenDll_EnhARB_PlayMode_Get(m_Id, ref  pMode);
        }

        /// <summary>
        /// Sets the Enhanced ARB Play Mode. Certain parameters in the SignalStudio project file configure the Enhanced ARB, to play or output data for certain durations of time or number of times. This command overrides these parameters. Note that a PlayMode of 'Frozen' results in a 'Frozen' Status, while all other PlayModes result in a 'Playing' Status.
        /// </summary>
        /// <param name="mode">The Enhanced ARB Play Mode.</param>
        /// <returns>StatusCode</returns>
        public int PlayMode_Set(afSigGenDll_eaEnhArbPlayMode_t mode)
        {
            // FROZEN yields a Frozen status, and every other mode yields Playing. This mode
            // overrides the play-duration parameters in the project file.
            return afSigGenDll_EnhARB_PlayMode_Set(m_Id, mode);
        }

        /// <summary>
        /// Reads back the current Enhanced ARB run time status. The enum definition for the status is given in the definition of afSigGenDll_eaEnhArbRunStatus_t.
        /// </summary>
        /// <param name="pStatus">The current Enhanced ARB run time status. See afSigGenDll_eaEnhArbRunStatus_t.</param>
        /// <returns>StatusCode</returns>
        public int Status_Get(ref afSigGenDll_eaEnhArbRunStatus_t pStatus)
        {
            return afSigGenDll_EnhARB_Status_Get(m_Id, ref  pStatus);
        }

        /// <summary>
        /// Stop playing the Enhanced ARB waveform file and leave the instrument in a Frozen state
        /// </summary>
        /// <returns>StatusCode</returns>
        public int StopPlaying()
        {
            return afSigGenDll_EnhARB_StopPlaying(m_Id);
        }

        /// <summary>
        /// Reads back the Enhanced ARB TerminationAction setting of the instrument. The Termination Setting controls what the instrument will do after the specified number of times (play count) that it has played the waveform file.
        /// </summary>
        /// <param name="pMode">The Enhanced ARB termination Mode.</param>
        /// <returns>StatusCode</returns>
        public int TerminationMode_Get(ref afSigGenDll_eaEnhArbPlayTermination_t pMode)
        {
            return afSigGenDll_EnhARB_TerminationMode_Get(m_Id, ref  pMode);
        }

        /// <summary>
        /// Sets the Enhanced ARB TerminationAction setting of the instrument. The Termination Setting controls what the instrument will do after the specified number of times (play count) that it has played the waveform file.
        /// </summary>
        /// <param name="mode">The Enhanced ARB termination Mode.</param>
        /// <returns>StatusCode</returns>
        public int TerminationMode_Set(afSigGenDll_eaEnhArbPlayTermination_t mode)
        {
            // This action applies once the play count is exhausted, so it has no effect while the
            // count is 0 (continuous).
            return afSigGenDll_EnhARB_TerminationMode_Set(m_Id, mode);
        }

    }
}
