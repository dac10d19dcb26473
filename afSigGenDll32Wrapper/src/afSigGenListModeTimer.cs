/*
 * Gets and sets two list-mode timer values, Dwellx10us and TriggeredByLSTB, by forwarding each
 * call with the stored handle to afSigGenDll_32.dll. Dwellx10us crosses as an unsigned 32-bit
 * integer, so it cannot be negative; TriggeredByLSTB crosses as an int passed through unchanged.
 * Each method returns the native result without converting it.
 */
using System;
using System.Runtime.InteropServices;


namespace afSigGenDll_32Wrapper
{
	public class afSigGenListModeTimer {
		/// <summary>
		/// Handle received from the internal constructor and the only state, so two instances built
		/// from one handle address the same native settings.
		/// </summary>
		private IntPtr m_Id;

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_ListMode_Timer_Dwellx10us_Get")]
		private static extern int afSigGenDll_ListMode_Timer_Dwellx10us_Get(IntPtr sigGenId, ref UInt32 pDwellx10us);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_ListMode_Timer_Dwellx10us_Set")]
		private static extern int afSigGenDll_ListMode_Timer_Dwellx10us_Set(IntPtr sigGenId, UInt32 dwellx10us);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_ListMode_Timer_TriggeredByLSTB_Get")]
		private static extern int afSigGenDll_ListMode_Timer_TriggeredByLSTB_Get(IntPtr sigGenId, ref int pTriggeredByLSTB);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_ListMode_Timer_TriggeredByLSTB_Set")]
		private static extern int afSigGenDll_ListMode_Timer_TriggeredByLSTB_Set(IntPtr sigGenId, int triggeredByLSTB);


		internal afSigGenListModeTimer(IntPtr pId)
		{
			m_Id = pId;
		}


		public int Dwellx10us_Get(ref UInt32 pDwellx10us)
		{
			return afSigGenDll_ListMode_Timer_Dwellx10us_Get(m_Id, ref pDwellx10us);
		}


		public int Dwellx10us_Set(UInt32 dwellx10us)
		{
			return afSigGenDll_ListMode_Timer_Dwellx10us_Set(m_Id, dwellx10us);
		}


		public int TriggeredByLSTB_Get(ref int pTriggeredByLSTB)
		{
			return afSigGenDll_ListMode_Timer_TriggeredByLSTB_Get(m_Id, ref pTriggeredByLSTB);
		}


		public int TriggeredByLSTB_Set(int triggeredByLSTB)
		{
			return afSigGenDll_ListMode_Timer_TriggeredByLSTB_Set(m_Id, triggeredByLSTB);
		}
	}
}
