/*
 * Wraps a native digitizer library behind a managed class that owns one instrument handle, kept as
 * an int in m_sigId. InitializeAssembly opens the handle and must run first: it builds one helper
 * object per feature area (Capture, LO, Trigger and the rest), each given the same handle, and
 * routes the library's error and warning callbacks to this class's public events. Every wrapper
 * method or property checks the base class path against its native function name and then calls
 * the library. Negative return codes go to the shared static HandleError, which turns them into
 * exceptions unless DisableExceptions has been called. CloseAssembly, Dispose or the finalizer
 * close the handle and reset it to 0.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Resources;
using AfRfDigitizerNET;
using Fenmenia.PXI.Components.Common;

namespace AfRfDigitizerNET
{
	//==============================================
	public class afRfDigitizerNET : AfRfDigitizerNETBase, IDisposable, IDigitizerHandle
	{
        /// <summary>
        /// Held in fields so both callback delegates stay reachable for as long as this instance
        /// lives, not just during InitializeAssembly.
        /// </summary>
        private afRfDigitizerNETEnum.afRfDigitizerErrorWarningEventHandler_t myErrorDelegate;
        private afRfDigitizerNETEnum.afRfDigitizerErrorWarningEventHandler_t myWarningDelegate;
        /// <summary>
        /// Native instrument handle; 0 means no instrument is open, and the close paths test for
        /// exactly that.
        /// </summary>
        private int m_sigId = 0;
        /// <summary>
        /// These feature objects stay null until InitializeAssembly creates them, so their public
        /// getters return null before then.
        /// </summary>
        private Capture _Capture = null;
        private Channels _Channels = null;
        private Error _Error = null;
        private FreqStd _FreqStd = null;
        private Instrument _Instrument = null;
        private ListMode _ListMode = null;
        private LO _LO = null;
        private Modulation _Modulation = null;
        private Resources _Resources = null;
        private Routing _Routing = null;
        private Trigger _Trigger = null;

        /// <summary>
        /// Does no native work; the handle is opened only by InitializeAssembly.
        /// </summary>
        public afRfDigitizerNET()
        {
        }
        /// <summary>
        /// Finalizer path: passes false so only the native handle is released, never other managed
        /// objects.
        /// </summary>
        ~afRfDigitizerNET()
        {
            Dispose(false);
        }

        // Note that this is not thread safe.  You better not have more than one
        // thread trying to dispose of this class at a time.
        public void Dispose()
        {
            // Tell the Garbage Collector that we have done the cleanup
            // and that it doesn't have to do anything
            Dispose(true);
            // The handle is already closed by Dispose(true), so the finalizer no longer needs to
            // run.
            GC.SuppressFinalize(this);
        }

        // This member is called when the instance is Disposed or the Destructor is called.
        protected virtual void Dispose(bool disposing)
        {
            // No managed references are released here; both paths fall through to the native close
            // below.
            if (disposing)
            {
                // Cleanup managed object references
            }

            // Cleanup un-managed object references
            if (m_sigId != 0)
            {
                // The close status is ignored here, because this can run from the finalizer, where
                // throwing is not an option.
                ExternalMethods.afRfDigitizerLib_Instrument_Close(m_sigId);
                // Zeroing the handle makes a later Dispose, finalizer run or CloseAssembly skip
                // the close.
                m_sigId = 0;
            }
        }

		/// <summary>
		/// Reads the live handle, so it becomes 0 after CloseAssembly or Dispose.
		/// </summary>
		public int InstrumentID
		{
			get { return m_sigId; }
		}
        //---------------------------------------------------------------------
        public IntPtr GetHandle()
        {
            // Wraps the int handle as a pointer value; a closed instance gives IntPtr.Zero.
            return new IntPtr(m_sigId);
        }

        //---------------------------------------------------------------------
        public int InitializeAssembly (string resource)
		{
			// The library writes the new handle into m_sigId through the ref argument.
			int lret = ExternalMethods.afRfDigitizerLib_Instrument_Initialize (resource, ref m_sigId);
			// With exceptions disabled, HandleError returns and setup below goes on with whatever
			// handle value the call left.
			if (lret < 0)
				HandleError (lret);

            myErrorDelegate = new afRfDigitizerNETEnum.afRfDigitizerErrorWarningEventHandler_t(ErrMessageHandler);
            myWarningDelegate = new afRfDigitizerNETEnum.afRfDigitizerErrorWarningEventHandler_t(WarningMessageHandler);
            // Error is built first and hooked to both callbacks, so native errors and warnings can
            // reach ErrorMessage and WarningMessage.
            _Error = new Error(m_sigId,this);
            _Error.m_className = "Error";
            _Error.EventOnError_Enabled = true;
            _Error.EventOnWarning_Enabled = true;
            _Error.EventOnErrorHandler_Set(myErrorDelegate, m_sigId);
            _Error.EventOnWarningHandler_Set(myWarningDelegate, m_sigId);
            // Each feature object gets the same handle plus this owner; m_className is set right
            // after construction, presumably for the class-path checks.
            _Capture = new Capture(m_sigId,this);
            _Capture.m_className = "Capture";
            _Channels = new Channels(m_sigId,this);
            _Channels.m_className = "Channels";
            _FreqStd = new FreqStd(m_sigId,this);
            _FreqStd.m_className = "FreqStd";
            _Instrument = new Instrument(m_sigId,this);
            _Instrument.m_className = "Instrument";
            _ListMode = new ListMode(m_sigId,this);
            _ListMode.m_className = "ListMode";
            _LO = new LO(m_sigId,this);
            _LO.m_className = "LO";
            _Modulation = new Modulation(m_sigId,this);
            _Modulation.m_className = "Modulation";
            _Resources = new Resources(m_sigId,this);
            _Resources.m_className = "Resources";
            _Routing = new Routing(m_sigId,this);
            _Routing.m_className = "Routing";
            _Trigger = new Trigger(m_sigId,this);
            _Trigger.m_className = "Trigger";

			// Copies the handle into the base-class field that every wrapper below passes to the
			// library.
			instrumentID = m_sigId;
			return lret;
		}
        
		//---------------------------------------------------------------------
		public event ErrorWarningEventHandler ErrorMessage;
		public event ErrorWarningEventHandler WarningMessage;
        /// <summary>
        /// Forwards a native error callback to subscribers; with no subscribers the message is
        /// dropped.
        /// </summary>
        private void ErrMessageHandler(int instance, int code, string message)
        {
            if (ErrorMessage != null)
                ErrorMessage(instance, code, message);
        }
        /// <summary>
        /// Same forwarding for warnings, through WarningMessage.
        /// </summary>
        private void WarningMessageHandler(int instance, int code, string message)
        {
            if (WarningMessage != null)
                WarningMessage(instance, code, message);
        }

        //---------------------------------------------------------------------
		public void CloseAssembly ()
		{
			if (m_sigId != 0) {
				// Unlike HandleError paths, a failed close does not throw; the status is not
				// checked.
				int status = ExternalMethods.afRfDigitizerLib_Instrument_Close (m_sigId);
				m_sigId = 0;
			}
		}

        //---------------------------------------------------------------------
        public void DisableExceptions()
        {
            // The flag is static, so this turns off exceptions for every instance in the process,
            // not only this one.
            bThrowException = false;
        }

        //---------------------------------------------------------------------
        private static bool bThrowException = true;
        /// <summary>
        /// Non-negative codes return at once, so positive codes that callers pass in never throw. A
        /// negative code is looked up in the library's message table first.
        /// </summary>
        internal static void HandleError(int errCode)
        {
            if (errCode >= 0)
                return;

            // Read the error queue for the error entry from the LibCall
            System.Text.StringBuilder libMSG = new System.Text.StringBuilder(2048);
            // A handle-less Error object is enough to translate a code into its text.
            Error err = new Error(0, null);
            // The limit of 2047 leaves one slot of the 2048-character buffer for the terminator.
            int ret = err.GetCodeMessage(errCode, libMSG, 2047);
            if (ret == 0)
            {
                if (bThrowException)
                {
                    // For code -5 this gives "Error Number: -5", a newline, then "Error Text: "
                    // and the library text; the format places argument 2, the newline, between the
                    // two parts.
                    LibException e = new LibException(String.Format("Error Number: {0}{2}Error Text: {1}", errCode, libMSG.ToString(), Environment.NewLine));
                    // The raw code is kept on the exception so callers can branch on it without
                    // parsing the message.
                    e.errCode = errCode;
                    throw e;
                }
            }
            else
            {
                // If the message lookup itself fails, a plain Exception with no code is thrown
                // instead.
                if (bThrowException)
                {
                    Exception e = new Exception("Unknown error");
                    throw e;
                }
            }
        }

		//---------------------------------------------------------------------
		public Capture Capture
		{
			// Null until InitializeAssembly has run; the same holds for every feature getter
			// below.
			get { return _Capture; }
		}

		//---------------------------------------------------------------------
		public Channels Channels
		{
			get { return _Channels; }
		}

		//---------------------------------------------------------------------
		public Error Error
		{
			get { return _Error; }
		}

		//---------------------------------------------------------------------
		public FreqStd FreqStd
		{
			get { return _FreqStd; }
		}

		//---------------------------------------------------------------------
		public Instrument Instrument
		{
			get { return _Instrument; }
		}

		//---------------------------------------------------------------------
		public ListMode ListMode
		{
			get { return _ListMode; }
		}

		//---------------------------------------------------------------------
		public LO LO
		{
			get { return _LO; }
		}

		//---------------------------------------------------------------------
		public Modulation Modulation
		{
			get { return _Modulation; }
		}

		//---------------------------------------------------------------------
		public Resources Resources
		{
			get { return _Resources; }
		}

		//---------------------------------------------------------------------
		public Routing Routing
		{
			get { return _Routing; }
		}

		//---------------------------------------------------------------------
		public Trigger Trigger
		{
			get { return _Trigger; }
		}

        //---------------------------------------------------------------------
        public int GetVersion(
            [MarshalAs(UnmanagedType.LPArray, SizeConst = 4, ArraySubType = UnmanagedType.I4)] int[] version)
        {
            // The native result is discarded and 0 is always returned; the caller must supply an
            // array of four ints for the library to fill.
            ExternalMethods.afRfDigitizerLib_GetVersion(version);
            return 0;
        }

        //---------------------------------------------------------------------
        public int GetBandwidth(double centerFreq, double span, afRfDigitizerNETEnum.frFlatnessRequired_t flatness, ref double pBandwidth)
        {
            string className = base.GetClassPath();

            int lret = 0;
            // The native call runs only when the class path is a substring of the function name.
            // If it is not, lret stays 0 and pBandwidth is left as the caller passed it.
            if (("afRfDigitizerLib_GetBandwidth").Contains(className))
            {
                lret = ExternalMethods.afRfDigitizerLib_GetBandwidth(instrumentID, centerFreq, span, flatness, ref pBandwidth);
            }
            // Any non-zero code reaches HandleError, but only negative ones throw; positive codes
            // come back to the caller as the return value.
            if (lret != 0)
                HandleError(lret);

            return lret;
        }

        //---------------------------------------------------------------------
        public int GetIFFrequencyAtCentreFrequency(double centerFreq, ref double pIFFrequency)
        {
            string className = base.GetClassPath();

            int lret = 0;
            if (("afRfDigitizerLib_GetIFFrequencyAtCentreFrequency").Contains(className))
            {
                lret = ExternalMethods.afRfDigitizerLib_GetIFFrequencyAtCentreFrequency(instrumentID, centerFreq, ref pIFFrequency);
            }
            if (lret != 0)
                HandleError(lret);

            return lret;
        }

        //---------------------------------------------------------------------
        public int GetRecommendedLOPosition(double digitizerFreq, double signalFreq, ref afRfDigitizerNETEnum.lopLOPosition_t pLOPosition)
        {
            string className = base.GetClassPath();

            int lret = 0;
            if (("afRfDigitizerLib_GetRecommendedLOPosition").Contains(className))
            {
                lret = ExternalMethods.afRfDigitizerLib_GetRecommendedLOPosition(instrumentID, digitizerFreq, signalFreq, ref pLOPosition);
            }
            if (lret != 0)
                HandleError(lret);

            return lret;
        }

        //---------------------------------------------------------------------
        public int IsValidHandle(int handleId, ref bool pIsValid)
        {
            string className = base.GetClassPath();
            int lret = 0;

            // The caller's bool is converted to the library's AFBOOL type, and back after the
            // call.
            AFBOOL pIsValid_foreign = pIsValid.ToAfBool();

            // This call uses the handleId argument, not this instance's handle, so it can check
            // any handle.
            if (("afRfDigitizerLib_IsValidHandle").Contains(className))
            {
                lret = ExternalMethods.afRfDigitizerLib_IsValidHandle(handleId, ref pIsValid_foreign);
            }
            // If the native call was skipped, pIsValid comes back unchanged from what the caller
            // passed in.
            pIsValid = pIsValid_foreign.ToBool();
            if (lret != 0)
                HandleError(lret);

            return lret;
        }

		//---------------------------------------------------------------------
		public double ADCSamplingFrequency
		{
			get
			{
				string className = base.GetClassPath();
				// Returned as is when the class-path check fails, so a skipped read gives 0 rather
				// than an error.
				double handle = 0;
				if (("afRfDigitizerLib_ADCSamplingFrequency").Contains(className))
				{
					int lret = ExternalMethods.afRfDigitizerLib_ADCSamplingFrequency_Get(instrumentID, ref handle);
					// Called without a sign test; HandleError itself ignores non-negative codes.
					HandleError(lret);
				}
				return handle;
			}
		}

		//---------------------------------------------------------------------
		public double CentreFrequencyLOAbove_Max
		{
			get
			{
				string className = base.GetClassPath();
				double handle = 0;
				if (("afRfDigitizerLib_CentreFrequencyLOAbove_Max").Contains(className))
				{
					int lret = ExternalMethods.afRfDigitizerLib_CentreFrequencyLOAbove_Max_Get(instrumentID, ref handle);
					HandleError(lret);
				}
				return handle;
			}
		}

		//---------------------------------------------------------------------
		public bool CentreFrequencyLOBelow_LimitOverride
		{
			// Write-only: there is no getter, so the current override state cannot be read back
			// here.
			set
			{
				string className = base.GetClassPath();
				AFBOOL newValue = value.ToAfBool();
                if (("afRfDigitizerLib_CentreFrequencyLOBelow_LimitOverride").Contains(className))
				{
					int lret = ExternalMethods.afRfDigitizerLib_CentreFrequencyLOBelow_LimitOverride_Set(instrumentID, newValue);
					HandleError(lret);
				}
			}
		}

		//---------------------------------------------------------------------
		public double CentreFrequencyLOBelow_Min
		{
			get
			{
				string className = base.GetClassPath();
				double handle = 0;
				if (("afRfDigitizerLib_CentreFrequencyLOBelow_Min").Contains(className))
				{
					int lret = ExternalMethods.afRfDigitizerLib_CentreFrequencyLOBelow_Min_Get(instrumentID, ref handle);
					HandleError(lret);
				}
				return handle;
			}
		}

		//---------------------------------------------------------------------
		public int ChannelIndex
		{
			get
			{
				string className = base.GetClassPath();
				int handle = 0;
				if (("afRfDigitizerLib_ChannelIndex").Contains(className))
				{
					int lret = ExternalMethods.afRfDigitizerLib_ChannelIndex_Get(instrumentID, ref handle);
					HandleError(lret);
				}
				return handle;
			}
			set
			{
				string className = base.GetClassPath();
				int newValue = value;
				if (("afRfDigitizerLib_ChannelIndex").Contains(className))
				{
					int lret = ExternalMethods.afRfDigitizerLib_ChannelIndex_Set(instrumentID, newValue);
					HandleError(lret);
				}
			}
		}

		//---------------------------------------------------------------------
		public int ChannelIndex_Max
		{
			get
			{
				string className = base.GetClassPath();
				int handle = 0;
				if (("afRfDigitizerLib_ChannelIndex_Max").Contains(className))
				{
					int lret = ExternalMethods.afRfDigitizerLib_ChannelIndex_Max_Get(instrumentID, ref handle);
					HandleError(lret);
				}
				return handle;
			}
		}

		//---------------------------------------------------------------------
		public int ChannelIndex_Min
		{
			get
			{
				string className = base.GetClassPath();
				int handle = 0;
				if (("afRfDigitizerLib_ChannelIndex_Min").Contains(className))
				{
					int lret = ExternalMethods.afRfDigitizerLib_ChannelIndex_Min_Get(instrumentID, ref handle);
					HandleError(lret);
				}
				return handle;
			}
		}

		//---------------------------------------------------------------------
		public bool DitherEnable
		{
			get
			{
				string className = base.GetClassPath();
				// Starts as False, so a skipped native read reports dither as disabled.
				AFBOOL handle = AFBOOL.False;
				if (("afRfDigitizerLib_DitherEnable").Contains(className))
				{
					int lret = ExternalMethods.afRfDigitizerLib_DitherEnable_Get(instrumentID, ref handle);
					HandleError(lret);
				}
				return handle.ToBool();
			}
			set
			{
				string className = base.GetClassPath();
                AFBOOL newValue = value.ToAfBool();
				if (("afRfDigitizerLib_DitherEnable").Contains(className))
				{
					int lret = ExternalMethods.afRfDigitizerLib_DitherEnable_Set(instrumentID, newValue);
					HandleError(lret);
				}
			}
		}


        /// <summary>
        /// Thrown by HandleError for negative library codes when exceptions are enabled.
        /// </summary>
        public class LibException : System.ApplicationException
        {
            /// <summary>
            /// Stays 0 unless set by the thrower; HandleError stores the failing negative code
            /// here.
            /// </summary>
            public int errCode = 0;

            public LibException()
                : base()
            {
            }
            public LibException(string message)
                : base(message)
            {
            }
            public LibException(string message, Exception inner)
                : base(message, inner)
            {
            }
            protected LibException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            {
            }
        }
	};
}
