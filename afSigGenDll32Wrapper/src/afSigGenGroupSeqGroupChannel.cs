using System;
using System.Text;
using System.Runtime.InteropServices;

namespace afSigGenDll_32Wrapper
{
    /// <summary>
    /// afSigGen channel functions
    /// </summary>
    public class afSigGenGroupSeqGroupChannel
    {
        /// <summary>
        /// Sets the ARBectroid data file to use for the specified group and channel within a custom group sequence.
        /// </summary>
        /// <param name="group">The zero based group number to configure.</param>
        /// <param name="channel">The zero based channel number to configure.</param>
        /// <param name="ArbFile">The ARBectroid data file to use for the specified group and channel within the group sequence.</param>
        [DllImport("afSigGenDll_32.dll")]
        private static extern Int32 afSigGenDll_GroupSeq_Group_Channel_ArbFile_Set(IntPtr sigGenId, UInt16 group, UInt16 channel, string ArbFile);

        /// <summary>
        /// Gets the ARBectroid data file to use for the specified group and channel within a custom group sequence.
        /// </summary>
        /// <param name="group">The zero based group number to configure.</param>
        /// <param name="channel">The zero based channel number to configure.</param>
        /// <param name="arbFileBuffer">The current ARBectroid data file to use for the specified group and channel within the group sequence.</param>
        /// <param name="arbFileBufLen">The length of the arbFileBuffer.</param>
        [DllImport("afSigGenDll_32.dll")]
        private static extern Int32 afSigGenDll_GroupSeq_Group_Channel_ArbFile_Get (IntPtr sigGenId, UInt16 group, UInt16 channel, StringBuilder arbFileBuffer, int arbFileBufLen);

        /// <summary>
        /// Returns the required length of the arbFileBuffer used by 'afSigGenDll_GroupSeq_Group_Channel_ArbFile_Get'.
        /// </summary>
        /// <param name="group">The zero based group number to configure.</param>
        /// <param name="channel">The zero based channel number to configure.</param>
        /// <param name="pArbFileBufLen">A pointer to an Int32 variable which will be set to the length of the arbFileBuffer used by 'afSigGenDll_GroupSeq_Group_Channel_ArbFile_Get'.</param>
        [DllImport("afSigGenDll_32.dll")]
        private static extern Int32 afSigGenDll_GroupSeq_Group_Channel_ArbFileNameLength_Get(IntPtr sigGenId, UInt16 group, UInt16 channel, ref Int32 pArbFileBufLen);

        /// <summary>
        /// Sets the frequency for the specified group and channel within a custom group sequence.
        /// </summary>
        /// <param name="group">The zero based group number to configure.</param>
        /// <param name="channel">The zero based channel number to configure.</param>
        /// <param name="frequency">The frequency within the specified group and channel of the group sequence.</param>
        [DllImport("afSigGenDll_32.dll")]
        private static extern Int32 afSigGenDll_GroupSeq_Group_Channel_Frequency_Set(IntPtr sigGenId, UInt16 group, UInt16 channel, Double frequency);

        /// <summary>
        /// Gets the frequency for the specified group and channel within a custom group sequence.
        /// </summary>
        /// <param name="group">The zero based group number to configure.</param>
        /// <param name="channel">The zero based channel number to configure.</param>
        /// <param name="pFrequency">A pointer to a Double variable which will be set to the frequencywithin the specified group and channel of the group sequence.</param>
        [DllImport("afSigGenDll_32.dll")]
        private static extern Int32 afSigGenDll_GroupSeq_Group_Channel_Frequency_Get(IntPtr sigGenId, UInt16 group, UInt16 channel, ref Double pFrequency);

        /// <summary>
        /// Sets the Level for the specified group and channel within a custom group sequence.
        /// </summary>
        /// <param name="group">The zero based group number to configure.</param>
        /// <param name="channel">The zero based channel number to configure.</param>
        /// <param name="level">The level to configure for the specified group and channel within the group sequence.</param>
        [DllImport("afSigGenDll_32.dll")]
        private static extern Int32 afSigGenDll_GroupSeq_Group_Channel_Level_Set(IntPtr sigGenId, UInt16 group, UInt16 channel, Double level);

