/*
 * Gets and sets the strobe mode and negative-edge setting used in list mode by forwarding each
 * call, with the handle stored at construction, to afSigGenDll_32.dll. Mode travels as the
 * strobe-mode enum and the edge setting as a plain int, so any integer reaches the DLL unchanged.
 * Every method returns the native int result without converting it.
 */
using System;
using System.Runtime.InteropServices;


namespace afSigGenDll_32Wrapper
{
	public class afSigGenListModeStrobe {
		/// <summary>
		/// Native handle set once by the internal constructor and passed first in all four calls.
		/// </summary>
		private IntPtr m_Id;

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_ListMode_Strobe_Mode_Get")]
		private static extern int afSigGenDll_ListMode_Strobe_Mode_Get(IntPtr sigGenId, ref afSigGenDll_liStrobeMode_t pStrobeMode);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_ListMode_Strobe_Mode_Set")]
		private static extern int afSigGenDll_ListMode_Strobe_Mode_Set(IntPtr sigGenId, afSigGenDll_liStrobeMode_t strobeMode);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_ListMode_Strobe_NegativeEdge_Get")]
		private static extern int afSigGenDll_ListMode_Strobe_NegativeEdge_Get(IntPtr sigGenId, ref int pStrobeNegEdge);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_ListMode_Strobe_NegativeEdge_Set")]
		private static extern int afSigGenDll_ListMode_Strobe_NegativeEdge_Set(IntPtr sigGenId, int strobeNegEdge);


		internal afSigGenListModeStrobe(IntPtr pId)
		{
			m_Id = pId;
		}


		public int Mode_Get(ref afSigGenDll_liStrobeMode_t pStrobeMode)
		{
			return afSigGenDll_ListMode_Strobe_Mode_Get(m_Id, ref pStrobeMode);
		}


		public int Mode_Set(afSigGenDll_liStrobeMode_t strobeMode)
		{
			return afSigGenDll_ListMode_Strobe_Mode_Set(m_Id, strobeMode);
		}


		public int NegativeEdge_Get(ref int pStrobeNegEdge)
		{
			return afSigGenDll_ListMode_Strobe_NegativeEdge_Get(m_Id, ref pStrobeNegEdge);
		}


		public int NegativeEdge_Set(int strobeNegEdge)
		{
			return afSigGenDll_ListMode_Strobe_NegativeEdge_Set(m_Id, strobeNegEdge);
		}
	}
}
