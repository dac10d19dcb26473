/*
 * Declares the integer-valued enumerations and the error/warning callback delegate used by the
 * digitizer wrapper. Each enum member has an explicit value rather than one implied by its
 * position. Several enums skip values or give two names the same value, so arithmetic on members
 * or assumptions about contiguous ranges do not hold.
 */
using System;  // to bring in the Int and Floating point data types

namespace AfRfDigitizerNET {
/// <summary>
/// Holds no members of its own; the delegate and enums are nested types, so callers qualify them,
/// as Error does with afRfDigitizerNETEnum.afRfDigitizerErrorWarningEventHandler_t.
/// </summary>
public class afRfDigitizerNETEnum
{
	/// <summary>
	/// Error passes this same delegate type to both the error and the warning registration calls,
	/// together with a handlerId, so one handler method can serve both.
	/// </summary>
	public delegate void afRfDigitizerErrorWarningEventHandler_t(int handlerId, int status, string msg);

	public enum amoAutoModeOptimize_t
	{
		amoLowDistortion			=  0,
		amoLowNoise			=  1,
		amoLowNoiseOverload			=  2,
	
	}

	/// <summary>
	/// The members run from 0 to 7 in declaration order, so the numbers do not show where each
	/// event falls in a capture.
	/// </summary>
	public enum ciqeCaptureIQEvent_t
	{
		ciqeSetup			=  0,
		ciqeTriggered			=  1,
		ciqeCaptured			=  2,
		ciqeCompleted			=  3,
		ciqeError			=  4,
		ciqeArmed			=  5,
		ciqeNonHwInit			=  6,
		ciqeTransfer			=  7,
	
	}

	public enum eriExtRefInputImpedance_t
	{
		eriHiImpedance			=  0,
		eriFiftyOhm			=  1,
	
	}

	public enum femFrontEndMode_t
	{
		femAuto			=  0,
		femAutoIF			=  1,
		femManual			=  2,
		femLfIzOff			=  3,
		fem_LOW_PHASE_NOISE			=  4,
	
	}

	public enum frFlatnessRequired_t
	{
		frLessThanOnedB			=  0,
		frLessThanQuarterdB			=  1,
	
	}

	public enum fsSource_t
	{
		fssInternal			=  0,
		fssExternal			=  1,
		fssPxiBackplane			=  2,
	
	}

	public enum iqbmIQTrigBWidthSelMode_t
	{
		iqbmNearestAbove			=  0,
		iqbmNearestBelow			=  1,
	
	}

	public enum iqrIQResolution_t
	{
		iqr16Bit			=  0,
		iqrAuto			=  1,
	
	}

	public enum itmIntTriggerMode_t
	{
		itmAbsolute			=  0,
		itmRelative			=  1,
		itmLTAT			=  2,
	
	}

	public enum itsIntTriggerSource_t
	{
		itsIF			=  0,
		itsIQ			=  1,
		itsTriggerSourceMidpoint			=  2,
	
	}

	public enum liAddressSource_t
	{
		liasManual			=  0,
		liasExternal			=  1,
		liasInternal			=  2,
		liasExtSerial			=  3,
		liAddressSource_ListMode			=  4,
		liWfmInternal			=  5,
	
	}

	public enum liInternalStrobe_t
	{
		liisExternal			=  0,
		liisTimer			=  1,
		liConstant			=  2,
	
	}

	public enum liPolarity_t
	{
		lipPositive			=  0,
		lipNegative			=  1,
	
	}

	public enum liSerialWidth_t
	{
		liswRx8Tx8			=  0,
		liswRx8Tx16			=  1,
		liswRx16Tx8			=  2,
		liswRx16Tx16			=  3,
		liLvLrvLs1			=  4,
	
	}

	public enum loSource_t
	{
		losInternal			=  0,
		losExternal			=  1,
	
	}

	public enum lopLOPosition_t
	{
		lopBelow			=  0,
		lopAbove			=  1,
	
	}

	public enum lopmLOPositionMode_t
	{
		lopmManual			=  0,
		lopmSemiAuto			=  1,
		lopmAuto			=  2,
	
	}

	/// <summary>
	/// Has one member, whose value is 14960 rather than 0. As a result, default(mtModuleType_t) and
	/// most integer casts yield a value with no name.
	/// </summary>
	public enum mtModuleType_t
	{
		mtAF3A70			= 14960,
	
	}

	public enum rcResetCondition_t
	{
		rcNormal			=  0,
		rcExcludeFreqStd			=  1,
	
	}

	public enum rmRepeatMode_t
	{
		rmSingle			=  0,
		rmNTimes			=  1,
		rmContinuous			=  2,
	
	}

