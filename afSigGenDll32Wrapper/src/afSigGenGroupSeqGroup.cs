using System;
using System.Runtime.InteropServices;

namespace afSigGenDll_32Wrapper
{
    /// <summary>
    /// Specifies a Sequence within a Group Sequence which the setup takes effect
    /// </summary>
    public class afSigGenGroupSeqGroup
    {
        /// <summary>
        /// Channel-level group sequence settings, sharing the same instrument handle as this
        /// object.
        /// </summary>
        public afSigGenGroupSeqGroupChannel Channel;
        /// <summary>
        /// Handle of the owning instrument. Every group call passes it together with the group
        /// number.
        /// </summary>
        private IntPtr m_Id;

        #region Imports
        /// <summary>
        /// The group number selects the sequence entry. Range checking is left to the driver, which
        /// reports a bad group only through the returned status code.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_Group_ArbFile_Set(IntPtr sigGenId, UInt16 group, string arbFileName);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_Group_Frequency_Set(IntPtr sigGenId, UInt16 group, double frequency);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_Group_Level_Set(IntPtr sigGenId, UInt16 group, double level);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_Group_LevelMode_Set(IntPtr sigGenId, UInt16 group, afSigGenDll_lmLevelMode_t levelMode);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_Group_RfFrozenState_Set(IntPtr sigGenId, UInt16 group, int state);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_Group_RMSdBc_Set(IntPtr sigGenId, UInt16 group, double rmsdbc);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GroupSeq_Group_NumActiveChannels_Get(IntPtr sigGenId, UInt16 group, ref UInt16 pCount);
        #endregion Imports

        internal afSigGenGroupSeqGroup(IntPtr pId)
        {
            m_Id = pId;
            // The channel helper is built once from the same handle. Replacing m_Id later would
            // not update it.
            Channel = new afSigGenGroupSeqGroupChannel(m_Id);
        }

        /// <summary>
        /// Sets the group arbfile name. This replaces the arbfile specified in ConfigureChannel() for this group.
        /// </summary>
        /// <param name="group">Group selection of the arbfile.</param>
        /// <param name="arbFileName">Name of the arbfile for specified group.</param>
        /// <returns>StatusCode</returns>
        public int ArbFile_Set(UInt16 group, string arbFileName)
        {
            // This overrides the arbfile set in ConfigureChannel() for this group only. The name
            // is marshalled as ANSI on .NET Framework.
            return afSigGenDll_GroupSeq_Group_ArbFile_Set(m_Id, group, arbFileName);
        }

        /// <summary>
        /// Sets the frequency for the specified group.
        /// </summary>
        /// <param name="group">Group selection of the arbfile.</param>
        /// <param name="frequency">Frequency of the specified group.</param>
        /// <returns>StatusCode</returns>
        public int Frequency_Set(UInt16 group, double frequency)
        {
            return afSigGenDll_GroupSeq_Group_Frequency_Set(m_Id, group, frequency);
        }

        /// <summary>
        /// Sets the output level of the specified group. The value is interpreted to be in the domain (power or vector signal) determined by the LevelMode setting.
        /// </summary>
        /// <param name="group">Group selection of the arbfile.</param>
        /// <param name="level">Output level of the specified group.</param>
        /// <returns>StatusCode</returns>
        public int Level_Set(UInt16 group, double level)
        {
            // The level is read in the domain chosen by the group's LevelMode, so set the mode
            // before the level.
            return afSigGenDll_GroupSeq_Group_Level_Set(m_Id, group, level);
        }

        /// <summary>
        /// Sets the level mode for the specified group.  Level modes are described in the afSigGenDll_lmLevelMode_t enum value definition.
        /// </summary>
        /// <param name="group">Group selection of the arbfile.</param>
        /// <param name="levelMode">Level mode of the specified group.</param>
        /// <returns>StatusCode</returns>
        public int LevelMode_Set(UInt16 group, afSigGenDll_lmLevelMode_t levelMode)
        {
            return afSigGenDll_GroupSeq_Group_LevelMode_Set(m_Id, group, levelMode);
        }

        /// <summary>
        /// Reads back the number of active RF channels within the specified group.
        /// </summary>
        /// <param name="group">Group selection of the arbfile.</param>
        /// <param name="pCount">The number of active channels in the specified group.</param>
        /// <returns>StatusCode</returns>
        public int NumActiveChannels_Get(UInt16 group, ref UInt16 pCount)
        {
            return afSigGenDll_GroupSeq_Group_NumActiveChannels_Get(m_Id, group, ref  pCount);
        }

        /// <summary>
        /// Sets the group frozen state flag.
        /// </summary>
        /// <param name="group">Group selection of the arbfile.</param>
        /// <param name="state">The freeze setting of the specified group.</param>
        /// <returns>StatusCode</returns>
        public int RfFrozenState_Set(UInt16 group, int state)
        {
            // The frozen flag crosses as an int, where zero means false and nonzero means true.
            return afSigGenDll_GroupSeq_Group_RfFrozenState_Set(m_Id, group, state);
        }

        /// <summary>
        /// Sets the RMS power in dBc referenced to CW of the modulated carrier of the specified Group. The RMS power is specified by the user with LevelMode set to lmLEVEL_MODE_ABSOLUTE_POWER.
        /// </summary>
        /// <param name="group">Group selection of the arbfile.</param>
        /// <param name="rmsdbc">RMS power level in dBc.</param>
        /// <returns>StatusCode</returns>
        public int RMSdBc_Set(UInt16 group, double rmsdbc)
        {
            return afSigGenDll_GroupSeq_Group_RMSdBc_Set(m_Id, group, rmsdbc);
        }
    }
}
