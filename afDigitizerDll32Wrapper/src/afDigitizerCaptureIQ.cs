using System;
using System.Runtime.InteropServices;

namespace afDigitizerDll_32Wrapper
{
	public class afDigitizerCaptureIQ
	{

		//*****************************************************
		//
		//
		//    ,88888   ==   Digitizer_DLL(s)
		//    88        ,8   
		//    88       ,8'    
		//    `88888  ,8'     
		//        88,8'       
		//        `888        
		//         `8'
		//
		//******************************************************





		//*****************************************************
		//
		//
		//     .......................
		//     ||*******************||
		//     ||*****   Calls   ****||
		//     ||*******************||
		//     ||*******    ********||
		//     ||*****      ********||
		//     ||**  ******** *****||
		//     ||\  *  ***    **** /||
		//     || **************** ||
		//     |||||||||||||||||||||||
		//
		//     
		//******************************************************



		[DllImport("afDigitizerDll.dll")]
		public static extern Int32 afDigitizerDll_Capture_IQ_ADCOverload_Get(IntPtr digitizerId, ref Int32 pADCOverload);

		[DllImport("afDigitizerDll.dll")]
		public static extern Int32 afDigitizerDll_Capture_IQ_GetSampleCaptured(IntPtr digitizerId, UInt32 sampleNumber, ref Int32 pCaptComplete);
		
		[DllImport("afDigitizerDll.dll")]
		public static extern Int32 afDigitizerDll_Capture_IQ_CaptComplete_Get(IntPtr digitizerId, ref Int32 pCaptComplete);

		[DllImport("afDigitizerDll.dll")]
		public static extern Int32 afDigitizerDll_Capture_IQ_CapturedSampleCount_Get(IntPtr digitizerId, ref UInt32 pCapturedSampleCount);

        /// <summary>
        /// The handler is passed as a plain int, not a delegate, so no managed callback is kept
        /// alive or marshalled by this declaration.
        /// </summary>
        [DllImport("afDigitizerDll.dll")]
        public static extern Int32 afDigitizerDll_Capture_IQ_EventHandler_Set(IntPtr digitizerId, int handler);

        [DllImport("afDigitizerDll.dll")]
        public static extern Int32 afDigitizerDll_Capture_IQ_EventHandler_Get(IntPtr digitizerId, ref int pHandler);

		[DllImport("afDigitizerDll.dll")]
		public static extern Int32 afDigitizerDll_Capture_IQ_ListAddrCount_Get(IntPtr digitizerId, ref UInt32 pListAddrCount);

		[DllImport("afDigitizerDll.dll")]
		public static extern Int32 afDigitizerDll_Capture_IQ_ReclaimTimeout_Set(IntPtr digitizerId, Int32 timeoutMillisecs);

		[DllImport("afDigitizerDll.dll")]
		public static extern Int32 afDigitizerDll_Capture_IQ_ReclaimTimeout_Get(IntPtr digitizerId, ref Int32 pTimeoutMillisecs);

		/// <summary>
		/// The resolution enum is marshalled by value at its underlying integer size, so its
		/// declared values and width must match what the native library uses.
		/// </summary>
		[DllImport("afDigitizerDll.dll")]
		public static extern Int32 afDigitizerDll_Capture_IQ_Resolution_Get(IntPtr digitizerId, ref afDigitizerDll_iqrIQResolution_t pIQResolution);

		[DllImport("afDigitizerDll.dll")]
		public static extern Int32 afDigitizerDll_Capture_IQ_Resolution_Set(IntPtr digitizerId, afDigitizerDll_iqrIQResolution_t IQResolution);

		[DllImport("afDigitizerDll.dll")]
		public static extern Int32 afDigitizerDll_Capture_IQ_TriggerCount_Get(IntPtr digitizerId, ref UInt32 pCount);