	/// <summary>
	/// rmFRONT_SMB1 and rmFRONT_SMB2 repeat the values 14 and 15 of rmFRONT_SSMB1 and
	/// rmFRONT_SSMB2. Enum.ToString on 14 or 15 may return either name, and a switch cannot use
	/// both names of a pair as case labels.
	/// </summary>
	public enum rmRoutingMatrix_t
	{
		rmPXI_TRIG_0			=  0,
		rmPXI_TRIG_1			=  1,
		rmPXI_TRIG_2			=  2,
		rmPXI_TRIG_3			=  3,
		rmPXI_TRIG_4			=  4,
		rmPXI_TRIG_5			=  5,
		rmPXI_TRIG_6			=  6,
		rmPXI_TRIG_7			=  7,
		rmPXI_STAR			=  8,
		rmPXI_LBL_6			=  9,
		rmGND			=  10,
		rmINT_TRIG			=  11,
		rmTIMER			=  12,
		rmTIMER_SYNC			=  13,
		rmFRONT_SSMB1			=  14,
		rmFRONT_SSMB2			=  15,
		rmCAPT_BUSY			=  16,
		rmLA_IN_0			=  17,
		rmLA_IN_1			=  18,
		rmLA_IN_2			=  19,
		rmLA_IN_3			=  20,
		rmLA_IN_4			=  21,
		rmLA_IN_5			=  22,
		rmLA_IN_6			=  23,
		rmLA_IN_7			=  24,
		rmLA_IN_8			=  25,
		rmLA_IN_9			=  26,
		rmLA_IN_10			=  27,
		rmLA_IN_11			=  28,
		rmLA_IN_12			=  29,
		rmLA_IN_13			=  30,
		rmLA_IN_14			=  31,
		rmLA_IN_15			=  32,
		rmLA_OUT_0			=  33,
		rmLA_OUT_1			=  34,
		rmLA_OUT_2			=  35,
		rmLA_OUT_3			=  36,
		rmLA_OUT_4			=  37,
		rmLA_OUT_5			=  38,
		rmLA_OUT_6			=  39,
		rmLA_OUT_7			=  40,
		rmLA_OUT_8			=  41,
		rmLA_OUT_9			=  42,
		rmLA_OUT_10			=  43,
		rmLA_OUT_11			=  44,
		rmLA_OUT_12			=  45,
		rmLA_OUT_13			=  46,
		rmLA_OUT_14			=  47,
		rmLA_OUT_15			=  48,
		rmSEQ_STB_IN			=  49,
		rmSEQ_RESET			=  50,
		rmSEQ_OUT_0			=  51,
		rmSEQ_OUT_1			=  52,
		rmSEQ_OUT_2			=  53,
		rmSEQ_OUT_3			=  54,
		rmSEQ_OUT_4			=  55,
		rmSEQ_OUT_5			=  56,
		rmSEQ_OUT_6			=  57,
		rmSEQ_OUT_7			=  58,
		rmSEQ_STB_OUT			=  59,
		rmSEQ_START			=  60,
		rmLST_BLANK			=  61,
		rmSW_TRIG			=  62,
		rmTIMER_TRIG			=  63,
		rmLA_SERIAL_OUT			=  64,
		rmLA_SERIAL_IN			=  65,
		rmLSTB_IN			=  66,
		rmSEQ_OUT_8			=  67,
		rmSEQ_OUT_9			=  68,
		rmSEQ_OUT_10			=  69,
		rmSEQ_OUT_11			=  70,
		rmSEQ_OUT_12			=  71,
		rmSEQ_OUT_13			=  72,
		rmSEQ_OUT_14			=  73,
		rmSEQ_OUT_15			=  74,
		rmSYNC_TRIG			=  75,
		rmFRONT_SMB1			=  14,
		rmFRONT_SMB2			=  15,
		rmBP_FILTER			=  76,
		rmTrigOut			=  77,
		rmTriggerIn			=  78,
		rmTrigger_AddressSource			=  79,
	
	}

	/// <summary>
	/// The values are 2, 3, 6, 7 and 8, with no member for 0. A default-initialised field of this
	/// type therefore holds an unnamed value.
	/// </summary>
	public enum SubSystemType_t
	{
		AF1			= 2,
		AF2			= 3,
		AD1			= 6,
		AD2			= 7,
		AD3			= 8,
	}

	public enum tpTrigPolarity_t
	{
		tpPositive			=  0,
		tpNegative			=  1,
	
	}

	/// <summary>
	/// Values 22 to 31, 33, 34, 37 and 39 are unused. The FRONT_SMB names alias the FRONT_SSMB
	/// values 36 and 38. tsTEST at 999 is declared before members with lower values, so the
	/// declaration order is not numeric order.
	/// </summary>
	public enum tsTrigSource_t
	{
		tsPXI_TRIG_0			=  0,
		tsPXI_TRIG_1			=  1,
		tsPXI_TRIG_2			=  2,
		tsPXI_TRIG_3			=  3,
		tsPXI_TRIG_4			=  4,
		tsPXI_TRIG_5			=  5,
		tsPXI_TRIG_6			=  6,
		tsPXI_TRIG_7			=  7,
		tsPXI_STAR			=  8,
		tsPXI_LBL_0			=  9,
		tsPXI_LBL_1			=  10,
		tsPXI_LBL_2			=  11,
		tsPXI_LBL_3			=  12,
		tsPXI_LBL_4			=  13,
		tsPXI_LBL_5			=  14,
		tsPXI_LBL_6			=  15,
		tsPXI_LBL_7			=  16,
		tsPXI_LBL_8			=  17,
		tsPXI_LBL_9			=  18,
		tsPXI_LBL_10			=  19,
		tsPXI_LBL_11			=  20,
		tsPXI_LBL_12			=  21,
		tsSW_TRIG			=  32,
		tsINT_TRIG			=  35,
		tsFRONT_SSMB1			=  36,
		tsFRONT_SSMB2			=  38,
		tsFRONT_SMB1			=  36,
		tsFRONT_SMB2			=  38,
		tsTEST			=  999,
		tsExternalInternalEdgeGate			=  40,
		tsExternalInternalLevelGate			=  41,
		tsMDSAI			=  42,
	
	}

	public enum ttTrigType_t
	{
		ttEdge			=  0,
		ttGate			=  1,
	
	}
}

}
