/*
 * Declares the native entry points of afRfDigitizerLib.dll that the wrapper calls through platform
 * invoke, each bound to the exported function of exactly the same name. Every import returns an
 * int, and every one takes the instrument id first, except Error_GetCodeMessage, GetVersion,
 * Instrument_Initialize and IsValidHandle. Results come back through ref parameters, which marshal
 * as pointers the library writes into, while enums and AFBOOL cross as their integer values.
 * Instrument_Initialize writes the id that every later call passes. Channel, resource and
 * subsystem functions add the ids that AfRfDigitizerNETBase keeps and pushes down to its children.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace AfRfDigitizerNET
{
    /// <summary>
    /// The functions of the 3070 digitizer driver library afRfDigitizerLib.dll, with the argument types of the calls in this part.
    /// </summary>
    internal static class ExternalMethods
    {
        /// <summary>
        /// One constant names the library for every import, so loading it under another file name
        /// changes only this line; the platform finds and loads the file when the first import is
        /// called.
        /// </summary>
        private const string Library = "afRfDigitizerLib.dll";

        /// <summary>
        /// No CallingConvention or CharSet is given on any import here, so all use the DllImport
        /// defaults, which on Windows mean stdcall and ANSI strings.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_ADCSamplingFrequency_Get(int instrumentID, ref double handle);
        /// <summary>
        /// Capture_Abort takes only the instrument id and reports its outcome solely through the
        /// int it returns.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Capture_Abort(int instrumentID);
        /// <summary>
        /// AFBOOL results go through ToBool, which treats any value except AFBOOL.False as true, so
        /// a driver answer of 2 still reads as true.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Capture_ADCOverload_Get(int instrumentID, ref AFBOOL value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Capture_CaptComplete_Get(int instrumentID, ref AFBOOL value);
        /// <summary>
        /// The captured count is a uint, the same type as the sample counts taken by Trigger_Arm
        /// and Capture_GetCaptMem, so the three compare without conversion.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Capture_CapturedSampleCount_Get(int instrumentID, ref uint value);
        /// <summary>
        /// Each float array is passed as a pointer to its first element, and with [In, Out]
        /// whatever the library writes is visible after the call. The library is given
        /// numberOfSamples but not the array lengths, so each array must hold at least that many
        /// elements. offset and numberOfSamples are uint, so an int of -1 cast unchecked arrives as
        /// 4294967295. tag and key are written through ref doubles.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Capture_GetCaptMem(int instrumentID, uint offset, uint numberOfSamples, [In, Out] float[] iBuffer, [In, Out] float[] qBuffer, ref double tag, ref double key);
        /// <summary>
        /// listEvent is the only input; listAddress, startSample, numberOfSamples and
        /// invalidSamples are all written through pointers, so each must be a variable.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Capture_GetListAddrInfo(int instrumentID, int listEvent, ref int listAddress, ref uint startSample, ref uint numberOfSamples, ref uint invalidSamples);
        /// <summary>
        /// The count comes back as an int, alongside Capture_GetListAddrInfo, which takes an int
        /// listEvent.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Capture_ListAddrCount_Get(int instrumentID, ref int value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_CentreFrequencyLOAbove_Max_Get(int instrumentID, ref double handle);
        /// <summary>
        /// Pass newValue through ToAfBool, which only ever yields AFBOOL.True or AFBOOL.False.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_CentreFrequencyLOBelow_LimitOverride_Set(int instrumentID, AFBOOL newValue);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_CentreFrequencyLOBelow_Min_Get(int instrumentID, ref double handle);
        /// <summary>
        /// ChannelIndex is an instrument-level setting with Get, Set, Min and Max functions. The
        /// Channels_ functions instead take the channel as an explicit ChannelId argument.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_ChannelIndex_Get(int instrumentID, ref int handle);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_ChannelIndex_Max_Get(int instrumentID, ref int handle);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_ChannelIndex_Min_Get(int instrumentID, ref int handle);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_ChannelIndex_Set(int instrumentID, int newValue);
        /// <summary>
        /// The Channels_ functions take ChannelId right after the instrument id, the value
        /// AfRfDigitizerNETBase pushes to every registered child. The position written here is a
        /// lopLOPosition_t, where 0 is lopBelow and 1 is lopAbove.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_ActualLOPosition_Get(int instrumentID, int ChannelId, ref afRfDigitizerNETEnum.lopLOPosition_t value);
        /// <summary>
        /// amoAutoModeOptimize_t crosses as 0, 1 or 2 for amoLowDistortion, amoLowNoise and
        /// amoLowNoiseOverload.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_AutoModeOptimize_Get(int instrumentID, int ChannelId, ref afRfDigitizerNETEnum.amoAutoModeOptimize_t value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_AutoModeOptimize_Set(int instrumentID, int ChannelId, afRfDigitizerNETEnum.amoAutoModeOptimize_t value);
        /// <summary>
        /// CentreFrequency has a double Get and Set, plus per-channel Min and Max getters that let
        /// a caller check a request before calling Set.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_CentreFrequency_Get(int instrumentID, int ChannelId, ref double value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_CentreFrequency_Max_Get(int instrumentID, int ChannelId, ref double value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_CentreFrequency_Min_Get(int instrumentID, int ChannelId, ref double value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_CentreFrequency_Set(int instrumentID, int ChannelId, double value);
        /// <summary>
        /// Dwell is counted in samples as a uint, so it can't be negative.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_DwellInSamples_Get(int instrumentID, int ChannelId, ref uint value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_DwellInSamples_Set(int instrumentID, int ChannelId, uint value);
        /// <summary>
        /// femFrontEndMode_t values run from 0 (femAuto) to 4 (fem_LOW_PHASE_NOISE) and cross as
        /// those integers.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_FrontEndMode_Get(int instrumentID, int ChannelId, ref afRfDigitizerNETEnum.femFrontEndMode_t value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_FrontEndMode_Set(int instrumentID, int ChannelId, afRfDigitizerNETEnum.femFrontEndMode_t value);
        /// <summary>
        /// IFAttenuation, like RFAttenuation below, is an int with separate Min, Max and Step
        /// getters. With Min 0 and Step 2, for example, a value of 5 lies between the grid points 4
        /// and 6.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_IFAttenuation_Get(int instrumentID, int ChannelId, ref int value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_IFAttenuation_Max_Get(int instrumentID, int ChannelId, ref int value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_IFAttenuation_Min_Get(int instrumentID, int ChannelId, ref int value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_IFAttenuation_Set(int instrumentID, int ChannelId, int value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_IFAttenuation_Step_Get(int instrumentID, int ChannelId, ref int value);
        /// <summary>
        /// There is a getter only. GetIFFrequencyAtCentreFrequency further down takes a centre
        /// frequency instead of a channel.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_IFFrequency_Get(int instrumentID, int ChannelId, ref double value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_InputLevel_Get(int instrumentID, int ChannelId, ref double value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_InputLevel_Max_Get(int instrumentID, int ChannelId, ref double value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_InputLevel_Min_Get(int instrumentID, int ChannelId, ref double value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_InputLevel_Set(int instrumentID, int ChannelId, double value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_LevelCorrection_Get(int instrumentID, int ChannelId, ref double value);
        /// <summary>
        /// lopmLOPositionMode_t crosses as 0 for manual, 1 for semi-auto and 2 for auto.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_LOPositionMode_Get(int instrumentID, int ChannelId, ref afRfDigitizerNETEnum.lopmLOPositionMode_t value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_LOPositionMode_Set(int instrumentID, int ChannelId, afRfDigitizerNETEnum.lopmLOPositionMode_t value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_PreAmpEnable_Get(int instrumentID, int ChannelId, ref AFBOOL value);
        /// <summary>
        /// The AFBOOL argument goes by value, so a ToAfBool result passes straight in.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_PreAmpEnable_Set(int instrumentID, int ChannelId, AFBOOL value1);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_RFAttenuation_Get(int instrumentID, int ChannelId, ref int value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_RFAttenuation_Max_Get(int instrumentID, int ChannelId, ref int value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_RFAttenuation_Min_Get(int instrumentID, int ChannelId, ref int value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_RFAttenuation_Set(int instrumentID, int ChannelId, int value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_RFAttenuation_Step_Get(int instrumentID, int ChannelId, ref int value);
        /// <summary>
        /// UserLOPosition has both Get and Set, while ActualLOPosition above has a getter only.
        /// Both use lopLOPosition_t.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_UserLOPosition_Get(int instrumentID, int ChannelId, ref afRfDigitizerNETEnum.lopLOPosition_t value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Channels_UserLOPosition_Set(int instrumentID, int ChannelId, afRfDigitizerNETEnum.lopLOPosition_t value);
        /// <summary>
        /// Dither is instrument-wide: there is no ChannelId argument.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_DitherEnable_Get(int instrumentID, ref AFBOOL handle);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_DitherEnable_Set(int instrumentID, AFBOOL newValue);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Error_EventOnError_Enabled_Get(int instrumentID, ref AFBOOL value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Error_EventOnError_Enabled_Set(int instrumentID, AFBOOL fwValue);
        /// <summary>
        /// The delegate becomes a native function pointer that the library calls later. The
        /// marshaler does not keep the delegate alive after this call returns, so the caller must
        /// hold a reference to it as long as the library may call it, or the garbage collector can
        /// reclaim it.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Error_EventOnErrorHandler_Set(int instrumentID, afRfDigitizerNETEnum.afRfDigitizerErrorWarningEventHandler_t handler, int handlerId);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Error_EventOnWarning_Enabled_Get(int instrumentID, ref AFBOOL value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Error_EventOnWarning_Enabled_Set(int instrumentID, AFBOOL fwValue);
        /// <summary>
        /// This has the same delegate and lifetime rule as the error handler registration, with
        /// warnings enabled separately through EventOnWarning_Enabled_Set.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Error_EventOnWarningHandler_Set(int instrumentID, afRfDigitizerNETEnum.afRfDigitizerErrorWarningEventHandler_t handler, int handlerId);
        /// <summary>
        /// This takes an error code, not an instrument id, so it needs no open instrument. The
        /// StringBuilder marshals as a writable ANSI buffer. bufLen must not exceed the builder's
        /// Capacity, because the library may write up to bufLen characters, for example new
        /// StringBuilder(256) with bufLen 256.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Error_GetCodeMessage(int errorCode, StringBuilder errorMessageBuff, uint bufLen);
        /// <summary>
        /// The buffer rule of Error_GetCodeMessage applies here too, but the message comes from the
        /// given instrument.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Error_GetMessage(int instrumentID, StringBuilder buf, uint bufLen);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_FreqStd_AutoOCXOTurnOff_Get(int instrumentID, ref AFBOOL Enable);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_FreqStd_AutoOCXOTurnOff_Set(int instrumentID, AFBOOL Enable);
        /// <summary>
        /// eriExtRefInputImpedance_t crosses as 0 for high impedance and 1 for fifty ohm.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_FreqStd_ExtRefInputImpedance_Get(int instrumentID, ref afRfDigitizerNETEnum.eriExtRefInputImpedance_t InputZ);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_FreqStd_ExtRefInputImpedance_Set(int instrumentID, afRfDigitizerNETEnum.eriExtRefInputImpedance_t value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_FreqStd_OutputEnable_Get(int instrumentID, ref AFBOOL Enable);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_FreqStd_OutputEnable_Set(int instrumentID, AFBOOL Enable);
        /// <summary>
        /// ReferenceLocked has a getter only; the state is read, never set.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_FreqStd_ReferenceLocked_Get(int instrumentID, ref AFBOOL Locked);
        /// <summary>
        /// fsSource_t selects internal (0), external (1) or PXI backplane (2) as the reference
        /// source.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_FreqStd_Source_Get(int instrumentID, ref afRfDigitizerNETEnum.fsSource_t Source);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_FreqStd_Source_Set(int instrumentID, afRfDigitizerNETEnum.fsSource_t value);
        /// <summary>
        /// The inputs go by value and the bandwidth comes back through the ref double. flatness is
        /// 0 for frLessThanOnedB or 1 for frLessThanQuarterdB.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_GetBandwidth(int instrumentID, double centerFreq, double span, afRfDigitizerNETEnum.frFlatnessRequired_t flatness, ref double pBandwidth);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_GetIFFrequencyAtCentreFrequency(int instrumentID, double centerFreq, ref double pIFFrequency);
        /// <summary>
        /// The result is a lopLOPosition_t, the same type Channels_UserLOPosition_Set accepts, so
        /// it can be passed straight there.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_GetRecommendedLOPosition(int instrumentID, double digitizerFreq, double signalFreq, ref afRfDigitizerNETEnum.lopLOPosition_t pLOPosition);
        /// <summary>
        /// This takes no instrument id. The int array goes as a pointer with no length, so it must
        /// be at least as long as the library writes.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_GetVersion(int[] version);
        /// <summary>
        /// This takes the id that Instrument_Initialize wrote into m_sigId, the same value the
        /// other imports take as instrumentID.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Instrument_Close(int m_sigId);
        /// <summary>
        /// Unlike Instrument_Reset, this takes a condition: rcNormal is 0 and rcExcludeFreqStd is
        /// 1.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Instrument_ConditionalReset(int instrumentID, afRfDigitizerNETEnum.rcResetCondition_t condition);
        /// <summary>
        /// resource is marshalled as an ANSI string, and the new instrument id is written into the
        /// caller's int through the ref.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Instrument_Initialize(string resource, ref int m_sigId);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Instrument_Reset(int instrumentID);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Instrument_ResourceCount_Get(int instrumentID, ref int Count);
        /// <summary>
        /// The first argument is a handle rather than an open instrument id; the answer is written
        /// as an AFBOOL.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_IsValidHandle(int handleId, ref AFBOOL pIsValid_foreign);
        /// <summary>
        /// liAddressSource_t crosses as 0 to 5, from liasManual to liWfmInternal.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_ListMode_AddressSource_Get(int instrumentID, ref afRfDigitizerNETEnum.liAddressSource_t Source);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_ListMode_AddressSource_Set(int instrumentID, afRfDigitizerNETEnum.liAddressSource_t value);
        /// <summary>
        /// The repeat count is a plain int. The repeat mode beside it chooses rmSingle (0),
        /// rmNTimes (1) or rmContinuous (2).
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_ListMode_Internal_Repeat_Count_Get(int instrumentID, ref int Repeats);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_ListMode_Internal_Repeat_Count_Set(int instrumentID, int value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_ListMode_Internal_Repeat_Mode_Get(int instrumentID, ref afRfDigitizerNETEnum.rmRepeatMode_t mode);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_ListMode_Internal_Repeat_Mode_Set(int instrumentID, afRfDigitizerNETEnum.rmRepeatMode_t value);
        /// <summary>
        /// The start and stop addresses are separate int settings, each with its own Get and Set.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_ListMode_Internal_StartAddress_Get(int instrumentID, ref int Start_Address);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_ListMode_Internal_StartAddress_Set(int instrumentID, int value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_ListMode_Internal_StopAddress_Get(int instrumentID, ref int Stop_Address);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_ListMode_Internal_StopAddress_Set(int instrumentID, int value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_ListMode_Internal_Strobe_Source_Get(int instrumentID, ref afRfDigitizerNETEnum.liInternalStrobe_t Source);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_ListMode_Internal_Strobe_Source_Set(int instrumentID, afRfDigitizerNETEnum.liInternalStrobe_t value);
        /// <summary>
        /// liSerialWidth_t values 0 to 3 name the receive and transmit widths in bits, and value 4
        /// is liLvLrvLs1.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_ListMode_SerialWidth_Get(int instrumentID, ref afRfDigitizerNETEnum.liSerialWidth_t SerialWidth);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_ListMode_SerialWidth_Set(int instrumentID, afRfDigitizerNETEnum.liSerialWidth_t value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_ListMode_Strobe_Polarity_Get(int instrumentID, ref afRfDigitizerNETEnum.liPolarity_t Polarity);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_ListMode_Strobe_Polarity_Set(int instrumentID, afRfDigitizerNETEnum.liPolarity_t value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_LO_OutputEnable_Get(int instrumentID, ref AFBOOL Enable);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_LO_OutputEnable_Set(int instrumentID, AFBOOL Enable);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_LO_Source_Get(int instrumentID, ref afRfDigitizerNETEnum.loSource_t Source);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_LO_Source_Set(int instrumentID, afRfDigitizerNETEnum.loSource_t value);
        /// <summary>
        /// The modulation sampling frequency is a double with Min and Max getters, like the channel
        /// settings.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Modulation_SamplingFrequency_Get(int instrumentID, ref double Frequency);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Modulation_SamplingFrequency_Max_Get(int instrumentID, ref double Frequency);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Modulation_SamplingFrequency_Min_Get(int instrumentID, ref double Frequency);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Modulation_SamplingFrequency_Set(int instrumentID, double value);
        /// <summary>
        /// Two ints are written, version and revision, instead of a single combined number.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Resources_GetFpgaVersionInfo(int instrumentID, int ResourceId, ref int version, ref int Revision);
        /// <summary>
        /// The date and time come back as six separate ints, year through second, which the caller
        /// must assemble itself, for example into a DateTime.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Resources_GetLastAdjustmentDate(int instrumentID, int ResourceId, ref int pYear, ref int pMonth, ref int pDay, ref int pHour, ref int pMinute, ref int pSecond);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Resources_GetLastCalibrationDate(int instrumentID, int ResourceId, ref int pYear, ref int pMonth, ref int pDay, ref int pHour, ref int pMinute, ref int pSecond);
        /// <summary>
        /// This follows the same StringBuilder rule as Error_GetCodeMessage: bufLen must not exceed
        /// the builder's Capacity.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Resources_GetResourceString(int instrumentID, int ResourceId, StringBuilder resourceStringBuff, uint bufLen);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Resources_GetSerialNumber(int instrumentID, int ResourceId, StringBuilder SnBuff, uint buffLen);
        /// <summary>
        /// index picks a subsystem within the resource, whose count NumSubSystems_Get reports.
        /// SubSystemType_t names only 2, 3, 6, 7 and 8, so a written 4 or 5 stays an unnamed value
        /// whose ToString gives the digits.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Resources_GetSubSystemType(int instrumentID, int ResourceId, int index, ref afRfDigitizerNETEnum.SubSystemType_t pType);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Resources_ModelCode_Get(int instrumentID, int ResourceId, ref int Code);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Resources_NumSubSystems_Get(int instrumentID, int ResourceId, ref int Number);
        /// <summary>
        /// The uint argument goes by value; Enable and Disable share the same signature.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Resources_Options_Disable(int instrumentID, int ResourceId, uint password);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Resources_Options_Enable(int instrumentID, int ResourceId, uint password);
        /// <summary>
        /// Here buffLen is an int, while the other string functions take uint. The StringBuilder
        /// capacity rule still holds. The option id is written as a uint, the type IsEnabled_Get
        /// takes as optionId.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Resources_Options_GetAvailableInfo(int instrumentID, int ResourceId, int index, ref uint pOptionId, StringBuilder pInfoBuff, int buffLen);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Resources_Options_GetEnabledInfo(int instrumentID, int ResourceId, int index, ref uint pOptionId, StringBuilder pInfoBuff, int buffLen);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Resources_Options_IsEnabled_Get(int instrumentID, int ResourceId, uint optionId, ref AFBOOL Avail);
        /// <summary>
        /// The available and enabled counts pair with the index argument of GetAvailableInfo and
        /// GetEnabledInfo.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Resources_Options_NumAvailable_Get(int instrumentID, int ResourceId, ref int count);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Resources_Options_NumEnabled_Get(int instrumentID, int ResourceId, ref int count);
        /// <summary>
        /// Subsystem functions take both ResourceId and SubSystemId, in that order, matching the
        /// two ids AfRfDigitizerNETBase pushes down to its children.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Resources_SubSystems_Temperature_Actual_Get(int instrumentID, int ResourceId, int SubSystemId, ref double actual);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Resources_SubSystems_Temperature_IsAvailable_Get(int instrumentID, int ResourceId, int SubSystemId, ref AFBOOL isAvailable);
        /// <summary>
        /// Availability of the limits is reported separately from availability of the temperature
        /// reading above.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Resources_SubSystems_Temperature_Limit_IsAvailable_Get(int instrumentID, int ResourceId, int SubSystemId, ref AFBOOL Available);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Resources_SubSystems_Temperature_Limit_Max_Get(int instrumentID, int ResourceId, int SubSystemId, ref double temp);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Resources_SubSystems_Temperature_Limit_Min_Get(int instrumentID, int ResourceId, int SubSystemId, ref double temp);
        /// <summary>
        /// OutputSignal goes in by value, and the connected InputSignal and Invert flag are written
        /// back. Because 14 and 15 each carry two names in rmRoutingMatrix_t, a written 14 may
        /// print as either name.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Routing_GetConnect(int instrumentID, afRfDigitizerNETEnum.rmRoutingMatrix_t OutputSignal, ref afRfDigitizerNETEnum.rmRoutingMatrix_t InputSignal, ref AFBOOL Invert);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Routing_GetOutputEnable(int instrumentID, afRfDigitizerNETEnum.rmRoutingMatrix_t OutputSignal, ref AFBOOL enable);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Routing_Reset(int instrumentID);
        /// <summary>
        /// This is the setting counterpart of Routing_GetConnect: it makes the connection and the
        /// invert flag in one call.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Routing_SetConnect(int instrumentID, afRfDigitizerNETEnum.rmRoutingMatrix_t OutputSignal, afRfDigitizerNETEnum.rmRoutingMatrix_t InputSignal, AFBOOL invert);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Routing_SetOutputEnable(int instrumentID, afRfDigitizerNETEnum.rmRoutingMatrix_t OutputSignal, AFBOOL enable);
        /// <summary>
        /// This changes only the invert flag of an output, without naming an input signal.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Routing_SetOutputInvert(int instrumentID, afRfDigitizerNETEnum.rmRoutingMatrix_t OutputSignal, AFBOOL invert);
        /// <summary>
        /// The sample count is a uint, the same type as CapturedSampleCount and GetCaptMem's
        /// numberOfSamples.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Trigger_Arm(int instrumentID, uint numberOfSamples);
        /// <summary>
        /// The delay is a signed int, while the hold-off below is a uint.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Trigger_Delay_Get(int instrumentID, ref int delay);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Trigger_Delay_Set(int instrumentID, int value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Trigger_Detected_Get(int instrumentID, ref AFBOOL detected);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Trigger_HoldOff_Get(int instrumentID, ref uint holdOff);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Trigger_HoldOff_Set(int instrumentID, uint value);
        /// <summary>
        /// The internal trigger threshold and time constants are doubles, each with its own Get and
        /// Set pair.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Trigger_IntTriggerAbsThreshold_Get(int instrumentID, ref double threshold);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Trigger_IntTriggerAbsThreshold_Set(int instrumentID, double value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Trigger_IntTriggerAbsTimeConst_Get(int instrumentID, ref double timeConst);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Trigger_IntTriggerAbsTimeConst_Set(int instrumentID, double value);
        /// <summary>
        /// itmIntTriggerMode_t crosses as 0 for absolute, 1 for relative and 2 for itmLTAT.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Trigger_IntTriggerMode_Get(int instrumentID, ref afRfDigitizerNETEnum.itmIntTriggerMode_t mode);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Trigger_IntTriggerMode_Set(int instrumentID, afRfDigitizerNETEnum.itmIntTriggerMode_t value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Trigger_IntTriggerRelFastTimeConst_Get(int instrumentID, ref double timeConst);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Trigger_IntTriggerRelFastTimeConst_Set(int instrumentID, double value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Trigger_IntTriggerRelSlowTimeConst_Get(int instrumentID, ref double timeConst);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Trigger_IntTriggerRelSlowTimeConst_Set(int instrumentID, double value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Trigger_IntTriggerRelThreshold_Get(int instrumentID, ref double threshold);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Trigger_IntTriggerRelThreshold_Set(int instrumentID, double value);
        /// <summary>
        /// itsIntTriggerSource_t crosses as 0 for IF and 1 for IQ, while 2 is named
        /// itsTriggerSourceMidpoint.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Trigger_IntTriggerSource_Get(int instrumentID, ref afRfDigitizerNETEnum.itsIntTriggerSource_t source);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Trigger_IntTriggerSource_Set(int instrumentID, afRfDigitizerNETEnum.itsIntTriggerSource_t value);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Trigger_Polarity_Get(int instrumentID, ref afRfDigitizerNETEnum.tpTrigPolarity_t polarity);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Trigger_Polarity_Set(int instrumentID, afRfDigitizerNETEnum.tpTrigPolarity_t value);
        /// <summary>
        /// The requested bandwidth goes in and the achieved one comes back separately.
        /// selectionMode 0 takes the nearest step above and 1 the nearest below, so a request
        /// between two steps returns one of them, not the request.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Trigger_SetIntIQTriggerDigitalBandwidth(int instrumentID, double requestedBandwidth, afRfDigitizerNETEnum.iqbmIQTrigBWidthSelMode_t selectionMode, ref double pAchievedBandwidth);
        /// <summary>
        /// tsTrigSource_t codes are sparse, and the SMB names reuse 36 and 38. A written 36 may
        /// therefore print as tsFRONT_SSMB1 or tsFRONT_SMB1.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Trigger_Source_Get(int instrumentID, ref afRfDigitizerNETEnum.tsTrigSource_t source);
        [DllImport(Library)]
        internal static extern int afRfDigitizerLib_Trigger_Source_Set(int instrumentID, afRfDigitizerNETEnum.tsTrigSource_t value);
    }
}