		[DllImport("afDigitizerDll.dll")]
		public static extern Int32 afDigitizerDll_Capture_IQ_TriggerDetected_Get(IntPtr digitizerId, ref Int32 pDetected);

		[DllImport("afDigitizerDll.dll")]
		public static extern Int32 afDigitizerDll_Capture_IQ_Abort(IntPtr digitizerId);

		/// <summary>
		/// Cancel targets a single capture handle returned by IssueBuffer, while Abort acts on the
		/// whole current capture through the digitizer id alone.
		/// </summary>
		[DllImport("afDigitizerDll.dll")]
		public static extern Int32 afDigitizerDll_Capture_IQ_Cancel(IntPtr digitizerId, IntPtr capture);

		/// <summary>
		/// Blocking native fill of caller-owned arrays. [In, Out] copies the arrays to the native
		/// side and back, so each must already hold at least numberOfIQSamples elements. A shorter
		/// array lets the native library write past its end, because only the count is passed and
		/// no length is checked here.
		/// </summary>
		[DllImport("afDigitizerDll.dll")]
		public static extern Int32 afDigitizerDll_Capture_IQ_CaptMem(IntPtr digitizerId, UInt32 numberOfIQSamples, [In, Out] float[] iBuffer, [In,Out] float[] qBuffer);

		/// <summary>
		/// The tag and key are passed by reference, so the native call can both read and overwrite
		/// them. Callers should read them back after the call instead of assuming they keep their
		/// input values.
		/// </summary>
		[DllImport("afDigitizerDll.dll")]
		public static extern Int32 afDigitizerDll_Capture_IQ_CaptMemWithKey(IntPtr digitizerId, UInt32 numberOfIQSamples, [In,Out] float[] iBuffer, [In,Out] float[] qBuffer, ref Double tag, ref Double key);

		[DllImport("afDigitizerDll.dll")]
		public static extern Int32 afDigitizerDll_Capture_IQ_GetAbsSampleTime(IntPtr digitizerId, UInt32 sampleNumber, ref Double psampleTime);

		/// <summary>
		/// The same length rule as CaptMem applies. The offset and the count are separate unsigned
		/// values, so a large offset does not shorten how many samples get written into the arrays.
		/// </summary>
		[DllImport("afDigitizerDll.dll")]
		public static extern Int32 afDigitizerDll_Capture_IQ_GetCaptMemFromOffset(IntPtr digitizerId, UInt32 offset, UInt32 numberOfIQSamples, [In,Out] float[] iBuffer, [In,Out] float[] qBuffer);

		[DllImport("afDigitizerDll.dll")]
		public static extern Int32 afDigitizerDll_Capture_IQ_GetCaptMemFromOffsetWithKey(IntPtr digitizerId, UInt32 offset, UInt32 numberOfIQSamples, [In,Out] float[] iBuffer, [In,Out] float[] qBuffer, ref Double tag, ref Double key);

		/// <summary>
		/// The list address comes back as a 16-bit signed value while the sample figures are
		/// unsigned 32-bit. The Int16 must match the native parameter width, because a wider ref
		/// would let the call write into the wrong bytes.
		/// </summary>
		[DllImport("afDigitizerDll.dll")]
		public static extern Int32 afDigitizerDll_Capture_IQ_GetListAddrInfo(IntPtr digitizerId, UInt32 listEvent, ref Int16 pListAddr, ref UInt32 pStartSample, ref UInt32 pNumSamples, ref UInt32 pInvalidSamples);

		/// <summary>
		/// Reports the issued and completed buffer counts in one call, so the two numbers are read
		/// together rather than from separate queries.
		/// </summary>
		[DllImport("afDigitizerDll.dll")]
		public static extern Int32 afDigitizerDll_Capture_IQ_GetOutstandingBuffers(IntPtr digitizerId, ref UInt32 pCount, ref UInt32 pCompleted);

