using System;

namespace Fenmenia.PXI.Components.Common
{
	/// <summary>
	/// A digitizer driver object that hands out its native handle (afDigitizer, afRfDigitizerNET).
	/// </summary>
	public interface IDigitizerHandle
	{
		IntPtr GetHandle();
	}

	/// <summary>
	/// A generator driver object that hands out its native handle (afSigSourceNET).
	/// </summary>
	public interface ISigGenHandle
	{
		IntPtr GetHandle();
	}
}
