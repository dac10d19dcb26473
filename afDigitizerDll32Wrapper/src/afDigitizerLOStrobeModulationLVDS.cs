/*
 * Thin managed wrappers over functions exported by afDigitizerDll.dll for four groups of digitizer
 * settings: the LO, list-mode strobe, modulation and LVDS. Each class is built with an opaque
 * IntPtr handle and keeps it in a private field. Every instance method passes that handle, plus
 * its own arguments, straight to the matching native export and returns the native int status
 * unchanged. Getters take ref parameters so the native code can write the value into the caller's
 * variable. No state is shared between calls beyond the handle, and nothing here checks values, so
 * a caller must read each status code itself.
 */
using System;
using System.Runtime.InteropServices;


namespace afDigitizerDll_32Wrapper
{
    /// <summary>
    /// Groups the LO calls for one digitizer handle and also owns the Options, Resource and Trigger
    /// sub-objects, all built on that same handle.
    /// </summary>
    public class afDigitizerLO
    {
        #region DLL imports
        /// <summary>
        /// The native exports are public static, so code can call them directly with any handle.
        /// The instance methods below only add the stored m_Id as the first argument. With no
        /// CallingConvention given, DllImport uses Winapi, which is stdcall on 32-bit Windows.
        /// </summary>
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_LO_Reference_Get(IntPtr digitizerId, ref afDigitizerDll_lormReferenceMode_t pLoRefMode);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_LO_Reference_Set(IntPtr digitizerId, afDigitizerDll_lormReferenceMode_t loRefMode);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_LO_ReferenceLocked_Get(IntPtr digitizerId, ref Int32 isLocked);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_LO_LoopBandwidth_Get(IntPtr digitizerId, ref afDigitizerDll_lolbLoopBandwidth_t pLoopBandwidth);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_LO_LoopBandwidth_Set(IntPtr digitizerId, afDigitizerDll_lolbLoopBandwidth_t loopBandwidth);
        #endregion DLL imports

        /// <summary>
        /// Opaque digitizer handle, set once in the constructor and never reassigned here. Every
        /// native call in this class receives it as digitizerId.
        /// </summary>
        private IntPtr m_Id;

        /// <summary>
        /// Public fields, not properties. Each is created in the constructor with the same handle,
        /// so a call through Options, Resource or Trigger reaches the same digitizer as calls on
        /// this object.
        /// </summary>
        public afDigitizerLOOptions Options;
        public afDigitizerLOResource Resource;
        public afDigitizerLOTrigger Trigger;

        /// <summary>
        /// Internal, so only code in this assembly can create the wrapper. The handle is stored as
        /// given; a zero or stale IntPtr is not rejected here and reaches the native layer on the
        /// first call.
        /// </summary>
        internal afDigitizerLO(IntPtr pId)
        {
            // The handle must be stored before the sub-objects are built. If the next three lines
            // ran first, they would receive IntPtr.Zero instead of the handle.
            m_Id = pId;
            // IntPtr is a value type, so each sub-object gets its own copy of the handle value
            // rather than a link to this field.
            Options = new afDigitizerLOOptions(m_Id);
            Resource = new afDigitizerLOResource(m_Id);
            Trigger = new afDigitizerLOTrigger(m_Id);
        }

