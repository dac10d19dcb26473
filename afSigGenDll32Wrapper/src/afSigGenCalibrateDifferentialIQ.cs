/*
 * Stores a native handle from inside the assembly and forwards Outputs to one DLL entry point,
 * returning that call's int result unchanged.
 */
using System;
using System.Runtime.InteropServices;


namespace afSigGenDll_32Wrapper
{
	public class afSigGenCalibrateDifferentialIQ {
		private IntPtr m_Id;

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_Calibrate_DifferentialIQ_Outputs")]
		private static extern int afSigGenDll_Calibrate_DifferentialIQ_Outputs(IntPtr sigGenId);


		internal afSigGenCalibrateDifferentialIQ(IntPtr pId)
		{
			m_Id = pId;
		}


		public int Outputs()
		{
			return afSigGenDll_Calibrate_DifferentialIQ_Outputs(m_Id);
		}
	}
}
