/*
 * Wraps one native signal-source driver session, identified by the integer m_sigId.
 * InitializeAssembly opens the session through ExternalMethods. It then builds the sub-objects
 * (Error, ArbSeq, FreqStd and the rest), each sharing that id and a back reference. It also
 * registers native error and warning callbacks that forward to the ErrorMessage and WarningMessage
 * events. Dispose, the finalizer and CloseAssembly close the session and reset the id to zero.
 * HandleError turns negative driver status codes into exceptions unless DisableExceptions has
 * cleared the static flag shared by all instances.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using CybeRex;
using System.Runtime.CompilerServices;

namespace CybeRex
{
    /// <summary>
    /// afSigSourceNET Class
    /// </summary>
    public class afSigSourceNET : AfSigSourceNETBase, IDisposable, Fenmenia.PXI.Components.Common.ISigGenHandle
    {

        /// <summary>
        /// Assigned in InitializeAssembly; each call replaces the delegate held here with a new
        /// one.
        /// </summary>
        private afSigSourceNETEnum.afSigSourceErrorWarningEventHandler_t myErrorDelegate; // Prevents delegate being garbage collected
        private afSigSourceNETEnum.afSigSourceErrorWarningEventHandler_t myWarningDelegate;

        public afSigSourceNET()
        {
        }

        /// <summary>
        /// If the object was never disposed, the finalizer still closes the native session through
        /// Dispose(false).
        /// </summary>
        ~afSigSourceNET()
        {
            // Calls unmanaged DLL's dispose method
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // The session is already closed at this point, so the finalizer would have nothing
            // left to do.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Release all references
            }

            // Zero means no open session, so after the reset a second Dispose or CloseAssembly
            // skips the native close.
            if (m_sigId != 0)
            {
                ExternalMethods.afSigSourceLib_Instrument_Close(m_sigId);
                m_sigId = 0;
            }
        }

        /// <summary>
        /// Static, so one DisableExceptions call affects every instance and every call of the
        /// static HandleError.
        /// </summary>
        private static bool bThrowException = true;

        public int InstrumentID
        {
            get { return m_sigId; }
        }

        public IntPtr GetHandle()
        {
            // Wraps the integer session id as an IntPtr value; it does not point to memory.
            return new IntPtr(m_sigId);
        }



        /// <summary> The InitializeAssembly method calls methods to retrieve a handle
        /// and to initialize the signal generator for use. 
        /// </summary>
        public int InitializeAssembly(String resource)
        {
            Int32 status = 0;
            // The driver writes the session id through the ref argument. On a negative status
            // HandleError throws, so the setup below is skipped. If exceptions are disabled, setup
            // continues with whatever id the driver left.
            status = ExternalMethods.afSigSourceLib_Instrument_Initialize(resource, ref m_sigId);
            if (status < 0)
                HandleError(status);

            // Both delegates exist before the two Set calls below pass them with the session id.
            myErrorDelegate = new afSigSourceNETEnum.afSigSourceErrorWarningEventHandler_t(ErrMessageHandler);
            myWarningDelegate = new afSigSourceNETEnum.afSigSourceErrorWarningEventHandler_t(WarningMessageHandler);
            _Error = new Error(m_sigId, this);
            _Error.m_className = "Error";
            _Error.EventOnError_Enabled = true;
            _Error.EventOnWarning_Enabled = true;
            _Error.EventOnErrorHandler_Set(myErrorDelegate, m_sigId);
            _Error.EventOnWarningHandler_Set(myWarningDelegate, m_sigId);

            // Every sub-object receives the same session id and this instance, so all of them
            // address one driver session.
            _ArbSeq = new ArbSeq(m_sigId, this);
            _ArbSeq.m_className = "ArbSeq";
            _FreqStd = new FreqStd(m_sigId, this);
            _FreqStd.m_className = "FreqStd";
            _Hopping = new Hopping(m_sigId, this);
            _Hopping.m_className = "Hopping";
            _Instrument = new Instrument(m_sigId, this);
            _Instrument.m_className = "Instrument";
            _Manual = new Manual(m_sigId, this);
            _Manual.m_className = "Manual";
            _Resources = new Resources(m_sigId, this);
            _Resources.m_className = "Resources";
            _Routing = new Routing(m_sigId, this);
            _Routing.m_className = "Routing";


            // Also stores the id in instrumentID, which is not declared in this class.
            instrumentID = m_sigId;
            // Returns the driver status, which is non-negative here unless exceptions were
            // disabled.
            return status;
        }

        public class LibException : System.ApplicationException
        {
            /// <summary>
            /// Filled in by HandleError with the negative driver code that caused the exception.
            /// </summary>
            public int errCode = 0;
            public LibException()
            {
            }

            public LibException(String message)
                : base(message)
            {
            }

            public LibException(String message, Exception inner)
                : base(message, inner)
            {
            }

            protected LibException(SerializationInfo info, StreamingContext context)
            {
            }
        }

        private ErrorWarningEventHandler errorMessageHandlers = null;

        // OnError event properties
        public event ErrorWarningEventHandler ErrorMessage
        {
            // Synchronized locks the accessors, so concurrent subscribes and unsubscribes do not
            // overwrite each other's delegate chains.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { errorMessageHandlers += value; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { errorMessageHandlers -= value; }
        }

        private ErrorWarningEventHandler warningMessageHandlers = null;

        // OnWarning event properties
        public event ErrorWarningEventHandler WarningMessage
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { warningMessageHandlers += value; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { warningMessageHandlers -= value; }
        }

        /// <summary>
        /// Invoked by the native library through myErrorDelegate; with no subscribers the message
        /// is dropped.
        /// </summary>
        private void ErrMessageHandler(int instance, int code, string message)
        {
            if (errorMessageHandlers != null)
                errorMessageHandlers(instance, code, message);

        }

        private void WarningMessageHandler(int instance, int code, string message)
        {
            if (warningMessageHandlers != null)
                warningMessageHandlers(instance, code, message);
        }


        private int m_sigId = 0;


        /// <summary> This method calls  the driver to close the instrument SW.
        ///  </summary>
        public void CloseAssembly()
        {
            if (m_sigId != 0)
            {
                Int32 status = 0;
                status = ExternalMethods.afSigSourceLib_Instrument_Close(m_sigId);
                // The id is cleared whatever status the close returned.
                m_sigId = 0;
            }
        }
        /// <summary> This method disables the instantiation of
        ///  C# exceptions for every error.
        ///  </summary>
        public void DisableExceptions()
        {
            bThrowException = false;
        }

        /// <summary> This method handles errors by raising exceptions.
        /// </summary>
        static internal void HandleError(int errCode)
        {
            // Only negative codes are treated as errors; zero and positive codes return without
            // action.
            if (errCode >= 0)
                return;

            StringBuilder sb1 = new StringBuilder(2048);
            Error tmpInstance = new Error(0, null);
            // Looks up the text through a session-less Error instance, passing 2047 as the limit
            // for the 2048-capacity buffer.
            int stat = tmpInstance.GetCodeMessage(errCode, sb1, 2047u);
            // A zero return means the text was found. For code -5 with text T, the message reads
            // "Error Number: -5", a newline, then "Error Text: T". If the lookup fails, a plain
            // Exception without the code is thrown instead.
            if (stat == 0)
            {
                // With exceptions disabled the method returns silently, and the caller only sees
                // the status value.
                if (bThrowException == true)
                {
                    LibException libException = new LibException(string.Format("Error Number: {0}{2}Error Text: {1}", errCode, sb1.ToString(), Environment.NewLine));
                    libException.errCode = errCode;
                    throw libException;
                }
            }
            else
            {
                if (bThrowException == true)
                {
                    System.Exception exci = new Exception("Unknown error");
                    throw exci;
                }
            }
        }

        /// <summary>
        /// This property and the other sub-object properties stay null until InitializeAssembly
        /// runs.
        /// </summary>
        private ArbSeq _ArbSeq = null;
        public ArbSeq ArbSeq
        {
            get { return _ArbSeq; }
        }

        private Error _Error = null;
        public Error Error
        {
            get { return _Error; }
        }

        private FreqStd _FreqStd = null;
        public FreqStd FreqStd
        {
            get { return _FreqStd; }
        }

        private Hopping _Hopping = null;
        public Hopping Hopping
        {
            get { return _Hopping; }
        }

        private Instrument _Instrument = null;
        public Instrument Instrument
        {
            get { return _Instrument; }
        }

        private Manual _Manual = null;
        public Manual Manual
        {
            get { return _Manual; }
        }

        private Resources _Resources = null;
        public Resources Resources
        {
            get { return _Resources; }
        }

        private Routing _Routing = null;
        public Routing Routing
        {
            get { return _Routing; }
        }

        public int GetVersion(int[] version)
        {

            // The driver writes the version numbers into the caller-supplied array.
            ExternalMethods.afSigSourceLib_GetVersion(version);
            return 0;
        }

        public Int32 IsValidHandle(Int32 handleId, ref System.Boolean pIsValid)
        {

            string strClassPath = GetClassPath();
            Int32 iDriverReturnValue = 0;
            // The bool is converted to AFBOOL for the native ref parameter and converted back
            // after the call.
            AFBOOL tmp_pIsValid = pIsValid.ToAfBool();
            if ("afSigSourceLib_IsValidHandle".Contains(strClassPath))
            {
                iDriverReturnValue = ExternalMethods.afSigSourceLib_IsValidHandle(handleId, ref tmp_pIsValid);

            }
            pIsValid = tmp_pIsValid.ToBool();
            // Any nonzero code goes to HandleError, which acts only on negative codes; the code is
            // returned either way.
            if (iDriverReturnValue != 0)
                CybeRex.afSigSourceNET.HandleError(iDriverReturnValue);



            return iDriverReturnValue;
        }

    }
}
