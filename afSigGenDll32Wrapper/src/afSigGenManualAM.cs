/*
 * Gets and sets AM modulation depth and rate for manual mode by forwarding each call, with the
 * handle captured at construction, to afSigGenDll_32.dll. Both values travel as int, by value when
 * set and through ref when read, and each method returns the native int result unchanged.
 */
using System;
using System.Runtime.InteropServices;


namespace afSigGenDll_32Wrapper
{
	public class afSigGenManualAM {
		/// <summary>
		/// Handle given by the internal constructor and passed first to every native call; nothing
		/// else is stored.
		/// </summary>
		private IntPtr m_Id;

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_Manual_AM_ModulationDepth_Set")]
		private static extern int afSigGenDll_Manual_AM_ModulationDepth_Set(IntPtr sigGenId, int depth);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_Manual_AM_ModulationDepth_Get")]
		private static extern int afSigGenDll_Manual_AM_ModulationDepth_Get(IntPtr sigGenId, ref int pDepth);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_Manual_AM_ModulationRate_Set")]
		private static extern int afSigGenDll_Manual_AM_ModulationRate_Set(IntPtr sigGenId, int rate);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_Manual_AM_ModulationRate_Get")]
		private static extern int afSigGenDll_Manual_AM_ModulationRate_Get(IntPtr sigGenId, ref int pRate);


		internal afSigGenManualAM(IntPtr pId)
		{
			m_Id = pId;
		}


		public int ModulationDepth_Get(ref int pDepth)
		{
			return afSigGenDll_Manual_AM_ModulationDepth_Get(m_Id, ref pDepth);
		}


		public int ModulationDepth_Set(int depth)
		{
			return afSigGenDll_Manual_AM_ModulationDepth_Set(m_Id, depth);
		}


		public int ModulationRate_Get(ref int pRate)
		{
			return afSigGenDll_Manual_AM_ModulationRate_Get(m_Id, ref pRate);
		}


		public int ModulationRate_Set(int rate)
		{
			return afSigGenDll_Manual_AM_ModulationRate_Set(m_Id, rate);
		}
	}
}
