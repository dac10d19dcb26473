/*
 * Binds one native handle at construction and forwards Inputs to a single DLL entry point,
 * returning the DLL's int result unchanged.
 */
using System;
using System.Runtime.InteropServices;


namespace afSigGenDll_32Wrapper
{
	public class afSigGenAnalogIQinCalibrate {
		private IntPtr m_Id;

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_AnalogIQin_Calibrate_Inputs")]
		private static extern int afSigGenDll_AnalogIQin_Calibrate_Inputs(IntPtr sigGenId);


		internal afSigGenAnalogIQinCalibrate(IntPtr pId)
		{
			m_Id = pId;
		}


		public int Inputs()
		{
			return afSigGenDll_AnalogIQin_Calibrate_Inputs(m_Id);
		}
	}
}
