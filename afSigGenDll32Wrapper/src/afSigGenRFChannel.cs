using System;
using System.Runtime.InteropServices;

namespace afSigGenDll_32Wrapper
{
    /// <summary>
    /// Allows control of an RF channel
    /// </summary>
    public class afSigGenRFChannel
    {
        /// <summary>
        /// Opaque handle of the signal generator this channel object talks to. It is passed
        /// unchanged as the first argument of every driver call, so all methods act on the same
        /// instrument.
        /// </summary>
        private IntPtr m_Id;

        #region Imports
        /// <summary>
        /// Each import binds by name to an export of afSigGenDll_32.dll. The parameter types and
        /// order must match the native prototype exactly, because a mismatch corrupts the stack or
        /// the values rather than failing to compile.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_Channel_Frequency_Get(IntPtr sigGenId, UInt16 channel, ref double pFrequency);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_Channel_Frequency_Set(IntPtr sigGenId, UInt16 channel, double frequency);
        /// <summary>
        /// Flags such as GateRfOff, LevelClamped and OutputEnable cross the boundary as a 32-bit
        /// int, not as a bool. Zero means false and nonzero means true.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_Channel_GateRfOff_Get(IntPtr sigGenId, UInt16 channel, ref int pGateRfOff);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_Channel_GateRfOff_Set(IntPtr sigGenId, UInt16 channel, int gateRfOff);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_Channel_Level_Get(IntPtr sigGenId, UInt16 channel, ref double pLevel);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_Channel_Level_Set(IntPtr sigGenId, UInt16 channel, double level);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_Channel_LevelActual_Get(IntPtr sigGenId, UInt16 channel, ref double pLevelActual);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_Channel_LevelClamped_Get(IntPtr sigGenId, UInt16 channel, ref int pLevelClamped);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_Channel_LevelMaximum_Get(IntPtr sigGenId, UInt16 channel, ref double pLevelMaximum);
        /// <summary>
        /// The level mode travels as the enum's underlying integer, so the enum values must stay
        /// equal to the driver's numbering.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_Channel_LevelMode_Get(IntPtr sigGenId, UInt16 channel, ref afSigGenDll_lmLevelMode_t pLevelMode);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_Channel_LevelMode_Set(IntPtr sigGenId, UInt16 channel, afSigGenDll_lmLevelMode_t levelMode);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_Channel_LevelType_Get(IntPtr sigGenId, UInt16 channel, ref afSigGenDll_ltLevelType_t pLevelType);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_Channel_OutputEnable_Get(IntPtr sigGenId, UInt16 channel, ref int pOutputEnable);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_Channel_OutputEnable_Set(IntPtr sigGenId, UInt16 channel, int outputEnable);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_Channel_RMSdBc_Get(IntPtr sigGenId, UInt16 channel, ref double pRMSdBc);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_Channel_RMSdBc_Set(IntPtr sigGenId, UInt16 channel, double RMSdBc);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_Channel_LoFrequencyOverride_Set(IntPtr sigGenId, UInt16 channel, double loFreq);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_Channel_LoFrequencyOverride_Get(IntPtr sigGenId, UInt16 channel, ref double pLoFreq);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_Channel_LoFrequencyRequired_Get(IntPtr sigGenId, UInt16 channel, ref double pLoFreq);
        /// <summary>
        /// The ARB file name is marshalled with the default string rules, which are ANSI on .NET
        /// Framework. A name with characters outside the system code page may reach the driver
        /// altered.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_Channel_GetArbFileLevelMaximum(IntPtr sigGenId, UInt16 channel, string arbfileName, ref double pArbfileLevelMax, ref afSigGenDll_ltLevelType_t pArbfileLevelType);
        #endregion Imports

        /// <summary>
        /// Only the owning wrapper can construct this, since it holds the handle. This class never
        /// frees or checks the handle, so it must stay valid for as long as this object is used.
        /// </summary>
        internal afSigGenRFChannel(IntPtr pId)
        {
            m_Id = pId;
        }

