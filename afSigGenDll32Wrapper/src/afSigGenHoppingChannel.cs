/*
 * Exposes per-channel getters and setters of a native signal-generator library, each addressed by
 * a 16-bit channel number plus the handle stored at construction. Every public method makes one
 * P/Invoke call into afSigGenDll_32.dll and returns that call's int unchanged, so callers must
 * check it themselves; native failures raise no exceptions here. Get methods take ref parameters
 * that the DLL writes through, while Set methods pass values by value. The class keeps no state
 * besides the handle, so each call reads or writes the native side directly.
 */
using System;
using System.Runtime.InteropServices;


namespace afSigGenDll_32Wrapper
{
	public class afSigGenHoppingChannel {
		/// <summary>
		/// Opaque native handle passed as the first argument to every DLL call; it is assigned once
		/// in the constructor and never changed, so it must stay valid for the life of this object.
		/// </summary>
		private IntPtr m_Id;

		/// <summary>
		/// States cross the boundary as plain int, so whatever value the caller passes reaches the
		/// DLL unchanged; the wrapper does not restrict it to 0 or 1.
		/// </summary>
		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_Hopping_Channel_ArbModulationState_Set")]
		private static extern int afSigGenDll_Hopping_Channel_ArbModulationState_Set(IntPtr sigGenId, UInt16 channel, int state);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_Hopping_Channel_ArbModulationState_Get")]
		private static extern int afSigGenDll_Hopping_Channel_ArbModulationState_Get(IntPtr sigGenId, UInt16 channel, ref int pState);

		/// <summary>
		/// Dwell time is an unsigned 32-bit value, so negative durations cannot be expressed and
		/// the range is 0 to 4294967295 in whatever unit the DLL uses.
		/// </summary>
		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_Hopping_Channel_DwellTime_Set")]
		private static extern int afSigGenDll_Hopping_Channel_DwellTime_Set(IntPtr sigGenId, UInt16 channel, UInt32 dwellTime);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_Hopping_Channel_DwellTime_Get")]
		private static extern int afSigGenDll_Hopping_Channel_DwellTime_Get(IntPtr sigGenId, UInt16 channel, ref UInt32 pDwellTime);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_Hopping_Channel_Frequency_Set")]
		private static extern int afSigGenDll_Hopping_Channel_Frequency_Set(IntPtr sigGenId, UInt16 channel, double frequency);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_Hopping_Channel_Frequency_Get")]
		private static extern int afSigGenDll_Hopping_Channel_Frequency_Get(IntPtr sigGenId, UInt16 channel, ref double pFrequency);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_Hopping_Channel_Level_Set")]
		private static extern int afSigGenDll_Hopping_Channel_Level_Set(IntPtr sigGenId, UInt16 channel, double level);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_Hopping_Channel_Level_Get")]
		private static extern int afSigGenDll_Hopping_Channel_Level_Get(IntPtr sigGenId, UInt16 channel, ref double pLevel);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_Hopping_Channel_LevelActual_Get")]
		private static extern int afSigGenDll_Hopping_Channel_LevelActual_Get(IntPtr sigGenId, UInt16 channel, ref double pLevel);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_Hopping_Channel_LevelMax_Get")]
		private static extern int afSigGenDll_Hopping_Channel_LevelMax_Get(IntPtr sigGenId, UInt16 channel, ref double pLevel);

		/// <summary>
		/// The level-mode enum is marshaled as its underlying integral value, so the native side
		/// receives the numeric member value.
		/// </summary>
		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_Hopping_Channel_LevelMode_Set")]
		private static extern int afSigGenDll_Hopping_Channel_LevelMode_Set(IntPtr sigGenId, UInt16 channel, afSigGenDll_lmLevelMode_t levelMode);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_Hopping_Channel_LevelMode_Get")]
		private static extern int afSigGenDll_Hopping_Channel_LevelMode_Get(IntPtr sigGenId, UInt16 channel, ref afSigGenDll_lmLevelMode_t pLevelMode);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_Hopping_Channel_RelLevel_Set")]
		private static extern int afSigGenDll_Hopping_Channel_RelLevel_Set(IntPtr sigGenId, UInt16 channel, double relLevel);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_Hopping_Channel_RelLevel_Get")]
		private static extern int afSigGenDll_Hopping_Channel_RelLevel_Get(IntPtr sigGenId, UInt16 channel, ref double pRelLevel);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_Hopping_Channel_RfFrozenState_Set")]
		private static extern int afSigGenDll_Hopping_Channel_RfFrozenState_Set(IntPtr sigGenId, UInt16 channel, int state);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_Hopping_Channel_RfFrozenState_Get")]
		private static extern int afSigGenDll_Hopping_Channel_RfFrozenState_Get(IntPtr sigGenId, UInt16 channel, ref int pState);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_Hopping_Channel_RfState_Set")]
		private static extern int afSigGenDll_Hopping_Channel_RfState_Set(IntPtr sigGenId, UInt16 channel, int state);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_Hopping_Channel_RfState_Get")]
		private static extern int afSigGenDll_Hopping_Channel_RfState_Get(IntPtr sigGenId, UInt16 channel, ref int pState);


