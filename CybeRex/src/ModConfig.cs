/*
 * Wraps a modulator's external-modulation settings: a DC-null command and the external coupling
 * property. Each member picks the Hopping or the Manual native entry point by checking whether
 * this object's class path occurs within that path's fixed name, and tries Hopping first.
 */
using System;
using System.Runtime.CompilerServices;

namespace CybeRex
{
	/// <summary>
	/// Class: ModConfig
	/// 
	/// </summary>
	public class ModConfig : AfSigSourceNETBase
	{
		internal ModConfig(int instrumentId, AfSigSourceNETBase parent) : 
				base(instrumentId, parent)
		{
			m_className = "ModConfig";
		}
		#region Methods
		/// <summary>
		/// Sets the modulator to DC nulled condition
		/// </summary>
		public int ExtDcNull()
		{
			//Initialisation
			string classPath = GetClassPath();
			// Stays 0 when neither class path matches, so the method then returns 0 without any
			// native call.
			int errorCode = 0;

			if ("solbeTorLib_Hopping_ModConfig_ExtDcNull".Contains(classPath))
			{

				errorCode = ExternalMethods.afSigSourceLib_Hopping_ModConfig_ExtDcNull(instrumentID);
			}
			else if ("solbeTorLib_Manual_ModConfig_ExtDcNull".Contains(classPath))
			{

				errorCode = ExternalMethods.afSigSourceLib_Manual_ModConfig_ExtDcNull(instrumentID);
			}

			// Only a nonzero native code goes to HandleError, and the same code is still returned
			// to the caller.
			if (errorCode != 0)
				afSigSourceNET.HandleError(errorCode);
			return errorCode;
		}

		#endregion Methods

		#region Properties
		/// <summary>
		/// Specifies the external modulation coupling when the instrument is in External Source mode.
		/// </summary>
		public afSigSourceNETEnum.emcExtModCoupling_t ExtCoupling
		{
			//Initialisation
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get 
			{ 
				string classPath = GetClassPath();
				 // Default enum value, returned unchanged if neither class path matches; otherwise
				 // the native getter writes the real value by reference.
				 afSigSourceNETEnum.emcExtModCoupling_t value = new afSigSourceNETEnum.emcExtModCoupling_t();
				if ("solbeTorLib_Hopping_ModConfig_ExtCoupling".Contains(classPath))
				{
					// Unlike the methods, the properties pass the native result to HandleError
					// whatever it is, zero included.
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_ModConfig_ExtCoupling_Get(instrumentID, ref value));
				}
				else if ("solbeTorLib_Manual_ModConfig_ExtCoupling".Contains(classPath))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_ModConfig_ExtCoupling_Get(instrumentID, ref value));
				}
				return value; 
			} 
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set 
			{
				string classPath = GetClassPath();
				if ("solbeTorLib_Hopping_ModConfig_ExtCoupling".Contains(classPath))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_ModConfig_ExtCoupling_Set(instrumentID, value));
				}
				else if ("solbeTorLib_Manual_ModConfig_ExtCoupling".Contains(classPath))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_ModConfig_ExtCoupling_Set(instrumentID, value));
				}
			}
		}

		#endregion Properties
	}
}
