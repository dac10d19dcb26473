/*
 * Declares the int-backed enums that the digitizer wrapper classes pass by value through their
 * native signatures, so the number of each member, not its name, is what the driver receives, and
 * renumbering a member changes the driver's input without any compile error. afDigitizerTrigger
 * takes egpPolarity_t, itmIntTriggerMode_t and itsIntTriggerSource_t from here, next to the
 * trigger-source and re-trigger enums of the routing file. Several enums declare no members, so a
 * value of one can only come from a cast or from its default of 0.
 */
using System;

namespace afDigitizerDll_32Wrapper
{
    // The first half of the driver's enums (the second half is in afDigitizerRoutingAndTriggerEnums.cs).
    // Where AfRfDigitizerNET's afRfDigitizerNETEnum or afSigGenDll32Wrapper's afSigGenEnums.cs has the
    // same enum, its members and values are followed; a member the callers use that no such member
    // means is kept under the callers' name.

    [Serializable]
    public enum afDigitizerDll_afmAutoFlatnessMode_t : int
    {
    }

    [Serializable]
    public enum afDigitizerDll_atoAutoTemperatureOptimization_t : int
    {
        /// <summary>
        /// Zero is the value of default(T), so a field or ref argument of this type that was never
        /// set reads as atoOff.
        /// </summary>
        atoOff = 0,
        atoAutoOptFAC = 1
    }

    [Serializable]
    public enum afDigitizerDll_ctmCaptureTimeoutMode_t : int
    {
        /// <summary>
        /// No member is 0, so a default-initialised value of this type matches no named member.
        /// </summary>
        ctmUserSetCaptureTimeout = 1
    }

    [Serializable]
    public enum afDigitizerDll_egpPolarity_t : int
    {
        /// <summary>
        /// Used by afDigitizerTrigger.EdgeGatePolarity_Set, which forwards the chosen value
        /// unchanged.
        /// </summary>
        afDigitizerDll_egpPositive = 0,
        afDigitizerDll_egpNegative = 1
    }

    [Serializable]
    public enum afDigitizerDll_erExternalReference_t : int
    {
        /// <summary>
        /// The only member, so any other value reaching the driver must come from a cast.
        /// </summary>
        erExternalReferenceAuto = 0
    }

    [Serializable]
    public enum afDigitizerDll_femFrontEndMode_t : int
    {
        /// <summary>
        /// The values run 0 to 4 without gaps, so each member's number is its position in the list.
        /// </summary>
        afDigitizerDll_femAuto = 0,
        afDigitizerDll_femAutoIF = 1,
        afDigitizerDll_femManual = 2,
        femLfIzOff = 3,
        fem_LOW_PHASE_NOISE = 4
    }

    [Serializable]
    public enum afDigitizerDll_frFlatnessRequired_t : int
    {
        afDigitizerDll_frLessThanOnedB = 0,
        afDigitizerDll_frLessThanQuarterdB = 1
    }

    [Serializable]
    public enum afDigitizerDll_iffbIFFilterBypass_t : int
    {
    }

    [Serializable]
    public enum afDigitizerDll_iqrIQResolution_t : int
    {
        /// <summary>
        /// A default-initialised value is afDigitizerDll_iqr16Bit, not afDigitizerDll_iqrAuto.
        /// </summary>
        afDigitizerDll_iqr16Bit = 0,
        afDigitizerDll_iqrAuto = 1
    }

    [Serializable]
    public enum afDigitizerDll_isInputSource_t : int
    {
    }

    [Serializable]
    public enum afDigitizerDll_itmIntTriggerMode_t : int
    {
        /// <summary>
        /// Passed to afDigitizerTrigger.IntTriggerMode_Set as the mode argument.
        /// </summary>
        afDigitizerDll_itmAbsolute = 0,
        afDigitizerDll_itmRelative = 1,
        afDigitizerDll_itmIntTriggerMode_LT_AT = 2,
        itmHiBand = 3
    }