        // ------ LO Functions ------
        public int LoopBandwidth_Get(ref afDigitizerDll_lolbLoopBandwidth_t pLoopBandwidth)
        { return afDigitizerDll_LO_LoopBandwidth_Get(m_Id, ref pLoopBandwidth); }
        /// <summary>
        /// Passes the enum by value. Its underlying integer crosses the boundary as is, so a value
        /// cast from an undefined integer is not caught here.
        /// </summary>
        public int LoopBandwidth_Set(afDigitizerDll_lolbLoopBandwidth_t loopBandwidth)
        { return afDigitizerDll_LO_LoopBandwidth_Set(m_Id, loopBandwidth); }
        /// <summary>
        /// The ref enum is marshalled as a pointer to the caller's variable, so the native call
        /// writes the current mode into it. The int result is the native status, not the mode.
        /// </summary>
        public int Reference_Get(ref afDigitizerDll_lormReferenceMode_t pLoRefMode) 
        { return afDigitizerDll_LO_Reference_Get(m_Id, ref pLoRefMode); }
        public int Reference_Set(afDigitizerDll_lormReferenceMode_t loRefMode) 
        { return afDigitizerDll_LO_Reference_Set(m_Id, loRefMode); }
        /// <summary>
        /// Uses a 32-bit integer rather than bool, so no bool marshalling conversion is applied.
        /// The caller gets the raw native integer, for example 0 or any nonzero value.
        /// </summary>
        public int ReferenceLocked_Get(ref Int32 isLocked)
        { return afDigitizerDll_LO_ReferenceLocked_Get(m_Id, ref isLocked); }
    }

    /// <summary>
    /// Wraps the list-mode strobe edge setting for one handle. It shows the same pattern as the LO
    /// class on a single value.
    /// </summary>
    public class afDigitizerListModeStrobe
    {
        #region DLL imports
        /// <summary>
        /// The edge flag crosses the boundary as a plain Int32 both ways. Any integer the caller
        /// supplies is forwarded without narrowing it to 0 or 1.
        /// </summary>
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_ListMode_Strobe_NegativeEdge_Get(IntPtr digitizerId, ref Int32 pNegativeEdge);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_ListMode_Strobe_NegativeEdge_Set(IntPtr digitizerId, Int32 NegativeEdge);
        #endregion DLL imports

        /// <summary>
        /// Handle copied in by the internal constructor and used unchanged by both methods.
        /// </summary>
        private IntPtr m_Id;

        /// <summary>
        /// Stores the handle only. No native call is made until one of the methods below runs.
        /// </summary>
        internal afDigitizerListModeStrobe(IntPtr pId)
        {
            m_Id = pId;
        }

        // ------ ListModeStrobe Functions ------
        public int NegativeEdge_Get(ref Int32 pNegativeEdge) { return afDigitizerDll_ListMode_Strobe_NegativeEdge_Get(m_Id, ref pNegativeEdge); }
        /// <summary>
        /// Returns the native status as is. A failed set is reported only through this return
        /// value, never as an exception.
        /// </summary>
        public int NegativeEdge_Set(Int32 NegativeEdge) { return afDigitizerDll_ListMode_Strobe_NegativeEdge_Set(m_Id, NegativeEdge); }
    }