        /// <summary>
        /// Returns the currently configured Level for the specified group and channel of the instrument.
        /// </summary>
        /// <param name="group">The zero based group to query.</param>
        /// <param name="channel">The zero based channel to query.</param>
        /// <param name="pLevel">A pointer to a Double variable which will be set to the currently configured Level of the instrument at the specified group and channel.</param>
        [DllImport("afSigGenDll_32.dll")]
        private static extern Int32 afSigGenDll_GroupSeq_Group_Channel_Level_Get(IntPtr sigGenId, UInt16 group, UInt16 channel, ref Double pLevel);

        /// <summary>
        /// Returns the maximum possible power Level at the specified frequency for all and CW level modes. Gamma corrections are applied.
        /// </summary>
        /// <param name="group">The zero based group to query.</param>
        /// <param name="channel">The zero based channel to query.</param>
        /// <param name="pLevel">A pointer to a Double variable which will be set to maximum possible power Level at the specified frequency for all and CW level modes.</param>
        [DllImport("afSigGenDll_32.dll")]
        private static extern Int32 afSigGenDll_GroupSeq_Group_Channel_LevelMax_Get(IntPtr sigGenId, UInt16 group, UInt16 channel, ref Double pLevel);

        /// <summary>
        /// Returns the actual power Level at the specified frequency for all level modes. Gamma corrections are applied.
        /// </summary>
        /// <param name="group">The zero based group to query.</param>
        /// <param name="channel">The zero based channel to query.</param>
        /// <param name="pLevel">A pointer to a Double variable which will be set to actual power Level at the specified frequency for all level modes.</param>
        [DllImport("afSigGenDll_32.dll")]
        private static extern Int32 afSigGenDll_GroupSeq_Group_Channel_LevelActual_Get(IntPtr sigGenId, UInt16 group, UInt16 channel, ref Double pLevel);

        /// <summary>
        /// Sets the level mode (control) for the specified group and channel within a custom group sequence.
        /// </summary>
        /// <param name="group">The zero based group number to configure.</param>
        /// <param name="channel">The zero based channel number to configure.</param>
        /// <param name="levelMode">The level mode to use for the specified group and channel from within the group sequence.</param>
        [DllImport("afSigGenDll_32.dll")]
        private static extern Int32 afSigGenDll_GroupSeq_Group_Channel_LevelMode_Set(IntPtr sigGenId, UInt16 group, UInt16 channel, afSigGenDll_lmLevelMode_t levelMode);

        /// <summary>
        /// Returns the level mode (control) for the specified group and channel within a custom group sequence.
        /// </summary>
        /// <param name="group">The zero based group number to configure.</param>
        /// <param name="channel">The zero based channel number to configure.</param>
        /// <param name="pLevelMode">A pointer to a afSigGenDll_lmLevelMode_t variable which will be set to the level mode currently used for the specified group and channel from within the group sequence.</param>
        [DllImport("afSigGenDll_32.dll")]
        private static extern Int32 afSigGenDll_GroupSeq_Group_Channel_LevelMode_Get(IntPtr sigGenId, UInt16 group, UInt16 channel, ref afSigGenDll_lmLevelMode_t pLevelMode);

        /// <summary>
        /// Set the RF frozen state for the specified group and channel within a custom group sequence.
        /// </summary>
        /// <param name="group">The zero based group number to configure.</param>
        /// <param name="channel">The zero based channel number to configure.</param>
        /// <param name="state">The Rf frozen state to use for the specified group and channel from within the group sequence.</param>
        [DllImport("afSigGenDll_32.dll")]
        private static extern Int32 afSigGenDll_GroupSeq_Group_Channel_RfFrozenState_Set(IntPtr sigGenId, UInt16 group, UInt16 channel, Int32 state);

        /// <summary>
        /// Gets the RF frozen state for the specified group and channel within a custom group sequence.
        /// </summary>
        /// <param name="group">The zero based group number to configure.</param>
        /// <param name="channel">The zero based channel number to configure.</param>
        /// <param name="pState">A pointer to a Int32 variable which will be set to the Rf frozen state currently used for the specified group and channel from within the group sequence.</param>
        [DllImport("afSigGenDll_32.dll")]
        private static extern Int32 afSigGenDll_GroupSeq_Group_Channel_RfFrozenState_Get(IntPtr sigGenId, UInt16 group, UInt16 channel, ref Int32 pState);

        /// <summary>
        /// Sets the RMSdBc (Time domain noise) value for the specified group and channel within a custom group sequence.
        /// </summary>
        /// <param name="group">The zero based group number to configure.</param>
        /// <param name="channel">The zero based channel number to configure.</param>
        /// <param name="rmsdbc">The RMSdBc (Time domain noise) value to configure for the specified group and channel within the group sequence.</param>
        [DllImport("afSigGenDll_32.dll")]
        private static extern Int32 afSigGenDll_GroupSeq_Group_Channel_RMSdBc_Set(IntPtr sigGenId, UInt16 group, UInt16 channel, Double rmsdbc);

