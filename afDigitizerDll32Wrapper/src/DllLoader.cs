namespace afDigitizerDll_32Wrapper
{
	using System;
	using System.IO;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Loads the driver library before its first call and frees it on dispose. On Windows this is
	/// LoadLibrary; elsewhere Mono looks for "x.dll" as "libx.so" beside the assembly, and dlopen
	/// loads that file.
	/// </summary>
	internal static class DllLoader
	{
		private static IntPtr m_Library;

		[DllImport("kernel32.dll", EntryPoint = "LoadLibrary")]
		private static extern IntPtr LoadLibrary (string fileName);
		[DllImport("kernel32.dll", EntryPoint = "FreeLibrary")]
		private static extern bool FreeLibrary (IntPtr library);
		[DllImport("libdl.so.2", EntryPoint = "dlopen")]
		private static extern IntPtr dlopen (string fileName, int flags);
		[DllImport("libdl.so.2", EntryPoint = "dlclose")]
		private static extern int dlclose (IntPtr library);

		public static bool loadDLL (string dllPath)
		{
			if (Environment.OSVersion.Platform == PlatformID.Win32NT)
			{
				m_Library = LoadLibrary (dllPath);
			}
			else
			{
				string name = "lib" + Path.GetFileNameWithoutExtension (dllPath.Replace ('\\', '/')) + ".so";
				m_Library = dlopen (Path.Combine (Path.GetDirectoryName (typeof (DllLoader).Assembly.Location), name), 2);
			}
			return m_Library != IntPtr.Zero;
		}

		public static void freeDLL ()
		{
			if (m_Library == IntPtr.Zero)
			{
				return;
			}
			if (Environment.OSVersion.Platform == PlatformID.Win32NT)
			{
				FreeLibrary (m_Library);
			}
			else
			{
				dlclose (m_Library);
			}
			m_Library = IntPtr.Zero;
		}
	}

	/// <summary>
	/// Thrown by the afDigitizer constructors when the driver library cannot be loaded.
	/// </summary>
	public class LibraryNotFoundException : Exception
	{
		public LibraryNotFoundException (string message) : base (message)
		{
		}
	}

	/// <summary>
	/// The IQ capture buffer that afDigitizerCaptureIQPower.IssueBuffer hands to the driver.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct afDigitizerBufferIQ_t
	{
	}
}
