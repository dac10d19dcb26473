namespace afDigitizerDll_32Wrapper
{
	using System;
	using System.Text;
	using System.Runtime.InteropServices;
	// C# Wrapper class for module 'Capture_IF'

	// This is the main class for the IF capture classes
	public class afDigitizerCaptureIF {
		/// <summary>
		/// The handle is stored as given and never validated or released here; every call on this
		/// object forwards it, so it must stay valid for the object's whole lifetime.
		/// </summary>
		private IntPtr m_Id;
	
		//Constructor
		public afDigitizerCaptureIF(IntPtr pId) {
			m_Id = pId;
		}
		
		// This function will stop a running IF capture
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_Capture_IF_Abort")]
		public static extern Int32 	afDigitizerDll_Capture_IF_Abort (IntPtr digitizerId );
			
		// C# Wrapper function
		public Int32 	Abort ()
		 {
		    return afDigitizerDll_Capture_IF_Abort(m_Id);
		}
		
	
	
	
		// This function returns the current state of the captured data ADC overload flag. The capture must be complete for   the flag to be valid.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_Capture_IF_ADCOverload_Get")]
		public static extern Int32 	afDigitizerDll_Capture_IF_ADCOverload_Get (IntPtr digitizerId,ref Int32 pADCOverload );
			
		// C# Wrapper function
		public Int32 	ADCOverload_Get (ref Int32 pADCOverload)
		 {
		    return afDigitizerDll_Capture_IF_ADCOverload_Get(m_Id,ref pADCOverload);
		}
		
	
	
	
		// This function returns the current state of the CaptComplete flag, which is set to True once the digitizer has completed the requested capture. 
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_Capture_IF_CaptComplete_Get")]
		public static extern Int32 	afDigitizerDll_Capture_IF_CaptComplete_Get (IntPtr digitizerId,ref Int32 pCaptComplete );
			
		// C# Wrapper function
		public Int32 	CaptComplete_Get (ref Int32 pCaptComplete)
		 {
		    return afDigitizerDll_Capture_IF_CaptComplete_Get(m_Id,ref pCaptComplete);
		}
		
	
	
	
		// This function captures IFSamples samples of IF data from the Trigger sample under synchronous or list capture conditions. It blocks waiting for the capture to complete.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_Capture_IF_CaptMem")]
		public static extern Int32 	afDigitizerDll_Capture_IF_CaptMem (IntPtr digitizerId,UInt32 numberOfIFSamples,Int16[] ifBuffer );
			
		// C# Wrapper function
		public Int32 	CaptMem (UInt32 numberOfIFSamples, Int16[] ifBuffer)
		 {
		    // The array is marshalled as a pinned Int16 buffer with no length passed, so the
		    // driver relies on numberOfIFSamples; the caller must supply an array holding at least
		    // that many elements or native code writes past its end.
		    return afDigitizerDll_Capture_IF_CaptMem(m_Id,numberOfIFSamples, ifBuffer);
		}
		
	
	
	
		// This function returns the current number of samples captured in the current capture.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_Capture_IF_CapturedSampleCount_Get")]
		public static extern Int32 	afDigitizerDll_Capture_IF_CapturedSampleCount_Get (IntPtr digitizerId,ref UInt32 pCapturedSampleCount );
			
		// C# Wrapper function
		public Int32 	CapturedSampleCount_Get (ref UInt32 pCapturedSampleCount)
		 {
		    return afDigitizerDll_Capture_IF_CapturedSampleCount_Get(m_Id,ref pCapturedSampleCount);
		}
		
	
	
	
		// This function calculates the absolute IF time of the given sample number in microseconds.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_Capture_IF_GetAbsSampleTime")]
		public static extern Int32 	afDigitizerDll_Capture_IF_GetAbsSampleTime (IntPtr digitizerId,UInt32 sampleNumber,ref Double psampleTime );
			
		// C# Wrapper function
		public Int32 	GetAbsSampleTime (UInt32 sampleNumber, ref Double psampleTime)
		 {
		    return afDigitizerDll_Capture_IF_GetAbsSampleTime(m_Id,sampleNumber, ref psampleTime);
		}
		
	
	
	
		// This function returns IFSamples samples of IF data from the sample specified by Offset from the startof the stored data.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_Capture_IF_GetCaptMemFromOffset")]
		public static extern Int32 	afDigitizerDll_Capture_IF_GetCaptMemFromOffset (IntPtr digitizerId,UInt32 offset,UInt32 numberOfIFSamples,Int16[] ifBuffer );
			
		// C# Wrapper function
		public Int32 	GetCaptMemFromOffset (UInt32 offset, UInt32 numberOfIFSamples, Int16[] ifBuffer)
		 {
		    // As with CaptMem, the buffer length is not passed to the driver; ifBuffer must hold
		    // at least numberOfIFSamples elements, and offset counts samples from the start of
		    // stored data, not bytes.
		    return afDigitizerDll_Capture_IF_GetCaptMemFromOffset(m_Id,offset, numberOfIFSamples, ifBuffer);
		}
		
	
	
	
		// This function returns information about an individual list capture address
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_Capture_IF_GetListAddrInfo")]
		public static extern Int32 	afDigitizerDll_Capture_IF_GetListAddrInfo (IntPtr digitizerId,UInt32 listEvent,ref Int16 pListAddr,ref UInt32 pStartSample,ref UInt32 pNumSamples,ref UInt32 pInvalidSamples );
			
		// C# Wrapper function
		public Int32 	GetListAddrInfo (UInt32 listEvent, ref Int16 pListAddr, ref UInt32 pStartSample, ref UInt32 pNumSamples, ref UInt32 pInvalidSamples)
		 {
		    // All four ref values are filled by the driver for the list event index given; they
		    // are only meaningful when the returned status indicates success.
		    return afDigitizerDll_Capture_IF_GetListAddrInfo(m_Id,listEvent, ref pListAddr, ref pStartSample, ref pNumSamples, ref pInvalidSamples);
		}
		
	
	
	
		// This function retrieves the Sample Counter for the indexed Trigger .
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_Capture_IF_GetTriggerSampleNumber")]
		public static extern Int32 	afDigitizerDll_Capture_IF_GetTriggerSampleNumber (IntPtr digitizerId,UInt32 triggerNumber,ref UInt32 pSampleNumber );
			
		// C# Wrapper function
		public Int32 	GetTriggerSampleNumber (UInt32 triggerNumber, ref UInt32 pSampleNumber)
		 {
		    return afDigitizerDll_Capture_IF_GetTriggerSampleNumber(m_Id,triggerNumber, ref pSampleNumber);
		}
		
	
	
	
		// This function returns the number of List capture addresses programmed for this list capture.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_Capture_IF_ListAddrCount_Get")]
		public static extern Int32 	afDigitizerDll_Capture_IF_ListAddrCount_Get (IntPtr digitizerId,ref UInt32 pListAddrCount );
			
		// C# Wrapper function
		public Int32 	ListAddrCount_Get (ref UInt32 pListAddrCount)
		 {
		    return afDigitizerDll_Capture_IF_ListAddrCount_Get(m_Id,ref pListAddrCount);
		}

		// This function can be used to determineis a given sample has been captured.  It is mostly useful in tracked list capture.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_Capture_IF_GetSampleCaptured")]
		public static extern Int32 	afDigitizerDll_Capture_IF_GetSampleCaptured (IntPtr digitizerId,UInt32 sampleNumber,ref Int32 pCaptComplete );
			
		// C# Wrapper function
		public Int32 	GetSampleCaptured (UInt32 sampleNumber, ref Int32 pSampleCaptured)
		 {
		    // The wrapper's parameter is named pSampleCaptured while the import calls it
		    // pCaptComplete; both are the same Int32 out flag, so the result is whether
		    // sampleNumber has been captured, not whether the whole capture is complete.
		    return afDigitizerDll_Capture_IF_GetSampleCaptured(m_Id,sampleNumber,ref pSampleCaptured);
		}
		
	
	
	
		// This function is used to arm the capture block ready for a trigger capture. If the requested configuration is not valid (i.e. insufficient memory) an error is returned.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_Capture_IF_TriggerArm")]
		public static extern Int32 	afDigitizerDll_Capture_IF_TriggerArm (IntPtr digitizerId,UInt32 samples );
			
		// C# Wrapper function
		public Int32 	TriggerArm (UInt32 samples)
		 {
		    // The samples count is checked by the driver against available memory at arm time, so
		    // an oversized request fails here rather than at capture.
		    return afDigitizerDll_Capture_IF_TriggerArm(m_Id,samples);
		}
		
	
	
	
		// This function returns how many triggers have occurred for the current capture event.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_Capture_IF_TriggerCount_Get")]
		public static extern Int32 	afDigitizerDll_Capture_IF_TriggerCount_Get (IntPtr digitizerId,ref UInt32 pCount );
			
		// C# Wrapper function
		public Int32 	TriggerCount_Get (ref UInt32 pCount)
		 {
		    return afDigitizerDll_Capture_IF_TriggerCount_Get(m_Id,ref pCount);
		}
		
	
	
	
		// This function returns the current state of the TriggerDetected flag. This flag is set to true once the trigger criteria has been met.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_Capture_IF_TriggerDetected_Get")]
		public static extern Int32 	afDigitizerDll_Capture_IF_TriggerDetected_Get (IntPtr digitizerId,ref Int32 pDetected );
			
		// C# Wrapper function
		public Int32 	TriggerDetected_Get (ref Int32 pDetected)
		 {
		    return afDigitizerDll_Capture_IF_TriggerDetected_Get(m_Id,ref pDetected);
		}
		
	
	
			
	} // End of class

	// This is the main class for the event on error warning classes
	public class afDigitizerEventOnWarning {
		/// <summary>
		/// Holds the same shared digitizer handle as the other module classes; no ownership is
		/// taken.
		/// </summary>
		private IntPtr m_Id;
	
		//Constructor
		public afDigitizerEventOnWarning(IntPtr pId) {
			m_Id = pId;
		}
		
		// This function returns whether an event should be raised when a warning occurs.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_EventOnWarning_Enable_Get")]
		public static extern Int32 	afDigitizerDll_EventOnWarning_Enable_Get (IntPtr digitizerId,ref Int32 pRaiseEvents );
			
		// C# Wrapper function
		public Int32 	Enable_Get (ref Int32 pRaiseEvents)
		 {
		    return afDigitizerDll_EventOnWarning_Enable_Get(m_Id,ref pRaiseEvents);
		}
		
	
	
	
		//This function informs the digitizer whether or not to raise an event when a warning occurs.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_EventOnWarning_Enable_Set")]
		public static extern Int32 	afDigitizerDll_EventOnWarning_Enable_Set (IntPtr digitizerId,Int32 raiseEvents );
			
		// C# Wrapper function
		public Int32 	Enable_Set (Int32 raiseEvents)
		 {
		    return afDigitizerDll_EventOnWarning_Enable_Set(m_Id,raiseEvents);
		}
		
	
	
	
		//This function informs the digitizer which executive routine to call when a warning occurs on this module.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_EventOnWarning_Handler_Set")]
		public static extern Int32 	afDigitizerDll_EventOnWarning_Handler_Set (IntPtr digitizerId,afDigitizerErrorWarningEventHandler_t handler,Int32 handlerId );
			
		// C# Wrapper function
		public Int32 	Handler_Set (afDigitizerErrorWarningEventHandler_t handler, Int32 handlerId)
		 {
		    // The delegate is passed straight to native code and is not stored by this class. If
		    // the caller lets it be garbage collected while the driver still holds the callback,
		    // the driver would call into a collected delegate, so the caller must keep a reference
		    // alive for as long as the handler is registered.
		    return afDigitizerDll_EventOnWarning_Handler_Set(m_Id,handler,handlerId);
		}
		
	
	
			
	} // End of class

	// C# Wrapper class for module 'Calibrate'
	
	public class afDigitizerCalibrate {
		private IntPtr m_Id;
	
		/// <summary>
		/// Created once in the constructor with the same handle, so LoNull always targets the same
		/// digitizer as this object.
		/// </summary>
		public afDigitizerCalibrateLoNull LoNull; 
		
		//Constructor
		public afDigitizerCalibrate(IntPtr pId) {
			m_Id = pId;
			// Shares m_Id rather than copying the digitizer state, so calibration calls act on the
			// same session as the parent.
			LoNull = new afDigitizerCalibrateLoNull(m_Id); 
		}

	} // End of class
	
	// C# Wrapper class for module 'RF_Routing'
	// This is the main class for the Routing classes
	public class afDigitizerRFRouting {
		private IntPtr m_Id;
	
		//Constructor
		internal afDigitizerRFRouting(IntPtr pId) {
			m_Id = pId;
		}
		
		// This function adds another routing Scenario to the digitizer.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_RF_Routing_AppendScenario")]
		public static extern Int32 	afDigitizerDll_RF_Routing_AppendScenario (IntPtr digitizerId,afDigitizerDll_rsRoutingScenario_t routingScenario );
			
		// C# Wrapper function
		public Int32 	AppendScenario (afDigitizerDll_rsRoutingScenario_t routingScenario)
		 {
		    return afDigitizerDll_RF_Routing_AppendScenario(m_Id,routingScenario);
		}
		
	
	
	
		// This function returns which input is connected to the specified output.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_RF_Routing_GetConnect")]
		public static extern Int32 	afDigitizerDll_RF_Routing_GetConnect (IntPtr digitizerId,afDigitizerDll_rmRoutingMatrix_t matrixOutput,ref afDigitizerDll_rmRoutingMatrix_t pMatrixInput );
			
		// C# Wrapper function
		public Int32 	GetConnect (afDigitizerDll_rmRoutingMatrix_t matrixOutput, ref afDigitizerDll_rmRoutingMatrix_t pMatrixInput)
		 {
		    return afDigitizerDll_RF_Routing_GetConnect(m_Id,matrixOutput,ref pMatrixInput);
		}
		
	
	
	
		// This function returns the output enable state of the specified output.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_RF_Routing_GetOutputEnable")]
		public static extern Int32 	afDigitizerDll_RF_Routing_GetOutputEnable (IntPtr digitizerId,afDigitizerDll_rmRoutingMatrix_t matrixOutput,ref Int32 pOutputEnable );
			
		// C# Wrapper function
		public Int32 	GetOutputEnable (afDigitizerDll_rmRoutingMatrix_t matrixOutput, ref Int32 pOutputEnable)
		 {
		    return afDigitizerDll_RF_Routing_GetOutputEnable(m_Id,matrixOutput,ref pOutputEnable);
		}
		
	
	
	
		// This function returns the current Scenario list present in the instrument.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_RF_Routing_GetScenarioList")]
		public static extern Int32 	afDigitizerDll_RF_Routing_GetScenarioList (IntPtr digitizerId,afDigitizerDll_rsRoutingScenario_t[] ScenarioList,UInt32 bufferLen);
			
		// C# Wrapper function
		public Int32 	GetScenarioList (afDigitizerDll_rsRoutingScenario_t[] ScenarioList, UInt32 bufferLen)
		 {
		    // bufferLen is passed separately from the array; it should not exceed
		    // ScenarioList.Length, since the driver writes up to bufferLen entries into the pinned
		    // array. ScenarioListSize_Get gives the maximum count to size the array.
		    return afDigitizerDll_RF_Routing_GetScenarioList(m_Id,ScenarioList,bufferLen);
		}
		
	
	
	
		// This function removes the specified routing Scenario from the digitizer instrument.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_RF_Routing_RemoveScenario")]
		public static extern Int32 	afDigitizerDll_RF_Routing_RemoveScenario (IntPtr digitizerId,afDigitizerDll_rsRoutingScenario_t routingScenario );
			
		// C# Wrapper function
		public Int32 	RemoveScenario (afDigitizerDll_rsRoutingScenario_t routingScenario)
		 {
		    return afDigitizerDll_RF_Routing_RemoveScenario(m_Id,routingScenario);
		}
		
	
	
	
		// This function resets the routing matrix to the default configuration.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_RF_Routing_Reset")]
		public static extern Int32 	afDigitizerDll_RF_Routing_Reset (IntPtr digitizerId );
			
		// C# Wrapper function
		public Int32 	Reset ()
		 {
		    return afDigitizerDll_RF_Routing_Reset(m_Id);
		}
		
	
	
	
		// This function returns the maximum number of routing scenarios that can be programmed in the digitizer.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_RF_Routing_ScenarioListSize_Get")]
		public static extern Int32 	afDigitizerDll_RF_Routing_ScenarioListSize_Get (IntPtr digitizerId,ref UInt32 pScenarioListSize );
			
		// C# Wrapper function
		public Int32 	ScenarioListSize_Get (ref UInt32 pScenarioListSize)
		 {
		    return afDigitizerDll_RF_Routing_ScenarioListSize_Get(m_Id,ref pScenarioListSize);
		}
		
	
	
	
		// This function is used to set what input is connected to the desired output.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_RF_Routing_SetConnect")]
		public static extern Int32 	afDigitizerDll_RF_Routing_SetConnect (IntPtr digitizerId,afDigitizerDll_rmRoutingMatrix_t matrixOutput,afDigitizerDll_rmRoutingMatrix_t matrixInput );
			
		// C# Wrapper function
		public Int32 	SetConnect (afDigitizerDll_rmRoutingMatrix_t matrixOutput, afDigitizerDll_rmRoutingMatrix_t matrixInput)
		 {
		    return afDigitizerDll_RF_Routing_SetConnect(m_Id,matrixOutput,matrixInput);
		}
		
	
	
	
		// This function enables or disables one of the N2077's outputs.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_RF_Routing_SetOutputEnable")]
		public static extern Int32 	afDigitizerDll_RF_Routing_SetOutputEnable (IntPtr digitizerId,afDigitizerDll_rmRoutingMatrix_t matrixOutput,Int32 outputEnable );
			
		// C# Wrapper function
		public Int32 	SetOutputEnable (afDigitizerDll_rmRoutingMatrix_t matrixOutput, Int32 outputEnable)
		 {
		    return afDigitizerDll_RF_Routing_SetOutputEnable(m_Id,matrixOutput,outputEnable);
		}
		
	
	
	
		// This function sets the digitizer to the routing scenario provided. 
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_RF_Routing_SetScenario")]
		public static extern Int32 	afDigitizerDll_RF_Routing_SetScenario (IntPtr digitizerId,afDigitizerDll_rsRoutingScenario_t routingScenario );
			
		// C# Wrapper function
		public Int32 	SetScenario (afDigitizerDll_rsRoutingScenario_t routingScenario)
		 {
		    return afDigitizerDll_RF_Routing_SetScenario(m_Id,routingScenario);
		}

		
	} // End of class

	
	// C# Wrapper class for module 'LO_Resource'

	// This is the main class for the digitizer resource
	public class afDigitizerLOResource {
		private IntPtr m_Id;
	
		//Constructor
		internal afDigitizerLOResource(IntPtr pId) {
			m_Id = pId;
		}
		
		// This function is used to get the instrument's current FPGA configuration
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_LO_Resource_FPGAConfiguration_Get")]
		public static extern Int32 	afDigitizerDll_LO_Resource_FPGAConfiguration_Get (IntPtr digitizerId,ref UInt16 pFPGAConfig );
			
		// C# Wrapper function
		public Int32 	FPGAConfiguration_Get (ref UInt16 pFPGAConfig)
		 {
		    return afDigitizerDll_LO_Resource_FPGAConfiguration_Get(m_Id,ref pFPGAConfig);
		}
		
	
	
	
		// This function is used to set the instrument's current FPGA configuration
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_LO_Resource_FPGAConfiguration_Set")]
		public static extern Int32 	afDigitizerDll_LO_Resource_FPGAConfiguration_Set (IntPtr digitizerId,UInt16 FPGAConfig );
			
		// C# Wrapper function
		public Int32 	FPGAConfiguration_Set (UInt16 FPGAConfig)
		 {
		    // The value is forwarded unchecked; valid numbers are those reported by
		    // FPGADescriptions, and FPGACount_Get gives how many exist.
		    return afDigitizerDll_LO_Resource_FPGAConfiguration_Set(m_Id,FPGAConfig);
		}
		
	
	
	
		// This function is used to get how many FPGA configurations the instrument supports. 
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_LO_Resource_FPGACount_Get")]
		public static extern Int32 	afDigitizerDll_LO_Resource_FPGACount_Get (IntPtr digitizerId,ref UInt16 pCount);
			
		// C# Wrapper function
		public Int32 	FPGACount_Get (ref UInt16 pCount)
		 {
		    return afDigitizerDll_LO_Resource_FPGACount_Get(m_Id,ref pCount);
		}
		
	
	
	
		// This function is used to get the list of FPGA configurations the instrument supports. 
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_LO_Resource_FPGADescriptions")]
		public static extern Int32 	afDigitizerDll_LO_Resource_FPGADescriptions (IntPtr digitizerId,UInt16[] Numbers,Byte[] Descriptions,ref UInt16 pCount);
			
		// C# Wrapper function
		public Int32 	FPGADescriptions (UInt16[] Numbers,Byte[] Descriptions,ref UInt16 pCount)
		 {
		    // Numbers and Descriptions are raw buffers with no lengths passed; pCount is read and
		    // written by the driver, so size Numbers to at least FPGACount_Get entries and
		    // Descriptions large enough for all description bytes before calling.
		    return afDigitizerDll_LO_Resource_FPGADescriptions(m_Id,Numbers,Descriptions,ref pCount);
		}
		
	
	
	
		// This function is used to get the date and time of the instrument's last recalibration.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_LO_Resource_GetLastCalibrationDate")]
		public static extern Int32 	afDigitizerDll_LO_Resource_GetLastCalibrationDate (IntPtr digitizerId,ref UInt16 Year,ref UInt16 Month,ref UInt16 Day,ref UInt16 Hour,ref UInt16 Minutes,ref UInt16 Seconds);
			
		// C# Wrapper function
		public Int32 	GetLastCalibrationDate (ref UInt16 Year, ref UInt16 Month, ref UInt16 Day, ref UInt16 Hour, ref UInt16 Minutes, ref UInt16 Seconds)
		 {
		    // All six parts are returned as separate UInt16 fields, for example Year 2020, Month 1
		    // to 12; the caller assembles any DateTime itself.
		    return afDigitizerDll_LO_Resource_GetLastCalibrationDate(m_Id,ref Year,ref Month,ref Day,ref Hour,ref Minutes,ref Seconds);
		}
		
	
	
	
		// This function is used to determine whether this driver session is an Active session.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_LO_Resource_IsActive_Get")]
		public static extern Int32 	afDigitizerDll_LO_Resource_IsActive_Get (IntPtr digitizerId,ref Int32 pIsActive );
			
		// C# Wrapper function
		public Int32 	IsActive_Get (ref Int32 pIsActive)
		 {
		    return afDigitizerDll_LO_Resource_IsActive_Get(m_Id,ref pIsActive);
		}
		
	
	
	
		// This function is used to determine whether this driver session is a plug-in instrument class. 
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_LO_Resource_IsPlugin_Get")]
		public static extern Int32 	afDigitizerDll_LO_Resource_IsPlugin_Get (IntPtr digitizerId,ref Int32 pIsPlugin );
			
		// C# Wrapper function
		public Int32 	IsPlugin_Get (ref Int32 pIsPlugin)
		 {
		    return afDigitizerDll_LO_Resource_IsPlugin_Get(m_Id,ref pIsPlugin);
		}
		
	
	
	
		// This function is used to get the model code of the instrument.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_LO_Resource_ModelCode_Get")]
		public static extern Int32 	afDigitizerDll_LO_Resource_ModelCode_Get (IntPtr digitizerId,ref Int32 pModelCode );
			
		// C# Wrapper function
		public Int32 	ModelCode_Get (ref Int32 pModelCode)
		 {
		    return afDigitizerDll_LO_Resource_ModelCode_Get(m_Id,ref pModelCode);
		}
		
	
	
	
		// This function is used to get the plug-in name of this instrument.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_LO_Resource_PluginName_Get")]
		public static extern Int32 	afDigitizerDll_LO_Resource_PluginName_Get (IntPtr digitizerId,StringBuilder pluginNameBuffer,Int32 bufferLen);
			
		// C# Wrapper function
		public Int32 	PluginName_Get (ref String pluginNameBuffer, Int32 bufferLen)
		 {
		    // The StringBuilder capacity equals bufferLen so the driver can write up to bufferLen
		    // characters including the terminator; a bufferLen of zero or too small gives an empty
		    // or truncated string.
		    StringBuilder pluginNameBuffer1 = new StringBuilder(bufferLen);
		    Int32 ret = afDigitizerDll_LO_Resource_PluginName_Get(m_Id,pluginNameBuffer1,bufferLen);
		    // The ref string is overwritten even when the call fails, so check ret before trusting
		    // the value.
		    pluginNameBuffer = pluginNameBuffer1.ToString();
		    return ret;
		}
	
	
	
		// This function is used to set the plug-in name of this instrument plug-in class.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_LO_Resource_PluginName_Set")]
		public static extern Int32 	afDigitizerDll_LO_Resource_PluginName_Set (IntPtr digitizerId,string pluginNameBuffer );
			
		// C# Wrapper function
		public Int32 	PluginName_Set (string pluginNameBuffer)
		 {
		    // The string is marshalled with the default ANSI conversion for DllImport, so
		    // characters outside the current code page may not survive.
		    return afDigitizerDll_LO_Resource_PluginName_Set(m_Id,pluginNameBuffer);
		}
		
	
	
	
		// This function is used to get the resource string of the instrument.  
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_LO_Resource_ResourceString_Get")]
		public static extern Int32 	afDigitizerDll_LO_Resource_ResourceString_Get (IntPtr digitizerId,StringBuilder resourceStringBuffer,Int32 bufferLen);
			
		// C# Wrapper function
		public Int32 	ResourceString_Get (ref String resourceStringBuffer, Int32 bufferLen)
		 {
		    // Same pattern as PluginName_Get: capacity equals bufferLen, and the result is copied
		    // back whether or not the call succeeded.
		    StringBuilder resourceStringBuffer1 = new StringBuilder(bufferLen);
		    Int32 ret = afDigitizerDll_LO_Resource_ResourceString_Get(m_Id,resourceStringBuffer1,bufferLen);
		    resourceStringBuffer = resourceStringBuffer1.ToString();
		    return ret;
		}
	
	
	
		// This function is used to get the array serial number of the instrument.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_LO_Resource_SerialNumber_Get")]
		public static extern Int32 	afDigitizerDll_LO_Resource_SerialNumber_Get (IntPtr digitizerId,StringBuilder SerialNumberBuffer,Int32 bufferLen);
			
		// C# Wrapper function
		public Int32 	SerialNumber_Get (ref String SerialNumberBuffer, Int32 bufferLen)
		 {
		    // Same pattern: the serial number is truncated if bufferLen is smaller than the
		    // driver's string.
		    StringBuilder SerialNumberBuffer1 = new StringBuilder(bufferLen);
		    Int32 ret = afDigitizerDll_LO_Resource_SerialNumber_Get(m_Id,SerialNumberBuffer1,bufferLen);
		    SerialNumberBuffer = SerialNumberBuffer1.ToString();
		    return ret;
		}
	
	
	
		// This function is used to get HiSLIP Session ID of the instrument. A value of -1 is returned if the instrument does not use HiSLIP.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_LO_Resource_SessionID_Get")]
		public static extern Int32 	afDigitizerDll_LO_Resource_SessionID_Get (IntPtr digitizerId,ref Int32 pSessionId );
			
		// C# Wrapper function
		public Int32 	SessionID_Get (ref Int32 pSessionId)
		 {
		    // A result of -1 in pSessionId means no HiSLIP session, not an error; the return value
		    // carries the status.
		    return afDigitizerDll_LO_Resource_SessionID_Get(m_Id,ref pSessionId);
		}
		
	
	
	
		// This function returns the true interface resource temperature once each second
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_LO_Resource_Temperature_Get")]
		public static extern Int32 	afDigitizerDll_LO_Resource_Temperature_Get (IntPtr digitizerId,ref Double pTemperature );
			
		// C# Wrapper function
		public Int32 	Temperature_Get (ref Double pTemperature)
		 {
		    // The driver refreshes the reading once each second, so polling faster returns
		    // repeated values.
		    return afDigitizerDll_LO_Resource_Temperature_Get(m_Id,ref pTemperature);
		}
		
	
	
			
	} // End of class

	// This is the main class for the Calibrate LoNull classes
	public class afDigitizerCalibrateLoNull {
		/// <summary>
		/// Created by afDigitizerCalibrate with the parent's handle; constructing one directly is
		/// also possible with any handle.
		/// </summary>
		private IntPtr m_Id;
	
		//Constructor
		public afDigitizerCalibrateLoNull(IntPtr pId) {
			m_Id = pId;
		}
		
		// This function will perform a Null calibration for the current frequency only. 
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_Calibrate_LoNull_CurrentFreqCal")]
		public static extern Int32 	afDigitizerDll_Calibrate_LoNull_CurrentFreqCal (IntPtr digitizerId);
			
		// C# Wrapper function
		public Int32 	CurrentFreqCal ()
		 {
		    return afDigitizerDll_Calibrate_LoNull_CurrentFreqCal(m_Id);
		}
		
	
	
	
		// This function returns whether a coupler calibration is required at the current LO frequency.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_Calibrate_LoNull_CurrentFreqCalRequired_Get")]
		public static extern Int32 	afDigitizerDll_Calibrate_LoNull_CurrentFreqCalRequired_Get (IntPtr digitizerId,ref Int32 pcalRequired );
			
		// C# Wrapper function
		public Int32 	CurrentFreqCalRequired_Get (ref Int32 pcalRequired)
		 {
		    return afDigitizerDll_Calibrate_LoNull_CurrentFreqCalRequired_Get(m_Id,ref pcalRequired);
		}
		
	
	
	
		// This function performs a full calibration for all the steps for the band around the current LO frequency.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_Calibrate_LoNull_FreqBandCal")]
		public static extern Int32 	afDigitizerDll_Calibrate_LoNull_FreqBandCal (IntPtr digitizerId);
			
		// C# Wrapper function
		public Int32 	FreqBandCal ()
		 {
		    // Calibrates every step of the band around the current LO frequency, so it takes
		    // longer than CurrentFreqCal; it is used when FreqBandCalRequired_Get reports no data
		    // for the band.
		    return afDigitizerDll_Calibrate_LoNull_FreqBandCal(m_Id);
		}
		
	
	
	
		// This function determines if any null calibration information exists for the band at the current LO frequency.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_Calibrate_LoNull_FreqBandCalRequired_Get")]
		public static extern Int32 	afDigitizerDll_Calibrate_LoNull_FreqBandCalRequired_Get (IntPtr digitizerId,ref Int32 pcalRequired );
			
		// C# Wrapper function
		public Int32 	FreqBandCalRequired_Get (ref Int32 pcalRequired)
		 {
		    return afDigitizerDll_Calibrate_LoNull_FreqBandCalRequired_Get(m_Id,ref pcalRequired);
		}	
	} // End of class
	
	// This is the main class for the RF options
	public class afDigitizerRFOptions {
		/// <summary>
		/// Internal constructor: only this assembly can create an options object for a handle.
		/// </summary>
		private IntPtr m_Id;
	
		//Constructor
		internal afDigitizerRFOptions(IntPtr pId) {
			m_Id = pId;
		}
		
		// This function returns the total number of options currently supported by the instrument.  Available options can be unlocked using the Digitizer_Options_Enable function.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_RF_Options_AvailableCount_Get")]
		public static extern Int32 	afDigitizerDll_RF_Options_AvailableCount_Get (IntPtr digitizerId,ref UInt32 pAvailableCount);
			
		// C# Wrapper function
		public Int32 	AvailableCount_Get (ref UInt32 pAvailableCount)
		 {
		    return afDigitizerDll_RF_Options_AvailableCount_Get(m_Id,ref pAvailableCount);
		}
		
	
	
	
		// This function checks to see if an option is enabled or disabled on the Digitizer.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_RF_Options_CheckFitted")]
		public static extern Int32 	afDigitizerDll_RF_Options_CheckFitted (IntPtr digitizerId,Int32 optionNumber,ref Int32 pFitted );
			
		// C# Wrapper function
		public Int32 	CheckFitted (Int32 optionNumber, ref Int32 pFitted)
		 {
		    // optionNumber is signed here, while Information returns option numbers as UInt32;
		    // values above Int32.MaxValue cannot be passed back without conversion.
		    return afDigitizerDll_RF_Options_CheckFitted(m_Id,optionNumber,ref pFitted);
		}
		
	
	
	
		// This function disables an option on the RF instrument.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_RF_Options_Disable")]
		public static extern Int32 	afDigitizerDll_RF_Options_Disable (IntPtr digitizerId,UInt32 Password );
			
		// C# Wrapper function
		public Int32 	Disable (UInt32 Password)
		 {
		    // The password is a UInt32 key passed unchanged; the driver decides which option it
		    // affects.
		    return afDigitizerDll_RF_Options_Disable(m_Id,Password);
		}
		
	
	
	
		// This function is used to enable an option on the RF instrument.
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_RF_Options_Enable")]
		public static extern Int32 	afDigitizerDll_RF_Options_Enable (IntPtr digitizerId,UInt32 password );
			
		// C# Wrapper function
		public Int32 	Enable (UInt32 password)
		 {
		    return afDigitizerDll_RF_Options_Enable(m_Id,password);
		}
		
	
	
	
		// This function retrieves information about each Digitizer option. Up to Digitizer_Options_AvailableCount() options can be returned.    
		[DllImport("afDigitizerDll.dll",EntryPoint="afDigitizerDll_RF_Options_Information")]
		public static extern Int32 	afDigitizerDll_RF_Options_Information (IntPtr digitizerId,Int32 index,ref UInt32 pOptionNumber,StringBuilder OptionDescriptionBuffer,Int32 bufferlen );
			
		// C# Wrapper function
		public Int32 	Information (Int32 index, ref UInt32 pOptionNumber, ref String OptionDescriptionBuffer, Int32 bufferlen)
		 {
		    // index should lie from zero to below AvailableCount_Get; capacity equals bufferlen,
		    // and the description is copied back even on failure, so check ret first.
		    StringBuilder OptionDescriptionBuffer1 = new StringBuilder(bufferlen);
		    Int32 ret = afDigitizerDll_RF_Options_Information(m_Id,index,ref pOptionNumber,OptionDescriptionBuffer1,bufferlen);
		    OptionDescriptionBuffer = OptionDescriptionBuffer1.ToString();
		    return ret;
		}
		} // End of class
		
		
	
} // namespace