		[DllImport("afDigitizerDll.dll")]
		public static extern Int32 afDigitizerDll_Capture_IQ_GetTriggerSampleNumber(IntPtr digitizerId, UInt32 triggerNumber, ref UInt32 pSampleNumber);

		/// <summary>
		/// The buffer struct goes by reference, and the native side hands back a capture handle
		/// through pCapture. That handle is what Cancel, ReclaimBuffer and GetBufferKey expect, so
		/// it has to be kept until the buffer is reclaimed or cancelled.
		/// </summary>
		[DllImport("afDigitizerDll.dll")]
		public static extern Int32 afDigitizerDll_Capture_IQ_IssueBuffer(IntPtr digitizerId, ref afDigitizerBufferIQ_t buffer, Int32 timeoutMillisecs, ref IntPtr pCapture);

		/// <summary>
		/// pBuffer receives a native pointer rather than a managed object, so the data behind it is
		/// read through marshalling by whoever holds the handle.
		/// </summary>
		[DllImport("afDigitizerDll.dll")]
		public static extern Int32 afDigitizerDll_Capture_IQ_ReclaimBuffer(IntPtr digitizerId, IntPtr capture, ref IntPtr pBuffer);

		[DllImport("afDigitizerDll.dll")]
		public static extern Int32 afDigitizerDll_Capture_IQ_ReclaimBufferWithKey(IntPtr digitizerId, IntPtr capture, ref IntPtr pBuffer, ref Double tag, ref Double key);

		[DllImport("afDigitizerDll.dll")]
		public static extern Int32 afDigitizerDll_Capture_IQ_GetBufferKey(IntPtr digitizerId, IntPtr capture, ref Double tag, ref Double key);

		[DllImport("afDigitizerDll.dll")]
		public static extern Int32 afDigitizerDll_Capture_IQ_TriggerArm(IntPtr digitizerId, UInt32 samples);



		/// <summary>
		/// Native digitizer handle shared with Power. Every call here passes it unchanged, so the
		/// handle must stay valid for the life of this object and of Power.
		/// </summary>
		private IntPtr m_Id;
		public afDigitizerCaptureIQPower Power;