    /// <summary>
    /// Wraps the modulation settings: the mode, per-standard decimation ratios with their min/max
    /// queries, and the generic sampling-frequency controls. Every method is a one-line forward
    /// using the stored handle.
    /// </summary>
    public class afDigitizerModulation
    {
        #region DLL imports
        /// <summary>
        /// Mode is passed by value to set and by ref pointer to get. The enum type fixes the native
        /// argument to its underlying integer size.
        /// </summary>
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Modulation_Mode_Get(IntPtr digitizerId, ref afDigitizerDll_mmModulationMode_t pMode);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Modulation_Mode_Set(IntPtr digitizerId, afDigitizerDll_mmModulationMode_t Mode);
        /// <summary>
        /// Both sampling-frequency queries are read-only. No setter for them is imported, so they
        /// are only read back through the getters below.
        /// </summary>
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Modulation_DecimatedSamplingFrequency_Get(IntPtr digitizerId, ref double pDecimatedSamplingFrequency);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Modulation_UndecimatedSamplingFrequency_Get(IntPtr digitizerId, ref double pUndecimatedSamplingFrequency);
        /// <summary>
        /// Decimation ratios cross as UInt32, so a negative value cannot be passed; a cast from a
        /// negative int would wrap to a large unsigned number before reaching native code.
        /// </summary>
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Modulation_GenericDecimationRatio_Get(IntPtr digitizerId, ref UInt32 pGenericDecimationRatio);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Modulation_GenericDecimationRatio_Set(IntPtr digitizerId, UInt32 GenericDecimationRatio);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Modulation_GenericDecimationRatioMin_Get(IntPtr digitizerId, ref UInt32 pGenericDecimationRatioMin);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Modulation_GenericDecimationRatioMax_Get(IntPtr digitizerId, ref UInt32 pGenericDecimationRatioMax);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Modulation_GenericSamplingFrequency_Get(IntPtr digitizerId, ref double pGenericSamplingFrequency);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Modulation_GenericSamplingFrequency_Set(IntPtr digitizerId, double GenericSamplingFrequency);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Modulation_GenericSamplingFrequencyMax_Get(IntPtr digitizerId, ref double pGenericSamplingFrequencyMax);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Modulation_GenericSamplingFrequencyMin_Get(IntPtr digitizerId, ref double pGenericSamplingFrequencyMin);
        /// <summary>
        /// The numerator and denominator are read separately, each as UInt32, via two native calls.
        /// A caller reading both makes two calls with nothing here tying them together.
        /// </summary>
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Modulation_GenericSamplingFreqNumerator_Get(IntPtr digitizerId, ref UInt32 pGenericSamplingFreqNumerator);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Modulation_GenericSamplingFreqDenominator_Get(IntPtr digitizerId, ref UInt32 pGenericSamplingFreqDenominator);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Modulation_CDMA20001XDecimationRatio_Get(IntPtr digitizerId, ref UInt32 pCDMA20001XDecimationRatio);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Modulation_CDMA20001XDecimationRatio_Set(IntPtr digitizerId, UInt32 CDMA20001XDecimationRatio);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Modulation_CDMA20001XDecimationRatioMin_Get(IntPtr digitizerId, ref UInt32 pCDMA20001XDecimationRatioMin);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Modulation_CDMA20001XDecimationRatioMax_Get(IntPtr digitizerId, ref UInt32 pCDMA20001XDecimationRatioMax);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Modulation_Emu2319DecimationRatio_Get(IntPtr digitizerId, ref UInt32 pEmu2319DecimationRatio);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Modulation_Emu2319DecimationRatio_Set(IntPtr digitizerId, UInt32 Emu2319DecimationRatio);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Modulation_Emu2319DecimationRatioMin_Get(IntPtr digitizerId, ref UInt32 pEmu2319DecimationRatioMin);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Modulation_Emu2319DecimationRatioMax_Get(IntPtr digitizerId, ref UInt32 pEmu2319DecimationRatioMax);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Modulation_GSMDecimationRatio_Get(IntPtr digitizerId, ref UInt32 pGSMDecimationRatio);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Modulation_GSMDecimationRatio_Set(IntPtr digitizerId, UInt32 GSMDecimationRatio);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Modulation_GSMDecimationRatioMin_Get(IntPtr digitizerId, ref UInt32 pGSMDecimationRatioMin);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Modulation_GSMDecimationRatioMax_Get(IntPtr digitizerId, ref UInt32 pGSMDecimationRatioMax);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Modulation_UMTSDecimationRatio_Get(IntPtr digitizerId, ref UInt32 pUMTSDecimationRatio);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Modulation_UMTSDecimationRatio_Set(IntPtr digitizerId, UInt32 UMTSDecimationRatio);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Modulation_UMTSDecimationRatioMin_Get(IntPtr digitizerId, ref UInt32 pUMTSDecimationRatioMin);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Modulation_UMTSDecimationRatioMax_Get(IntPtr digitizerId, ref UInt32 pUMTSDecimationRatioMax);
        /// <summary>
        /// The only export here that sets two values in one call. Both are passed as signed Int32,
        /// unlike the UInt32 getters for the same numerator and denominator.
        /// </summary>
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Modulation_SetGenericSamplingFreqRatio(IntPtr digitizerId, Int32 numerator, Int32 denominator);
        #endregion DLL imports

        /// <summary>
        /// Handle used as the first argument of every modulation export.
        /// </summary>
        private IntPtr m_Id;

