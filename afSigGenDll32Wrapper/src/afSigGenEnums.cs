/*
 * Declares the enumerations and the two callback delegate types of the wrapper namespace, each
 * matching a type named in its own comment. Most enums take C#'s implicit numbering, counting from
 * zero in declaration order, so a member's integer value depends only on its position, and
 * inserting or reordering members shifts every later value. A few enums give explicit values
 * instead, and some leave gaps: afSigGenDll_ltLevelType_t starts at 2,
 * afSigGenDll_msModulationSource_t skips 2, and afSigGenDll_mtModuleType_t includes -1. The error
 * or warning delegate passes a handler id, a module-type source, an integer status and a message,
 * while the progress delegate passes a handler id, an integer progress and a title.
 */
namespace afSigGenDll_32Wrapper
{
    #region enums
    /// corresponds to TafSigGenDll_ibcIqBwCorrMode_t in afSigGenDll_32Wrapper.pas
    public enum afSigGenDll_ibcIqBwCorrMode_t { afSigGenDll_ibcOff, afSigGenDll_ibcManual };

    /// corresponds to TafSigGenDll_ilssIntListStrobeSource_t in afSigGenDll_32Wrapper.pas
    public enum afSigGenDll_ilssIntListStrobeSource_t { afSigGenDll_ilssSoftware, afSigGenDll_ilssTimer };

    /// corresponds to TafSigGenDll_lcmLevelControlMode_t in afSigGenDll_32Wrapper.pas
    public enum afSigGenDll_lcmLevelControlMode_t { afSigGenDll_lcmAbsolute, afSigGenDll_lcmRelative };

    /// corresponds to TafSigGenDll_liAddressOut_t in afSigGenDll_32Wrapper.pas
    public enum afSigGenDll_liAddressOut_t { afSigGenDll_liaoImmediate, afSigGenDll_liaoDelayed };

    /// corresponds to TafSigGenDll_liAddressSource_t in afSigGenDll_32Wrapper.pas
    public enum afSigGenDll_liAddressSource_t { afSigGenDll_liasManual, afSigGenDll_liasExternal, afSigGenDll_liasCounter, afSigGenDll_liasExternalSerial };

    /// corresponds to TafSigGenDll_liArbCompletion_t in afSigGenDll_32Wrapper.pas
    public enum afSigGenDll_liArbCompletion_t { afSigGenDll_liacOff, afSigGenDll_liacCurrent, afSigGenDll_liacAll };

    /// corresponds to TafSigGenDll_liControl_t in afSigGenDll_32Wrapper.pas
    public enum afSigGenDll_liControl_t { afSigGenDll_licRF, afSigGenDll_licRFARB };

    /// corresponds to TafSigGenDll_liCounterMode_t in afSigGenDll_32Wrapper.pas
    public enum afSigGenDll_liCounterMode_t { afSigGenDll_licmStep, afSigGenDll_licmOnce, afSigGenDll_licmRunTrig, afSigGenDll_licmRunNow };

    /// corresponds to TafSigGenDll_liCounterStrobe_t in afSigGenDll_32Wrapper.pas
    public enum afSigGenDll_liCounterStrobe_t { afSigGenDll_licsExternal, afSigGenDll_licsTimer };

    /// corresponds to TafSigGenDll_liStrobeMode_t in afSigGenDll_32Wrapper.pas
    public enum afSigGenDll_liStrobeMode_t { afSigGenDll_lismManual, afSigGenDll_lismAuto };

    /// corresponds to TafSigGenDll_lmLevelMode_t in afSigGenDll_32Wrapper.pas
    public enum afSigGenDll_lmLevelMode_t { afSigGenDll_lmAuto, afSigGenDll_lmFrozen, afSigGenDll_lmPeak, afSigGenDll_lmRms, afSigGenDll_lmLevelMode_MODULATION, afSigGenDll_lmLevelMode_STANDARD };

    /// corresponds to TafSigGenDll_lmTrainLevellingMode_t in afSigGenDll_32Wrapper.pas
    public enum afSigGenDll_lmTrainLevellingMode_t { afSigGenDll_lmtmPeak, afSigGenDll_lmtmRMS, lmDeterministic };

    /// corresponds to TafSigGenDll_lolbLoopBandwidth_t in afSigGenDll_32Wrapper.pas
    public enum afSigGenDll_lolbLoopBandwidth_t { afSigGenDll_lolbNormal, afSigGenDll_lolbNarrow, afSigGenDll_lolbUnspecified };

