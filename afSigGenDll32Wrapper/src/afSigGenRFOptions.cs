/*
 * Counts, checks, enables, disables and describes RF options through afSigGenDll_32.dll, always
 * passing the handle captured at construction. Information reads one option by index, returning
 * its number through a ref UInt32 and its description through a caller-sized StringBuilder copied
 * into a ref string. Each method hands back the native int result unchanged.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;


namespace afSigGenDll_32Wrapper
{
	public class afSigGenRFOptions {
		private IntPtr m_Id;

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_RF_Options_AvailableCount_Get")]
		private static extern int afSigGenDll_RF_Options_AvailableCount_Get(IntPtr sigGenId, ref UInt32 pAvailableCount);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_RF_Options_CheckFitted")]
		private static extern int afSigGenDll_RF_Options_CheckFitted(IntPtr sigGenId, int OptionNumber, ref int pFitted);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_RF_Options_Disable")]
		private static extern int afSigGenDll_RF_Options_Disable(IntPtr sigGenId, UInt32 Password);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_RF_Options_Enable")]
		private static extern int afSigGenDll_RF_Options_Enable(IntPtr sigGenId, UInt32 Password);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_RF_Options_Information")]
		private static extern int afSigGenDll_RF_Options_Information(IntPtr sigGenId, int Index, ref UInt32 pOptionNumber, StringBuilder OptionDescriptionBuffer, UInt32 Bufferlen);


		internal afSigGenRFOptions(IntPtr pId)
		{
			m_Id = pId;
		}


		public int AvailableCount_Get(ref UInt32 pAvailableCount)
		{
			return afSigGenDll_RF_Options_AvailableCount_Get(m_Id, ref pAvailableCount);
		}


		public int CheckFitted(int OptionNumber, ref int pFitted)
		{
			return afSigGenDll_RF_Options_CheckFitted(m_Id, OptionNumber, ref pFitted);
		}


		/// <summary>
		/// Password crosses as an unsigned 32-bit value and is forwarded as-is; the wrapper does
		/// not check it.
		/// </summary>
		public int Disable(UInt32 Password)
		{
			return afSigGenDll_RF_Options_Disable(m_Id, Password);
		}


		public int Enable(UInt32 Password)
		{
			return afSigGenDll_RF_Options_Enable(m_Id, Password);
		}


		public int Information(int Index, ref UInt32 pOptionNumber, ref string OptionDescriptionBuffer, UInt32 Bufferlen)
		{
			// Bufferlen becomes the builder capacity; a value over int.MaxValue cannot be
			// represented, so the cast or the constructor throws before the DLL runs. The
			// description is copied out regardless of ret.
			StringBuilder OptionDescriptionBuilder = new StringBuilder((int)Bufferlen);
			
			int ret = afSigGenDll_RF_Options_Information(m_Id, Index, ref pOptionNumber, OptionDescriptionBuilder, Bufferlen);

			OptionDescriptionBuffer = OptionDescriptionBuilder.ToString();
			
			return ret;
		}
	}
}