        /// <summary>
        /// Stores the handle only. The object holds no cached mode or ratio, so every getter
        /// queries the native layer afresh.
        /// </summary>
        internal afDigitizerModulation(IntPtr pId)
        {
            m_Id = pId; 
        }

        // ------ Modulation Functions ------
        public int CDMA20001XDecimationRatio_Get(ref UInt32 pCDMA20001XDecimationRatio)
        { return afDigitizerDll_Modulation_CDMA20001XDecimationRatio_Get(m_Id, ref pCDMA20001XDecimationRatio); }
        public int CDMA20001XDecimationRatio_Set(UInt32 CDMA20001XDecimationRatio)
        { return afDigitizerDll_Modulation_CDMA20001XDecimationRatio_Set(m_Id, CDMA20001XDecimationRatio); }
        public int CDMA20001XDecimationRatioMax_Get(ref UInt32 pCDMA20001XDecimationRatioMax)
        { return afDigitizerDll_Modulation_CDMA20001XDecimationRatioMax_Get(m_Id, ref pCDMA20001XDecimationRatioMax); }
        public int CDMA20001XDecimationRatioMin_Get(ref UInt32 pCDMA20001XDecimationRatioMin) 
        { return afDigitizerDll_Modulation_CDMA20001XDecimationRatioMin_Get(m_Id, ref pCDMA20001XDecimationRatioMin); }
        /// <summary>
        /// Forwards to the read-only decimated-frequency export. The double is written through the
        /// ref pointer as an 8-byte value.
        /// </summary>
        public int DecimatedSamplingFrequency_Get(ref double pDecimatedSamplingFrequency)
        { return afDigitizerDll_Modulation_DecimatedSamplingFrequency_Get(m_Id, ref pDecimatedSamplingFrequency); }
        public int Emu2319DecimationRatio_Get(ref UInt32 pEmu2319DecimationRatio) 
        { return afDigitizerDll_Modulation_Emu2319DecimationRatio_Get(m_Id, ref pEmu2319DecimationRatio); }
        public int Emu2319DecimationRatio_Set(UInt32 Emu2319DecimationRatio) 
        { return afDigitizerDll_Modulation_Emu2319DecimationRatio_Set(m_Id, Emu2319DecimationRatio); }
        public int Emu2319DecimationRatioMax_Get(ref UInt32 pEmu2319DecimationRatioMax)
        { return afDigitizerDll_Modulation_Emu2319DecimationRatioMax_Get(m_Id, ref pEmu2319DecimationRatioMax); }
        public int Emu2319DecimationRatioMin_Get(ref UInt32 pEmu2319DecimationRatioMin)
        { return afDigitizerDll_Modulation_Emu2319DecimationRatioMin_Get(m_Id, ref pEmu2319DecimationRatioMin); }
        /// <summary>
        /// Generic ratio accessors follow the same Get/Set/Max/Min pattern as the CDMA, Emu2319,
        /// GSM and UMTS groups. Limits come only from the Max and Min getters; Set does not check
        /// against them.
        /// </summary>
        public int GenericDecimationRatio_Get(ref UInt32 pGenericDecimationRatio)
        { return afDigitizerDll_Modulation_GenericDecimationRatio_Get(m_Id, ref pGenericDecimationRatio); }
        public int GenericDecimationRatio_Set(UInt32 GenericDecimationRatio)
        { return afDigitizerDll_Modulation_GenericDecimationRatio_Set(m_Id, GenericDecimationRatio); }
        public int GenericDecimationRatioMax_Get(ref UInt32 pGenericDecimationRatioMax)
        { return afDigitizerDll_Modulation_GenericDecimationRatioMax_Get(m_Id, ref pGenericDecimationRatioMax); }
        public int GenericDecimationRatioMin_Get(ref UInt32 pGenericDecimationRatioMin)
        { return afDigitizerDll_Modulation_GenericDecimationRatioMin_Get(m_Id, ref pGenericDecimationRatioMin); }
        public int GenericSamplingFreqDenominator_Get(ref UInt32 pGenericSamplingFreqDenominator)
        { return afDigitizerDll_Modulation_GenericSamplingFreqDenominator_Get(m_Id, ref pGenericSamplingFreqDenominator); }
        public int GenericSamplingFreqNumerator_Get(ref UInt32 pGenericSamplingFreqNumerator)
        { return afDigitizerDll_Modulation_GenericSamplingFreqNumerator_Get(m_Id, ref pGenericSamplingFreqNumerator); }
        /// <summary>
        /// Sampling frequency is a double here, while SetGenericSamplingFreqRatio takes integers.
        /// Both forms are forwarded without conversion between them.
        /// </summary>
        public int GenericSamplingFrequency_Get(ref double pGenericSamplingFrequency)
        { return afDigitizerDll_Modulation_GenericSamplingFrequency_Get(m_Id, ref pGenericSamplingFrequency); }
        public int GenericSamplingFrequency_Set(double GenericSamplingFrequency)
        { return afDigitizerDll_Modulation_GenericSamplingFrequency_Set(m_Id, GenericSamplingFrequency); }
        public int GenericSamplingFrequencyMax_Get(ref double pGenericSamplingFrequencyMax)
        { return afDigitizerDll_Modulation_GenericSamplingFrequencyMax_Get(m_Id, ref pGenericSamplingFrequencyMax); }
        public int GenericSamplingFrequencyMin_Get(ref double pGenericSamplingFrequencyMin)
        { return afDigitizerDll_Modulation_GenericSamplingFrequencyMin_Get(m_Id, ref pGenericSamplingFrequencyMin); }
        public int GSMDecimationRatio_Get(ref UInt32 pGSMDecimationRatio)
        { return afDigitizerDll_Modulation_GSMDecimationRatio_Get(m_Id, ref pGSMDecimationRatio); }
        public int GSMDecimationRatio_Set(UInt32 GSMDecimationRatio)
        { return afDigitizerDll_Modulation_GSMDecimationRatio_Set(m_Id, GSMDecimationRatio); }
        public int GSMDecimationRatioMax_Get(ref UInt32 pGSMDecimationRatioMax) 
        { return afDigitizerDll_Modulation_GSMDecimationRatioMax_Get(m_Id, ref pGSMDecimationRatioMax); }
        public int GSMDecimationRatioMin_Get(ref UInt32 pGSMDecimationRatioMin) 
        { return afDigitizerDll_Modulation_GSMDecimationRatioMin_Get(m_Id, ref pGSMDecimationRatioMin); }
        public int Mode_Get(ref afDigitizerDll_mmModulationMode_t pMode) 
        { return afDigitizerDll_Modulation_Mode_Get(m_Id, ref pMode); }
        public int Mode_Set(afDigitizerDll_mmModulationMode_t Mode)
        { return afDigitizerDll_Modulation_Mode_Set(m_Id, Mode); }
        /// <summary>
        /// Both integers go to native code in one call. For example, numerator 1 and denominator 4
        /// arrive as 1 and 4; a zero denominator is not rejected in this wrapper.
        /// </summary>
        public int SetGenericSamplingFreqRatio(Int32 numerator, Int32 denominator)
        { return afDigitizerDll_Modulation_SetGenericSamplingFreqRatio(m_Id, numerator, denominator); }
        public int UMTSDecimationRatio_Get(ref UInt32 pUMTSDecimationRatio)
        { return afDigitizerDll_Modulation_UMTSDecimationRatio_Get(m_Id, ref pUMTSDecimationRatio); }
        public int UMTSDecimationRatio_Set(UInt32 UMTSDecimationRatio)
        { return afDigitizerDll_Modulation_UMTSDecimationRatio_Set(m_Id, UMTSDecimationRatio); }
        public int UMTSDecimationRatioMax_Get(ref UInt32 pUMTSDecimationRatioMax)
        { return afDigitizerDll_Modulation_UMTSDecimationRatioMax_Get(m_Id, ref pUMTSDecimationRatioMax); }
        public int UMTSDecimationRatioMin_Get(ref UInt32 pUMTSDecimationRatioMin)
        { return afDigitizerDll_Modulation_UMTSDecimationRatioMin_Get(m_Id, ref pUMTSDecimationRatioMin); }
        /// <summary>
        /// Last modulation accessor. Like the decimated query, it has no setter and only reports
        /// the value the native layer writes into the ref argument.
        /// </summary>
        public int UndecimatedSamplingFrequency_Get(ref double pUndecimatedSamplingFrequency)
        { return afDigitizerDll_Modulation_UndecimatedSamplingFrequency_Get(m_Id, ref pUndecimatedSamplingFrequency); }
    }

