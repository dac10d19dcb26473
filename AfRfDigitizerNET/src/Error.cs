using System;
using System.Text;

namespace AfRfDigitizerNET
{
    /// <summary>
    /// This class allows errors and warnings to be obtained from the PXI-based digitizer.
    /// </summary>
    public class Error: AfRfDigitizerNETBase
    {
        /// <summary>
        /// The class name set here is used to build the class path that each method checks before
        /// it calls the driver.
        /// </summary>
        internal Error(Int32 instrumentId, AfRfDigitizerNETBase parent) : base(instrumentId, parent)
        {
            this.m_className = "Error";
        }

        /// <summary>
        /// Sets the event handler that is called when there's a valid system error.
        /// </summary>
        internal Int32 EventOnErrorHandler_Set(afRfDigitizerNETEnum.afRfDigitizerErrorWarningEventHandler_t handler, Int32 handlerId)
        {
            // The driver is called only when the class path is a substring of the function name;
            // otherwise status stays 0 and nothing is sent.
            String methodPath = this.GetClassPath();
            Int32 status = 0;
            if ("afRfDigitizerLib_Error_EventOnErrorHandler_Set".Contains(methodPath))
            {
                // The handler id is passed through so that the callback can be identified when it
                // fires.
                status = ExternalMethods.afRfDigitizerLib_Error_EventOnErrorHandler_Set(this.instrumentID, handler, handlerId);
            }
            // HandleError runs only for nonzero status, and the status is also returned to the
            // caller.
            if (status != 0)
                afRfDigitizerNET.HandleError(status);
            return status;
        }

        /// <summary>
        /// Sets the event handler that is called when there's a valid system warning.
        /// </summary>
        internal Int32 EventOnWarningHandler_Set(afRfDigitizerNETEnum.afRfDigitizerErrorWarningEventHandler_t handler, Int32 handlerId)
        {
            // This works the same way as the error handler setter, but registers a callback for
            // warnings.
            String methodPath = this.GetClassPath();
            Int32 status = 0;
            if ("afRfDigitizerLib_Error_EventOnWarningHandler_Set".Contains(methodPath))
            {
                status = ExternalMethods.afRfDigitizerLib_Error_EventOnWarningHandler_Set(this.instrumentID, handler, handlerId);
            }
            if (status != 0)
                afRfDigitizerNET.HandleError(status);
            return status;
        }
        /// <summary>
        /// Gets the specific message string associated with the error or warning code passed in.
        /// </summary>
        public Int32 GetCodeMessage(Int32 errorCode, StringBuilder errorMessageBuff, UInt32 bufLen)
        {
            String methodPath = this.GetClassPath();
            Int32 status = 0;
            // This call takes no instrument id, so message lookup by code does not depend on an
            // instrument session.
            if ("afRfDigitizerLib_Error_GetCodeMessage".Contains(methodPath))
            {
                // bufLen should not be larger than the capacity of errorMessageBuff, because the
                // native side writes into that buffer.
                status = ExternalMethods.afRfDigitizerLib_Error_GetCodeMessage(errorCode, errorMessageBuff, bufLen);
            }
            if (status != 0)
                afRfDigitizerNET.HandleError(status);
            return status;
        }
        /// <summary>
        /// Gets the latest message associated with an error or warning.
        /// </summary>
        /// <param name="buf">buf is the message associated with the latest error or warning</param>
        /// <param name="bufLen">bufLen is the buffer size (in bytes) pointed to by buf.</param>
        /// <returns></returns>
        public Int32 GetMessage(StringBuilder buf, UInt32 bufLen)
        {
            String methodPath = this.GetClassPath();
            Int32 status = 0;
            if ("afRfDigitizerLib_Error_GetMessage".Contains(methodPath))
            {
                // The message comes from this instrument's latest error or warning; bufLen gives
                // the buffer size in bytes.
                status = ExternalMethods.afRfDigitizerLib_Error_GetMessage(this.instrumentID, buf, bufLen);
            }
            if (status != 0)
                afRfDigitizerNET.HandleError(status);
            return status;
        }
        internal bool EventOnError_Enabled
        {
            get
            {
                string methodPath = GetClassPath();
                // This defaults to False, so if the path check skips the driver call, the property
                // reads as false.
                AFBOOL value = AFBOOL.False;
                if ("afRfDigitizerLib_Error_EventOnError_Enabled".Contains(methodPath))
                {
                    // The driver's return code goes straight to HandleError, which checks it
                    // whether or not it is zero.
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Error_EventOnError_Enabled_Get(this.instrumentID, ref value));
                }
                return BoolExtensions.ToBool(value);
            }
            set
            {
                string methodPath = GetClassPath();
                // The managed bool is converted to the driver's boolean before it is sent.
                AFBOOL fwValue = BoolExtensions.ToAfBool(value);
                if ("afRfDigitizerLib_Error_EventOnError_Enabled".Contains(methodPath))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Error_EventOnError_Enabled_Set(this.instrumentID, fwValue));
                }
            }
        }

        internal bool EventOnWarning_Enabled
        {
            get
            {
                string methodPath = GetClassPath();
                // As with the error flag, a skipped call leaves the default False and the getter
                // returns false.
                AFBOOL value = AFBOOL.False;
                if ("afRfDigitizerLib_Error_EventOnWarning_Enabled".Contains(methodPath))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Error_EventOnWarning_Enabled_Get(this.instrumentID, ref value));
                }
                return BoolExtensions.ToBool(value);
            }
            set
            {
                string methodPath = GetClassPath();
                AFBOOL fwValue = BoolExtensions.ToAfBool(value);
                if ("afRfDigitizerLib_Error_EventOnWarning_Enabled".Contains(methodPath))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Error_EventOnWarning_Enabled_Set(this.instrumentID, fwValue));
                }
            }
        }
    }
}
