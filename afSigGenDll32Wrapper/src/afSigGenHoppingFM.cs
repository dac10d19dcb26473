/*
 * Reads and writes the deviation and rate of hopping FM through four DLL entry points bound to the
 * handle stored at construction. Both values cross as int, by value for setters and through ref
 * for getters, and each method returns the native int result unchanged without turning failures
 * into exceptions.
 */
using System;
using System.Runtime.InteropServices;


namespace afSigGenDll_32Wrapper
{
	public class afSigGenHoppingFM {
		/// <summary>
		/// Handle supplied by the internal constructor and forwarded as the first argument of all
		/// four native calls.
		/// </summary>
		private IntPtr m_Id;

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_Hopping_FM_ModulationDeviation_Set")]
		private static extern int afSigGenDll_Hopping_FM_ModulationDeviation_Set(IntPtr sigGenId, int deviation);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_Hopping_FM_ModulationDeviation_Get")]
		private static extern int afSigGenDll_Hopping_FM_ModulationDeviation_Get(IntPtr sigGenId, ref int pDeviation);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_Hopping_FM_ModulationRate_Set")]
		private static extern int afSigGenDll_Hopping_FM_ModulationRate_Set(IntPtr sigGenId, int rate);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_Hopping_FM_ModulationRate_Get")]
		private static extern int afSigGenDll_Hopping_FM_ModulationRate_Get(IntPtr sigGenId, ref int pRate);


		internal afSigGenHoppingFM(IntPtr pId)
		{
			m_Id = pId;
		}


		public int ModulationDeviation_Get(ref int pDeviation)
		{
			return afSigGenDll_Hopping_FM_ModulationDeviation_Get(m_Id, ref pDeviation);
		}


		public int ModulationDeviation_Set(int deviation)
		{
			return afSigGenDll_Hopping_FM_ModulationDeviation_Set(m_Id, deviation);
		}


		public int ModulationRate_Get(ref int pRate)
		{
			return afSigGenDll_Hopping_FM_ModulationRate_Get(m_Id, ref pRate);
		}


		public int ModulationRate_Set(int rate)
		{
			return afSigGenDll_Hopping_FM_ModulationRate_Set(m_Id, rate);
		}
	}
}
