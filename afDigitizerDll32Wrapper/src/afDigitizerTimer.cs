/*
 * Exposes the digitizer's timer settings through an object that holds a native handle. Each method
 * forwards that handle and its argument to a same-named export in afDigitizerDll.dll and returns
 * the native status unchanged. The wrapper caches no values, so every read comes from the native
 * side. The Phase methods are marked obsolete in favour of Advance but still call their own Phase
 * exports.
 */
namespace afDigitizerDll_32Wrapper
{
	using System;
	using System.Runtime.InteropServices;
	public class afDigitizerTimer
	{
		private IntPtr m_Id;

		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_Timer_Advance_Get (System.IntPtr digitizerId, ref UInt32 pTimer_Advance);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_Timer_Advance_Set (System.IntPtr digitizerId, UInt32 Timer_Advance);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_Timer_Period_Get (System.IntPtr digitizerId, ref Double pTimer_Period);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_Timer_Period_Set (System.IntPtr digitizerId, Double Timer_Period);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_Timer_SampleCounterMode_Get (System.IntPtr digitizerId, ref Int32 pSampleCounterMode);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_Timer_SampleCounterMode_Set (System.IntPtr digitizerId, Int32 sampleCounterMode);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Timer_Phase_Get(System.IntPtr digitizerId, ref UInt32 pTimer_Phase);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Timer_Phase_Set(System.IntPtr digitizerId, UInt32 Timer_Phase);

		/// <summary>
		/// Internal, so only this assembly creates timer objects; pId is stored without any check.
		/// </summary>
		internal afDigitizerTimer (System.IntPtr pId)
		{
			m_Id = pId;
		}

		public int Advance_Get (ref UInt32 pTimer_Advance)
		{
			int lRc;

			lRc = afDigitizerDll_Timer_Advance_Get (m_Id, ref pTimer_Advance);
			return lRc;
		}
		public int Advance_Set (UInt32 Timer_Advance)
		{
			int lRc;

            lRc = afDigitizerDll_Timer_Advance_Set(m_Id, Timer_Advance);
			return lRc;
		}
		public int Period_Get (ref Double pTimer_Period)
		{
			int lRc;

			lRc = afDigitizerDll_Timer_Period_Get (m_Id, ref pTimer_Period);
			return lRc;
		}
		/// <summary>
		/// The period is passed by value as a Double, with no range or sign check in managed code.
		/// </summary>
		public int Period_Set (Double Timer_Period)
		{
			int lRc;

			lRc = afDigitizerDll_Timer_Period_Set (m_Id, Timer_Period);
			return lRc;
		}

        /// <summary>
        /// This calls the native Phase export, not Advance, so whether the two read the same
        /// setting depends on the native library. [Obsolete] only adds a compile-time warning.
        /// </summary>
        [Obsolete("Method is deprecated, Use Advance_Get functions instead")]
        public int Phase_Get(ref UInt32 pTimer_Phase)
        {
            int lRc;

            lRc = afDigitizerDll_Timer_Phase_Get(m_Id, ref pTimer_Phase);
            return lRc;
        }
        [Obsolete("Method is deprecated, Use Advance_Set functions instead")]
        public int Phase_Set(UInt32 Timer_Phase)
        {
            int lRc;

            lRc = afDigitizerDll_Timer_Phase_Set(m_Id, Timer_Phase);
            return lRc;
        }
        
        /// <summary>
        /// The mode is a raw Int32 rather than an enum, so any int compiles and is forwarded
        /// unchanged.
        /// </summary>
        public int SampleCounterMode_Get (ref Int32 pSampleCounterMode)
		{
			int lRc;

			lRc = afDigitizerDll_Timer_SampleCounterMode_Get (m_Id, ref pSampleCounterMode);
			return lRc;
		}
		public int SampleCounterMode_Set (Int32 sampleCounterMode)
		{
			int lRc;

			lRc = afDigitizerDll_Timer_SampleCounterMode_Set (m_Id, sampleCounterMode);
			return lRc;
		}
	}
}