    /// corresponds to TafSigGenDll_lormReferenceMode_t in afSigGenDll_32Wrapper.pas
    public enum afSigGenDll_lormReferenceMode_t { afSigGenDll_lormOCXO, afSigGenDll_lormInternal, afSigGenDll_lormExternalDaisy, afSigGenDll_lormExternalTerminated };

    /// corresponds to TafSigGenDll_lotmTriggerMode_t in afSigGenDll_32Wrapper.pas
    public enum afSigGenDll_lotmTriggerMode_t { afSigGenDll_lotmNone, afSigGenDll_lotmAdvance, afSigGenDll_lotmToggle, afSigGenDll_lotmHop };

    /// corresponds to TafSigGenDll_ltLevelType_t in afSigGenDll_32Wrapper.pas
    public enum afSigGenDll_ltLevelType_t { afSigGenDll_ltPeak = 2, afSigGenDll_ltRMS = 3 };

    /// corresponds to TafSigGenDll_mMode_t in afSigGenDll_32Wrapper.pas
    public enum afSigGenDll_mMode_t { afSigGenDll_mManual, afSigGenDll_mArbSeq, afSigGenDll_mHopping, afSigGenDll_mFull, afSigGenDll_mGroupSeq, afSigGenDll_mMode_STANDBY, mModeOff, mModeUndefined };

    /// corresponds to TafSigGenDll_msModulationSource_t in afSigGenDll_32Wrapper.pas
    public enum afSigGenDll_msModulationSource_t { afSigGenDll_msLVDS = 0, afSigGenDll_msARB = 1, afSigGenDll_msCW = 3, afSigGenDll_msAM = 4, afSigGenDll_msFM = 5, afSigGenDll_msExtAnalog = 6 };

    /// corresponds to TafSigGenDll_mtModuleType_t in afSigGenDll_32Wrapper.pas
    public enum afSigGenDll_mtModuleType_t { afSigGenDll_mtPlugin = 0, afSigGenDll_mtAFSIGGEN = -1, afSigGenDll_mtAF3010 = 12304, afSigGenDll_mtAF3020 = 12320 };

    /// corresponds to TafSigGenDll_riRoutingInput_t in afSigGenDll_32Wrapper.pas
    public enum afSigGenDll_riRoutingInput_t { riGROUND };

    /// corresponds to TafSigGenDll_rmRepeatMode_t in afSigGenDll_32Wrapper.pas
    public enum afSigGenDll_rmRepeatMode_t { afSigGenDll_rmSingle, afSigGenDll_rmNTimes, afSigGenDll_rmContinuous };

