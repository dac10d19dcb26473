/*
 * Declares the shared enumerations for generator and digitizer types, test selections, SMB
 * connector modes and playback modes, plus a delegate type that takes one string message.
 */
using System;

namespace Misc
{
	public enum genType_t { af3050, af3020 };
	public enum digType_t { None, af3070, af3030 };
	public enum Tests_t { Cac_60_Sec_End, Cac_60_Sec_Begin, Cac_60Second, Channel_Move_Auto_12, Channel_Move_Auto_24, Cac_30_Min,
		ChannelMove, EN_302_LOAD, EN_302_NON_OCCUPANCY, ETSI_301893_Test_D_23chans, FCC, IEEE80211h, Playback, TestWaveform, UserSelfDefinedFile };
	public enum SmbMode_t { Out_Start_Of_Capture, Out_Dut_Powered_Up, Out_End_Of_Burst, In_T1, None, smbAmStop, smbTrigArmOut, smbRfOutput, smbCw, smbSmbInput,
		Pulse, TimeStamp, GatePulse, GateTimeStamp, Pulse_trigger, Pulse_Marker, Play_Marker, Play_trigger };
	public enum SmbMode_2t { Out_Start_Of_Capture, Out_End_Of_Burst, Start_of_NonOccupancy, None };
	/// <summary>
	/// ARBFile_Sequence is an alias of Repeat, so both share the value 1 and compare equal, and
	/// converting 1 to a name may yield either one.
	/// </summary>
	public enum PlayMode_t { Single, Repeat, ContinuousCW, Continuous, ARBFile_Sequence = Repeat };
	public delegate void ReportBack_t(string message);
}