		//*****************************************************
		//
		//
		//     .......................
		//     ||*******************||
		//     ||**    Methods    **||
		//     ||*******    ********||
		//     ||*****      ********||
		//     ||**  ******** *****||
		//     ||\  *  ***    **** /||
		//     || **************** ||
		//     |||||||||||||||||||||||
		//
		//     All the methods for this class are bundled here.
		//******************************************************
		/// <summary>Constructor 
		/// </summary>
		/// <param name="pId">Digitizer ID </param>
		public afDigitizerCaptureIQ(IntPtr pId)
		{
			// The handle is stored before Power is built, so Power receives the same handle that
			// this class uses for its own calls.
			m_Id = pId;
			Power = new afDigitizerCaptureIQPower(m_Id);
		}
		/// <summary>
		/// Abort the currently triggered IQ capture and return all buffer objects to the Copmleted state.
		/// </summary>
		public Int32 Abort()
		{
			return afDigitizerDll_Capture_IQ_Abort(m_Id);
		}
		/// <summary>
		/// Check for ADC overload in the most recent calibrated IQ capture.
		/// </summary>
		/// <param name="pADCOverload">Place to return detected (1) or not (0).</param>
		public Int32 ADCOverload_Get(ref Int32 pADCOverload)
		{
			return afDigitizerDll_Capture_IQ_ADCOverload_Get(m_Id, ref pADCOverload);
		}
		/// <summary>
		/// This method returns a value other than 0 only when the trigger has been received and all samples are available to be retrieved.
		/// Parameter   pCaptureComplete, will return 0 for samples not available and 1 for samples that are.
		/// Note: This method must be called after the Capture_IQ_Abort method to clear the indicator.
		/// </summary>
		/// <param name="pCaptComplete">Returned value indicating capture is complete.  0 for not complete, 1 for complete</param>
		public Int32 CaptComplete_Get(ref Int32 pCaptComplete)
		{
			// Returns the native status, while the completion flag arrives through the ref
			// parameter. Callers must check both, because a nonzero status means the flag may not
			// have been written.
			return afDigitizerDll_Capture_IQ_CaptComplete_Get(m_Id, ref pCaptComplete);
		}
		/// <summary>
		/// Call this method to verify whether a given sample has been captured or not.This means the corresponding list address data has been copied
		/// to the sample buffers. Use the returns from GetListAddrInfo to determine what is a valid sample number to use for this call.
		/// </summary>
		/// <param name="pSampleCaptured">Indicator indicating of the sample is captured or not.</param>
		public Int32 GetSampleCaptured(UInt32 sampleNumber, ref Int32 pSampleCaptured)
		{
			// sampleNumber is unsigned, so a negative index cannot be expressed. Valid values come
			// from the ranges that GetListAddrInfo reports.
			return afDigitizerDll_Capture_IQ_GetSampleCaptured(m_Id, sampleNumber, ref pSampleCaptured);
		}
		/// <summary>
		/// Start a capture and block until all samples available.
		/// </summary>
		/// <param name="numberOfIQSamples">Specifies the number of IQ samples to be captured.</param>
		/// <param name="iBuffer">Array of float values used to specify an existing supplied buffer to contain the I sample values for the capture (that the library will fill in). Must be numberOfIQSamples in length.</param>
		/// <param name="qBuffer">Array of float values used to specify an existing supplied buffer to contain the Q sample values for the capture (that the library will fill in). Must be numberOfIQSamples in length.</param>
		public Int32 CaptMem(UInt32 numberOfIQSamples, [In,Out] float[] iBuffer, [In,Out] float[] qBuffer)
		{
			// No check is made on the arrays here. Null or short arrays go straight to the native
			// call, and any failure is reported only through the returned status code.
			return afDigitizerDll_Capture_IQ_CaptMem(m_Id, numberOfIQSamples, iBuffer, qBuffer);
		}
		/// <summary>
		/// Start a capture and block until all samples available with the ability to pass down a key and tag value with the capture.
		/// </summary>
		/// <param name="numberOfIQSamples">Specifies the number of IQ samples to be captured.</param>
		/// <param name="iBuffer">Array of float values used to specify an existing supplied buffer to contain the I sample values for the capture (that the library will fill in). Must be numberOfIQSamples in length.</param>
		/// <param name="qBuffer">Array of float values used to specify an existing supplied buffer to contain the Q sample values for the capture (that the library will fill in). Must be numberOfIQSamples in length.</param>
		public Int32 CaptMemWithKey(UInt32 numberOfIQSamples, [In,Out] float[] iBuffer, [In,Out] float[] qBuffer, ref Double tag, ref Double key)
		{
			return afDigitizerDll_Capture_IQ_CaptMemWithKey(m_Id, numberOfIQSamples, iBuffer, qBuffer, ref tag, ref key);
		}
		/// <summary>
		/// Use this method to retrieve the count of samples that are too late to be associated with a valid list mode address. 
		/// This count of samples are entirely lost to the user and not included in any I or Q sample arrays.
		/// </summary>
		/// <param name="pCapturedSampleCount">Returns the count of samples that are too late to be associated with a valid list mode address</param>
		public Int32 CapturedSampleCount_Get(ref UInt32 pCapturedSampleCount)
		{
			return afDigitizerDll_Capture_IQ_CapturedSampleCount_Get(m_Id, ref pCapturedSampleCount);
		}
		/// <summary>
		/// This is a simple call to determine the sample time for a given sample number returned from one of the IQ sample buffers. 
		/// This sample time is relative to some global system time reference.
		/// </summary>
		/// <param name="sampleNumber">Specifies the zero-based index of the sample number to access.</param>
		/// <param name="psampleTime">Returns the time the specified sample was captured</param>
		public Int32 GetAbsSampleTime(UInt32 sampleNumber, ref Double psampleTime)
		{
			// The time comes back through psampleTime and the status through the return value.
			// psampleTime keeps the caller's value if the native side does not write to it.
			return afDigitizerDll_Capture_IQ_GetAbsSampleTime(m_Id, sampleNumber, ref psampleTime);
		}
		/// <summary>
		/// Start a capture at a specified offset relative to a list mode address a specified number of samples	prior. 
		/// This allows the user to specify an event (list mode address) and samples relative to that event. 
		/// If there isn't a list mode address the requested number of samples back, the captured samples begin when an address is received. 
		/// Specifies the I and Q sample buffers to capture the data into, this method blocks until all the samples have been received.
		/// </summary>
		/// <param name="offset">Specifies the number of samples before the start of the listaddress event to begin the capture at.</param>
		/// <param name="numberOfIQSamples">Specifies the number of IQ samples to be captured</param>
		/// <param name="iBuffer">Array of float values used to specify an existing supplied buffer to contain the I sample values for the capture (that the library will fill in). Must be numberOfIQSamples in length.</param>
		/// <param name="qBuffer">Array of float values used to specify an existing supplied buffer to contain the Q sample values for the capture (that the library will fill in). Must be numberOfIQSamples in length.</param>
		public Int32 GetCaptMemFromOffset(UInt32 offset, UInt32 numberOfIQSamples, [In,Out] float[] iBuffer, [In,Out] float[] qBuffer)
		{
			// This blocks until every requested sample arrives, so calling it on a UI thread
			// stalls that thread for the whole capture.
			return afDigitizerDll_Capture_IQ_GetCaptMemFromOffset(m_Id, offset, numberOfIQSamples, iBuffer, qBuffer);
		}
		/// <summary>
		/// Start a capture at a specified offset relative to a list mode address a specified number of samples prior with the ability to pass down a key and tag value with the capture.
		/// This allows the user to specify an event (list mode address) and samples relative to that event. 
		/// If there isn't a list mode address the requested number of samples back, the captured samples begin when an address is received. 
		/// Specifies the I and Q sample buffers to capture the data into, this method blocks until all the samples have been received.
		/// </summary>
		/// <param name="offset">Specifies the number of samples before the start of the listaddress event to begin the capture at.</param>
		/// <param name="numberOfIQSamples">Specifies the number of IQ samples to be captured</param>
		/// <param name="iBuffer">Array of float values used to specify an existing supplied buffer to contain the I sample values for the capture (that the library will fill in). Must be numberOfIQSamples in length.</param>
		/// <param name="qBuffer">Array of float values used to specify an existing supplied buffer to contain the Q sample values for the capture (that the library will fill in). Must be numberOfIQSamples in length.</param>
		public Int32 GetCaptMemFromOffsetWithKey(UInt32 offset, UInt32 numberOfIQSamples, [In,Out] float[] iBuffer, [In,Out] float[] qBuffer, ref Double tag, ref Double key)
		{
			return afDigitizerDll_Capture_IQ_GetCaptMemFromOffsetWithKey(m_Id, offset, numberOfIQSamples, iBuffer, qBuffer, ref tag, ref key);
		}
		/// <summary>
		/// For a given list event zero-based index and list mode address count, this call returns the relevant list address and related sample info.
		/// </summary>
		/// <param name="listEvent">Zero-based index of list event to return info about.</param>
		/// <param name="pListAddr">Returns the interstimulus event list mode address for the specified event</param>
		/// <param name="pStartSample">Zero-based index into Capture_IQ I or Q sample data array for the frist capture sample for this event (not available until capture complete).</param>
		/// <param name="pNumSamples">Total number of samples associated with this header (not available until CaptComplete returns 1).</param>
		/// <param name="pInvalidSamples">Number of wild samples associated with this header.</param>
		public Int32 GetListAddrInfo(UInt32 listEvent, ref Int16 pListAddr, ref UInt32 pStartSample, ref UInt32 pNumSamples, ref UInt32 pInvalidSamples)
		{
			// pStartSample and pNumSamples are only meaningful once capture is complete. If they
			// are read earlier, they hold whatever the native side leaves there.
			return afDigitizerDll_Capture_IQ_GetListAddrInfo(m_Id, listEvent, ref pListAddr, ref pStartSample, ref pNumSamples, ref pInvalidSamples);
		}
		/// <summary>
		/// Retrieve the nominal sample number for this trigger event.
		/// </summary>
		/// <param name="triggerNumber">Specifies a trigger event number to return the sample number for.</param>
		/// <param name="pSampleNumber">Sample number associated with trigger event.</param>
		public Int32 GetTriggerSampleNumber(UInt32 triggerNumber, ref UInt32 pSampleNumber)
		{
			return afDigitizerDll_Capture_IQ_GetTriggerSampleNumber(m_Id, triggerNumber, ref pSampleNumber);
		}
		/// <summary>
		/// Initiate a software trigger to start all armed triggers to be issued.
		/// </summary>
		/// <param name="samples">Specifies the number of samples to capture when the trigger occurs</param>
		public Int32 TriggerArm(UInt32 samples)
		{
			// samples is the number of samples captured for this trigger. Zero is passed through
			// unchanged, and how it is handled is left to the native library.
			return afDigitizerDll_Capture_IQ_TriggerArm(m_Id, samples);
		}
		/// <summary>
		/// Returns the trigger count.
		/// </summary>
		/// <param name="pCount">Returned trigger count</param>
		public Int32 TriggerCount_Get(ref UInt32 pCount)
		{
			return afDigitizerDll_Capture_IQ_TriggerCount_Get(m_Id, ref pCount);
		}
		/// <summary>
		/// Returns whether or not the trigger was actually received.
		/// </summary>
		/// <param name="pDetected">1 if detected 0 for not</param>
		public Int32 TriggerDetected_Get(ref Int32 pDetected)
		{
			return afDigitizerDll_Capture_IQ_TriggerDetected_Get(m_Id, ref pDetected);
		}
		/// <summary>
		/// Returns the number of list mode addresses that will be expected to come over the IQ wire that the timestamps will be returned for. 
		/// This value is constant at 64.
		/// </summary>
		/// <param name="pListAddrCount">Returned count</param>
		public Int32 ListAddrCount_Get(ref UInt32 pListAddrCount)
		{
			// Passed straight through, so the count comes from the native side rather than from a
			// constant in this wrapper.
			return afDigitizerDll_Capture_IQ_ListAddrCount_Get(m_Id, ref pListAddrCount);
		}
		/// <summary>
		/// Returns the nominal bit depth. Either 12 or 14 being either afDigitizerDll_12BIT or afDigitizerDll_14BIT.
		/// </summary>
		/// <param name="pIQResolution">Returned bit depth.</param>
		public Int32 Resolution_Get(ref afDigitizerDll_iqrIQResolution_t pIQResolution)
		{
			// Like every method here, the native status is returned as is, with no translation
			// into exceptions.
			return afDigitizerDll_Capture_IQ_Resolution_Get(m_Id, ref pIQResolution);
		}
		/// <summary>
		/// Set the 12 or 14 bit resolution the capture buffers will use.
		/// </summary>
		/// <param name="IQResolution">Bit depth to use</param>
		public Int32 Resolution_Set(afDigitizerDll_iqrIQResolution_t IQResolution)
		{
			// The enum value is forwarded without a range check, so a cast integer outside the
			// defined members reaches the native library unchanged.
			return afDigitizerDll_Capture_IQ_Resolution_Set(m_Id, IQResolution);
		}
    }
}