        /// <summary>
        /// Reads back the RF channel frequency in MHz.
        /// </summary>
        /// <param name="channel">RF channel</param>
        /// <param name="pFrequency">Frequency in MHz.</param>
        /// <returns>StatusCode</returns>
        public int Frequency_Get(UInt16 channel, ref double pFrequency)
        {
            // Every method returns the driver status code unchanged and throws nothing. A ref
            // output is only meaningful when the caller checks that code, because on failure it
            // may keep its previous value.
            return afSigGenDll_RF_Channel_Frequency_Get(m_Id, channel, ref  pFrequency);
        }

        /// <summary>
        /// Sets the RF channel frequency in MHz.
        /// </summary>
        /// <param name="channel">RF channel</param>
        /// <param name="frequency">Frequency in MHz.</param>
        /// <returns>StatusCode</returns>
        public int Frequency_Set(UInt16 channel, double frequency)
        {
            return afSigGenDll_RF_Channel_Frequency_Set(m_Id, channel, frequency);
        }

        /// <summary>
        /// Reads back the RF gated off flag. If the gated off flag is set the RF signal is "gated off".
        /// </summary>
        /// <param name="channel">RF channel</param>
        /// <param name="pGateRfOff">RF gated.</param>
        /// <returns>StatusCode</returns>
        public int GateRfOff_Get(UInt16 channel, ref int pGateRfOff)
        {
            return afSigGenDll_RF_Channel_GateRfOff_Get(m_Id, channel, ref  pGateRfOff);
        }

        /// <summary>
        /// Sets the RF gated off flag. If the gated off flag is set the RF signal is "gated off" independently of the RF Output Enable setting. Once the flag is reset to zero the RF output is reinstated.
        /// </summary>
        /// <param name="channel">RF channel</param>
        /// <param name="gateRfOff">RF gated.</param>
        /// <returns>StatusCode</returns>
        public int GateRfOff_Set(UInt16 channel, int gateRfOff)
        {
            return afSigGenDll_RF_Channel_GateRfOff_Set(m_Id, channel, gateRfOff);
        }

        /// <summary>
        /// Get the maximum level for the specified arb file.
        /// </summary>
        /// <param name="channel">RF channel</param>
        /// <param name="arbfileName">Name of ARB File</param>
        /// <param name="pArbfileLevelMax">Maximum level in dBm (no units for vector signals).</param>
        /// <param name="pArbfileLevelType">Specifies the units for the maximum level: lmLEVEL_MODE_ABSOLUTE_POWER (dBm) or lmLEVEL_MODE_VECTOR_SIGNAL (no units).</param>
        /// <returns>StatusCode</returns>
        public int GetArbFileLevelMaximum(UInt16 channel, string arbfileName, ref double pArbfileLevelMax, ref afSigGenDll_ltLevelType_t pArbfileLevelType)
        {
            return afSigGenDll_RF_Channel_GetArbFileLevelMaximum(m_Id, channel, arbfileName, ref  pArbfileLevelMax, ref  pArbfileLevelType);
        }

        /// <summary>
        /// Reads back the current output level of the specified channel.
        /// </summary>
        /// <param name="channel">RF channel</param>
        /// <param name="pLevel">Output level in dBm for power mode, or as a percentage for vector signal modulation.</param>
        /// <returns>StatusCode</returns>
        public int Level_Get(UInt16 channel, ref double pLevel)
        {
            return afSigGenDll_RF_Channel_Level_Get(m_Id, channel, ref  pLevel);
        }

        /// <summary>
        /// Sets the current output level of the specified channel.
        /// </summary>
        /// <param name="channel">RF channel</param>
        /// <param name="level">Output level in dBm for power mode, or as a percentage for vector signal modulation.</param>
        /// <returns>StatusCode</returns>
        public int Level_Set(UInt16 channel, double level)
        {
            // The same number means dBm or a vector-signal percentage depending on the channel's
            // level mode. Set the mode before the level, or the value is read in the wrong domain.
            return afSigGenDll_RF_Channel_Level_Set(m_Id, channel, level);
        }