        /// <summary>
        /// Gets the RMSdBc (Time domain noise) value for the specified group and channel within a custom group sequence.
        /// </summary>
        /// <param name="group">The Zero based group number to configure.</param>
        /// <param name="channel">The Zero based channel number to configure.</param>
        /// <param name="prmsdbc">A pointer to a Double variable which will be set to the RMSdBc (Time domain noise) value used for the specified group and channel from within the group sequence.</param>
        [DllImport("afSigGenDll_32.dll")]
        private static extern Int32 afSigGenDll_GroupSeq_Group_Channel_RMSdBc_Get(IntPtr sigGenId, UInt16 group, UInt16 channel, ref Double prmsdbc);

        /// <summary>
        /// Native handle of the signal generator session, shared by every call in this class. This
        /// class never frees it, so the owning object must keep the session open for as long as
        /// this instance is used.
        /// </summary>
        private System.IntPtr m_Id;

        /// <summary>
        /// Internal so only the wrapper that owns the session handle can create channel accessors;
        /// pId must be a live handle from the driver, as every method passes it straight through
        /// unchecked.
        /// </summary>
        internal afSigGenGroupSeqGroupChannel(System.IntPtr pId)
        {
            // Stored as given; no copy or validation is made, so a handle closed elsewhere leaves
            // this object pointing at a dead session.
            m_Id = pId;
        }

        /// <summary>
        /// Gets the ARBectroid data file to use for the specified group and channel within a custom group sequence.
        /// </summary>
        /// <param name="group">The zero based group number to configure.</param>
        /// <param name="channel">The zero based channel number to configure.</param>
        /// <param name="arbFileBuffer">The current ARBectroid data file to use for the specified group and channel within the group sequence.</param>
        /// <param name="arbFileBufLen">The length of the arbFileBuffer.</param>
        public Int32 ArbFile_Get(ushort group, ushort channel, ref string arbFileBuffer, Int32 arbFileBufLen)
        {
            // The builder is sized to arbFileBufLen and the same length is passed to the native
            // call, so both sides agree on the buffer size; call ArbFileNameLength_Get first to
            // learn a length large enough for the full file name. A length that is too small gives
            // a shortened name or an error code from the driver rather than an exception here.
            StringBuilder buf = new StringBuilder(arbFileBufLen);
            // The StringBuilder is marshalled as a writable character buffer that the driver fills
            // in place; a plain string could not receive the result, which is why the wrapper
            // converts afterwards.
            Int32 retVal = afSigGenDll_GroupSeq_Group_Channel_ArbFile_Get(m_Id, group, channel, buf, arbFileBufLen);
            // The string is copied out even when the native call fails, so on a non-zero return
            // arbFileBuffer may be empty or partial; check retVal before trusting it.
            arbFileBuffer = buf.ToString();
            return retVal; 
        }

        /// <summary>
        /// Sets the ARBectroid data file to use for the specified group and channel within a custom group sequence.
        /// </summary>
        /// <param name="group">The zero based group number to configure.</param>
        /// <param name="channel">The zero based channel number to configure.</param>
        /// <param name="ArbFile">The ARBectroid data file to use for the specified group and channel within the group sequence.</param>
        public Int32 ArbFile_Set(ushort group, ushort channel, string ArbFile)
        {
            // The string is marshalled with the platform default ANSI encoding, so characters
            // outside the current code page in the file name may not reach the driver intact. The
            // return code is passed back unchanged; no exception is raised on failure.
            return afSigGenDll_GroupSeq_Group_Channel_ArbFile_Set(m_Id, group, channel, ArbFile);
        }

        /// <summary>
        /// Returns the required length of the arbFileBuffer used by 'afSigGenDll_GroupSeq_Group_Channel_ArbFile_Get'.
        /// </summary>
        /// <param name="group">The zero based group number to configure.</param>
        /// <param name="channel">The zero based channel number to configure.</param>
        /// <param name="pArbFileBufLen">A pointer to an Int32 variable which will be set to the length of the arbFileBuffer used by 'afSigGenDll_GroupSeq_Group_Channel_ArbFile_Get'.</param>
        public Int32 ArbFileNameLength_Get(ushort group, ushort channel, ref Int32 pArbFileBufLen)
        {
            // Call this before ArbFile_Get and use the value as arbFileBufLen; pArbFileBufLen is
            // left unchanged by this wrapper if the driver does not write it, so initialise it
            // before the call.
            return afSigGenDll_GroupSeq_Group_Channel_ArbFileNameLength_Get(m_Id, group, channel, ref pArbFileBufLen);
        }