    /// <summary>
    /// Wraps the LVDS port settings for one handle: per-signal modes, clock enable and rate, data
    /// delay and sampling-rate mode. Each call goes straight to the native export.
    /// </summary>
    public class afDigitizerLVDS
    {
        #region DLL imports
        /// <summary>
        /// The auxiliary, data and marker mode pairs all use the same afDigitizerDll_lmLVDSMode_t
        /// enum, so one enum value can be applied to any of the three signals.
        /// </summary>
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_LVDS_AuxiliaryMode_Get(IntPtr digitizerId, ref afDigitizerDll_lmLVDSMode_t pAuxiliaryMode);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_LVDS_AuxiliaryMode_Set(IntPtr digitizerId, afDigitizerDll_lmLVDSMode_t AuxiliaryMode);
        /// <summary>
        /// The clock enable crosses as Int32 in both directions, unlike ClockRate, which uses its
        /// own enum type.
        /// </summary>
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_LVDS_ClockEnable_Get(IntPtr digitizerId, ref Int32 pClockEnable);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_LVDS_ClockEnable_Set(IntPtr digitizerId, Int32 clockEnable);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_LVDS_DataMode_Get(IntPtr digitizerId, ref afDigitizerDll_lmLVDSMode_t pDataMode);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_LVDS_DataMode_Set(IntPtr digitizerId, afDigitizerDll_lmLVDSMode_t DataMode);
        /// <summary>
        /// Data delay is get-only here; no matching set export is imported.
        /// </summary>
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_LVDS_DataDelay_Get(IntPtr digitizerId, ref double pDataDelay);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_LVDS_MarkerMode_Get(IntPtr digitizerId, ref afDigitizerDll_lmLVDSMode_t pMarkerMode);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_LVDS_MarkerMode_Set(IntPtr digitizerId, afDigitizerDll_lmLVDSMode_t MarkerMode);
        /// <summary>
        /// Availability is returned as a raw Int32 through the ref pointer, separately from the
        /// SamplingRateMode getters and setters below.
        /// </summary>
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_LVDS_SamplingRateModeAvailable_Get(IntPtr digitizerId, ref Int32 pAvailable);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_LVDS_SamplingRateMode_Get(IntPtr digitizerId, ref afDigitizerDll_lsrmLvdsSamplingRateMode_t pMode);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_LVDS_SamplingRateMode_Set(IntPtr digitizerId, afDigitizerDll_lsrmLvdsSamplingRateMode_t Mode);
        /// <summary>
        /// Rate is read as a double with no setter. It is a separate query from the enum-valued
        /// SamplingRateMode and ClockRate.
        /// </summary>
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_LVDS_SamplingRate_Get(IntPtr digitizerId, ref double pRate);
        /// <summary>
        /// Clock rate uses its own enum, afDigitizerDll_lcrLvdsClockRate_t, passed by ref to get
        /// and by value to set.
        /// </summary>
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_LVDS_ClockRate_Get(IntPtr digitizerId, ref afDigitizerDll_lcrLvdsClockRate_t pRate);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_LVDS_ClockRate_Set(IntPtr digitizerId, afDigitizerDll_lcrLvdsClockRate_t rate);
        #endregion DLL imports

