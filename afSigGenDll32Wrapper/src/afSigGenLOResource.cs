/*
 * Queries and configures the LO resource through afSigGenDll_32.dll, passing the handle stored at
 * construction first in every call. Scalar values come back through ref parameters. Text values
 * are read by allocating a StringBuilder of the caller's chosen capacity, letting the DLL fill it,
 * and copying it into a ref string. Each public method returns the native int result unchanged,
 * and the class holds no state besides the handle.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;


namespace afSigGenDll_32Wrapper
{
	public class afSigGenLOResource {
		private IntPtr m_Id;

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_LO_Resource_FPGAConfiguration_Get")]
		private static extern int afSigGenDll_LO_Resource_FPGAConfiguration_Get(IntPtr sigGenId, ref UInt16 pFPGAConfig);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_LO_Resource_FPGAConfiguration_Set")]
		private static extern int afSigGenDll_LO_Resource_FPGAConfiguration_Set(IntPtr sigGenId, UInt16 FPGAConfig);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_LO_Resource_FPGACount_Get")]
		private static extern int afSigGenDll_LO_Resource_FPGACount_Get(IntPtr sigGenId, ref UInt16 pCount);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_LO_Resource_IsActive_Get")]
		private static extern int afSigGenDll_LO_Resource_IsActive_Get(IntPtr sigGenId, ref int pIsActive);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_LO_Resource_IsPlugin_Get")]
		private static extern int afSigGenDll_LO_Resource_IsPlugin_Get(IntPtr sigGenId, ref int pIsPlugin);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_LO_Resource_ModelCode_Get")]
		private static extern int afSigGenDll_LO_Resource_ModelCode_Get(IntPtr sigGenId, ref int pModelCode);

		/// <summary>
		/// StringBuilder parameters are marshaled as writable ANSI character buffers by default;
		/// bufferLen is passed alongside so the DLL receives the buffer's size.
		/// </summary>
		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_LO_Resource_PluginName_Get")]
		private static extern int afSigGenDll_LO_Resource_PluginName_Get(IntPtr sigGenId, StringBuilder pluginNameBuffer, UInt32 bufferLen);

		/// <summary>
		/// LPStr converts the managed string to a null-terminated ANSI copy for the duration of the
		/// call.
		/// </summary>
		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_LO_Resource_PluginName_Set")]
		private static extern int afSigGenDll_LO_Resource_PluginName_Set(IntPtr sigGenId, [MarshalAs (UnmanagedType.LPStr)] string pluginNameBuffer);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_LO_Resource_ResourceString_Get")]
		private static extern int afSigGenDll_LO_Resource_ResourceString_Get(IntPtr sigGenId, StringBuilder resourceStringBuffer, UInt32 bufferLen);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_LO_Resource_SerialNumber_Get")]
		private static extern int afSigGenDll_LO_Resource_SerialNumber_Get(IntPtr sigGenId, StringBuilder SerialNumberBuffer, UInt32 bufferLen);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_LO_Resource_SessionID_Get")]
		private static extern int afSigGenDll_LO_Resource_SessionID_Get(IntPtr sigGenId, ref int pSessionId);

		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_LO_Resource_FPGADescriptions")]
		private static extern int afSigGenDll_LO_Resource_FPGADescriptions(IntPtr sigGenId, ref ushort Numbers, IntPtr Descriptions, ref ushort pCount);


		/// <summary>
		/// Six separate UInt16 slots receive the date and time parts; each is passed by reference
		/// so the DLL writes directly into the caller's variables.
		/// </summary>
		[DllImport ("afSigGenDll_32.dll", EntryPoint="afSigGenDll_LO_Resource_GetLastCalibrationDate")]
		private static extern int afSigGenDll_LO_Resource_GetLastCalibrationDate(IntPtr sigGenId,
                                 ref System.UInt16 Year,
                                 ref System.UInt16 Month,
                                 ref System.UInt16 Day,
                                 ref System.UInt16 Hour,
                                 ref System.UInt16 Minutes,
                                 ref System.UInt16 Seconds);

		

		/// <summary>
		/// Internal, so only code in this assembly can create the object and choose the handle it
		/// wraps.
		/// </summary>
		internal afSigGenLOResource(IntPtr pId)
		{
			m_Id = pId;
		}


		/// <summary>
		/// FPGA configuration and count are 16-bit unsigned values, so they range from 0 to 65535
		/// across the boundary.
		/// </summary>
		public int FPGAConfiguration_Get(ref UInt16 pFPGAConfig)
		{
			return afSigGenDll_LO_Resource_FPGAConfiguration_Get(m_Id, ref pFPGAConfig);
		}


		public int FPGAConfiguration_Set(UInt16 FPGAConfig)
		{
			return afSigGenDll_LO_Resource_FPGAConfiguration_Set(m_Id, FPGAConfig);
		}


		public int FPGACount_Get(ref UInt16 pCount)
		{
			return afSigGenDll_LO_Resource_FPGACount_Get(m_Id, ref pCount);
		}

		/// <summary>
		/// Forwards all six refs in the same order as the native signature; because every slot has
		/// the same type, swapping any two would compile and silently exchange fields.
		/// </summary>
		public int GetLastCalibrationDate(ref System.UInt16 Year,
											ref System.UInt16 Month,
											ref System.UInt16 Day,
											ref System.UInt16 Hour,
											ref System.UInt16 Minutes,
											ref System.UInt16 Seconds)
		{
			return afSigGenDll_LO_Resource_GetLastCalibrationDate(m_Id, ref Year, ref Month, ref Day, ref Hour, ref Minutes, ref Seconds);
		}


		public int IsActive_Get(ref int pIsActive)
		{
			return afSigGenDll_LO_Resource_IsActive_Get(m_Id, ref pIsActive);
		}


		public int IsPlugin_Get(ref int pIsPlugin)
		{
			return afSigGenDll_LO_Resource_IsPlugin_Get(m_Id, ref pIsPlugin);
		}


		public int ModelCode_Get(ref int pModelCode)
		{
			return afSigGenDll_LO_Resource_ModelCode_Get(m_Id, ref pModelCode);
		}


		public int PluginName_Get(ref string pluginNameBuffer, UInt32 bufferLen)
		{
			// Capacity is the caller's bufferLen cast to int; a value above int.MaxValue cannot be
			// represented, so the cast or the constructor throws before the DLL is called.
			StringBuilder pluginNameBuilder = new StringBuilder((int)bufferLen);
			
			// Example: bufferLen 64 gives a 64-character builder and passes 64 to the DLL, so the
			// managed capacity and the size reported to native code match.
			int ret = afSigGenDll_LO_Resource_PluginName_Get(m_Id, pluginNameBuilder, bufferLen);

			// Copied out regardless of ret, so the caller must check ret before relying on the
			// text.
			pluginNameBuffer = pluginNameBuilder.ToString();
			
			return ret;
		}

		/// <summary>
		/// A null reference here is marshaled as a null pointer; otherwise the DLL receives an ANSI
		/// copy of the name.
		/// </summary>
		public int PluginName_Set(string pluginNameBuffer)
		{
			return afSigGenDll_LO_Resource_PluginName_Set(m_Id, pluginNameBuffer);
		}


		/// <summary>
		/// Same sequence as PluginName_Get: capacity from bufferLen, native fill, then copy into
		/// the ref string whatever ret is.
		/// </summary>
		public int ResourceString_Get(ref string resourceStringBuffer, UInt32 bufferLen)
		{
			StringBuilder resourceStringBuilder = new StringBuilder((int)bufferLen);
			
			int ret = afSigGenDll_LO_Resource_ResourceString_Get(m_Id, resourceStringBuilder, bufferLen);

			resourceStringBuffer = resourceStringBuilder.ToString();
			
			return ret;
		}


		/// <summary>
		/// Same sequence again for the serial number; the ref string is overwritten even when the
		/// native call reports failure.
		/// </summary>
		public int SerialNumber_Get(ref string SerialNumberBuffer, UInt32 bufferLen)
		{
			StringBuilder SerialNumberBuilder = new StringBuilder((int)bufferLen);
			
			int ret = afSigGenDll_LO_Resource_SerialNumber_Get(m_Id, SerialNumberBuilder, bufferLen);

			SerialNumberBuffer = SerialNumberBuilder.ToString();
			
			return ret;
		}


		/// <summary>
		/// The session ID comes back as a plain int written through the ref parameter.
		/// </summary>
		public int SessionID_Get(ref int pSessionId)
		{
			return afSigGenDll_LO_Resource_SessionID_Get(m_Id, ref pSessionId);
		}
	}
}
