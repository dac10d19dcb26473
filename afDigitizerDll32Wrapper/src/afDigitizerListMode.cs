/*
 * Exposes the digitizer's list-mode settings to managed callers as thin wrappers over native
 * exports in afDigitizerDll.dll. An afDigitizerListMode holds one native handle and hands the same
 * handle to the Channel, Counter and Strobe objects it creates, so all four address the same
 * device. Each wrapper method forwards the handle and its argument to the matching extern and
 * returns the native int status unchanged. Nothing is checked or turned into an exception here, so
 * callers must inspect every return value themselves.
 */
namespace afDigitizerDll_32Wrapper
{
	using System;
	using System.Runtime.InteropServices;
	public class afDigitizerListMode
	{
		/// <summary>
		/// Native device handle, assigned once in the constructor and passed as the first argument
		/// of every native call this object makes.
		/// </summary>
		private IntPtr m_Id;

		/// <summary>
		/// These externs use DllImport defaults, so the library and entry point are resolved at the
		/// first call. A missing DLL or export therefore surfaces then as DllNotFoundException or
		/// EntryPointNotFoundException, not when the object is constructed.
		/// </summary>
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_ListMode_Available_Get (System.IntPtr digitizerId, ref Int32 pAvailable);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_ListMode_ReTrigAvailable_Get (System.IntPtr digitizerId, ref Int32 pAvailable);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_ListMode_AddressSource_Get (System.IntPtr digitizerId, ref afDigitizerDll_liAddressSource_t pliAddSrc);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_ListMode_AddressSource_Set (System.IntPtr digitizerId, afDigitizerDll_liAddressSource_t liAddSrc);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_ListMode_RepeatMode_Set (System.IntPtr digitizerId, afDigitizerDll_rmRepeatMode_t mode);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_ListMode_RepeatMode_Get (System.IntPtr digitizerId, ref afDigitizerDll_rmRepeatMode_t mode);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_ListMode_RepeatCount_Set (System.IntPtr digitizerId, UInt16 count);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_ListMode_RepeatCount_Get (System.IntPtr digitizerId, ref UInt16 count);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_ListMode_Counter_StartAddress_Get (System.IntPtr digitizerId, ref UInt16 pStartAddress);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_ListMode_Counter_StartAddress_Set (System.IntPtr digitizerId, UInt16 StartAddress);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_ListMode_Counter_StopAddress_Get (System.IntPtr digitizerId, ref UInt16 pStopAddress);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_ListMode_Counter_StopAddress_Set (System.IntPtr digitizerId, UInt16 StopAddress);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_ListMode_Counter_StrobeSource_Get (System.IntPtr digitizerId, ref afDigitizerDll_liCounterStrobe_t pCounterStrobeSrc);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_ListMode_Counter_StrobeSource_Set (System.IntPtr digitizerId, afDigitizerDll_liCounterStrobe_t CounterStrobeSrc);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_ListMode_Strobe_NegativeEdge_Get (System.IntPtr digitizerId, ref Int32 pNegativeEdge);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_ListMode_Strobe_NegativeEdge_Set (System.IntPtr digitizerId, Int32 NegativeEdge);
		/// <summary>
		/// Per-channel entry points take a UInt16 channel index after the handle. Because they are
		/// public static, any code can call them directly with any handle.
		/// </summary>
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_ListMode_Channel_DwellInSamples_Get (System.IntPtr digitizerId, UInt16 channel, ref UInt32 pDwellInSamples);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_ListMode_Channel_DwellInSamples_Set (System.IntPtr digitizerId, UInt16 channel, UInt32 dwellInSamples);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_ListMode_Channel_WaitForReTrig_Get (System.IntPtr digitizerId, UInt16 channel, ref Int32 pWait);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_ListMode_Channel_WaitForReTrig_Set (System.IntPtr digitizerId, UInt16 channel, Int32 wait);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_ListMode_Channel_DiscardSamples_Get (System.IntPtr digitizerId, UInt16 channel, ref Int32 pDiscard);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_ListMode_Channel_DiscardSamples_Set (System.IntPtr digitizerId, UInt16 channel, Int32 discard);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_ListMode_Channel_DiscardSamplesUntilReTrig_Get (System.IntPtr digitizerId, UInt16 channel, ref Int32 pDiscard);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_ListMode_Channel_DiscardSamplesUntilReTrig_Set (System.IntPtr digitizerId, UInt16 channel, Int32 discard);
		
		/// <summary>
		/// Public fields set in the constructor; a caller may overwrite them, after which they need
		/// not share this object's handle.
		/// </summary>
		public afDigitizerListModeChannel Channel;
		public afDigitizerListModeCounter Counter;
		public afDigitizerListModeStrobe Strobe;

		/// <summary>
		/// Internal, so only this assembly creates list-mode objects. pId is not checked here; it
		/// is copied as-is into this object and each sub-object.
		/// </summary>
		internal afDigitizerListMode (System.IntPtr pId)
		{
			m_Id = pId;
			Channel = new afDigitizerListModeChannel (m_Id);
			Counter = new afDigitizerListModeCounter (m_Id);
			Strobe = new afDigitizerListModeStrobe (m_Id);
		}

		/// <summary>
		/// The ref argument passes a pointer to the caller's variable for the native side to write.
		/// C# requires that variable to be assigned before the call.
		/// </summary>
		public int AddressSource_Get (ref afDigitizerDll_liAddressSource_t pliAddSrc)
		{
			var lRc = afDigitizerDll_ListMode_AddressSource_Get (m_Id, ref pliAddSrc);
			return lRc;
		}
		public int AddressSource_Set (afDigitizerDll_liAddressSource_t liAddSrc)
		{
			var lRc = afDigitizerDll_ListMode_AddressSource_Set (m_Id, liAddSrc);
			return lRc;
		}
		public int Available_Get (ref Int32 pAvailable)
		{
			var lRc = afDigitizerDll_ListMode_Available_Get (m_Id, ref pAvailable);
			return lRc;
		}
		public int RepeatCount_Get (ref UInt16 count)
		{
			var lRc = afDigitizerDll_ListMode_RepeatCount_Get (m_Id, ref count);
			return lRc;
		}
		/// <summary>
		/// The count travels as UInt16, so it ranges from 0 to 65535. An unchecked cast from a
		/// larger int wraps; for example, (UInt16)70000 becomes 4464.
		/// </summary>
		public int RepeatCount_Set (UInt16 count)
		{
			var lRc = afDigitizerDll_ListMode_RepeatCount_Set (m_Id, count);
			return lRc;
		}
		public int RepeatMode_Get (ref afDigitizerDll_rmRepeatMode_t mode)
		{
			var lRc = afDigitizerDll_ListMode_RepeatMode_Get (m_Id, ref mode);
			return lRc;
		}
		public int RepeatMode_Set (afDigitizerDll_rmRepeatMode_t mode)
		{
			var lRc = afDigitizerDll_ListMode_RepeatMode_Set (m_Id, mode);
			return lRc;
		}
		/// <summary>
		/// The Int32 written here is passed through without interpretation; its meaning is defined
		/// by the native library.
		/// </summary>
		public int ReTrigAvailable_Get (ref Int32 pAvailable)
		{
			var lRc = afDigitizerDll_ListMode_ReTrigAvailable_Get (m_Id, ref pAvailable);
			return lRc;
		}
	}
}