        /// <summary>
        /// Gets the frequency for the specified group and channel within a custom group sequence.
        /// </summary>
        /// <param name="group">The zero based group number to configure.</param>
        /// <param name="channel">The zero based channel number to configure.</param>
        /// <param name="pFrequency">A pointer to a Double variable which will be set to the frequencywithin the specified group and channel of the group sequence.</param>
        public Int32 Frequency_Get(ushort group, ushort channel, ref Double pFrequency)
        {
            // Like the other getters, the ref value is written by the driver; on a non-zero return
            // its contents should not be relied on.
            return afSigGenDll_GroupSeq_Group_Channel_Frequency_Get(m_Id, group, channel, ref pFrequency);
        }

        /// <summary>
        /// Sets the frequency for the specified group and channel within a custom group sequence.
        /// </summary>
        /// <param name="group">The zero based group number to configure.</param>
        /// <param name="channel">The zero based channel number to configure.</param>
        /// <param name="frequency">The frequency within the specified group and channel of the group sequence.</param>
        public Int32 Frequency_Set(ushort group, ushort channel, Double frequency)
        {
            // The value is passed through without range checks; any limit on frequency is enforced
            // by the driver and reported only through the return code.
            return afSigGenDll_GroupSeq_Group_Channel_Frequency_Set(m_Id, group, channel, frequency);
        }

        /// <summary>
        /// Returns the currently configured Level for the specified group and channel of the instrument.
        /// </summary>
        /// <param name="group">The zero based group to query.</param>
        /// <param name="channel">The zero based channel to query.</param>
        /// <param name="pLevel">A pointer to a Double variable which will be set to the currently configured Level of the instrument at the specified group and channel.</param>
        public Int32 Level_Get(ushort group, ushort channel, ref Double pLevel)
        {
            // Returns the configured level, which can differ from LevelActual_Get when the level
            // mode or hardware limits change what is produced.
            return afSigGenDll_GroupSeq_Group_Channel_Level_Get(m_Id, group, channel, ref pLevel);
        }

        /// <summary>
        /// Sets the Level for the specified group and channel within a custom group sequence.
        /// </summary>
        /// <param name="group">The zero based group number to configure.</param>
        /// <param name="channel">The zero based channel number to configure.</param>
        /// <param name="level">The level to configure for the specified group and channel within the group sequence.</param>
        public Int32 Level_Set(ushort group, ushort channel, Double level)
        {
            // Passed through unchecked; whether a level above LevelMax_Get is clamped or rejected
            // is decided by the driver.
            return afSigGenDll_GroupSeq_Group_Channel_Level_Set(m_Id, group, channel, level);
        }

        /// <summary>
        /// Returns the actual power Level at the specified frequency for all level modes. Gamma corrections are applied.
        /// </summary>
        /// <param name="group">The zero based group to query.</param>
        /// <param name="channel">The zero based channel to query.</param>
        /// <param name="pLevel">A pointer to a Double variable which will be set to actual power Level at the specified frequency for all level modes.</param>
        public Int32 LevelActual_Get(ushort group, ushort channel, ref Double pLevel)
        {
            // Reads the level actually produced for this group and channel, with gamma corrections
            // applied, so it may differ from the value set with Level_Set.
            return afSigGenDll_GroupSeq_Group_Channel_LevelActual_Get(m_Id, group, channel, ref pLevel);
        }

        /// <summary>
        /// Returns the maximum possible power Level at the specified frequency for all and CW level modes. Gamma corrections are applied.
        /// </summary>
        /// <param name="group">The zero based group to query.</param>
        /// <param name="channel">The zero based channel to query.</param>
        /// <param name="pLevel">A pointer to a Double variable which will be set to maximum possible power Level at the specified frequency for all and CW level modes.</param>
        public Int32 LevelMax_Get(ushort group, ushort channel, ref Double pLevel)
        {
            // The maximum depends on the frequency already set for this group and channel, so set
            // the frequency first and read this afterwards.
            return afSigGenDll_GroupSeq_Group_Channel_LevelMax_Get(m_Id, group, channel, ref pLevel);
        }