    /// corresponds to TafSigGenDll_rmRoutingMatrix_t in afSigGenDll_32Wrapper.pas
    public enum afSigGenDll_rmRoutingMatrix_t
    {
        /// <summary>
        /// Implicit numbering starts here, so the first four trigger members are 0 to 3. The next
        /// line continues with afSigGenDll_rmPXI_TRIG_4 = 4 up to afSigGenDll_rmPXI_TRIG_7 = 7.
        /// </summary>
        afSigGenDll_rmPXI_TRIG_0, afSigGenDll_rmPXI_TRIG_1, afSigGenDll_rmPXI_TRIG_2, afSigGenDll_rmPXI_TRIG_3,
        afSigGenDll_rmPXI_TRIG_4, afSigGenDll_rmPXI_TRIG_5, afSigGenDll_rmPXI_TRIG_6, afSigGenDll_rmPXI_TRIG_7,
        /// <summary>
        /// afSigGenDll_rmPXI_STAR takes 8, and the label series follows it, so
        /// afSigGenDll_rmPXI_LBL_0 is 9 and afSigGenDll_rmPXI_LBL_12 ends up as 21.
        /// </summary>
        afSigGenDll_rmPXI_STAR, afSigGenDll_rmPXI_LBL_0, afSigGenDll_rmPXI_LBL_1, afSigGenDll_rmPXI_LBL_2,
        afSigGenDll_rmPXI_LBL_3, afSigGenDll_rmPXI_LBL_4, afSigGenDll_rmPXI_LBL_5, afSigGenDll_rmPXI_LBL_6,
        afSigGenDll_rmPXI_LBL_7, afSigGenDll_rmPXI_LBL_8, afSigGenDll_rmPXI_LBL_9, afSigGenDll_rmPXI_LBL_10,
        /// <summary>
        /// The marker series starts right after the last label, so afSigGenDll_rmLVDS_MARKER_1 is
        /// 22 and afSigGenDll_rmLVDS_MARKER_4 is 25.
        /// </summary>
        afSigGenDll_rmPXI_LBL_11, afSigGenDll_rmPXI_LBL_12, afSigGenDll_rmLVDS_MARKER_1, afSigGenDll_rmLVDS_MARKER_2,
        afSigGenDll_rmLVDS_MARKER_3, afSigGenDll_rmLVDS_MARKER_4, afSigGenDll_rmLVDS_AUX_0, afSigGenDll_rmLVDS_AUX_1,
        afSigGenDll_rmLVDS_AUX_2, afSigGenDll_rmLVDS_AUX_3, afSigGenDll_rmLVDS_AUX_4, afSigGenDll_rmLVDS_SPARE_0,
        afSigGenDll_rmLVDS_SPARE_1, afSigGenDll_rmLVDS_SPARE_2, afSigGenDll_rmARB_MARKER_1, afSigGenDll_rmARB_MARKER_2,
        /// <summary>
        /// afSigGenDll_rmARB_TRIG is 38 and afSigGenDll_rmLA_OUT_0 is 39, so the LA_OUT series runs
        /// from 39 to 46.
        /// </summary>
        afSigGenDll_rmARB_MARKER_3, afSigGenDll_rmARB_MARKER_4, afSigGenDll_rmARB_TRIG, afSigGenDll_rmLA_OUT_0,
        afSigGenDll_rmLA_OUT_1, afSigGenDll_rmLA_OUT_2, afSigGenDll_rmLA_OUT_3, afSigGenDll_rmLA_OUT_4,
        afSigGenDll_rmLA_OUT_5, afSigGenDll_rmLA_OUT_6, afSigGenDll_rmLA_OUT_7, afSigGenDll_rmLSTB_OUT,
        /// <summary>
        /// afSigGenDll_rmLA_IN_0 through afSigGenDll_rmLA_IN_7 take 48 to 55, directly after
        /// afSigGenDll_rmLSTB_OUT at 47.
        /// </summary>
        afSigGenDll_rmLA_IN_0, afSigGenDll_rmLA_IN_1, afSigGenDll_rmLA_IN_2, afSigGenDll_rmLA_IN_3,
        afSigGenDll_rmLA_IN_4, afSigGenDll_rmLA_IN_5, afSigGenDll_rmLA_IN_6, afSigGenDll_rmLA_IN_7,
        /// <summary>
        /// The four members on this line take 56 to 59, ending with afSigGenDll_rmGND at 59.
        /// </summary>
        afSigGenDll_rmRFOFF_EXT, afSigGenDll_rmMODOFF_EXT, afSigGenDll_rmFREEZE_EXT, afSigGenDll_rmGND,
        /// <summary>
        /// These six members take 60 to 65, so afSigGenDll_rmLA_SERIAL at 65 is the last member
        /// that carries the afSigGenDll_ prefix.
        /// </summary>
        afSigGenDll_rmSeqStart, afSigGenDll_rmRfBlank, afSigGenDll_rmLSTB_IN, afSigGenDll_rmFRONT_SMB, afSigGenDll_rmSW, afSigGenDll_rmLA_SERIAL,
        /// <summary>
        /// The unprefixed members keep counting in the same sequence, so rmAmStopTriggerIn is 66
        /// and rmTriggerArm2 on the next line is 78. Any member added before them changes their
        /// values too.
        /// </summary>
        rmAmStopTriggerIn, rmArb1TriggerToWorldOut, rmArb2TriggerToWorldOut, rmArb3TriggerToWorldIn, rmArbTriggerArmOut, rmAux_OutputSw1, rmExtTriggerIn,
        rmFmStopTriggerIn, rmMultiPurposeOut, rmNormalPath_OutputSw2, rmRFIn, rmSaDigitalIn, rmTriggerArm2
    };

    /// corresponds to TafSigGenDll_roRoutingOutput_t in afSigGenDll_32Wrapper.pas
    public enum afSigGenDll_roRoutingOutput_t { roPXI_TRIG_0 };

