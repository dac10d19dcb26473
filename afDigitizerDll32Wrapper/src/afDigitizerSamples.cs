/*
 * Wraps the native capture settings and IQ power measurements, and defines an exception type.
 * afDigitizerCapture stores a device handle and builds IF and IQ sub-objects that share it.
 * afDigitizerCaptureIQPower stores a handle of its own and forwards power-measurement calls
 * directly. Every wrapper method passes its handle first and returns the native int status
 * unchanged, raising no exceptions itself. Results come back either through ref variables or
 * through a caller-supplied array that native code fills in place.
 */
namespace afDigitizerDll_32Wrapper
{
	using System;
	using System.Runtime.InteropServices;
	public class afDigitizerCapture
	{
		/// <summary>
		/// Native device handle; it is never reassigned after construction.
		/// </summary>
		private IntPtr m_Id;

		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_Capture_PipeliningEnable_Get (System.IntPtr digitizerId, ref Int32 pEnable);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_Capture_PipeliningEnable_Set (System.IntPtr digitizerId, Int32 enable);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_Capture_TimeoutMode_Get (System.IntPtr digitizerId, ref afDigitizerDll_ctmCaptureTimeoutMode_t pTimeoutMode);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_Capture_TimeoutMode_Set (System.IntPtr digitizerId, afDigitizerDll_ctmCaptureTimeoutMode_t timeoutMode);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_Capture_UserTimeout_Get (System.IntPtr digitizerId, ref UInt32 pUserTimeout);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_Capture_UserTimeout_Set (System.IntPtr digitizerId, UInt32 userTimeout);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Capture_RemoveDCOffset_Get(System.IntPtr digitizerId, ref Int32 pRemoveDCOffset);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Capture_RemoveDCOffset_Set(System.IntPtr digitizerId, Int32 removeDCOffset);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Capture_SampleDataType_Get(System.IntPtr digitizerId, ref afDigitizerDll_sdtSampleDataType_t pSampleDataType);
        [DllImport("afDigitizerDll.dll")]
        public static extern int afDigitizerDll_Capture_SampleDataType_Set(System.IntPtr digitizerId, afDigitizerDll_sdtSampleDataType_t sampleDataType);
        
        public afDigitizerCaptureIF IF;
		public afDigitizerCaptureIQ IQ;

		/// <summary>
		/// Unlike the list-mode and timer constructors, this one is public, so any caller can build
		/// a capture object from a raw handle. The handle is not checked and is copied by value
		/// into IF and IQ.
		/// </summary>
		public afDigitizerCapture (System.IntPtr pId)
		{
			m_Id = pId;
			IF = new afDigitizerCaptureIF (m_Id);
			IQ = new afDigitizerCaptureIQ (m_Id);
		}

		public int PipeliningEnable_Get (ref Int32 pEnable)
		{
			int lRc;

			lRc = afDigitizerDll_Capture_PipeliningEnable_Get (m_Id, ref pEnable);
			return lRc;
		}
		public int PipeliningEnable_Set (Int32 enable)
		{
			int lRc;

			lRc = afDigitizerDll_Capture_PipeliningEnable_Set (m_Id, enable);
			return lRc;
		}
        /// <summary>
        /// [Obsolete] only produces a compile-time warning at call sites. The call still reaches
        /// the Capture-level native export, so behavior is unchanged for existing callers.
        /// </summary>
        [Obsolete("Use RemoveDCOffset_Get method of RF object")]
        public int RemoveDCOffset_Get(ref Int32 pRemoveDCOffset)
        {
            int lRc;

            lRc = afDigitizerDll_Capture_RemoveDCOffset_Get(m_Id, ref pRemoveDCOffset);
            return lRc;
        }
        /// <summary>
        /// Same as the getter: the warning is compile-time only, and the value is still forwarded
        /// to the Capture-level export.
        /// </summary>
        [Obsolete("Use RemoveDCOffset_Set method of RF object")]
        public int RemoveDCOffset_Set(Int32 removeDCOffset)
        {
            int lRc;

            lRc = afDigitizerDll_Capture_RemoveDCOffset_Set(m_Id, removeDCOffset);
            return lRc;
        }
        
        /// <summary>
        /// The sample data type enum is marshalled as its underlying integer value; the wrapper
        /// does not validate it against the defined members.
        /// </summary>
        public int SampleDataType_Get(ref afDigitizerDll_sdtSampleDataType_t pSampleDataType)
        {
            int lRc;

            lRc = afDigitizerDll_Capture_SampleDataType_Get(m_Id, ref pSampleDataType);
            return lRc;
        }
        public int SampleDataType_Set(afDigitizerDll_sdtSampleDataType_t sampleDataType)
        {
            int lRc;

            lRc = afDigitizerDll_Capture_SampleDataType_Set(m_Id, sampleDataType);
            return lRc;
        }