    [Serializable]
    public enum afDigitizerDll_itsIntTriggerSource_t : int
    {
        /// <summary>
        /// Passed to afDigitizerTrigger.IntTriggerSource_Set as the source argument.
        /// </summary>
        afDigitizerDll_itsIF = 0,
        afDigitizerDll_itsIQ = 1,
        itsTriggerSourceMidpoint = 2
    }

    [Serializable]
    public enum afDigitizerDll_lcrLvdsClockRate_t : int
    {
    }

    [Serializable]
    public enum afDigitizerDll_liAddressSource_t : int
    {
        /// <summary>
        /// Six members numbered 0 to 5 in order.
        /// </summary>
        afDigitizerDll_liasManual = 0,
        afDigitizerDll_liasExternal = 1,
        afDigitizerDll_liasInternal = 2,
        afDigitizerDll_liasExtSerial = 3,
        liWfmInternal = 4,
        liAddressSource_ListMode = 5
    }

    [Serializable]
    public enum afDigitizerDll_liCounterStrobe_t : int
    {
        afDigitizerDll_licsExternal = 0,
        afDigitizerDll_licsTimer = 1,
        lcsLvLrvLs0 = 2,
        lcsLvLrvLs1 = 3
    }

    [Serializable]
    public enum afDigitizerDll_lmLVDSMode_t : int
    {
    }

    [Serializable]
    public enum afDigitizerDll_lolbLoopBandwidth_t : int
    {
        afDigitizerDll_lolbNormal = 0,
        afDigitizerDll_lolbNarrow = 1,
        afDigitizerDll_lolbUnspecified = 2
    }

    [Serializable]
    public enum afDigitizerDll_lopLOPosition_t : int
    {
        afDigitizerDll_lopBelow = 0,
        afDigitizerDll_lopAbove = 1
    }

    [Serializable]
    public enum afDigitizerDll_lopmLOPositionMode_t : int
    {
        afDigitizerDll_lopmManual = 0,
        afDigitizerDll_lopmSemiAuto = 1,
        afDigitizerDll_lopmAuto = 2
    }

    [Serializable]
    public enum afDigitizerDll_lormReferenceMode_t : int
    {
        afDigitizerDll_lormOCXO = 0,
        afDigitizerDll_lormInternal = 1,
        afDigitizerDll_lormExternalDaisy = 2,
        afDigitizerDll_lormExternalTerminated = 3
    }

    [Serializable]
    public enum afDigitizerDll_lotmTriggerMode_t : int
    {
        afDigitizerDll_lotmNone = 0,
        afDigitizerDll_lotmAdvance = 1,
        afDigitizerDll_lotmToggle = 2,
        afDigitizerDll_lotmHop = 3,
        lotmFinished = 4,
        lotmModeExternalTrigger = 5
    }

    [Serializable]
    public enum afDigitizerDll_lsrmLvdsSamplingRateMode_t : int
    {
    }

    [Serializable]
    public enum afDigitizerDll_mmModulationMode_t : int
    {
        afDigitizerDll_mmModulationMode_GENERIC = 0,
        mmModulationMode_IQ = 1
    }

    [Serializable]
    public enum afDigitizerDll_mtModuleType_t : int
    {
        afDigitizerDll_mtPlugin = 0,
        /// <summary>
        /// The only negative value in the file, which an int backing type allows and an unsigned
        /// one would reject at compile time.
        /// </summary>
        afDigitizerDll_mtAFDIGITIZER = -1
    }

    [Serializable]
    public enum afDigitizerDll_rfrmReferenceMode_t : int
    {
    }

    [Serializable]
    public enum afDigitizerDll_rmRepeatMode_t : int
    {
        /// <summary>
        /// A default-initialised value is afDigitizerDll_rmSingle.
        /// </summary>
        afDigitizerDll_rmSingle = 0,
        afDigitizerDll_rmNTimes = 1,
        afDigitizerDll_rmContinuous = 2
    }
}
