using System;
using System.Runtime.CompilerServices;
using System.Text;

namespace CybeRex
{
	/// <summary>
	/// Class: Options
	/// 
	/// </summary>
	public class Options : AfSigSourceNETBase
	{
		internal Options(int instrumentId, AfSigSourceNETBase parent) : 
				base(instrumentId, parent)
		{
			m_className = "Options";
		}
		#region Methods
		/// <summary>
		/// Disables the indexed option for this resource.
		/// If the specified password is valid, the indexed option will disable and become available.
		/// The indexed option will remain disabled and unavailable following subsequent instrument power-cycles.
		/// </summary>
		public int Disable(uint password)
		{
			//Initialisation
			string classPath = GetClassPath();
			int errorCode = 0;

			if ("solbeTorLib_Resources_Options_Disable".Contains(classPath))
			{

				// ResourceId comes from this object's context, so it selects the resource the
				// option belongs to.
				errorCode = ExternalMethods.afSigSourceLib_Resources_Options_Disable(instrumentID, ResourceId, password);
			}

			if (errorCode != 0)
				afSigSourceNET.HandleError(errorCode);
			return errorCode;
		}

		/// <summary>
		/// Enables the indexed option for this resource.
		/// If the specified password is valid, the option will enable and will then be unavailable.
		/// The indexed option will remain enabled and unavailable following subsequent instrument power-cycles.
		/// </summary>
		public int Enable(uint password)
		{
			//Initialisation
			string classPath = GetClassPath();
			int errorCode = 0;

			if ("solbeTorLib_Resources_Options_Enable".Contains(classPath))
			{

				// The summary says enabling stays in effect across power cycles, so a successful
				// call changes state on the instrument itself.
				errorCode = ExternalMethods.afSigSourceLib_Resources_Options_Enable(instrumentID, ResourceId, password);
			}

			if (errorCode != 0)
				afSigSourceNET.HandleError(errorCode);
			return errorCode;
		}

		/// <summary>
		/// Return the value for the indexed available option for this resource
		/// </summary>
		public int GetAvailableInfo(int index, ref uint pOptionId, StringBuilder pInfoBuff, int buffLen)
		{
			//Initialisation
			string classPath = GetClassPath();
			int errorCode = 0;

			if ("solbeTorLib_Resources_Options_GetAvailableInfo".Contains(classPath))
			{

				// buffLen should come from GetAvailableInfoLength for the same index, and
				// pInfoBuff should have at least that capacity.
				errorCode = ExternalMethods.afSigSourceLib_Resources_Options_GetAvailableInfo(instrumentID, ResourceId, index, ref pOptionId, pInfoBuff, buffLen);
			}

			if (errorCode != 0)
				afSigSourceNET.HandleError(errorCode);
			return errorCode;
		}

		/// <summary>
		/// Returns the indexed available option and its string buffer length
		/// </summary>
		public int GetAvailableInfoLength(int index, ref uint pOptionId, ref int buffLen)
		{
			//Initialisation
			string classPath = GetClassPath();
			int errorCode = 0;

			if ("solbeTorLib_Resources_Options_GetAvailableInfoLength".Contains(classPath))
			{

				// Call this first to learn the buffer length needed by GetAvailableInfo for the
				// same index.
				errorCode = ExternalMethods.afSigSourceLib_Resources_Options_GetAvailableInfoLength(instrumentID, ResourceId, index, ref pOptionId, ref buffLen);
			}

			if (errorCode != 0)
				afSigSourceNET.HandleError(errorCode);
			return errorCode;
		}

		/// <summary>
		/// Return the value of the indexed enabled option for this resource
		/// </summary>
		public int GetEnabledInfo(int index, ref uint pOptionId, StringBuilder pInfoBuff, int buffLen)
		{
			//Initialisation
			string classPath = GetClassPath();
			int errorCode = 0;

			if ("solbeTorLib_Resources_Options_GetEnabledInfo".Contains(classPath))
			{

				errorCode = ExternalMethods.afSigSourceLib_Resources_Options_GetEnabledInfo(instrumentID, ResourceId, index, ref pOptionId, pInfoBuff, buffLen);
			}

			if (errorCode != 0)
				afSigSourceNET.HandleError(errorCode);
			return errorCode;
		}

		/// <summary>
		/// Returns the indexed enabled option and its string buffer length
		/// </summary>
		public int GetEnabledInfoLength(int index, ref uint pOptionId, ref int buffLen)
		{
			//Initialisation
			string classPath = GetClassPath();
			int errorCode = 0;

			if ("solbeTorLib_Resources_Options_GetEnabledInfoLength".Contains(classPath))
			{

				// Sizes the buffer for GetEnabledInfo in the same way its Available counterpart
				// does.
				errorCode = ExternalMethods.afSigSourceLib_Resources_Options_GetEnabledInfoLength(instrumentID, ResourceId, index, ref pOptionId, ref buffLen);
			}

			if (errorCode != 0)
				afSigSourceNET.HandleError(errorCode);
			return errorCode;
		}

		/// <summary>
		/// Returns whether or not the indexed option is enabled and unavailable.
		/// </summary>
		public int IsEnabled_Get(uint optionId, ref bool pAvailable)
		{
			//Initialisation
			string classPath = GetClassPath();
			int errorCode = 0;
			// The caller's bool is passed in as AFBOOL and converted back after the call.
			AFBOOL localpAvailable = pAvailable.ToAfBool();

			if ("solbeTorLib_Resources_Options_IsEnabled_Get".Contains(classPath))
			{

				errorCode = ExternalMethods.afSigSourceLib_Resources_Options_IsEnabled_Get(instrumentID, ResourceId, optionId, ref localpAvailable);
			}

			// Written back even when errorCode is nonzero.
			pAvailable = localpAvailable.ToBool();
			if (errorCode != 0)
				afSigSourceNET.HandleError(errorCode);
			return errorCode;
		}

		#endregion Methods

		#region Properties
		/// <summary>
		/// Returns the number of available options.
		/// </summary>
		public int NumAvailable
		{ 
			//Initialisation
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get 
			{
				string classPath = GetClassPath();

				int value = 0;
				if ("solbeTorLib_Resources_Options_NumAvailable".Contains(classPath))
				{
					// Every count depends on ResourceId, so a count read under one resource does
					// not apply to another.
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Resources_Options_NumAvailable_Get(instrumentID, ResourceId, ref value));
				}
				return value;
			}
		}


		/// <summary>
		/// Returns the number of enabled options.
		/// </summary>
		public int NumEnabled
		{ 
			//Initialisation
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get 
			{
				string classPath = GetClassPath();

				int value = 0;
				if ("solbeTorLib_Resources_Options_NumEnabled".Contains(classPath))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Resources_Options_NumEnabled_Get(instrumentID, ResourceId, ref value));
				}
				return value;
			}
		}

		#endregion Properties
	}
}