        public int TimeoutMode_Get(ref afDigitizerDll_ctmCaptureTimeoutMode_t pTimeoutMode)
		{
			int lRc;

			lRc = afDigitizerDll_Capture_TimeoutMode_Get (m_Id, ref pTimeoutMode);
			return lRc;
		}
		public int TimeoutMode_Set (afDigitizerDll_ctmCaptureTimeoutMode_t timeoutMode)
		{
			int lRc;

			lRc = afDigitizerDll_Capture_TimeoutMode_Set (m_Id, timeoutMode);
			return lRc;
		}
		public int UserTimeout_Get (ref UInt32 pUserTimeout)
		{
			int lRc;

			lRc = afDigitizerDll_Capture_UserTimeout_Get (m_Id, ref pUserTimeout);
			return lRc;
		}
		/// <summary>
		/// The timeout is a raw UInt32 forwarded as given. No managed check relates it to the
		/// timeout mode set through TimeoutMode_Set.
		/// </summary>
		public int UserTimeout_Set (UInt32 userTimeout)
		{
			int lRc;

			lRc = afDigitizerDll_Capture_UserTimeout_Set (m_Id, userTimeout);
			return lRc;
		}

	}
	/// <summary>
	/// Power-measurement wrapper. It creates no sub-objects, so every method goes straight to a
	/// single native export using the stored handle.
	/// </summary>
	public class afDigitizerCaptureIQPower
	{
		private IntPtr m_Id;

		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_Capture_IQ_Power_IsAvailable_Get (System.IntPtr digitizerId, ref Int32 pIsAvailable);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_Capture_IQ_Power_NumOfSteps_Set (System.IntPtr digitizerId, Int32 numOfSteps);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_Capture_IQ_Power_NumOfSteps_Get (System.IntPtr digitizerId, ref Int32 pNumOfSteps);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_Capture_IQ_Power_NumMeasurementsAvail_Get (System.IntPtr digitizerId, ref Int32 pNumMeasurementsAvail);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_Capture_IQ_Power_SetParameters (System.IntPtr digitizerId, Int32 stepLength, Int32 measOffset, Int32 measLength);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_Capture_IQ_Power_GetParameters (System.IntPtr digitizerId, ref Int32 pStepLength, ref Int32 pMeasOffset, ref Int32 pMeasLength);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_Capture_IQ_Power_GetAllMeasurements (System.IntPtr digitizerId, Int32 numMeasurements, Double[] powers);
		[DllImport("afDigitizerDll.dll")]
		public static extern int afDigitizerDll_Capture_IQ_Power_GetSingleMeasurement (System.IntPtr digitizerId, Int32 step, ref Double pPower);

		public afDigitizerCaptureIQPower (System.IntPtr pId)
		{
			m_Id = pId;
		}

		public int IsAvailable_Get (ref Int32 pIsAvailable)
		{
			int lRc;

			lRc = afDigitizerDll_Capture_IQ_Power_IsAvailable_Get (m_Id, ref pIsAvailable);
			return lRc;
		}

		public int NumOfSteps_Set (Int32 numOfSteps)
		{
			int lRc;

			lRc = afDigitizerDll_Capture_IQ_Power_NumOfSteps_Set (m_Id, numOfSteps);
			return lRc;
		}

		public int NumOfSteps_Get (ref Int32 pNumOfSteps)
		{
			int lRc;

			lRc = afDigitizerDll_Capture_IQ_Power_NumOfSteps_Get (m_Id, ref pNumOfSteps);
			return lRc;
}

		public int NumMeasurementsAvail_Get (ref Int32 pNumMeasurementsAvail)
		{
			int lRc;

			lRc = afDigitizerDll_Capture_IQ_Power_NumMeasurementsAvail_Get (m_Id, ref pNumMeasurementsAvail);
			return lRc;
}

		/// <summary>
		/// All three values are sent in one native call. GetParameters reads them back in the same
		/// order: step length, measurement offset, measurement length.
		/// </summary>
		public int SetParameters (Int32 stepLength, Int32 measOffset, Int32 measLength)
		{
			int lRc;

			lRc = afDigitizerDll_Capture_IQ_Power_SetParameters (m_Id, stepLength, measOffset, measLength);
			return lRc;
		}

		public int GetParameters (ref Int32 pStepLength, ref Int32 pMeasOffset, ref Int32 pMeasLength)
		{
			int lRc;

			lRc = afDigitizerDll_Capture_IQ_Power_GetParameters (m_Id, ref pStepLength, ref pMeasOffset, ref pMeasLength);
			return lRc;
		}

		/// <summary>
		/// Only numMeasurements tells the native side how many values to write. The array's length
		/// is neither passed nor compared here, so the caller must size powers to hold at least
		/// numMeasurements doubles.
		/// </summary>
		public int GetAllMeasurements (Int32 numMeasurements, Double[] powers)
		{
			int lRc;

			lRc = afDigitizerDll_Capture_IQ_Power_GetAllMeasurements (m_Id, numMeasurements, powers);
			return lRc;
		}

		/// <summary>
		/// The step index is forwarded with no range check in managed code, and the result is
		/// written through the ref pointer into pPower.
		/// </summary>
		public int GetSingleMeasurement (Int32 step, ref Double pPower)
		{
			int lRc;

			lRc = afDigitizerDll_Capture_IQ_Power_GetSingleMeasurement (m_Id, step, ref pPower);
			return lRc;
		}

	}
	/// <summary>
	/// Custom exception whose public constructors follow the usual Exception pattern, handing the
	/// message and inner exception to the base class.
	/// </summary>
	[Serializable]
	public class CreateObjectFailedException: Exception
	{
		public CreateObjectFailedException()
		{
		}

		public CreateObjectFailedException(string message)
			: base(message)
		{
		}

		public CreateObjectFailedException(string message, Exception inner)
			: base(message, inner)
		{
		}

		protected CreateObjectFailedException(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
		{
		}

	}
}
