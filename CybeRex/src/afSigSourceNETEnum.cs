/*
 * Declares the enumerations and delegate types used by the wrapper classes, holding the numeric
 * codes exchanged with the native library for waveforms, modulation, triggering, routing and
 * operating modes. Many enums rely on C# implicit numbering, where a member without an initializer
 * takes the previous value plus one. So the code of a later member depends on the order and values
 * of the members before it.
 */
namespace CybeRex
{
	public class afSigSourceNETEnum
	{
		public delegate void vcValueChangedType_t(int handlerId);
		public enum wWaveform_t {wSine, wTriangle, wSquare, wPosSawtooth, wNegSawtooth};
		public enum apsArbPlayStatusType_t {apsNotPlaying, apsWaitingForTrigger, apsPlaying, apsStopping};
		/// <summary>
		/// Explicit values break declaration order: asManual is 0, asExternalParallel is 1,
		/// asInternal is 2, and asExternalSerial follows asInternal, so it is 3.
		/// </summary>
		public enum asAddressSource_t {asManual, asInternal = 2, asExternalSerial, asExternalParallel = 1};
		public enum asmArbStartMode_t {asmOnTrigger, asmOnActiveMode};
		public enum anmActiveNoiseMode_t {anmWideband, anmLowNoise, anmInactive};
		public enum atmTriggerMode_t {atmTriggerModeGate, atmTriggerModeStartOnly, atmTriggerModeStartStop, atmTriggerModeStartRetrigger};
		public enum dmbDynamicMarkerBit_t {dmbDynamicMarkerBit1, dmbDynamicMarkerBit2};
		public enum emcExtModCoupling_t {emcAcCoupled, emcDcCoupled};
		public enum eriExtRefInputImpedance_t {eriHiImpedance, eriFiftyOhm};
		public enum etmExternTriggerMode_t {etmTriggerExternNone, etmTriggerExternPos, etmTriggerExternNeg, etmTriggerExternAny};
		public enum fsSource_t {fsInternal, fsExternal};
		public enum lalListAddressLink_t {lalPXI_TRIG_0, lalPXI_TRIG_1, lalPXI_TRIG_2, lalPXI_TRIG_3, lalPXI_TRIG_4, lalPXI_TRIG_5, lalPXI_TRIG_6, lalPXI_TRIG_7, lalPXI_LBR_6, lalPXI_LBL_6, lalExtTrig_1, lalExtTrig_2, lalExtTrig_3, lalExtTrig_4};
		public enum laldListAddressLinkDir_t {laldNotLinked, laldRfsToMarb, laldMarbToRfs};
		public enum moMarbOutput_t {maoMain, maoOptional, maoDigital};
		public enum aAccess_t {aNone, aUser, aFull};
		public enum mstModSrcType_t {mstExt, mstInt};
		public enum mtModType_t {mtFM, mtPM, mtAM, mtExtIQ, mtMarb};
		/// <summary>
		/// The values are hexadecimal literals, so mtAF3050 is 0x3050, not 3050 decimal.
		/// </summary>
		public enum mtModuleType_t {mtAF3050 = 0x3050, mtAF3050A = 0x3a50, mtAF3320 = 0x3320};
		public enum nmNoiseMode_t {nmWideband, nmLowNoise, nmAuto};
		public enum omOperatingMode_t {omManual, omHopping, omArbSeq, omMarb, omOperatingMode_Local};
		public enum rcResetCondition_t {rcNormal, rcExcludeFreqStd};
		public enum rflmRFLevelingMode_t {rflmClosedLoop, rflmOpenLoop, rflmAbsoluteLeveling};
		public enum rftmRFTrainingMode_t {rftmNone, rftmAlways};
		public enum rmRepeatMode_t {rmContinuous, rmSingle, rmNTimes};
		/// <summary>
		/// Values are set in several runs, each counting up from its last initializer.
		/// rm3050_PXI_TRIG_0 = 0 restarts the count after rm3050_GND = 20, so the trigger lines are
		/// 0 to 7, rm3050_PXI_STAR is 8, rm3050_PXI_LBL_6 is 9 and the front-panel triggers are 10
		/// and 11. rm3050_LA_OUT_0 to rm3050_LA_OUT_15 run from 21 to 36, and rmNotAssigned = -999
		/// lies outside every run.
		/// </summary>
		public enum rmRoutingMatrix_t {rmNotAssigned = -999, rm3050_GND = 20, rm3050_PXI_TRIG_0 = 0, rm3050_PXI_TRIG_1, rm3050_PXI_TRIG_2, rm3050_PXI_TRIG_3, rm3050_PXI_TRIG_4, rm3050_PXI_TRIG_5, rm3050_PXI_TRIG_6, rm3050_PXI_TRIG_7, rm3050_PXI_STAR, rm3050_PXI_LBL_6, rm3050_FrontPanelTRIG_A, rm3050_FrontPanelTRIG_B, rm3050_SerialListAddrOut = 15, rm3050_SerialListAddrIn = 66, rm3050_LA_OUT_0 = 21, rm3050_LA_OUT_1, rm3050_LA_OUT_2, rm3050_LA_OUT_3, rm3050_LA_OUT_4, rm3050_LA_OUT_5, rm3050_LA_OUT_6, rm3050_LA_OUT_7, rm3050_LA_OUT_8, rm3050_LA_OUT_9, rm3050_LA_OUT_10, rm3050_LA_OUT_11, rm3050_LA_OUT_12, rm3050_LA_OUT_13, rm3050_LA_OUT_14, rm3050_LA_OUT_15, 
					/// <summary>
					/// rm3050_PXI_HW_ADDR_0 to _15 take 68 to 83, and rm3050_PXI_SEQ_INIT follows
					/// rm3050_PXI_SEQ_STEP as 64. The RF markers start at 86 and continue onto the
					/// next line up to 91.
					/// </summary>
					rm3050_PXI_HW_UPD = 65, rm3050_PXI_HW_ADDR_0 = 68, rm3050_PXI_HW_ADDR_1, rm3050_PXI_HW_ADDR_2, rm3050_PXI_HW_ADDR_3, rm3050_PXI_HW_ADDR_4, rm3050_PXI_HW_ADDR_5, rm3050_PXI_HW_ADDR_6, rm3050_PXI_HW_ADDR_7, rm3050_PXI_HW_ADDR_8, rm3050_PXI_HW_ADDR_9, rm3050_PXI_HW_ADDR_10, rm3050_PXI_HW_ADDR_11, rm3050_PXI_HW_ADDR_12, rm3050_PXI_HW_ADDR_13, rm3050_PXI_HW_ADDR_14, rm3050_PXI_HW_ADDR_15, rm3050_SoftwareTrig = 12, rm3050_PXI_SEQ_UPDATE = 17, rm3050_PXI_SEQ_COMPLETE = 84, rm3050_PXI_SEQ_STEP = 63, rm3050_PXI_SEQ_INIT, rm3050_RF_Marker_0 = 86, rm3050_RF_Marker_1, 
					/// <summary>
					/// The OR inputs take 53 to 56 and the AND inputs take 57 to 60.
					/// </summary>
					rm3050_RF_Marker_2, rm3050_RF_Marker_3, rm3050_RF_Marker_4, rm3050_RF_Marker_5, rm3050_PXI_OR_OUT = 13, rm3050_PXI_OR_IN_0 = 53, rm3050_PXI_OR_IN_1, rm3050_PXI_OR_IN_2, rm3050_PXI_OR_IN_3, rm3050_PXI_AND_OUT = 14, rm3050_PXI_AND_IN_0 = 57, rm3050_PXI_AND_IN_1, rm3050_PXI_AND_IN_2, rm3050_PXI_AND_IN_3, rm3050_CHAN_UPD = 93, 
					/// <summary>
					/// The unprefixed members start a separate run at 3001, ending with
					/// rmTriggerArm2 at 3013.
					/// </summary>
					rmAmStopTriggerIn = 3001, rmArb1TriggerToWorldOut, rmArb2Pause, rmArb2TriggerToWorldOut, rmArbTriggerArmOut, rmExtTriggerIn, rmFmStopTriggerIn, rmMultiPurposeOut, rmRFIn, rmSaDigitalIn,
					rmSig68UpgradePath_OutputSw1, rmSig68UpgradePath_ToAux_OutputSw2, rmTriggerArm2, 
					/// <summary>
					/// The 3320 run starts at 0x07D0, which is 2000, so rm3320_PXI_TRIG_0 to _7 are
					/// 2001 to 2008, and rm3320_LBL6 and rm3320_LBR6 are 2009 and 2010. These
					/// trigger codes equal atsPXI_TRIG_0 to atsPXI_TRIG_7 in atsArbTriggerSource_t,
					/// and rm3320_PXI_STAR (0x07E4, 2020) equals atsPXI_STAR.
					/// </summary>
					rm3320_GND = 0x07D0, rm3320_PXI_TRIG_0, rm3320_PXI_TRIG_1, rm3320_PXI_TRIG_2, rm3320_PXI_TRIG_3, rm3320_PXI_TRIG_4, rm3320_PXI_TRIG_5, rm3320_PXI_TRIG_6, rm3320_PXI_TRIG_7, rm3320_LBL6, rm3320_LBR6, rm3320_PXI_STAR = 0x07E4, rm3320_FRONTPANELTRIG_A = 0x07DB, rm3320_FRONTPANELTRIG_B, rm3320_SerialListAddrOut1 = 0x07E0, rm3320_SerialListAddrIn1 = 0x0864, rm3320_SerialListAddrOut2 = 0x07E1, rm3320_SerialListAddrIn2 = 0x0865, rm3320_ARB1MRKR_0 = 0x0810, rm3320_ARB1MRKR_1, rm3320_ARB1MRKR_2, rm3320_ARB1MRKR_3, rm3320_ARB1_DYN_MRKR_0 = 0x0816,
					/// <summary>
					/// rm3320_SW_TRIG is 0x07DF, which is 2015, the same number as
					/// atsMarb_Software.
					/// </summary>
					rm3320_ARB1_DYN_MRKR_1, rm3320_ARB1TRIG = 0x0860, rm3320_SEQ1START = 0x086A, rm3320_SEQ1STEP, rm3320_SEQ1EXTINP, rm3320_SEQ1MUPD, rm3320_SW_TRIG = 0x07DF, rm3320_ARB1START = 0x08C8, rm3320_ARB1STABLE = 0x0844,
					rm3320_ARB1ENDING = 0x0830, rm3320_SEQ1STARTING = 0x08CC, rm3320_SEQ1RUN = 0x0834, rm3320_SEQ1END = 0x0838, rm3320_TRIG_GATE = 0x07E2, rm3320_TRIG_GATE_SIG = 0x0866, rm3320_TRIG_GATE_EN};
		/// <summary>
		/// rtMARB follows rtRFS = 1 and so is 2; no member has the value 0.
		/// </summary>
		public enum rtResourceType_t {rtNotSupported = -1, rtRFS = 1, rtMARB};
		public enum sapcPlayConfig_t {sapcSequenced, sapcFixedChannel};
		public enum sdStepDirection_t {sdDown, sdUp};
		public enum smSettingsMode_t {smImmediate, smDelayed};
		public enum SubSystemType_t {RfsAA1, RfsAA2, RfsAF1, RfsAF2, MarbMain, MarbDB};
		/// <summary>
		/// The value 2 is not assigned, so a raw 2 cast to this type matches no named member.
		/// </summary>
		public enum tmTriggerMode_t {tmContinous = 0, tmTriggerStep = 1, tmTriggerStart = 3, tmTriggerStartStop = 4, tmArbmTriggerArmOut = 5};
		/// <summary>
		/// Zero is the success code, matching the status != 0 tests in Error.cs that decide when
		/// HandleError is called.
		/// </summary>
		public enum NULL_CONST {NULL_CONST_AF_OK = 0};
		public enum tpTriggerPolarity_t {tpNegative, tpPositive};
		/// <summary>
		/// The members count from 0 with no initializers, so tsSoftware is 12.
		/// </summary>
		public enum tsTriggerSource_t {tsPXI_TRIG_0, tsPXI_TRIG_1, tsPXI_TRIG_2, tsPXI_TRIG_3, tsPXI_TRIG_4, tsPXI_TRIG_5, tsPXI_TRIG_6, tsPXI_TRIG_7, tsPXI_STAR, tsLBR6, tsFrontPanelSSMB_A, tsFrontPanelSSMB_B, 
			tsSoftware};
		public enum ttTriggerType_t {ttSoftware, ttExternal};
		public enum ttmTermTriggerMode_t {ttmTriggerTermModeImmediate = 0, ttmTriggerTermModeAtEnd = 1};
		/// <summary>
		/// atsMarb_FRONTPANELTRIG_A and atsMarb_EXTTRIG_1 share 2011, and atsMarb_FRONTPANELTRIG_B
		/// and atsMarb_EXTTRIG_2 share 2012. C# allows this, but the paired names compare equal,
		/// and converting such a value back to text yields only one of them. atsNone is 2255, above
		/// every other member.
		/// </summary>
		public enum atsArbTriggerSource_t {atsNone = 2255, atsPXI_TRIG_0 = 2001, atsPXI_TRIG_1, atsPXI_TRIG_2, atsPXI_TRIG_3, atsPXI_TRIG_4, atsPXI_TRIG_5, atsPXI_TRIG_6, atsPXI_TRIG_7, atsPXI_STAR = 2020, atsMarb_FRONTPANELTRIG_A = 2011, atsMarb_FRONTPANELTRIG_B = 2012, atsMarb_SPLIT_STB_1 = 2021, atsMarb_SPLIT_STB_2 = 2022, atsMarb_AGGAUTOSTB = 2153, atsMarb_DIGTRIG_0 = 2024, atsMarb_DIGTRIG_1 = 2025, atsMarb_DIGTRIG_2 = 2026, 
					atsMarb_DIGTRIG_3 = 2027, atsMarb_DIGTRIG_4 = 2028, atsMarb_DIGTRIG_5 = 2029, atsMarb_DIGTRIG_6 = 2030, atsMarb_DIGTRIG_7 = 2031, atsMarb_SPLIT1_0 = 2032, atsMarb_SPLIT1_1 = 2033, atsMarb_SPLIT1_2 = 2034, atsMarb_SPLIT1_3 = 2035, atsMarb_SPLIT1_4 = 2036, atsMarb_SPLIT1_5 = 2037, atsMarb_SPLIT1_6 = 2038, atsMarb_SPLIT1_7 = 2039, atsMarb_SPLIT1_8 = 2040, atsMarb_SPLIT1_9 = 2041, atsMarb_SPLIT1_10 = 2042, 
					atsMarb_SPLIT1_11 = 2043, atsMarb_SPLIT1_12 = 2044, atsMarb_SPLIT1_13 = 2045, atsMarb_SPLIT1_14 = 2046, atsMarb_SPLIT1_15 = 2047, atsMarb_SPLIT2_0 = 2048, atsMarb_SPLIT2_1 = 2049, atsMarb_SPLIT2_2 = 2050, atsMarb_SPLIT2_3 = 2051, atsMarb_SPLIT2_4 = 2052, atsMarb_SPLIT2_5 = 2053, atsMarb_SPLIT2_6 = 2054, atsMarb_SPLIT2_7 = 2055, atsMarb_SPLIT2_8 = 2056, atsMarb_SPLIT2_9 = 2057, atsMarb_SPLIT2_10 = 2058, atsMarb_SPLIT2_11 = 2059, 
					atsMarb_SPLIT2_12 = 2060, atsMarb_SPLIT2_13 = 2061, atsMarb_SPLIT2_14 = 2062, atsMarb_SPLIT2_15 = 2063, atsMarb_PULSEGEN_1 = 2108, atsMarb_PULSEGEN_2 = 2109, atsMarb_PULSEGEN_3 = 2110, atsMarb_PULSEGEN_4 = 2111, atsMarb_PULSEGEN_5 = 2112, atsMarb_PULSEGEN_6 = 2113, atsMarb_PULSEGEN_7 = 2114, atsMarb_PULSEGEN_8 = 2115, atsMarb_Software = 2015, atsMarb_EXTTRIG_1 = 2011, atsMarb_EXTTRIG_2 = 2012, atsMarb_EXTTRIG_3 = 2013, atsMarb_EXTTRIG_4 = 2014};
		public delegate void OutOfLockEventCb_t(int condition, int handlerId);
		public delegate void IqCalProgressCb_t(float progress, int handlerId);
		public delegate void CarrierPhaseInvalidCb_t(int handlerId);
		/// <summary>
		/// The callback type taken by Error.EventOnErrorHandler_Set and EventOnWarningHandler_Set,
		/// which pass it to the native library together with a handlerId.
		/// </summary>
		public delegate void afSigSourceErrorWarningEventHandler_t(int handlerId, int status, string msg);
		} // This ends the class afSigSourceNETEnum
	} // This ends the namespace AfSigSourceNET
