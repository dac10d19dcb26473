/*
 * Wraps the native error-handling calls for one instrument: setting the error and warning
 * callbacks, switching those events on or off, and fetching message text. Every member follows one
 * pattern. It reads the class path from GetClassPath, makes its ExternalMethods call only when the
 * fixed export-name string contains that path, and hands the resulting status to
 * afSigSourceNET.HandleError.
 */
using System;
using System.Text;

namespace CybeRex
{
	/// <summary>
	/// This class provides error handling features specific to an instance of a Session
	/// </summary>
	public class Error : AfSigSourceNETBase
	{
		/// <summary>
		/// Creates the Error object
		/// </summary>
		/// <param name="instrumentId"></param>
		internal Error(int instrumentId, AfSigSourceNETBase parent): base(instrumentId, parent)
		{
			// Sets the base-class field m_className; apart from what the base constructor does
			// with instrumentId and parent, nothing else happens here.
			m_className = "Error";
		}

		// This sets the handler called when the OnError event is raised
		internal int EventOnErrorHandler_Set(afSigSourceNETEnum.afSigSourceErrorWarningEventHandler_t handler, int handlerId)
		{
			string classPath = GetClassPath();
			int status = 0;

			// If the name test fails, no native call is made and status stays 0, so the caller
			// sees success. A nonzero status is routed to HandleError and is then still returned.
			if ("afSigSourceLib_Error_EventOnErrorHandler_Set".Contains(classPath)) status = ExternalMethods.afSigSourceLib_Error_EventOnErrorHandler_Set(instrumentID, handler, handlerId);
			if (status != 0) afSigSourceNET.HandleError(status);

			return status;
		}

		// This sets the handler called when the OnWarning event is raised
		internal int EventOnWarningHandler_Set(afSigSourceNETEnum.afSigSourceErrorWarningEventHandler_t handler, int handlerId)
		{
			string classPath = GetClassPath();
			int status = 0;

			if ("afSigSourceLib_Error_EventOnWarningHandler_Set".Contains(classPath)) status = ExternalMethods.afSigSourceLib_Error_EventOnWarningHandler_Set(instrumentID, handler, handlerId);
			if (status != 0) afSigSourceNET.HandleError(status);

			return status;
		}
		
		public int GetCodeMessage(int errorCode, StringBuilder errorMessageBuff, uint bufLen)
		{
			string classPath = GetClassPath();
			int status = 0;

			// This call passes errorCode instead of instrumentID, so it can look up text for any
			// code, while GetMessage asks for the instrument's current message. The native call
			// writes into errorMessageBuff, and bufLen is passed as that buffer's size.
			if ("afSigSourceLib_Error_GetCodeMessage".Contains(classPath)) status = ExternalMethods.afSigSourceLib_Error_GetCodeMessage(errorCode, errorMessageBuff, bufLen);
			if (status != 0) afSigSourceNET.HandleError(status);

			return status;
		}

		public int GetMessage(StringBuilder errorMessageBuff, uint bufLen)
		{
			string classPath = GetClassPath();
			int status = 0;

			if ("afSigSourceLib_Error_GetMessage".Contains(classPath)) status = ExternalMethods.afSigSourceLib_Error_GetMessage(instrumentID, errorMessageBuff, bufLen);
			if (status != 0) afSigSourceNET.HandleError(status);

			return status;
		}

		internal bool EventOnError_Enabled
		{
			get
			{
				string classPath = GetClassPath();
				AFBOOL enabled = AFBOOL.False;

				// When the name test fails, enabled keeps its False default and the getter returns
				// false. Here the status goes to HandleError even when it is 0, unlike the methods
				// above, which call it only on a nonzero status.
				if ("afSigSourceLib_Error_EventOnError_Enabled".Contains(classPath)) afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Error_EventOnError_Enabled_Get(instrumentID, ref enabled));

				return enabled.ToBool();
			}
			set
			{
				string classPath = GetClassPath();
				AFBOOL enabled = value.ToAfBool();

				// The bool is converted with ToAfBool before it is handed to the native setter.
				if ("afSigSourceLib_Error_EventOnError_Enabled".Contains(classPath)) afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Error_EventOnError_Enabled_Set(instrumentID, enabled));
			}
		}
		
		internal bool EventOnWarning_Enabled
		{
			get
			{
				string classPath = GetClassPath();
				AFBOOL enabled = AFBOOL.False;

				if ("afSigSourceLib_Error_EventOnWarning_Enabled".Contains(classPath)) afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Error_EventOnWarning_Enabled_Get(instrumentID, ref enabled));

				return enabled.ToBool();
			}
			set
			{
				string classPath = GetClassPath();
				AFBOOL enabled = value.ToAfBool();

				if ("afSigSourceLib_Error_EventOnWarning_Enabled".Contains(classPath)) afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Error_EventOnWarning_Enabled_Set(instrumentID, enabled));
			}
		}

	}	// This ends the class Error

} // This ends the namespace AfSigSourceNET