        /// <summary>
        /// Reads back the actual output level from the specified RF Channel in dBm.
        /// </summary>
        /// <param name="channel">RF channel</param>
        /// <param name="pLevelActual">Actual output power in dBm</param>
        /// <returns>StatusCode</returns>
        public int LevelActual_Get(UInt16 channel, ref double pLevelActual)
        {
            return afSigGenDll_RF_Channel_LevelActual_Get(m_Id, channel, ref  pLevelActual);
        }

        /// <summary>
        /// Gets the Level Clamped status of the specified RF channel.
        /// </summary>
        /// <param name="channel">RF channel</param>
        /// <param name="pLevelClamped">True if the output power is limited (clamped) by the target module, e.g. due to an underpower error from the 3rd party module.</param>
        /// <returns>StatusCode</returns>
        public int LevelClamped_Get(UInt16 channel, ref int pLevelClamped)
        {
            return afSigGenDll_RF_Channel_LevelClamped_Get(m_Id, channel, ref  pLevelClamped);
        }

        /// <summary>
        /// Returns the Maximum Level of the specified RF Channel. The units of the returned maximum level depend on the level control mode of the instrument:
        /// For power mode, the maximum level units are dBm.
        /// For vector signal mode, the maximum level units is the number of bits e.g. +/- 32767.
        /// </summary>
        /// <param name="channel">RF channel</param>
        /// <param name="pLevelMaximum">Maximum level, as described above</param>
        /// <returns>StatusCode</returns>
        public int LevelMaximum_Get(UInt16 channel, ref double pLevelMaximum)
        {
            // Units follow the level mode. In power mode this is dBm, and in vector signal mode it
            // is a bit count such as 32767.
            return afSigGenDll_RF_Channel_LevelMaximum_Get(m_Id, channel, ref  pLevelMaximum);
        }

        /// <summary>
        /// Reads back the output level mode of the specified RF channel. Level modes are described in the afSigGenDll_lmLevelMode_t enum value definition.
        /// </summary>
        /// <param name="channel">RF channel</param>
        /// <param name="pLevelMode">The output level mode of the specififed RF channel.</param>
        /// <returns>StatusCode</returns>
        public int LevelMode_Get(UInt16 channel, ref afSigGenDll_lmLevelMode_t pLevelMode)
        {
            return afSigGenDll_RF_Channel_LevelMode_Get(m_Id, channel, ref  pLevelMode);
        }

        /// <summary>
        /// Sets the output level mode of the specified RF channel. Level modes are described in the afSigGenDll_lmLevelMode_t enum value definition.
        /// </summary>
        /// <param name="channel">RF channel</param>
        /// <param name="levelMode">The output level mode of the specififed RF channel.</param>
        /// <returns>StatusCode</returns>
        public int LevelMode_Set(UInt16 channel, afSigGenDll_lmLevelMode_t levelMode)
        {
            return afSigGenDll_RF_Channel_LevelMode_Set(m_Id, channel, levelMode);
        }

        /// <summary>
        /// Reads back the output level type (power or vector) of the specified RF channel.
        /// </summary>
        /// <param name="channel">RF channel</param>
        /// <param name="pLevelType">The output level type of the specififed RF channel.</param>
        /// <returns>StatusCode</returns>
        public int LevelType_Get(UInt16 channel, ref afSigGenDll_ltLevelType_t pLevelType)
        {
            return afSigGenDll_RF_Channel_LevelType_Get(m_Id, channel, ref  pLevelType);
        }

        /// <summary>
        /// Read value of the LO Frequency Override, in MHz
        /// </summary>
        /// <param name="channel">RF channel</param>
        /// <param name="pLoFreq">The LO Frequency Override value, in MHz.</param>
        /// <returns>StatusCode</returns>
        public int LoFrequencyOverride_Get(UInt16 channel, ref double pLoFreq)
        {
            // A value of zero means the override is disabled and the instrument picks the LO
            // itself, as described for the setter.
            return afSigGenDll_RF_Channel_LoFrequencyOverride_Get(m_Id, channel, ref  pLoFreq);
        }