    /// corresponds to TafSigGenDll_rsRoutingScenario_t in afSigGenDll_32Wrapper.pas
    public enum afSigGenDll_rsRoutingScenario_t
    {
        /// <summary>
        /// Every value in this enum is explicit, so member order does not matter, but 2 and 6 have
        /// no name. Casting either of them gives a value that matches no member.
        /// </summary>
        afSigGenDll_rsNONE = 0, afSigGenDll_rsLVDS_AUX_TO_PXI_LBL = 1, afSigGenDll_rsLVDS_MKR1_TO_RFOFF = 3, afSigGenDll_rsLVDS_MKR2_TO_RFOFF = 4,
        afSigGenDll_rsLVDS_MKR3_TO_RFOFF = 5, afSigGenDll_rsLVDS_MKR1_TO_ARBTRIG = 7, afSigGenDll_rsLVDS_MKR2_TO_ARBTRIG = 8, afSigGenDll_rsLVDS_MKR3_TO_ARBTRIG = 9,
        /// <summary>
        /// The PXI entries run from 10 for afSigGenDll_rsPXI_STAR_TO_ARBTRIG to 18 for
        /// afSigGenDll_rsPXI_TRIG7_TO_ARBTRIG, one value per trigger line.
        /// </summary>
        afSigGenDll_rsPXI_STAR_TO_ARBTRIG = 10, afSigGenDll_rsPXI_TRIG0_TO_ARBTRIG = 11, afSigGenDll_rsPXI_TRIG1_TO_ARBTRIG = 12, afSigGenDll_rsPXI_TRIG2_TO_ARBTRIG = 13,
        afSigGenDll_rsPXI_TRIG3_TO_ARBTRIG = 14, afSigGenDll_rsPXI_TRIG4_TO_ARBTRIG = 15, afSigGenDll_rsPXI_TRIG5_TO_ARBTRIG = 16, afSigGenDll_rsPXI_TRIG6_TO_ARBTRIG = 17,
        /// <summary>
        /// The fourth-marker scenarios take 19 and 20, after the PXI block. Numeric order therefore
        /// does not group the entries by marker: the first three markers sit at 3 to 5 and 7 to 9.
        /// </summary>
        afSigGenDll_rsPXI_TRIG7_TO_ARBTRIG = 18, afSigGenDll_rsLVDS_MKR4_TO_RFOFF = 19, afSigGenDll_rsLVDS_MKR4_TO_ARBTRIG = 20
    };

    /// corresponds to TafSigGenDll_tpTriggerPolarity_t in afSigGenDll_32Wrapper.pas
    public enum afSigGenDll_tpTriggerPolarity_t { afSigGenDll_tpNegative, afSigGenDll_tpPositive };

    /// corresponds to TafSigGenDll_tsaTriggerSourceAddressed_t in afSigGenDll_32Wrapper.pas
    public enum afSigGenDll_tsaTriggerSourceAddressed_t { afSigGenDll_tsaNONE, afSigGenDll_tsaTRIG, afSigGenDll_tsaLBR, afSigGenDll_tsaSER };

    /// corresponds to TafSigGenDll_tssTriggerSourceSingle_t in afSigGenDll_32Wrapper.pas
    public enum afSigGenDll_tssTriggerSourceSingle_t
    {
        /// <summary>
        /// Numbering is implicit and interleaves the series: afSigGenDll_tssLBL0 = 0,
        /// afSigGenDll_tssLBR0 = 1, afSigGenDll_tssPTB0 = 2, afSigGenDll_tssPXI_STAR = 3, then
        /// afSigGenDll_tssPTB1 = 4 through afSigGenDll_tssPTB4 = 7. Values within one series are
        /// therefore not contiguous with its first member.
        /// </summary>
        afSigGenDll_tssLBL0, afSigGenDll_tssLBR0, afSigGenDll_tssPTB0, afSigGenDll_tssPXI_STAR, afSigGenDll_tssPTB1, afSigGenDll_tssPTB2, afSigGenDll_tssPTB3, afSigGenDll_tssPTB4,
        /// <summary>
        /// afSigGenDll_tssPTB5 to afSigGenDll_tssPTB7 take 8 to 10, and afSigGenDll_tssLBR1 resumes
        /// that series at 11, so LBR numbers are offset by 10 from 1 onward.
        /// </summary>
        afSigGenDll_tssPTB5, afSigGenDll_tssPTB6, afSigGenDll_tssPTB7, afSigGenDll_tssLBR1, afSigGenDll_tssLBR2, afSigGenDll_tssLBR3, afSigGenDll_tssLBR4, afSigGenDll_tssLBR5,
        /// <summary>
        /// afSigGenDll_tssLBR6 is 16 and afSigGenDll_tssLBR12 is 22, the largest value in this
        /// enum.
        /// </summary>
        afSigGenDll_tssLBR6, afSigGenDll_tssLBR7, afSigGenDll_tssLBR8, afSigGenDll_tssLBR9, afSigGenDll_tssLBR10, afSigGenDll_tssLBR11, afSigGenDll_tssLBR12
    };

    #endregion

    /// corresponds to TafSigGenErrorWarning in afSigGenDll_32Wrapper.pas
    public delegate void afSigGenErrorWarningEventHandler_t(int handlerId, afSigGenDll_mtModuleType_t eventSrc, int status, string msg);

    /// corresponds to TafSigGenIqProgress in afSigGenDll_32Wrapper.pas
    public delegate void afSigGenIqProgressEventHandler_t(int handlerId, int progress, string title);
}