		/// <summary>
		/// Internal, so instances come only from within this assembly, which supplies the handle;
		/// no check is made that it is non-zero.
		/// </summary>
		internal afSigGenHoppingChannel(IntPtr pId)
		{
			m_Id = pId;
		}


		/// <summary>
		/// The DLL writes the state into pState through the ref pointer; C# requires the variable
		/// to be assigned before the call, and that prior value stays if the DLL does not write it.
		/// </summary>
		public int ArbModulationState_Get(UInt16 channel, ref int pState)
		{
			return afSigGenDll_Hopping_Channel_ArbModulationState_Get(m_Id, channel, ref pState);
		}


		public int ArbModulationState_Set(UInt16 channel, int state)
		{
			return afSigGenDll_Hopping_Channel_ArbModulationState_Set(m_Id, channel, state);
		}


		/// <summary>
		/// For example, DwellTime_Set(3, 500) followed by DwellTime_Get(3, ref d) addresses the
		/// same channel 3 on the same handle; whether d becomes 500 is decided entirely by the DLL.
		/// </summary>
		public int DwellTime_Get(UInt16 channel, ref UInt32 pDwellTime)
		{
			return afSigGenDll_Hopping_Channel_DwellTime_Get(m_Id, channel, ref pDwellTime);
		}


		public int DwellTime_Set(UInt16 channel, UInt32 dwellTime)
		{
			return afSigGenDll_Hopping_Channel_DwellTime_Set(m_Id, channel, dwellTime);
		}


		/// <summary>
		/// Frequency is passed as a double by value and read back through a double pointer; the
		/// wrapper performs no unit conversion or range check.
		/// </summary>
		public int Frequency_Get(UInt16 channel, ref double pFrequency)
		{
			return afSigGenDll_Hopping_Channel_Frequency_Get(m_Id, channel, ref pFrequency);
		}


		public int Frequency_Set(UInt16 channel, double frequency)
		{
			return afSigGenDll_Hopping_Channel_Frequency_Set(m_Id, channel, frequency);
		}


		public int Level_Get(UInt16 channel, ref double pLevel)
		{
			return afSigGenDll_Hopping_Channel_Level_Get(m_Id, channel, ref pLevel);
		}


		public int Level_Set(UInt16 channel, double level)
		{
			return afSigGenDll_Hopping_Channel_Level_Set(m_Id, channel, level);
		}


		/// <summary>
		/// Only getters exist for the actual and maximum levels, so these are read-only from
		/// managed code; both write into the caller's double through pLevel.
		/// </summary>
		public int LevelActual_Get(UInt16 channel, ref double pLevel)
		{
			return afSigGenDll_Hopping_Channel_LevelActual_Get(m_Id, channel, ref pLevel);
		}


		public int LevelMax_Get(UInt16 channel, ref double pLevel)
		{
			return afSigGenDll_Hopping_Channel_LevelMax_Get(m_Id, channel, ref pLevel);
		}


		/// <summary>
		/// The mode comes back through a ref to the enum; a numeric value with no named member is
		/// still stored as-is, because C# enums accept any value of their underlying type.
		/// </summary>
		public int LevelMode_Get(UInt16 channel, ref afSigGenDll_lmLevelMode_t pLevelMode)
		{
			return afSigGenDll_Hopping_Channel_LevelMode_Get(m_Id, channel, ref pLevelMode);
		}


		public int LevelMode_Set(UInt16 channel, afSigGenDll_lmLevelMode_t levelMode)
		{
			return afSigGenDll_Hopping_Channel_LevelMode_Set(m_Id, channel, levelMode);
		}


		/// <summary>
		/// Relative level uses a separate native pair from Level, so this wrapper never links the
		/// two; any interaction between them happens inside the DLL.
		/// </summary>
		public int RelLevel_Get(UInt16 channel, ref double pRelLevel)
		{
			return afSigGenDll_Hopping_Channel_RelLevel_Get(m_Id, channel, ref pRelLevel);
		}


		public int RelLevel_Set(UInt16 channel, double relLevel)
		{
			return afSigGenDll_Hopping_Channel_RelLevel_Set(m_Id, channel, relLevel);
		}


		/// <summary>
		/// RfFrozenState and RfState have identical int signatures, so calling the wrong one still
		/// compiles; only the entry point name separates them.
		/// </summary>
		public int RfFrozenState_Get(UInt16 channel, ref int pState)
		{
			return afSigGenDll_Hopping_Channel_RfFrozenState_Get(m_Id, channel, ref pState);
		}


		public int RfFrozenState_Set(UInt16 channel, int state)
		{
			return afSigGenDll_Hopping_Channel_RfFrozenState_Set(m_Id, channel, state);
		}


		public int RfState_Get(UInt16 channel, ref int pState)
		{
			return afSigGenDll_Hopping_Channel_RfState_Get(m_Id, channel, ref pState);
		}


		public int RfState_Set(UInt16 channel, int state)
		{
			return afSigGenDll_Hopping_Channel_RfState_Set(m_Id, channel, state);
		}
	}
}
