/*
 * Declares integer-valued enums whose explicit hexadecimal values fix the numeric code behind each
 * named option. The types share no state and need no call order, but several repeat the same
 * values under different type names, so they convert only by explicit cast.
 */
namespace afSigGenDll_32Wrapper
{
	//==========================================================================


	#region enums
    //==========================================================================


	public enum afSigGenDll_amArbControlMode_t
	{
		/// <summary>
		/// Zero is the default value of any C# enum, so an uninitialised field of this type reads
		/// as the standard mode.
		/// </summary>
		afSigGenDll_amStandard         = 0x00000000,
		afSigGenDll_amEnhanced         = 0x00000001
	}

	public enum afSigGenDll_asAddressSource_t
	{
		afSigGenDll_asInternal         = 0x00000000,
		afSigGenDll_asLVDS             = 0x00000001,
		afSigGenDll_asPXITriggerBus    = 0x00000002,
		afSigGenDll_asARBMarkers       = 0x00000003,
		afSigGenDll_asSerial           = 0x00000004
	}


	/// <summary>
	/// Its two values match the first two of the trigger type enum further down, which adds a
	/// third, manual, value.
	/// </summary>
	public enum afSigGenDll_asTriggerType_t
	{
		afSigGenDll_asSoftware         = 0x00000000,
		afSigGenDll_asExternal         = 0x00000001
	}


	public enum afSigGenDll_dcmDdsClockMode_t
	{
		afSigGenDll_dcmFast            = 0x00000000,
		afSigGenDll_dcmLowNoise        = 0x00000001
	}



	public enum afSigGenDll_eaArbExtTrigPolarity_t
	{
		/// <summary>
		/// Any-edge is 3, the bitwise OR of positive-edge (1) and negative-edge (2), so masking
		/// with either edge value tests true for it.
		/// </summary>
		afSigGenDll_eaetAnyEdge        = 0x00000003,
		afSigGenDll_eaetNegativeEdge   = 0x00000002,
		afSigGenDll_eaetPositiveEdge   = 0x00000001
	}


	/// <summary>
	/// Same names and values as the enum above, but a distinct type, so passing one where the other
	/// is expected needs a cast.
	/// </summary>
	public enum afSigGenDll_eaEnhArbExtTrigPolarity_t
	{
		afSigGenDll_eaetAnyEdge        = 0x00000003,
		afSigGenDll_eaetNegativeEdge   = 0x00000002,
		afSigGenDll_eaetPositiveEdge   = 0x00000001
	}


	public enum afSigGenDll_eaEnhArbPlayMode_t
	{
		afSigGenDll_eaSingle           = 0x00000000,
		afSigGenDll_eaNTimes           = 0x00000001,
		afSigGenDll_eaContinuous       = 0x00000002
	}


	public enum afSigGenDll_eaEnhArbPlayTermination_t
	{
		afSigGenDll_eaptImmediate      = 0x00000000,
		afSigGenDll_eaptAtEnd          = 0x00000001
	}


	public enum afSigGenDll_eaEnhArbRunStatus_t
	{
		afSigGenDll_earsNotPlaying             = 0x00000000,
		afSigGenDll_earsWaitingForTrigger      = 0x00000001,
		afSigGenDll_earsPlaying                = 0x00000002,
		afSigGenDll_earsStopping               = 0x00000003
	}


	public enum afSigGenDll_eaEnhArbTrigMode_t
	{
		afSigGenDll_eatmGate           = 0x00000000,
		afSigGenDll_eatmStartOnly      = 0x00000001,
		afSigGenDll_eatmStartStop      = 0x00000002,
		afSigGenDll_eatmStartReTrig    = 0x00000003
	}


	/// <summary>
	/// No member has the value 1; casting 1 gives an unnamed value for which Enum.IsDefined returns
	/// false.
	/// </summary>
	public enum afSigGenDll_gsigGrpSeqInsAtGroup_t
	{
		afSigGenDll_gsigAlternate      = 0x00000002,
		afSigGenDll_gsigAny            = 0x00000000,
		afSigGenDll_gsigPrimary        = 0x00000003
	}


	public enum afSigGenDll_hTriggerType_t
	{
		afSigGenDll_hSoftware          = 0x00000000,
		afSigGenDll_hExternal          = 0x00000001,
		afSigGenDll_hManual            = 0x00000002
	}


	/// <summary>
	/// Each LBR suffix equals its value, 1 to 12, with PXI_STAR at 0 and SMB at 13 (0x0D).
	/// </summary>
	public enum afSigGenDll_hmetsHopModeExtTrigSrc_t
	{
		afSigGenDll_hmetsPXI_STAR      = 0x00000000,
		afSigGenDll_hmetsLBR1          = 0x00000001,
		afSigGenDll_hmetsLBR2          = 0x00000002,
		afSigGenDll_hmetsLBR3          = 0x00000003,
		afSigGenDll_hmetsLBR4          = 0x00000004,
		afSigGenDll_hmetsLBR5          = 0x00000005,
		afSigGenDll_hmetsLBR6          = 0x00000006,
		afSigGenDll_hmetsLBR7          = 0x00000007,
		afSigGenDll_hmetsLBR8          = 0x00000008,
		afSigGenDll_hmetsLBR9          = 0x00000009,
		afSigGenDll_hmetsLBR10         = 0x0000000A,
		afSigGenDll_hmetsLBR11         = 0x0000000B,
		afSigGenDll_hmetsLBR12         = 0x0000000C,
		afSigGenDll_hmetsSMB           = 0x0000000D
	}
	#endregion

	//==========================================================================
}