        /// <summary>
        /// "Sets the Local Oscillator (LO) frequency that the instrument will use. Setting a value of zero (0.0 MHz) disables the LO override. The actual LO settings employed are in general determined by the instrument's internal settings."
        /// </summary>
        /// <param name="channel">RF channel</param>
        /// <param name="loFreq">The LO Frequency Override value, in MHz.</param>
        /// <returns>StatusCode</returns>
        public int LoFrequencyOverride_Set(UInt16 channel, double loFreq)
        {
            // Passing 0.0 turns the override off rather than requesting a 0 MHz LO.
            return afSigGenDll_RF_Channel_LoFrequencyOverride_Set(m_Id, channel, loFreq);
        }

        /// <summary>
        /// Reads the Local Oscillator (LO) that would be selected for the current RF Frequency and Span settings.
        /// </summary>
        /// <param name="channel">RF channel</param>
        /// <param name="pLoFreq">The LO Frequency required for the current RF settings. Disabled in the SM1000</param>
        /// <returns>StatusCode</returns>
        public int LoFrequencyRequired_Get(UInt16 channel, ref double pLoFreq)
        {
            return afSigGenDll_RF_Channel_LoFrequencyRequired_Get(m_Id, channel, ref  pLoFreq);
        }

        /// <summary>
        /// Returns the Output Enable setting of the specified channel. True means that the channel is enabled.
        /// </summary>
        /// <param name="channel">RF channel</param>
        /// <param name="pOutputEnable">True if channel is enabled.</param>
        /// <returns>StatusCode</returns>
        public int OutputEnable_Get(UInt16 channel, ref int pOutputEnable)
        {
            return afSigGenDll_RF_Channel_OutputEnable_Get(m_Id, channel, ref  pOutputEnable);
        }

        /// <summary>
        /// Enables or disables the RF channel output. True enables output, False disables output.
        /// </summary>
        /// <param name="channel">RF channel</param>
        /// <param name="outputEnable">True enables the output.</param>
        /// <returns>StatusCode</returns>
        public int OutputEnable_Set(UInt16 channel, int outputEnable)
        {
            // Gating the RF off hides this setting without changing it. Output returns only when
            // both the gate flag is zero and this flag is nonzero.
            return afSigGenDll_RF_Channel_OutputEnable_Set(m_Id, channel, outputEnable);
        }

        /// <summary>
        /// "Reads back the RMS power in dBc referenced to CW of the modulated carrier of the specified RF channel. The RMS power is specified by the user with LevelMode set to lmLEVEL_MODE_ABSOLUTE_POWER: 
        /// P(RMS [dBm]) = P(RMS [dBc]) + P(sinusoidal [dBm])
        /// P(sinusoidal [dBm]) = X[dBm] + 10*log (N)
        /// where X[dBm] is the user input ("Level") value and N is the crest factor (average power/peak power)."
        /// </summary>
        /// <param name="channel">RF channel</param>
        /// <param name="pRMSdBc">The RMS value to be output in dBc.</param>
        /// <returns>StatusCode</returns>
        public int RMSdBc_Get(UInt16 channel, ref double pRMSdBc)
        {
            // In the formula N is the crest factor. For example, with Level X = -10 dBm and N =
            // 0.5, P(sinusoidal) is -10 + 10*log(0.5), about -13 dBm. An RMS of -3 dBc then gives
            // about -16 dBm RMS.
            return afSigGenDll_RF_Channel_RMSdBc_Get(m_Id, channel, ref  pRMSdBc);
        }

        /// <summary>
        /// "Sets the RMS power in dBc referenced to CW of the modulated carrier of the specified RF channel. The RMS power is specified by the user with LevelMode set to lmLEVEL_MODE_ABSOLUTE_POWER: 
        /// P(RMS [dBm]) = P(RMS [dBc]) + P(sinusoidal [dBm])
        /// P(sinusoidal [dBm]) = X[dBm] + 10*log (N)
        /// where X[dBm] is the user input ("Level") value and N is the crest factor (average power/peak power)."
        /// </summary>
        /// <param name="channel">RF channel</param>
        /// <param name="RMSdBc">The RMS value to be output in dBc.</param>
        /// <returns>StatusCode</returns>
        public int RMSdBc_Set(UInt16 channel, double RMSdBc)
        {
            return afSigGenDll_RF_Channel_RMSdBc_Set(m_Id, channel, RMSdBc);
        }
    }
}