        /// <summary>
        /// Returns the level mode (control) for the specified group and channel within a custom group sequence.
        /// </summary>
        /// <param name="group">The zero based group number to configure.</param>
        /// <param name="channel">The zero based channel number to configure.</param>
        /// <param name="pLevelMode">A pointer to a afSigGenDll_lmLevelMode_t variable which will be set to the level mode currently used for the specified group and channel from within the group sequence.</param>
        public Int32 LevelMode_Get(ushort group, ushort channel, ref afSigGenDll_lmLevelMode_t pLevelMode)
        {
            // The enum is marshalled by value as its underlying integer, so
            // afSigGenDll_lmLevelMode_t must keep the same size and values as the native
            // definition.
            return afSigGenDll_GroupSeq_Group_Channel_LevelMode_Get(m_Id, group, channel, ref pLevelMode);
        }

        /// <summary>
        /// Sets the level mode (control) for the specified group and channel within a custom group sequence.
        /// </summary>
        /// <param name="group">The zero based group number to configure.</param>
        /// <param name="channel">The zero based channel number to configure.</param>
        /// <param name="levelMode">The level mode to use for the specified group and channel from within the group sequence.</param>
        public Int32 LevelMode_Set(ushort group, ushort channel, afSigGenDll_lmLevelMode_t levelMode)
        {
            // The level mode affects what LevelActual_Get and LevelMax_Get report, so re-read
            // those after changing it.
            return afSigGenDll_GroupSeq_Group_Channel_LevelMode_Set(m_Id, group, channel, levelMode);
        }

        /// <summary>
        /// Gets the RF frozen state for the specified group and channel within a custom group sequence.
        /// </summary>
        /// <param name="group">The zero based group number to configure.</param>
        /// <param name="channel">The zero based channel number to configure.</param>
        /// <param name="pState">A pointer to a Int32 variable which will be set to the Rf frozen state currently used for the specified group and channel from within the group sequence.</param>
        public Int32 RfFrozenState_Get(ushort group, ushort channel, ref Int32 pState)
        {
            // The state is a raw Int32 as the driver defines it; this wrapper does not map it to a
            // bool or enum.
            return afSigGenDll_GroupSeq_Group_Channel_RfFrozenState_Get(m_Id, group, channel, ref pState);
        }

        /// <summary>
        /// Set the RF frozen state for the specified group and channel within a custom group sequence.
        /// </summary>
        /// <param name="group">The zero based group number to configure.</param>
        /// <param name="channel">The zero based channel number to configure.</param>
        /// <param name="state">The Rf frozen state to use for the specified group and channel from within the group sequence.</param>
        public Int32 RfFrozenState_Set(ushort group, ushort channel, Int32 state)
        {
            // Any Int32 is passed through; which values are accepted is decided by the driver and
            // shown only in the return code.
            return afSigGenDll_GroupSeq_Group_Channel_RfFrozenState_Set(m_Id, group, channel, state);
        }

        /// <summary>
        /// Gets the RMSdBc (Time domain noise) value for the specified group and channel within a custom group sequence.
        /// </summary>
        /// <param name="group">The Zero based group number to configure.</param>
        /// <param name="channel">The Zero based channel number to configure.</param>
        /// <param name="prmsdbc">A pointer to a Double variable which will be set to the RMSdBc (Time domain noise) value used for the specified group and channel from within the group sequence.</param>
        public Int32 RMSdBc_Get(ushort group, ushort channel, ref Double prmsdbc)
        {
            // The ref value is filled by the driver and is meaningful only when the return code
            // shows success.
            return afSigGenDll_GroupSeq_Group_Channel_RMSdBc_Get(m_Id, group, channel, ref prmsdbc);
        }

        /// <summary>
        /// Sets the RMSdBc (Time domain noise) value for the specified group and channel within a custom group sequence.
        /// </summary>
        /// <param name="group">The zero based group number to configure.</param>
        /// <param name="channel">The zero based channel number to configure.</param>
        /// <param name="rmsdbc">The RMSdBc (Time domain noise) value to configure for the specified group and channel within the group sequence.</param>
        public Int32 RMSdBc_Set(ushort group, ushort channel, Double rmsdbc)
        {
            // Passed to the driver unchanged; no range check is made here.
            return afSigGenDll_GroupSeq_Group_Channel_RMSdBc_Set(m_Id, group, channel, rmsdbc);
        }
    }
}
