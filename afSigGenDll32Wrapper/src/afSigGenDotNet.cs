/*
 * Exposes the functions of the native afSigGenDll_32.dll library to .NET through P/Invoke, grouped
 * into a manual-control class and an LVDS class. Each public method forwards to one native
 * function, passing the stored handle first, and returns the native int status unchanged, so
 * failures show up as return codes, not exceptions. The internal constructors take a handle
 * obtained elsewhere in the assembly. afSigGenManual passes that same handle to its AM and FM
 * sub-objects, so all three drive one native instance. Neither class frees or checks the handle.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace afSigGenDll_32Wrapper
{
    public class afSigGenManual
    {
        /// <summary>
        /// Opaque native handle, passed as the first argument of every native call in this class
        /// and shared with AM and FM.
        /// </summary>
        private IntPtr m_Id;
        /// <summary>
        /// Built in the constructor from the same handle, so settings made through it apply to the
        /// same native instance as this object.
        /// </summary>
        public afSigGenManualAM AM;
        public afSigGenManualFM FM;

        #region Native Methods
        /// <summary>
        /// DllImport binds the library lazily, so a missing or unloadable DLL raises an exception
        /// on the first call to any of these methods, not when the object is constructed.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Manual_ModulationSource_Set(IntPtr sigGenId, afSigGenDll_msModulationSource_t src);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Manual_ModulationSource_Get(IntPtr sigGenId, ref afSigGenDll_msModulationSource_t pSrc);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Manual_Frequency_Set(IntPtr sigGenId, double frequency);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Manual_Frequency_Get(IntPtr sigGenId, ref double pFrequency);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Manual_FrequencyMax_Get(IntPtr sigGenId, ref double pFrequency);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Manual_Level_Set(IntPtr sigGenId, double level);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Manual_Level_Get(IntPtr sigGenId, ref double pLevel);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Manual_LevelMode_Set(IntPtr sigGenId, afSigGenDll_lmLevelMode_t levelMode);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Manual_LevelMode_Get(IntPtr sigGenId, ref afSigGenDll_lmLevelMode_t pLevelMode);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Manual_LevelMax_Get(IntPtr sigGenId, ref double pLevelMax);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Manual_LevelActual_Get(IntPtr sigGenId, ref double pLevelMax);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Manual_RMSdBc_Set(IntPtr sigGenId, double rmsdbc);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Manual_RMSdBc_Get(IntPtr sigGenId, ref double prmsdbc);

        /// <summary>
        /// The managed string is marshalled as a null-terminated single-byte (ANSI) copy for the
        /// duration of the call.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Manual_ArbFile_Set(IntPtr sigGenId, [MarshalAs(UnmanagedType.LPStr)] string ArbFile);
        /// <summary>
        /// The StringBuilder is marshalled as a writable char buffer, and the native function
        /// writes the name into it; its capacity must be at least the length passed alongside it.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Manual_ArbFile_Get(IntPtr sigGenId, [MarshalAs(UnmanagedType.LPStr)] StringBuilder arbFileBuffer, int arbFileBufLen);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Manual_ArbFileNameLength_Get(IntPtr sigGenId, ref int pArbFileBufLen);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Manual_ArbStopPlaying(IntPtr sigGenId);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Manual_RfGating_Set(IntPtr sigGenId, int rfGating);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Manual_RfGating_Get(IntPtr sigGenId, ref Int32 pRfGating);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Manual_RfState_Set(IntPtr sigGenId, int state);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Manual_RfState_Get(IntPtr sigGenId, ref Int32 pState);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Manual_Reset(IntPtr sigGenId);
        #endregion

        /// <summary>
        /// Internal, so only code in this assembly can create the object; the AM and FM sub-objects
        /// are created here with the same handle.
        /// </summary>
        internal afSigGenManual(IntPtr pId)
        {
            m_Id = pId;
            AM = new afSigGenManualAM(m_Id);
            FM = new afSigGenManualFM(m_Id);
        }


        /// <summary>
        /// Allocates a StringBuilder with capacity arbFileBufLen and reports that same length to
        /// the native side. For example, with 64, up to 64 characters of buffer are available.
        /// ArbFileNameLength_Get returns a length through its ref argument that a caller can pass
        /// here. The ref string is overwritten with whatever the buffer holds even when the native
        /// call returns a failure code, so check the return value before trusting the name.
        /// </summary>
        public int ArbFile_Get(ref string arbFileBuffer, int arbFileBufLen)
        {
            StringBuilder sybuf = new StringBuilder(arbFileBufLen);
            int return_var = afSigGenDll_Manual_ArbFile_Get(m_Id, sybuf, arbFileBufLen);
            arbFileBuffer = sybuf.ToString();
            return return_var;

        }

        public int ArbFile_Set(string ArbFile)
        {
            return afSigGenDll_Manual_ArbFile_Set(m_Id, ArbFile);

        }

        /// <summary>
        /// The caller's int is passed by address and holds the value the native side wrote once the
        /// call returns.
        /// </summary>
        public int ArbFileNameLength_Get(ref int pArbFileBufLen)
        {
            return afSigGenDll_Manual_ArbFileNameLength_Get(m_Id, ref pArbFileBufLen);
        }

        /// <summary>
        /// Takes only the handle; any effect comes from the native side.
        /// </summary>
        public int ArbStopPlaying()
        {
            return afSigGenDll_Manual_ArbStopPlaying(m_Id);
        }

        /// <summary>
        /// Like the other getters here, the ref argument must be initialised by the caller because
        /// of C# ref rules; the native side writes the result into it and the status code is
        /// returned as is.
        /// </summary>
        public int Frequency_Get(ref double pFrequency)
        {
            return afSigGenDll_Manual_Frequency_Get(m_Id, ref pFrequency);
        }

        /// <summary>
        /// The value goes straight to the native side with no range check here; FrequencyMax_Get
        /// reads back a separate maximum that callers can use for their own checks.
        /// </summary>
        public int Frequency_Set(double frequency)
        {
            return afSigGenDll_Manual_Frequency_Set(m_Id, frequency);
        }

        public int FrequencyMax_Get(ref double pFrequency)
        {
            return afSigGenDll_Manual_FrequencyMax_Get(m_Id, ref pFrequency);
        }

        public int Level_Get(ref double pLevel)
        {
            return afSigGenDll_Manual_Level_Get(m_Id, ref pLevel);
        }

        public int Level_Set(double level)
        {
            return afSigGenDll_Manual_Level_Set(m_Id, level);
        }

        public int LevelActual_Get(ref double pLevelMax)
        {
            return afSigGenDll_Manual_LevelActual_Get(m_Id, ref pLevelMax);
        }

        public int LevelMax_Get(ref double pLevelMax)
        {
            return afSigGenDll_Manual_LevelMax_Get(m_Id, ref pLevelMax);
        }

        /// <summary>
        /// The enum travels by address as its integer value, so the native side can write a number
        /// that matches no named member.
        /// </summary>
        public int LevelMode_Get(ref afSigGenDll_lmLevelMode_t pLevelMode)
        {
            return afSigGenDll_Manual_LevelMode_Get(m_Id, ref pLevelMode);
        }

        public int LevelMode_Set(afSigGenDll_lmLevelMode_t levelMode)
        {
            return afSigGenDll_Manual_LevelMode_Set(m_Id, levelMode);
        }

        public int ModulationSource_Get(ref afSigGenDll_msModulationSource_t pSrc)
        {
            return afSigGenDll_Manual_ModulationSource_Get(m_Id, ref pSrc);
        }

        public int ModulationSource_Set(afSigGenDll_msModulationSource_t src)
        {
            return afSigGenDll_Manual_ModulationSource_Set(m_Id, src);
        }

        /// <summary>
        /// Passes only the handle. Any values read earlier through the getters may no longer match
        /// after this call.
        /// </summary>
        public int Reset()
        {
            return afSigGenDll_Manual_Reset(m_Id);
        }

        public int RfGating_Get(ref Int32 pRfGating)
        {
            return afSigGenDll_Manual_RfGating_Get(m_Id, ref pRfGating);
        }

        /// <summary>
        /// Gating and RF state are plain ints here, with no mapping to bool, so any int reaches the
        /// native side.
        /// </summary>
        public int RfGating_Set(int rfGating)
        {
            return afSigGenDll_Manual_RfGating_Set(m_Id, rfGating);
        }

        public int RfState_Get(ref Int32 pState)
        {
            return afSigGenDll_Manual_RfState_Get(m_Id, ref pState);
        }

        public int RfState_Set(int state)
        {
            return afSigGenDll_Manual_RfState_Set(m_Id, state);
        }

        public int RMSdBc_Get(ref double prmsdbc)
        {
            return afSigGenDll_Manual_RMSdBc_Get(m_Id, ref prmsdbc);
        }

        public int RMSdBc_Set(double rmsdbc)
        {
            return afSigGenDll_Manual_RMSdBc_Set(m_Id, rmsdbc);
        }
    }

    /// <summary>
    /// Uses the same forwarding pattern as afSigGenManual, but has no sub-objects and wraps only
    /// the LVDS-prefixed native functions.
    /// </summary>
    public class afSigGenLVDS
    {
        /// <summary>
        /// Native handle supplied by the internal constructor and passed to every LVDS call; this
        /// class never frees it.
        /// </summary>
        private IntPtr m_Id;

        #region Native Methods
        /// <summary>
        /// Interpolation is read into an unsigned 32-bit value; this class exposes no setter for
        /// it.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_LVDS_Interpolation_Get(IntPtr sigGenId, ref UInt32 pInterpolation);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_LVDS_Ranged14BitData_Get(IntPtr sigGenId, ref Int32 pRanged14BitData);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_LVDS_Ranged14BitData_Set(IntPtr sigGenId, Int32 ranged14BitData);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_LVDS_SampleRate_Get(IntPtr sigGenId, ref double pSampleRate);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_LVDS_SampleRate_Set(IntPtr sigGenId, double sampleRate);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_LVDS_UnsignedData_Get(IntPtr sigGenId, ref Int32 pUnsignedData);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_LVDS_UnsignedData_Set(IntPtr sigGenId, Int32 unsignedData);
        #endregion

        internal afSigGenLVDS(IntPtr pId)
        {
            m_Id = pId;
        }

        /// <summary>
        /// Passes the caller's UInt32 by address; the native side fills it in.
        /// </summary>
        public int Interpolation_Get(ref UInt32 pInterpolation)
        {
            return afSigGenDll_LVDS_Interpolation_Get(m_Id, ref pInterpolation);
        }

        public int Ranged14BitData_Get(ref Int32 pRanged14BitData)
        {
            return afSigGenDll_LVDS_Ranged14BitData_Get(m_Id, ref pRanged14BitData);
        }

        /// <summary>
        /// The Int32 is passed by value with no check here of its range or meaning.
        /// </summary>
        public int Ranged14BitData_Set(Int32 ranged14BitData)
        {
            return afSigGenDll_LVDS_Ranged14BitData_Set(m_Id, ranged14BitData);
        }

        public int SampleRate_Get(ref double pSampleRate)
        {
            return afSigGenDll_LVDS_SampleRate_Get(m_Id, ref pSampleRate);
        }

        public int SampleRate_Set(double sampleRate)
        {
            return afSigGenDll_LVDS_SampleRate_Set(m_Id, sampleRate);
        }

        public int UnsignedData_Get(ref Int32 pUnsignedData)
        {
            return afSigGenDll_LVDS_UnsignedData_Get(m_Id, ref pUnsignedData);
        }

        /// <summary>
        /// The flag is an Int32, not a bool, so the caller chooses the exact integer the native
        /// side receives.
        /// </summary>
        public int UnsignedData_Set(Int32 unsignedData)
        {
            return afSigGenDll_LVDS_UnsignedData_Set(m_Id, unsignedData);
        }
    }
}
