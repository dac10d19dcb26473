/*
 * Forwards each trigger setting or query to the native digitizer library, using the handle given
 * at construction, and returns the driver's int status unchanged. Because the constructor is
 * internal, only code in this assembly can create one. The handle is never checked, replaced or
 * freed here, so every call targets whatever native object owns that handle, and calls are
 * meaningful only while that object exists.
 */
namespace afDigitizerDll_32Wrapper
{
	using System;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Thin wrapper over the driver's trigger calls, after the pattern of afDigitizerTimer: it holds
	/// the instrument handle and returns the driver's status code without checking it.
	/// </summary>
	public class afDigitizerTrigger
	{
		/// <summary>
		/// Assigned once in the constructor; this class never releases it.
		/// </summary>
		private IntPtr m_Id;

		/// <summary>
		/// Each extern is bound by library name on its first call, so the library must be loadable
		/// by then; DllLoader.loadDLL loads it ahead of time.
		/// </summary>
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_Trigger_Arm (System.IntPtr digitizerId, UInt32 samples);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_Trigger_Detected_Get (System.IntPtr digitizerId, ref Int32 pDetected);
		/// <summary>
		/// Enum arguments cross as their int values, because every enum used here is int-backed.
		/// </summary>
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_Trigger_Source_Set (System.IntPtr digitizerId, afDigitizerDll_tsTrigSource_t source);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_Trigger_EdgeGatePolarity_Set (System.IntPtr digitizerId, afDigitizerDll_egpPolarity_t polarity);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_Trigger_IntTriggerAbsThreshold_Get (System.IntPtr digitizerId, ref Double pThreshold);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_Trigger_IntTriggerAbsThreshold_Set (System.IntPtr digitizerId, Double threshold);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_Trigger_IntTriggerAbsTimeConst_Set (System.IntPtr digitizerId, Double timeConst);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_Trigger_IntTriggerMode_Set (System.IntPtr digitizerId, afDigitizerDll_itmIntTriggerMode_t mode);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_Trigger_IntTriggerSource_Set (System.IntPtr digitizerId, afDigitizerDll_itsIntTriggerSource_t source);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_Trigger_PreEdgeTriggerSamples_Set (System.IntPtr digitizerId, UInt32 samples);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_Trigger_ReTrigSourceMode_Set (System.IntPtr digitizerId, afDigitizerDll_rsmReTrigSourceMode_t mode);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_Trigger_UserReTrigSource_Set (System.IntPtr digitizerId, afDigitizerDll_tsTrigSource_t source);

		internal afDigitizerTrigger (System.IntPtr pId)
		{
			m_Id = pId;
		}

		/// <summary>
		/// samples is unsigned, so a negative count cannot be passed; the status is returned, not
		/// checked.
		/// </summary>
		public int Arm (UInt32 samples)
		{
			return afDigitizerDll_Trigger_Arm (m_Id, samples);
		}
		/// <summary>
		/// The status is not checked and pDetected is not reset, so callers should test the
		/// returned int before trusting the value.
		/// </summary>
		public int Detected_Get (ref Int32 pDetected)
		{
			return afDigitizerDll_Trigger_Detected_Get (m_Id, ref pDetected);
		}
		public int Source_Set (afDigitizerDll_tsTrigSource_t source)
		{
			return afDigitizerDll_Trigger_Source_Set (m_Id, source);
		}
		public int EdgeGatePolarity_Set (afDigitizerDll_egpPolarity_t polarity)
		{
			return afDigitizerDll_Trigger_EdgeGatePolarity_Set (m_Id, polarity);
		}
		/// <summary>
		/// Same pattern as Detected_Get: the value lands in the caller's double only through the
		/// ref parameter.
		/// </summary>
		public int IntTriggerAbsThreshold_Get (ref Double pThreshold)
		{
			return afDigitizerDll_Trigger_IntTriggerAbsThreshold_Get (m_Id, ref pThreshold);
		}
		public int IntTriggerAbsThreshold_Set (Double threshold)
		{
			return afDigitizerDll_Trigger_IntTriggerAbsThreshold_Set (m_Id, threshold);
		}
		public int IntTriggerAbsTimeConst_Set (Double timeConst)
		{
			return afDigitizerDll_Trigger_IntTriggerAbsTimeConst_Set (m_Id, timeConst);
		}
		public int IntTriggerMode_Set (afDigitizerDll_itmIntTriggerMode_t mode)
		{
			return afDigitizerDll_Trigger_IntTriggerMode_Set (m_Id, mode);
		}
		public int IntTriggerSource_Set (afDigitizerDll_itsIntTriggerSource_t source)
		{
			return afDigitizerDll_Trigger_IntTriggerSource_Set (m_Id, source);
		}
		public int PreEdgeTriggerSamples_Set (UInt32 samples)
		{
			return afDigitizerDll_Trigger_PreEdgeTriggerSamples_Set (m_Id, samples);
		}
		public int ReTrigSourceMode_Set (afDigitizerDll_rsmReTrigSourceMode_t mode)
		{
			return afDigitizerDll_Trigger_ReTrigSourceMode_Set (m_Id, mode);
		}
		/// <summary>
		/// Takes the same source enum as Source_Set, but the value goes to a separate driver call.
		/// </summary>
		public int UserReTrigSource_Set (afDigitizerDll_tsTrigSource_t source)
		{
			return afDigitizerDll_Trigger_UserReTrigSource_Set (m_Id, source);
		}
	}
}
