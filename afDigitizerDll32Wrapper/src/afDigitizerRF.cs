/*
 * Exposes the RF section of a native digitizer library to .NET as an object bound to one native
 * handle. The constructor stores the handle and gives copies of it to four helper objects, so all
 * five address the same native session. Static extern declarations map each native export by its
 * exact name. The instance methods pass the stored handle first and forward their other arguments
 * unchanged. Every result comes back as the native int status, with no checking or translation
 * here, and values read from the device arrive through ref parameters that the native code writes
 * into.
 */
namespace afDigitizerDll_32Wrapper
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Holds only the handle and the four helper references, and every instance method is a
    /// one-line forward. What a call does, how it fails and what it changes are therefore decided
    /// entirely by the native export behind it. Because the constructor is internal, instances come
    /// only from code in this assembly, which must supply the handle.
    /// </summary>
    public class afDigitizerRF
    {
        
        /// <summary>
        /// Native session handle sent as the first argument of every instance call below. new
        /// IntPtr() yields IntPtr.Zero, which the constructor overwrites at once. Since the field
        /// is private and assigned only there, it keeps one value for the object's whole life.
        /// Nothing in this class closes or releases it, so the code that produced the handle owns
        /// its lifetime. Calls made after that owner releases it still send the old value.
        /// </summary>
        private System.IntPtr m_Id = new System.IntPtr();
        
        // Everything else hangs off this
        // It is duplicated rather than referencing but the cleanest way I could think of 
        // which didn't require referencing objects.
        public afDigitizerRFChannel Channel;
        
        /// <summary>
        /// Helper built from the same handle value as Channel. Like the other three helpers it is a
        /// public field, so outside code can replace it or set it to null after construction.
        /// </summary>
        public afDigitizerRFOptions Options;
        
        /// <summary>
        /// Another helper sharing this object's handle value. It is created in the constructor only
        /// after m_Id has been assigned.
        /// </summary>
        public afDigitizerRFResource Resource;
        
        /// <summary>
        /// Last helper the constructor creates. Once construction finishes, all four helper fields
        /// are non-null unless outside code changes them.
        /// </summary>
        public afDigitizerRFRouting Routing;
        
        /// <summary>
        /// Precondition: pId must be a handle the native library accepts for RF calls. Nothing here
        /// checks it, so a zero or invalid value shows up only later, as failing status codes or
        /// native faults from the forwarded calls.
        /// </summary>
        internal afDigitizerRF(System.IntPtr pId)
        {
            // This assignment must come before the four helper constructions. If it were moved
            // after them, each helper would be built with IntPtr.Zero from the field initializer
            // instead of the real handle.
            this.m_Id = pId;
            // IntPtr is a value type, so the helper receives a copy of the handle value rather
            // than a link to this field. All five objects end up holding equal but separate
            // copies.
            this.Channel = new afDigitizerRFChannel(this.m_Id);
            this.Options = new afDigitizerRFOptions(this.m_Id);
            this.Resource = new afDigitizerRFResource(this.m_Id);
            this.Routing = new afDigitizerRFRouting(this.m_Id);
        }

        // --- imports ----

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_AutoFlatnessMode_Get")]
        public static extern int afDigitizerDll_RF_AutoFlatnessMode_Get(System.IntPtr digitizerId, ref afDigitizerDll_afmAutoFlatnessMode_t pAutoFlatnessMode);

        /// <summary>
        /// Enum parameters marshal as their underlying integer type. C# lets an enum variable hold
        /// any value of that type, so a value outside the enum's named members reaches the native
        /// function unchecked, and only the returned status can reject it.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_AutoFlatnessMode_Set")]
        public static extern int afDigitizerDll_RF_AutoFlatnessMode_Set(System.IntPtr digitizerId, afDigitizerDll_afmAutoFlatnessMode_t autoFlatnessMode);

        /// <summary>
        /// A ref parameter is marshaled as a pointer to the caller's variable, so the native
        /// function writes its result straight into that variable. Because it is ref and not out,
        /// C# requires the caller to assign the variable before the call, and the native side can
        /// also read that initial value.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_AutoTemperatureOptimization_Get")]
        public static extern int afDigitizerDll_RF_AutoTemperatureOptimization_Get(System.IntPtr digitizerId, ref afDigitizerDll_atoAutoTemperatureOptimization_t pAutoTemperatureOptimization);

        /// <summary>
        /// Passed by value, so the native function receives a copy and cannot alter the caller's
        /// variable.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_AutoTemperatureOptimization_Set")]
        public static extern int afDigitizerDll_RF_AutoTemperatureOptimization_Set(System.IntPtr digitizerId, afDigitizerDll_atoAutoTemperatureOptimization_t AutoTemperatureOptimization);

        /// <summary>
        /// No CallingConvention is given, so the platform default applies, which is StdCall on
        /// 32-bit Windows, and the native exports must use that convention. SetLastError is left
        /// false, so Marshal.GetLastWin32Error read after these calls does not describe them.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_CentreFrequency_Get")]
        public static extern int afDigitizerDll_RF_CentreFrequency_Get(System.IntPtr digitizerId, ref double pCenterFrequency);

        /// <summary>
        /// The double crosses as a 64-bit IEEE value with no scaling or unit conversion. The caller
        /// must pass the frequency in whatever unit the native function expects.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_CentreFrequency_Set")]
        public static extern int afDigitizerDll_RF_CentreFrequency_Set(System.IntPtr digitizerId, double CenterFrequency);

        /// <summary>
        /// Sends the frequency and the LO position in one native call. Using CentreFrequency_Set
        /// and LOPosition_Set instead takes two separate calls, so the choice changes the sequence
        /// of calls the native side receives.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_SetCentreFrequencyAndLOPosition")]
        public static extern int afDigitizerDll_RF_SetCentreFrequencyAndLOPosition(System.IntPtr digitizerId, double CenterFrequency, afDigitizerDll_lopLOPosition_t LOPosition);

        /// <summary>
        /// Reads one bound tied to an LO position. It is a query only, with no matching Set import.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_CentreFrequencyLOAboveMax_Get")]
        public static extern int afDigitizerDll_RF_CentreFrequencyLOAboveMax_Get(System.IntPtr digitizerId, ref double pMaxCentreFreq);

        /// <summary>
        /// Counterpart of the query above for the other LO position. Both write a double through a
        /// pointer to the caller's variable.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_CentreFrequencyLOBelowMin_Get")]
        public static extern int afDigitizerDll_RF_CentreFrequencyLOBelowMin_Get(System.IntPtr digitizerId, ref double pMinCentreFreq);

        /// <summary>
        /// Together with the Min query below, gives the range a caller can check before calling
        /// CentreFrequency_Set. No code in this class performs that check, so an out-of-range
        /// request reaches native code as given.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_CentreFrequencyMax_Get")]
        public static extern int afDigitizerDll_RF_CentreFrequencyMax_Get(System.IntPtr digitizerId, ref double pCenterFrequencyMax);

        /// <summary>
        /// The lower bound is read into a caller-owned double on each call. This class caches no
        /// values, so every query goes to the native side.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_CentreFrequencyMin_Get")]
        public static extern int afDigitizerDll_RF_CentreFrequencyMin_Get(System.IntPtr digitizerId, ref double pCenterFrequencyMin);

        /// <summary>
        /// ushort is 16-bit unsigned, so channel numbers range from 0 to 65535. Passing a larger
        /// int needs an explicit cast, which wraps in an unchecked context: for example,
        /// (ushort)70000 becomes 70000 − 65536 = 4464.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_CurrentChannel_Get")]
        public static extern int afDigitizerDll_RF_CurrentChannel_Get(System.IntPtr digitizerId, ref ushort pCurrentChannel);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_CurrentChannel_Set")]
        public static extern int afDigitizerDll_RF_CurrentChannel_Set(System.IntPtr digitizerId, ushort CurrentChannel);

        /// <summary>
        /// Read-only value. There is no Set import for it, so it can be observed but not written
        /// through this class.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_DividedLOFrequency_Get")]
        public static extern int afDigitizerDll_RF_DividedLOFrequency_Get(System.IntPtr digitizerId, ref double pDividedLOFrequency);

        /// <summary>
        /// The caller's enum variable receives the raw integer the native code writes. That integer
        /// may have no named member in the enum type.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_ExternalReference_Get")]
        public static extern int afDigitizerDll_RF_ExternalReference_Get(System.IntPtr digitizerId, ref afDigitizerDll_erExternalReference_t pExternalReference);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_ExternalReference_Set")]
        public static extern int afDigitizerDll_RF_ExternalReference_Set(System.IntPtr digitizerId, afDigitizerDll_erExternalReference_t ExternalReference);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_FrontEndMode_Get")]
        public static extern int afDigitizerDll_RF_FrontEndMode_Get(System.IntPtr digitizerId, ref afDigitizerDll_femFrontEndMode_t pFrontEndMode);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_FrontEndMode_Set")]
        public static extern int afDigitizerDll_RF_FrontEndMode_Set(System.IntPtr digitizerId, afDigitizerDll_femFrontEndMode_t FrontEndMode);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_IFAttenuation_Get")]
        public static extern int afDigitizerDll_RF_IFAttenuation_Get(System.IntPtr digitizerId, ref uint pIFAttenuation);

        /// <summary>
        /// uint is 32-bit unsigned, so a negative attenuation cannot be passed without an explicit
        /// cast, and an unchecked cast wraps: (uint)(-1) becomes 4294967295.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_IFAttenuation_Set")]
        public static extern int afDigitizerDll_RF_IFAttenuation_Set(System.IntPtr digitizerId, uint IFAttenuation);

        /// <summary>
        /// With the Min and Step queries below, this describes the settable attenuation values.
        /// Nothing here rounds or clamps a request to them before IFAttenuation_Set sends it.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_IFAttenuationMax_Get")]
        public static extern int afDigitizerDll_RF_IFAttenuationMax_Get(System.IntPtr digitizerId, ref uint pIFAttenuationMax);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_IFAttenuationMin_Get")]
        public static extern int afDigitizerDll_RF_IFAttenuationMin_Get(System.IntPtr digitizerId, ref uint pIFAttenuationMin);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_IFAttenuationStep_Get")]
        public static extern int afDigitizerDll_RF_IFAttenuationStep_Get(System.IntPtr digitizerId, ref uint pIFAttenuationStep);

        /// <summary>
        /// Read-only query with no Set import. The value is written into a caller-owned double.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_IFFrequency_Get")]
        public static extern int afDigitizerDll_RF_IFFrequency_Get(System.IntPtr digitizerId, ref double pIFFFrequency);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_IFFilterBypass_Get")]
        public static extern int afDigitizerDll_RF_IFFilterBypass_Get(System.IntPtr digitizerId, ref afDigitizerDll_iffbIFFilterBypass_t pIFFilterBypass);

        /// <summary>
        /// Changes the bypass setting by sending the enum value. The Get import above can read the
        /// earlier setting first if it must be restored later.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_IFFilterBypass_Set")]
        public static extern int afDigitizerDll_RF_IFFilterBypass_Set(System.IntPtr digitizerId, afDigitizerDll_iffbIFFilterBypass_t IFFilterBypass);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_IFInputLevel_Get")]
        public static extern int afDigitizerDll_RF_IFInputLevel_Get(System.IntPtr digitizerId, ref double pIFInputLevel);

        /// <summary>
        /// Sets the IF input level with no range check. The Max and Min queries that follow report
        /// bounds a caller can test against first.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_IFInputLevel_Set")]
        public static extern int afDigitizerDll_RF_IFInputLevel_Set(System.IntPtr digitizerId, double IFInputLevel);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_IFInputLevelMax_Get")]
        public static extern int afDigitizerDll_RF_IFInputLevelMax_Get(System.IntPtr digitizerId, ref double pIFInputLevelMax);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_IFInputLevelMin_Get")]
        public static extern int afDigitizerDll_RF_IFInputLevelMin_Get(System.IntPtr digitizerId, ref double pIFInputLevelMin);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_InputSource_Get")]
        public static extern int afDigitizerDll_RF_InputSource_Get(System.IntPtr digitizerId, ref afDigitizerDll_isInputSource_t pInputSource);

        /// <summary>
        /// Selects the input source with a single enum argument. The returned status is the only
        /// sign of whether the native side accepted it.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_InputSource_Set")]
        public static extern int afDigitizerDll_RF_InputSource_Set(System.IntPtr digitizerId, afDigitizerDll_isInputSource_t InputSource);

        /// <summary>
        /// Read-only correction value written into a caller-owned double. There is no Set import
        /// for it.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_LevelCorrection_Get")]
        public static extern int afDigitizerDll_RF_LevelCorrection_Get(System.IntPtr digitizerId, ref double pLevelCorrection);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_LOFrequency_Get")]
        public static extern int afDigitizerDll_RF_LOFrequency_Get(System.IntPtr digitizerId, ref double pLOFrequency);

        /// <summary>
        /// Like LOFrequency and DividedLOFrequency, this value is read-only here and is written
        /// into a caller-owned double.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_LOOffset_Get")]
        public static extern int afDigitizerDll_RF_LOOffset_Get(System.IntPtr digitizerId, ref double pLOOffset);

        /// <summary>
        /// Three different exports read an LO position: this one, UserLOPosition_Get and
        /// ActualLOPosition_Get. They share one signature, so swapping one for another compiles
        /// cleanly and only the native results differ.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_LOPosition_Get")]
        public static extern int afDigitizerDll_RF_LOPosition_Get(System.IntPtr digitizerId, ref afDigitizerDll_lopLOPosition_t pLOPosition);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_LOPosition_Set")]
        public static extern int afDigitizerDll_RF_LOPosition_Set(System.IntPtr digitizerId, afDigitizerDll_lopLOPosition_t LOPosition);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_UserLOPosition_Get")]
        public static extern int afDigitizerDll_RF_UserLOPosition_Get(System.IntPtr digitizerId, ref afDigitizerDll_lopLOPosition_t pLOPosition);

        /// <summary>
        /// The User variant has its own setter, separate from LOPosition_Set above. Each reaches a
        /// different export.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_UserLOPosition_Set")]
        public static extern int afDigitizerDll_RF_UserLOPosition_Set(System.IntPtr digitizerId, afDigitizerDll_lopLOPosition_t LOPosition);

        /// <summary>
        /// The Actual variant has only this Get import, so it can be read but not set through this
        /// class.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_ActualLOPosition_Get")]
        public static extern int afDigitizerDll_RF_ActualLOPosition_Get(System.IntPtr digitizerId, ref afDigitizerDll_lopLOPosition_t pLOPosition);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_LOPositionMode_Get")]
        public static extern int afDigitizerDll_RF_LOPositionMode_Get(System.IntPtr digitizerId, ref afDigitizerDll_lopmLOPositionMode_t pLOPositionMode);

        /// <summary>
        /// Sends the mode as its underlying integer. Like the other setters, it makes no attempt to
        /// read the mode back afterwards.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_LOPositionMode_Set")]
        public static extern int afDigitizerDll_RF_LOPositionMode_Set(System.IntPtr digitizerId, afDigitizerDll_lopmLOPositionMode_t LOPositionMode);

        /// <summary>
        /// Flags like this one are plain 32-bit ints rather than bool, so no bool marshaling
        /// conversion takes place. The integer the caller passes or receives is exactly what
        /// crosses the boundary.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_PreAmpEnable_Get")]
        public static extern int afDigitizerDll_RF_PreAmpEnable_Get(System.IntPtr digitizerId, ref int pEnable);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_PreAmpEnable_Set")]
        public static extern int afDigitizerDll_RF_PreAmpEnable_Set(System.IntPtr digitizerId, int enable);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_AutoPreAmpSelection_Get")]
        public static extern int afDigitizerDll_RF_AutoPreAmpSelection_Get(System.IntPtr digitizerId, ref int pEnable);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_AutoPreAmpSelection_Set")]
        public static extern int afDigitizerDll_RF_AutoPreAmpSelection_Set(System.IntPtr digitizerId, int enable);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_RemoveDCOffset_Get")]
        public static extern int afDigitizerDll_RF_RemoveDCOffset_Get(System.IntPtr digitizerId, ref int pRemoveDCOffset);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_RemoveDCOffset_Set")]
        public static extern int afDigitizerDll_RF_RemoveDCOffset_Set(System.IntPtr digitizerId, int removeDCOffset);

        /// <summary>
        /// The reference mode has a different enum type from the one used by the ExternalReference
        /// imports, so the compiler rejects passing one where the other is expected.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_Reference_Get")]
        public static extern int afDigitizerDll_RF_Reference_Get(System.IntPtr digitizerId, ref afDigitizerDll_rfrmReferenceMode_t pReference);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_Reference_Set")]
        public static extern int afDigitizerDll_RF_Reference_Set(System.IntPtr digitizerId, afDigitizerDll_rfrmReferenceMode_t Reference);

        /// <summary>
        /// Read-only lock status written into a caller-owned int. There is no Set import for it.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_ReferenceLocked_Get")]
        public static extern int afDigitizerDll_RF_ReferenceLocked_Get(System.IntPtr digitizerId, ref int isLocked);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_RFAttenuation_Get")]
        public static extern int afDigitizerDll_RF_RFAttenuation_Get(System.IntPtr digitizerId, ref uint pRFAttenuation);

        /// <summary>
        /// Same uint rules as IFAttenuation_Set. The value is sent unchanged and is never compared
        /// with the Min, Max or Step queries below.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_RFAttenuation_Set")]
        public static extern int afDigitizerDll_RF_RFAttenuation_Set(System.IntPtr digitizerId, uint RFAttenuation);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_RFAttenuationMax_Get")]
        public static extern int afDigitizerDll_RF_RFAttenuationMax_Get(System.IntPtr digitizerId, ref uint pRFAttenuationMax);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_RFAttenuationMin_Get")]
        public static extern int afDigitizerDll_RF_RFAttenuationMin_Get(System.IntPtr digitizerId, ref uint pRFAttenuationMin);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_RFAttenuationStep_Get")]
        public static extern int afDigitizerDll_RF_RFAttenuationStep_Get(System.IntPtr digitizerId, ref uint pRFAttenuationStep);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_RFInputLevel_Get")]
        public static extern int afDigitizerDll_RF_RFInputLevel_Get(System.IntPtr digitizerId, ref double pRFInputLevel);

        /// <summary>
        /// The RF input level is sent as a double with no range check. RFInputLevelMax_Get and
        /// RFInputLevelMin_Get report the bounds.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_RFInputLevel_Set")]
        public static extern int afDigitizerDll_RF_RFInputLevel_Set(System.IntPtr digitizerId, double RFInputLevel);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_RFInputLevelMax_Get")]
        public static extern int afDigitizerDll_RF_RFInputLevelMax_Get(System.IntPtr digitizerId, ref double pRFInputLevelMax);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_RFInputLevelMin_Get")]
        public static extern int afDigitizerDll_RF_RFInputLevelMin_Get(System.IntPtr digitizerId, ref double pRFInputLevelMin);

        /// <summary>
        /// Read-only here. Neither an import nor a wrapper sets the sample frequency.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_SampleFrequency_Get")]
        public static extern int afDigitizerDll_RF_SampleFrequency_Get(System.IntPtr digitizerId, ref double pSampleFrequency);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_DitherEnable_Get")]
        public static extern int afDigitizerDll_RF_DitherEnable_Get(System.IntPtr digitizerId, ref int pEnable);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_DitherEnable_Set")]
        public static extern int afDigitizerDll_RF_DitherEnable_Set(System.IntPtr digitizerId, int enable);

        /// <summary>
        /// Read-only availability flag. DitherEnable_Set does not consult it, so any availability
        /// check must be made by the caller.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_DitherAvailable_Get")]
        public static extern int afDigitizerDll_RF_DitherAvailable_Get(System.IntPtr digitizerId, ref int pAvailable);

        /// <summary>
        /// Public static, so it can be called on the class with any handle. Such a call bypasses
        /// m_Id entirely, and the caller must supply a valid handle itself.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_Options_AvailableCount_Get")]
        public static extern int afDigitizerDll_RF_Options_AvailableCount_Get(System.IntPtr digitizerId, ref uint pAvailableCount);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_Resource_FPGAConfiguration_Get")]
        public static extern int afDigitizerDll_RF_Resource_FPGAConfiguration_Get(System.IntPtr digitizerId, ref ushort pFPGAConfig);

        /// <summary>
        /// FPGA configuration is a ushort, so the same 16-bit range and wraparound rules as the
        /// channel number apply to values cast from int.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_Resource_FPGAConfiguration_Set")]
        public static extern int afDigitizerDll_RF_Resource_FPGAConfiguration_Set(System.IntPtr digitizerId, ushort FPGAConfig);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_Resource_FPGACount_Get")]
        public static extern int afDigitizerDll_RF_Resource_FPGACount_Get(System.IntPtr digitizerId, ref ushort pCount);


        /// <summary>
        /// Status flags like this one come back as plain ints written through a pointer, with no
        /// conversion to bool.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_Resource_IsActive_Get")]
        public static extern int afDigitizerDll_RF_Resource_IsActive_Get(System.IntPtr digitizerId, ref int pIsActive);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_Resource_IsPlugin_Get")]
        public static extern int afDigitizerDll_RF_Resource_IsPlugin_Get(System.IntPtr digitizerId, ref int pIsPlugin);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_Resource_ModelCode_Get")]
        public static extern int afDigitizerDll_RF_Resource_ModelCode_Get(System.IntPtr digitizerId, ref int pModelCode);

        /// <summary>
        /// The name comes back in a buffer the caller supplies as an IntPtr. The caller allocates
        /// unmanaged memory, for example with Marshal.AllocHGlobal, and passes its size in
        /// bufferLen in the units the native side expects. It then reads the text back with a
        /// Marshal string method and frees the memory. The marshaler does not allocate, copy or
        /// free this memory.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_Resource_PluginName_Get")]
        public static extern int afDigitizerDll_RF_Resource_PluginName_Get(System.IntPtr digitizerId, System.IntPtr pluginNameBuffer, int bufferLen);

        /// <summary>
        /// Only a pointer is passed, with no length, so the signature says nothing about the extent
        /// of the text. The memory it points to must stay allocated until the call returns.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_Resource_PluginName_Set")]
        public static extern int afDigitizerDll_RF_Resource_PluginName_Set(System.IntPtr digitizerId, System.IntPtr pluginNameBuffer);

        /// <summary>
        /// Same buffer contract as PluginName_Get: caller-owned unmanaged memory plus its size.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_Resource_ResourceString_Get")]
        public static extern int afDigitizerDll_RF_Resource_ResourceString_Get(System.IntPtr digitizerId, System.IntPtr resourceStringBuffer, int bufferLen);

        /// <summary>
        /// The serial number also uses the buffer-and-length pattern. bufferLen must not exceed the
        /// size actually allocated for serialNumberBuffer.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_Resource_SerialNumber_Get")]
        public static extern int afDigitizerDll_RF_Resource_SerialNumber_Get(System.IntPtr digitizerId, System.IntPtr serialNumberBuffer, int bufferLen);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_Resource_SessionID_Get")]
        public static extern int afDigitizerDll_RF_Resource_SessionID_Get(System.IntPtr digitizerId, ref int pSessionId);

        /// <summary>
        /// The temperature is written into a caller-owned double. No Set import exists for it.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_Resource_Temperature_Get")]
        public static extern int afDigitizerDll_RF_Resource_Temperature_Get(System.IntPtr digitizerId, ref double pTemperature);

        /// <summary>
        /// Reports a uint size. GetScenarioList takes a uint bufferLen, so a caller that sizes that
        /// buffer from this value needs no type conversion.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_Routing_ScenarioListSize_Get")]
        public static extern int afDigitizerDll_RF_Routing_ScenarioListSize_Get(System.IntPtr digitizerId, ref uint pScenarioListSize);

        /// <summary>
        /// Takes only the handle and has no output parameter, so its status is its only result
        /// here.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_OptimizeTemperatureCorrection")]
        public static extern int afDigitizerDll_RF_OptimizeTemperatureCorrection(System.IntPtr digitizerId);

        /// <summary>
        /// Three inputs go by value and one result comes back through the pointer. The GetBandwidth
        /// wrapper forwards to this export, while Bandwidth_Get forwards to a separate export with
        /// the same signature.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_GetBandwidth")]
        public static extern int afDigitizerDll_RF_GetBandwidth(System.IntPtr digitizerId, double centreFreq, double span, afDigitizerDll_frFlatnessRequired_t flatness, ref double pBandwidth);

        /// <summary>
        /// Two frequencies go in and a recommended position comes back. Nothing here applies the
        /// result; sending it to the device needs a later call such as LOPosition_Set or
        /// SetCentreFrequencyAndLOPosition.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_GetRecommendedLOPosition")]
        public static extern int afDigitizerDll_RF_GetRecommendedLOPosition(System.IntPtr digitizerId, double digitizerFreq, double signalFreq, ref afDigitizerDll_lopLOPosition_t pLOPosition);

        /// <summary>
        /// Three results come back from one call through three pointers. Because they are ref, all
        /// three caller variables must be assigned beforehand, and each then receives whatever this
        /// single native call writes.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_GetHighSensitivitySettings")]
        public static extern int afDigitizerDll_RF_GetHighSensitivitySettings(System.IntPtr digitizerId, double rfFreq, double peakLevel, ref uint pRFAttenuationHS, ref uint pIFAttenuationHS, ref int pPreAmplifierHS);

        /// <summary>
        /// The uint is passed through by value. This class neither stores nor inspects it.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_Options_Enable")]
        public static extern int afDigitizerDll_RF_Options_Enable(System.IntPtr digitizerId, uint password);

        /// <summary>
        /// Takes the same single uint argument as Options_Enable. Marshaling is positional, so the
        /// difference in parameter name has no effect.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_Options_Disable")]
        public static extern int afDigitizerDll_RF_Options_Disable(System.IntPtr digitizerId, uint Password);

        /// <summary>
        /// CheckFitted takes the option number as int, while Options_Information returns it as
        /// uint. Moving a value between them needs a cast, and an unchecked cast of 3000000000 to
        /// int gives 3000000000 − 4294967296 = −1294967296.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_Options_CheckFitted")]
        public static extern int afDigitizerDll_RF_Options_CheckFitted(System.IntPtr digitizerId, int optionNumber, ref int pFitted);

        /// <summary>
        /// Combines a ref uint output with a caller-owned text buffer and its length. Both the
        /// buffer rules of PluginName_Get and the ref rules apply.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_Options_Information")]
        public static extern int afDigitizerDll_RF_Options_Information(System.IntPtr digitizerId, int index, ref uint pOptionNumber, System.IntPtr OptionDescriptionBuffer, int bufferlen);

        /// <summary>
        /// ref ushort Numbers passes the address of one ushort. Passing ref to element 0 of a
        /// ushort array instead hands native code the start of that array, which must then be long
        /// enough for everything written there. pCount is ref, so native code can read the caller's
        /// value and also write a new one; the signature does not say which it does.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_Resource_FPGADescriptions")]
        public static extern int afDigitizerDll_RF_Resource_FPGADescriptions(System.IntPtr digitizerId, ref ushort Numbers, System.IntPtr Descriptions, ref ushort pCount);


        /// <summary>
        /// Six separate ref ushort outputs, each a distinct caller variable that must be assigned
        /// before the call. No conversion to DateTime happens anywhere in this class.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_Resource_GetLastCalibrationDate")]
        public static extern int afDigitizerDll_RF_Resource_GetLastCalibrationDate(System.IntPtr digitizerId, ref ushort Year, ref ushort Month, ref ushort Day, ref ushort Hour, ref ushort Minutes, ref ushort Seconds);

        /// <summary>
        /// Takes only the handle, so its returned status is its only result here.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_Routing_Reset")]
        public static extern int afDigitizerDll_RF_Routing_Reset(System.IntPtr digitizerId);

        /// <summary>
        /// The output comes before the input in the argument list, and both have the same enum
        /// type. Swapping them compiles without complaint and sends a different connection request.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_Routing_SetConnect")]
        public static extern int afDigitizerDll_RF_Routing_SetConnect(System.IntPtr digitizerId, afDigitizerDll_rmRoutingMatrix_t matrixOutput, afDigitizerDll_rmRoutingMatrix_t matrixInput);

        /// <summary>
        /// Here the output is passed by value and the connected input comes back through the
        /// pointer, keeping the output-first order of SetConnect.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_Routing_GetConnect")]
        public static extern int afDigitizerDll_RF_Routing_GetConnect(System.IntPtr digitizerId, afDigitizerDll_rmRoutingMatrix_t matrixOutput, ref afDigitizerDll_rmRoutingMatrix_t pMatrixInput);

        /// <summary>
        /// The enable flag is a plain int sent by value for the given output, in the same style as
        /// the other int flags.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_Routing_SetOutputEnable")]
        public static extern int afDigitizerDll_RF_Routing_SetOutputEnable(System.IntPtr digitizerId, afDigitizerDll_rmRoutingMatrix_t matrixOutput, int outputEnable);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_Routing_GetOutputEnable")]
        public static extern int afDigitizerDll_RF_Routing_GetOutputEnable(System.IntPtr digitizerId, afDigitizerDll_rmRoutingMatrix_t matrixOutput, ref int pOutputEnable);

        /// <summary>
        /// Set, Append and Remove each take one scenario by value. This class keeps no local copy
        /// of the list, so the current list can be known only by asking the native side through
        /// GetScenarioList.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_Routing_SetScenario")]
        public static extern int afDigitizerDll_RF_Routing_SetScenario(System.IntPtr digitizerId, afDigitizerDll_rsRoutingScenario_t routingScenario);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_Routing_AppendScenario")]
        public static extern int afDigitizerDll_RF_Routing_AppendScenario(System.IntPtr digitizerId, afDigitizerDll_rsRoutingScenario_t routingScenario);

        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_Routing_RemoveScenario")]
        public static extern int afDigitizerDll_RF_Routing_RemoveScenario(System.IntPtr digitizerId, afDigitizerDll_rsRoutingScenario_t routingScenario);

        /// <summary>
        /// ref to a single enum passes the address of one element. Passing ref to element 0 of an
        /// array gives native code the start of that array. bufferLen must not exceed the number of
        /// elements available from that location; with a lone local variable, only 1 fits.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_Routing_GetScenarioList")]
        public static extern int afDigitizerDll_RF_Routing_GetScenarioList(System.IntPtr digitizerId, ref afDigitizerDll_rsRoutingScenario_t ScenarioList, uint bufferLen);

        /// <summary>
        /// A different export from SetCentreFrequencyAndLOPosition above. The extra ushort
        /// parameter is forwarded exactly as the caller gives it.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_SetCentreFrequencyLOPosition")]
        public static extern int afDigitizerDll_RF_SetCentreFrequencyLOPosition(System.IntPtr digitizerId, ushort unused, double CenterFrequency, afDigitizerDll_lopLOPosition_t LOPosition);
        
        /// <summary>
        /// Same signature as afDigitizerDll_RF_GetBandwidth but a different export name. The two
        /// instance wrappers keep them apart, so each one reaches its own native function.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint="afDigitizerDll_RF_Bandwidth_Get")]
        public static extern int afDigitizerDll_RF_Bandwidth_Get(System.IntPtr digitizerId, double centreFreq, double span, afDigitizerDll_frFlatnessRequired_t flatness, ref double pBandwidth);

        /// <summary>
        /// The first call through any of these methods is when the runtime loads afDigitizerDll.dll
        /// and resolves the export. A missing DLL then surfaces as DllNotFoundException, a missing
        /// export as EntryPointNotFoundException, and a DLL built for a different process bitness
        /// as BadImageFormatException.
        /// </summary>
        public int ActualLOPosition_Get(ref afDigitizerDll_lopLOPosition_t pLOPosition)
        {
            return afDigitizerDll_RF_ActualLOPosition_Get(this.m_Id, ref pLOPosition);
        }
        
        /// <summary>
        /// The caller's variable is passed by reference straight through to the import, so native
        /// code writes into it without any intermediate copy made by this method.
        /// </summary>
        public int AutoFlatnessMode_Get(ref afDigitizerDll_afmAutoFlatnessMode_t pAutoFlatnessMode)
        {
            return afDigitizerDll_RF_AutoFlatnessMode_Get(this.m_Id, ref pAutoFlatnessMode);
        }
        
        /// <summary>
        /// Whatever status the native call returns comes back unchanged. No exception is raised for
        /// failure codes, so callers must test the returned int themselves.
        /// </summary>
        public int AutoFlatnessMode_Set(afDigitizerDll_afmAutoFlatnessMode_t autoFlatnessMode)
        {
            return afDigitizerDll_RF_AutoFlatnessMode_Set(this.m_Id, autoFlatnessMode);
        }
        
        public int AutoPreAmpSelection_Get(ref int pEnable)
        {
            return afDigitizerDll_RF_AutoPreAmpSelection_Get(this.m_Id, ref pEnable);
        }
        
        public int AutoPreAmpSelection_Set(int enable)
        {
            return afDigitizerDll_RF_AutoPreAmpSelection_Set(this.m_Id, enable);
        }
        
        public int AutoTemperatureOptimization_Get(ref afDigitizerDll_atoAutoTemperatureOptimization_t pAutoTemperatureOptimization)
        {
            return afDigitizerDll_RF_AutoTemperatureOptimization_Get(this.m_Id, ref pAutoTemperatureOptimization);
        }
        
        public int AutoTemperatureOptimization_Set(afDigitizerDll_atoAutoTemperatureOptimization_t AutoTemperatureOptimization)
        {
            return afDigitizerDll_RF_AutoTemperatureOptimization_Set(this.m_Id, AutoTemperatureOptimization);
        }
        
        /// <summary>
        /// Forwards to the Bandwidth_Get export, not to GetBandwidth, even though both wrappers
        /// take identical arguments.
        /// </summary>
        public int Bandwidth_Get(double centreFreq, double span, afDigitizerDll_frFlatnessRequired_t flatness, ref double pBandwidth)
        {
            return afDigitizerDll_RF_Bandwidth_Get(this.m_Id, centreFreq, span, flatness, ref pBandwidth);
        }
        
        /// <summary>
        /// Reads the value from the native side on every call. Nothing is cached, so two calls can
        /// return different numbers if the device state changed in between.
        /// </summary>
        public int CentreFrequency_Get(ref double pCenterFrequency)
        {
            return afDigitizerDll_RF_CentreFrequency_Get(this.m_Id, ref pCenterFrequency);
        }
        
        /// <summary>
        /// Sends the frequency unchecked. Callers that want range validation must compare against
        /// CentreFrequencyMin_Get and CentreFrequencyMax_Get first.
        /// </summary>
        public int CentreFrequency_Set(double CenterFrequency)
        {
            return afDigitizerDll_RF_CentreFrequency_Set(this.m_Id, CenterFrequency);
        }
        
        public int CentreFrequencyLOAboveMax_Get(ref double pMaxCentreFreq)
        {
            return afDigitizerDll_RF_CentreFrequencyLOAboveMax_Get(this.m_Id, ref pMaxCentreFreq);
        }
        
        public int CentreFrequencyLOBelowMin_Get(ref double pMinCentreFreq)
        {
            return afDigitizerDll_RF_CentreFrequencyLOBelowMin_Get(this.m_Id, ref pMinCentreFreq);
        }
        
        public int CentreFrequencyMax_Get(ref double pCenterFrequencyMax)
        {
            return afDigitizerDll_RF_CentreFrequencyMax_Get(this.m_Id, ref pCenterFrequencyMax);
        }
        
        public int CentreFrequencyMin_Get(ref double pCenterFrequencyMin)
        {
            return afDigitizerDll_RF_CentreFrequencyMin_Get(this.m_Id, ref pCenterFrequencyMin);
        }
        
        public int CurrentChannel_Get(ref ushort pCurrentChannel)
        {
            return afDigitizerDll_RF_CurrentChannel_Get(this.m_Id, ref pCurrentChannel);
        }
        
        /// <summary>
        /// Accepts only a ushort, so an int argument needs the explicit cast described at the
        /// import, with its wraparound.
        /// </summary>
        public int CurrentChannel_Set(ushort CurrentChannel)
        {
            return afDigitizerDll_RF_CurrentChannel_Set(this.m_Id, CurrentChannel);
        }
        
        public int DitherAvailable_Get(ref int pAvailable)
        {
            return afDigitizerDll_RF_DitherAvailable_Get(this.m_Id, ref pAvailable);
        }
        
        public int DitherEnable_Get(ref int pEnable)
        {
            return afDigitizerDll_RF_DitherEnable_Get(this.m_Id, ref pEnable);
        }
        
        /// <summary>
        /// Sends the flag as an int exactly as given. What any particular value means is decided by
        /// native code.
        /// </summary>
        public int DitherEnable_Set(int enable)
        {
            return afDigitizerDll_RF_DitherEnable_Set(this.m_Id, enable);
        }
        
        public int DividedLOFrequency_Get(ref double pDividedLOFrequency)
        {
            return afDigitizerDll_RF_DividedLOFrequency_Get(this.m_Id, ref pDividedLOFrequency);
        }
        
        public int ExternalReference_Get(ref afDigitizerDll_erExternalReference_t pExternalReference)
        {
            return afDigitizerDll_RF_ExternalReference_Get(this.m_Id, ref pExternalReference);
        }
        
        public int ExternalReference_Set(afDigitizerDll_erExternalReference_t ExternalReference)
        {
            return afDigitizerDll_RF_ExternalReference_Set(this.m_Id, ExternalReference);
        }
        
        public int FrontEndMode_Get(ref afDigitizerDll_femFrontEndMode_t pFrontEndMode)
        {
            return afDigitizerDll_RF_FrontEndMode_Get(this.m_Id, ref pFrontEndMode);
        }
        
        public int FrontEndMode_Set(afDigitizerDll_femFrontEndMode_t FrontEndMode)
        {
            return afDigitizerDll_RF_FrontEndMode_Set(this.m_Id, FrontEndMode);
        }
        
        /// <summary>
        /// Forwards to the GetBandwidth export, and the result lands in the caller's pBandwidth.
        /// </summary>
        public int GetBandwidth(double centreFreq, double span, afDigitizerDll_frFlatnessRequired_t flatness, ref double pBandwidth)
        {
            return afDigitizerDll_RF_GetBandwidth(this.m_Id, centreFreq, span, flatness, ref pBandwidth);
        }
        
        /// <summary>
        /// All three outputs are ref, so the caller must assign each one before calling. Afterwards
        /// each holds what the native function wrote, or its earlier value if nothing was written
        /// to it.
        /// </summary>
        public int GetHighSensitivitySettings(double rfFreq, double peakLevel, ref uint pRFAttenuationHS, ref uint pIFAttenuationHS, ref int pPreAmplifierHS)
        {
            return afDigitizerDll_RF_GetHighSensitivitySettings(this.m_Id, rfFreq, peakLevel, ref pRFAttenuationHS, ref pIFAttenuationHS, ref pPreAmplifierHS);
        }
        
        /// <summary>
        /// The recommendation comes back in pLOPosition. This method does not apply it to the
        /// device.
        /// </summary>
        public int GetRecommendedLOPosition(double digitizerFreq, double signalFreq, ref afDigitizerDll_lopLOPosition_t pLOPosition)
        {
            return afDigitizerDll_RF_GetRecommendedLOPosition(this.m_Id, digitizerFreq, signalFreq, ref pLOPosition);
        }
        
        public int IFAttenuation_Get(ref uint pIFAttenuation)
        {
            return afDigitizerDll_RF_IFAttenuation_Get(this.m_Id, ref pIFAttenuation);
        }
        
        /// <summary>
        /// The IF attenuation goes out as a uint, unchanged and unvalidated.
        /// </summary>
        public int IFAttenuation_Set(uint IFAttenuation)
        {
            return afDigitizerDll_RF_IFAttenuation_Set(this.m_Id, IFAttenuation);
        }
        
        public int IFAttenuationMax_Get(ref uint pIFAttenuationMax)
        {
            return afDigitizerDll_RF_IFAttenuationMax_Get(this.m_Id, ref pIFAttenuationMax);
        }
        
        public int IFAttenuationMin_Get(ref uint pIFAttenuationMin)
        {
            return afDigitizerDll_RF_IFAttenuationMin_Get(this.m_Id, ref pIFAttenuationMin);
        }
        
        public int IFAttenuationStep_Get(ref uint pIFAttenuationStep)
        {
            return afDigitizerDll_RF_IFAttenuationStep_Get(this.m_Id, ref pIFAttenuationStep);
        }
        
        public int IFFilterBypass_Get(ref afDigitizerDll_iffbIFFilterBypass_t pIFFilterBypass)
        {
            return afDigitizerDll_RF_IFFilterBypass_Get(this.m_Id, ref pIFFilterBypass);
        }
        
        public int IFFilterBypass_Set(afDigitizerDll_iffbIFFilterBypass_t IFFilterBypass)
        {
            return afDigitizerDll_RF_IFFilterBypass_Set(this.m_Id, IFFilterBypass);
        }
        
        public int IFFrequency_Get(ref double pIFFFrequency)
        {
            return afDigitizerDll_RF_IFFrequency_Get(this.m_Id, ref pIFFFrequency);
        }
        
        public int IFInputLevel_Get(ref double pIFInputLevel)
        {
            return afDigitizerDll_RF_IFInputLevel_Get(this.m_Id, ref pIFInputLevel);
        }
        
        public int IFInputLevel_Set(double IFInputLevel)
        {
            return afDigitizerDll_RF_IFInputLevel_Set(this.m_Id, IFInputLevel);
        }
        
        public int IFInputLevelMax_Get(ref double pIFInputLevelMax)
        {
            return afDigitizerDll_RF_IFInputLevelMax_Get(this.m_Id, ref pIFInputLevelMax);
        }
        
        public int IFInputLevelMin_Get(ref double pIFInputLevelMin)
        {
            return afDigitizerDll_RF_IFInputLevelMin_Get(this.m_Id, ref pIFInputLevelMin);
        }
        
        public int InputSource_Get(ref afDigitizerDll_isInputSource_t pInputSource)
        {
            return afDigitizerDll_RF_InputSource_Get(this.m_Id, ref pInputSource);
        }
        
        public int InputSource_Set(afDigitizerDll_isInputSource_t InputSource)
        {
            return afDigitizerDll_RF_InputSource_Set(this.m_Id, InputSource);
        }
        
        public int LevelCorrection_Get(ref double pLevelCorrection)
        {
            return afDigitizerDll_RF_LevelCorrection_Get(this.m_Id, ref pLevelCorrection);
        }
        
        public int LOFrequency_Get(ref double pLOFrequency)
        {
            return afDigitizerDll_RF_LOFrequency_Get(this.m_Id, ref pLOFrequency);
        }
        
        public int LOOffset_Get(ref double pLOOffset)
        {
            return afDigitizerDll_RF_LOOffset_Get(this.m_Id, ref pLOOffset);
        }
        
        /// <summary>
        /// Reads the LO position through its own export. UserLOPosition_Get and
        /// ActualLOPosition_Get use different exports and are separate queries.
        /// </summary>
        public int LOPosition_Get(ref afDigitizerDll_lopLOPosition_t pLOPosition)
        {
            return afDigitizerDll_RF_LOPosition_Get(this.m_Id, ref pLOPosition);
        }
        
        public int LOPosition_Set(afDigitizerDll_lopLOPosition_t LOPosition)
        {
            return afDigitizerDll_RF_LOPosition_Set(this.m_Id, LOPosition);
        }
        
        public int LOPositionMode_Get(ref afDigitizerDll_lopmLOPositionMode_t pLOPositionMode)
        {
            return afDigitizerDll_RF_LOPositionMode_Get(this.m_Id, ref pLOPositionMode);
        }
        
        public int LOPositionMode_Set(afDigitizerDll_lopmLOPositionMode_t LOPositionMode)
        {
            return afDigitizerDll_RF_LOPositionMode_Set(this.m_Id, LOPositionMode);
        }
        
        /// <summary>
        /// Takes no arguments beyond the handle, so the returned status is its only visible outcome
        /// here.
        /// </summary>
        public int OptimizeTemperatureCorrection()
        {
            return afDigitizerDll_RF_OptimizeTemperatureCorrection(this.m_Id);
        }
        
        public int PreAmpEnable_Get(ref int pEnable)
        {
            return afDigitizerDll_RF_PreAmpEnable_Get(this.m_Id, ref pEnable);
        }
        
        public int PreAmpEnable_Set(int enable)
        {
            return afDigitizerDll_RF_PreAmpEnable_Set(this.m_Id, enable);
        }
        
        public int Reference_Get(ref afDigitizerDll_rfrmReferenceMode_t pReference)
        {
            return afDigitizerDll_RF_Reference_Get(this.m_Id, ref pReference);
        }
        
        public int Reference_Set(afDigitizerDll_rfrmReferenceMode_t Reference)
        {
            return afDigitizerDll_RF_Reference_Set(this.m_Id, Reference);
        }
        
        /// <summary>
        /// Only a Get exists for the lock state. The caller's int receives whatever value the
        /// native call writes.
        /// </summary>
        public int ReferenceLocked_Get(ref int isLocked)
        {
            return afDigitizerDll_RF_ReferenceLocked_Get(this.m_Id, ref isLocked);
        }
        
        public int RemoveDCOffset_Get(ref int pRemoveDCOffset)
        {
            return afDigitizerDll_RF_RemoveDCOffset_Get(this.m_Id, ref pRemoveDCOffset);
        }
        
        public int RemoveDCOffset_Set(int removeDCOffset)
        {
            return afDigitizerDll_RF_RemoveDCOffset_Set(this.m_Id, removeDCOffset);
        }
        
        public int RFAttenuation_Get(ref uint pRFAttenuation)
        {
            return afDigitizerDll_RF_RFAttenuation_Get(this.m_Id, ref pRFAttenuation);
        }
        
        /// <summary>
        /// Like IFAttenuation_Set, the uint goes out unchanged and unvalidated.
        /// </summary>
        public int RFAttenuation_Set(uint RFAttenuation)
        {
            return afDigitizerDll_RF_RFAttenuation_Set(this.m_Id, RFAttenuation);
        }
        
        public int RFAttenuationMax_Get(ref uint pRFAttenuationMax)
        {
            return afDigitizerDll_RF_RFAttenuationMax_Get(this.m_Id, ref pRFAttenuationMax);
        }
        
        public int RFAttenuationMin_Get(ref uint pRFAttenuationMin)
        {
            return afDigitizerDll_RF_RFAttenuationMin_Get(this.m_Id, ref pRFAttenuationMin);
        }
        
        public int RFAttenuationStep_Get(ref uint pRFAttenuationStep)
        {
            return afDigitizerDll_RF_RFAttenuationStep_Get(this.m_Id, ref pRFAttenuationStep);
        }
        
        public int RFInputLevel_Get(ref double pRFInputLevel)
        {
            return afDigitizerDll_RF_RFInputLevel_Get(this.m_Id, ref pRFInputLevel);
        }
        
        public int RFInputLevel_Set(double RFInputLevel)
        {
            return afDigitizerDll_RF_RFInputLevel_Set(this.m_Id, RFInputLevel);
        }
        
        public int RFInputLevelMax_Get(ref double pRFInputLevelMax)
        {
            return afDigitizerDll_RF_RFInputLevelMax_Get(this.m_Id, ref pRFInputLevelMax);
        }
        
        public int RFInputLevelMin_Get(ref double pRFInputLevelMin)
        {
            return afDigitizerDll_RF_RFInputLevelMin_Get(this.m_Id, ref pRFInputLevelMin);
        }
        
        /// <summary>
        /// Read-only here; no import or wrapper sets the sample frequency.
        /// </summary>
        public int SampleFrequency_Get(ref double pSampleFrequency)
        {
            return afDigitizerDll_RF_SampleFrequency_Get(this.m_Id, ref pSampleFrequency);
        }
        
        /// <summary>
        /// Makes one native call carrying both the frequency and the position.
        /// </summary>
        public int SetCentreFrequencyAndLOPosition(double CenterFrequency, afDigitizerDll_lopLOPosition_t LOPosition)
        {
            return afDigitizerDll_RF_SetCentreFrequencyAndLOPosition(this.m_Id, CenterFrequency, LOPosition);
        }
        
        /// <summary>
        /// The unused parameter is forwarded unchanged at its position. It must stay in place so
        /// that the arguments after it line up with the native signature.
        /// </summary>
        public int SetCentreFrequencyLOPosition(ushort unused, double CenterFrequency, afDigitizerDll_lopLOPosition_t LOPosition)
        {
            return afDigitizerDll_RF_SetCentreFrequencyLOPosition(this.m_Id, unused, CenterFrequency, LOPosition);
        }
        
        /// <summary>
        /// Paired with UserLOPosition_Set below. ActualLOPosition_Get, the first wrapper in the
        /// class, has no setter.
        /// </summary>
        public int UserLOPosition_Get(ref afDigitizerDll_lopLOPosition_t pLOPosition)
        {
            return afDigitizerDll_RF_UserLOPosition_Get(this.m_Id, ref pLOPosition);
        }
        
        /// <summary>
        /// The last forwarder. Like the others, it sends m_Id first and returns the native status
        /// as is.
        /// </summary>
        public int UserLOPosition_Set(afDigitizerDll_lopLOPosition_t LOPosition)
        {
            return afDigitizerDll_RF_UserLOPosition_Set(this.m_Id, LOPosition);
        }
        
    }
}
