namespace afSigGenDll_32Wrapper
{
    using System;
    using System.Runtime.InteropServices;

    public class afSigGenRF
    {
        public afSigGenRFAnalogModulation AnalogModulation;
        public afSigGenRFChannel Channel;
        private IntPtr m_Id;
        public afSigGenRFOptions Options;
        public afSigGenRFResource Resource;
        public afSigGenRFRouting Routing;

        /// <summary>
        /// m_Id is assigned first because each sub-wrapper copies the handle when it is
        /// constructed; building them before this line would give them IntPtr.Zero.
        /// </summary>
        internal afSigGenRF(IntPtr pId)
        {
            this.m_Id = pId;
            this.AnalogModulation = new afSigGenRFAnalogModulation(this.m_Id);
            this.Channel = new afSigGenRFChannel(this.m_Id);
            this.Options = new afSigGenRFOptions(this.m_Id);
            this.Resource = new afSigGenRFResource(this.m_Id);
            this.Routing = new afSigGenRFRouting(this.m_Id);
        }

        /// <summary>
        /// Like every import here, no CallingConvention or CharSet is given, so the platform
        /// defaults apply: the Winapi calling convention, and ANSI marshalling for string
        /// arguments.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_AttenuatorHold_Get(IntPtr sigGenId, ref int pAttenuatorHold);
        public int AttenuatorHold_Get(ref int pAttenuatorHold)
        {
            return afSigGenDll_RF_AttenuatorHold_Get(this.m_Id, ref pAttenuatorHold);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_AttenuatorHold_Set(IntPtr sigGenId, int attenuatorHold);
        /// <summary>
        /// attenuatorHold is sent as a raw int, not mapped to bool, so any nonzero value reaches
        /// the native side unchanged.
        /// </summary>
        public int AttenuatorHold_Set(int attenuatorHold)
        {
            return afSigGenDll_RF_AttenuatorHold_Set(this.m_Id, attenuatorHold);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_CurrentChannel_Get(IntPtr sigGenId, ref ushort pCurrentChannel);
        /// <summary>
        /// The channel is a 16-bit unsigned value, so only 0 to 65535 can be expressed. Passing an
        /// int needs an explicit cast, and an unchecked cast of 70000 wraps to 4464.
        /// </summary>
        public int CurrentChannel_Get(ref ushort pCurrentChannel)
        {
            return afSigGenDll_RF_CurrentChannel_Get(this.m_Id, ref pCurrentChannel);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_CurrentChannel_Set(IntPtr sigGenId, ushort currentChannel);
        public int CurrentChannel_Set(ushort currentChannel)
        {
            return afSigGenDll_RF_CurrentChannel_Set(this.m_Id, currentChannel);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_CurrentFrequency_Get(IntPtr sigGenId, ref double pCurrentFrequency);
        /// <summary>
        /// The frequency travels as a 64-bit double in both directions, and the wrapper neither
        /// rounds it nor converts units.
        /// </summary>
        public int CurrentFrequency_Get(ref double pCurrentFrequency)
        {
            return afSigGenDll_RF_CurrentFrequency_Get(this.m_Id, ref pCurrentFrequency);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_CurrentFrequency_Set(IntPtr sigGenId, double currentFrequency);
        /// <summary>
        /// The wrapper does not compare the value with FrequencyMin_Get or FrequencyMax_Get; a
        /// caller that wants the range checked on this side must read both limits first.
        /// </summary>
        public int CurrentFrequency_Set(double currentFrequency)
        {
            return afSigGenDll_RF_CurrentFrequency_Set(this.m_Id, currentFrequency);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_CurrentGateRfOff_Get(IntPtr sigGenId, ref int pCurrentGateRfOff);
        public int CurrentGateRfOff_Get(ref int pCurrentGateRfOff)
        {
            return afSigGenDll_RF_CurrentGateRfOff_Get(this.m_Id, ref pCurrentGateRfOff);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_CurrentGateRfOff_Set(IntPtr sigGenId, int currentGateRfOff);
        /// <summary>
        /// The gate flag is a raw int like the other switches here and is forwarded without
        /// normalisation.
        /// </summary>
        public int CurrentGateRfOff_Set(int currentGateRfOff)
        {
            return afSigGenDll_RF_CurrentGateRfOff_Set(this.m_Id, currentGateRfOff);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_CurrentLevel_Get(IntPtr sigGenId, ref double pCurrentLevel);
        public int CurrentLevel_Get(ref double pCurrentLevel)
        {
            return afSigGenDll_RF_CurrentLevel_Get(this.m_Id, ref pCurrentLevel);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_CurrentLevel_Set(IntPtr sigGenId, double currentLevel);
        /// <summary>
        /// This pair is the only way here to change the level. CurrentLevelActual_Get,
        /// CurrentLevelClamped_Get and CurrentLevelMaximum_Get below are separate exports with no
        /// setters.
        /// </summary>
        public int CurrentLevel_Set(double currentLevel)
        {
            return afSigGenDll_RF_CurrentLevel_Set(this.m_Id, currentLevel);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_CurrentLevelActual_Get(IntPtr sigGenId, ref double pActualLevel);
        public int CurrentLevelActual_Get(ref double pActualLevel)
        {
            return afSigGenDll_RF_CurrentLevelActual_Get(this.m_Id, ref pActualLevel);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_CurrentLevelClamped_Get(IntPtr sigGenId, ref int pCurrentLevelClamped);
        /// <summary>
        /// The clamped state is an int flag, not a level; it comes back through ref, and the return
        /// value stays the status.
        /// </summary>
        public int CurrentLevelClamped_Get(ref int pCurrentLevelClamped)
        {
            return afSigGenDll_RF_CurrentLevelClamped_Get(this.m_Id, ref pCurrentLevelClamped);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_CurrentLevelMaximum_Get(IntPtr sigGenId, ref double pCurrentLevelMaximum);
        public int CurrentLevelMaximum_Get(ref double pCurrentLevelMaximum)
        {
            return afSigGenDll_RF_CurrentLevelMaximum_Get(this.m_Id, ref pCurrentLevelMaximum);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_CurrentLevelMode_Get(IntPtr sigGenId, ref afSigGenDll_lmLevelMode_t pCurrentLevelMode);
        /// <summary>
        /// The level mode is marshalled as the enum's underlying integer in both directions, and
        /// the paired setter below takes the same type.
        /// </summary>
        public int CurrentLevelMode_Get(ref afSigGenDll_lmLevelMode_t pCurrentLevelMode)
        {
            return afSigGenDll_RF_CurrentLevelMode_Get(this.m_Id, ref pCurrentLevelMode);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_CurrentLevelMode_Set(IntPtr sigGenId, afSigGenDll_lmLevelMode_t currentLevelMode);
        public int CurrentLevelMode_Set(afSigGenDll_lmLevelMode_t currentLevelMode)
        {
            return afSigGenDll_RF_CurrentLevelMode_Set(this.m_Id, currentLevelMode);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_CurrentLevelType_Get(IntPtr sigGenId, ref afSigGenDll_ltLevelType_t pCurrentLevelType);
        /// <summary>
        /// The level type can only be read here, because no setter for it is imported.
        /// </summary>
        public int CurrentLevelType_Get(ref afSigGenDll_ltLevelType_t pCurrentLevelType)
        {
            return afSigGenDll_RF_CurrentLevelType_Get(this.m_Id, ref pCurrentLevelType);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_CurrentLoFrequencyOverride_Get(IntPtr sigGenId, ref double pLoFreq);
        /// <summary>
        /// The override and required LO frequencies are separate exports. The override pair reads
        /// and writes, while CurrentLoFrequencyRequired_Get below is read-only.
        /// </summary>
        public int CurrentLoFrequencyOverride_Get(ref double pLoFreq)
        {
            return afSigGenDll_RF_CurrentLoFrequencyOverride_Get(this.m_Id, ref pLoFreq);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_CurrentLoFrequencyOverride_Set(IntPtr sigGenId, double loFreq);
        public int CurrentLoFrequencyOverride_Set(double loFreq)
        {
            return afSigGenDll_RF_CurrentLoFrequencyOverride_Set(this.m_Id, loFreq);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_CurrentLoFrequencyRequired_Get(IntPtr sigGenId, ref double pLoFreq);
        public int CurrentLoFrequencyRequired_Get(ref double pLoFreq)
        {
            return afSigGenDll_RF_CurrentLoFrequencyRequired_Get(this.m_Id, ref pLoFreq);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_CurrentOutputEnable_Get(IntPtr sigGenId, ref int pCurrentOutputEnable);
        public int CurrentOutputEnable_Get(ref int pCurrentOutputEnable)
        {
            return afSigGenDll_RF_CurrentOutputEnable_Get(this.m_Id, ref pCurrentOutputEnable);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_CurrentOutputEnable_Set(IntPtr sigGenId, int currentOutputEnable);
        /// <summary>
        /// The output-enable flag is sent as a raw int, and the call returns as soon as the native
        /// function does.
        /// </summary>
        public int CurrentOutputEnable_Set(int currentOutputEnable)
        {
            return afSigGenDll_RF_CurrentOutputEnable_Set(this.m_Id, currentOutputEnable);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_CurrentRMSdBc_Get(IntPtr sigGenId, ref double pCurrentRMSdBc);
        /// <summary>
        /// The RMS value is a double passed by value to the setter and by reference to this getter,
        /// with no scaling in either direction.
        /// </summary>
        public int CurrentRMSdBc_Get(ref double pCurrentRMSdBc)
        {
            return afSigGenDll_RF_CurrentRMSdBc_Get(this.m_Id, ref pCurrentRMSdBc);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_CurrentRMSdBc_Set(IntPtr sigGenId, double currentRMSdBc);
        public int CurrentRMSdBc_Set(double currentRMSdBc)
        {
            return afSigGenDll_RF_CurrentRMSdBc_Set(this.m_Id, currentRMSdBc);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_FrequencyMax_Get(IntPtr sigGenId, ref double pFrequencyMax);
        /// <summary>
        /// FrequencyMax_Get and FrequencyMin_Get are read-only and are the only limits imported
        /// here; read both to bound values before calling CurrentFrequency_Set.
        /// </summary>
        public int FrequencyMax_Get(ref double pFrequencyMax)
        {
            return afSigGenDll_RF_FrequencyMax_Get(this.m_Id, ref pFrequencyMax);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_FrequencyMin_Get(IntPtr sigGenId, ref double pFrequencyMin);
        public int FrequencyMin_Get(ref double pFrequencyMin)
        {
            return afSigGenDll_RF_FrequencyMin_Get(this.m_Id, ref pFrequencyMin);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_GainCalPresent_Get(IntPtr sigGenId, ref int pGainCalPresent);
        public int GainCalPresent_Get(ref int pGainCalPresent)
        {
            return afSigGenDll_RF_GainCalPresent_Get(this.m_Id, ref pGainCalPresent);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_GetArbFileCurrentLevelMaximum(IntPtr sigGenId, string arbFileName, ref double pArbfileLevelMax, ref afSigGenDll_ltLevelType_t pArbfileLevelType);
        /// <summary>
        /// Fills two outputs, the level maximum and its level type, in one native call for the
        /// named file. With the default CharSet the name is marshalled as a null-terminated ANSI
        /// copy, so characters outside the current code page may not survive, and a null string is
        /// passed as a null pointer.
        /// </summary>
        public int GetArbFileCurrentLevelMaximum(string arbFileName, ref double pArbfileLevelMax, ref afSigGenDll_ltLevelType_t pArbfileLevelType)
        {
            return afSigGenDll_RF_GetArbFileCurrentLevelMaximum(this.m_Id, arbFileName, ref pArbfileLevelMax, ref pArbfileLevelType);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_IQBwCorrGain_Get(IntPtr sigGenId, ref double pIQBwCorrGain);
        public int IQBwCorrGain_Get(ref double pIQBwCorrGain)
        {
            return afSigGenDll_RF_IQBwCorrGain_Get(this.m_Id, ref pIQBwCorrGain);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_IQBwCorrGain_Set(IntPtr sigGenId, double IQBwCorrGain);
        /// <summary>
        /// The correction gain is a double passed by value, and the correction mode is handled by
        /// the separate enum pair below.
        /// </summary>
        public int IQBwCorrGain_Set(double IQBwCorrGain)
        {
            return afSigGenDll_RF_IQBwCorrGain_Set(this.m_Id, IQBwCorrGain);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_IQBwCorrMode_Get(IntPtr sigGenId, ref afSigGenDll_ibcIqBwCorrMode_t pIQBwCorrMode);
        public int IQBwCorrMode_Get(ref afSigGenDll_ibcIqBwCorrMode_t pIQBwCorrMode)
        {
            return afSigGenDll_RF_IQBwCorrMode_Get(this.m_Id, ref pIQBwCorrMode);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_IQBwCorrMode_Set(IntPtr sigGenId, afSigGenDll_ibcIqBwCorrMode_t IQBwCorrMode);
        public int IQBwCorrMode_Set(afSigGenDll_ibcIqBwCorrMode_t IQBwCorrMode)
        {
            return afSigGenDll_RF_IQBwCorrMode_Set(this.m_Id, IQBwCorrMode);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_ModulationSource_Get(IntPtr sigGenId, ref afSigGenDll_msModulationSource_t pModulationSource);
        /// <summary>
        /// The modulation source is written into the caller's enum through ref, so it may hold an
        /// integer that matches no named member.
        /// </summary>
        public int ModulationSource_Get(ref afSigGenDll_msModulationSource_t pModulationSource)
        {
            return afSigGenDll_RF_ModulationSource_Get(this.m_Id, ref pModulationSource);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_ModulationSource_Set(IntPtr sigGenId, afSigGenDll_msModulationSource_t modulationSource);
        public int ModulationSource_Set(afSigGenDll_msModulationSource_t modulationSource)
        {
            return afSigGenDll_RF_ModulationSource_Set(this.m_Id, modulationSource);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_ReferenceLocked_Get(IntPtr sigGenId, ref int isLocked);
        /// <summary>
        /// This has the same shape as the LO reference-lock query but calls a different export, so
        /// the RF and LO lock flags are read separately.
        /// </summary>
        public int ReferenceLocked_Get(ref int isLocked)
        {
            return afSigGenDll_RF_ReferenceLocked_Get(this.m_Id, ref isLocked);
        }
    }
}