        /// <summary>
        /// Handle passed as digitizerId to every LVDS export.
        /// </summary>
        private IntPtr m_Id;

        /// <summary>
        /// Stores the handle only; no LVDS state is read or written at construction.
        /// </summary>
        internal afDigitizerLVDS(IntPtr pId)
        {
            m_Id = pId;
        }

        // ------ LVDS Functions ------        
        public int AuxiliaryMode_Get(ref afDigitizerDll_lmLVDSMode_t pAuxiliaryMode) { return afDigitizerDll_LVDS_AuxiliaryMode_Get(m_Id, ref pAuxiliaryMode); }
        public int AuxiliaryMode_Set(afDigitizerDll_lmLVDSMode_t AuxiliaryMode) { return afDigitizerDll_LVDS_AuxiliaryMode_Set(m_Id, AuxiliaryMode); }
        /// <summary>
        /// The ref Int32 lets the native call write into the caller's variable. The return value is
        /// the status code, not the enable flag.
        /// </summary>
        public int ClockEnable_Get(ref Int32 pClockEnable) { return afDigitizerDll_LVDS_ClockEnable_Get(m_Id, ref pClockEnable); }
        public int ClockEnable_Set(Int32 clockEnable) { return afDigitizerDll_LVDS_ClockEnable_Set(m_Id, clockEnable); }
        /// <summary>
        /// The double delay is written through the ref pointer. The int result is the native status
        /// and must be checked before the delay value is used.
        /// </summary>
        public int DataDelay_Get(ref double pDataDelay) { return afDigitizerDll_LVDS_DataDelay_Get(m_Id, ref pDataDelay); }
        public int DataMode_Get(ref afDigitizerDll_lmLVDSMode_t pDataMode) { return afDigitizerDll_LVDS_DataMode_Get(m_Id, ref pDataMode); }
        public int DataMode_Set(afDigitizerDll_lmLVDSMode_t DataMode){ return afDigitizerDll_LVDS_DataMode_Set(m_Id, DataMode); }
        public int MarkerMode_Get(ref afDigitizerDll_lmLVDSMode_t pMarkerMode) { return afDigitizerDll_LVDS_MarkerMode_Get(m_Id, ref pMarkerMode); }
        public int MarkerMode_Set(afDigitizerDll_lmLVDSMode_t MarkerMode) { return afDigitizerDll_LVDS_MarkerMode_Set(m_Id, MarkerMode); }
        /// <summary>
        /// The wrapper parameter is named Avail but is forwarded unchanged to the native pAvailable
        /// argument.
        /// </summary>
        public int SamplingRateModeAvailable_Get(ref Int32 Avail) { return afDigitizerDll_LVDS_SamplingRateModeAvailable_Get(m_Id, ref Avail); }
        public int SamplingRateMode_Get(ref afDigitizerDll_lsrmLvdsSamplingRateMode_t pMode) { return afDigitizerDll_LVDS_SamplingRateMode_Get(m_Id, ref pMode); }
        public int SamplingRateMode_Set(afDigitizerDll_lsrmLvdsSamplingRateMode_t Mode) { return afDigitizerDll_LVDS_SamplingRateMode_Set(m_Id, Mode); }
        /// <summary>
        /// Same pattern as DataDelay_Get: the rate is written through the ref double, and the
        /// status code comes back as the return value.
        /// </summary>
        public int SamplingRate_Get(ref double pRate) { return afDigitizerDll_LVDS_SamplingRate_Get(m_Id, ref pRate); }
        /// <summary>
        /// The parameter is named pMode but is typed as the clock-rate enum and passed to the
        /// ClockRate export. The name has no effect on marshalling.
        /// </summary>
        public int ClockRate_Get(ref afDigitizerDll_lcrLvdsClockRate_t pMode) { return afDigitizerDll_LVDS_ClockRate_Get(m_Id, ref pMode); }
        public int ClockRate_Set(afDigitizerDll_lcrLvdsClockRate_t Mode) { return afDigitizerDll_LVDS_ClockRate_Set(m_Id, Mode); }

    }
}
