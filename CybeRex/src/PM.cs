/*
 * Exposes the PM part of a modulator path: a child collection of PM modulators and two noise-mode
 * properties. Each accessor chooses its native function family by testing whether the class path
 * appears inside the Hopping name, then the Manual name. The Hopping calls take only the
 * instrument id, while the Manual calls also pass ManualChannelId, so on that path the current
 * ManualChannelId selects the channel.
 */
using System;
using System.Runtime.CompilerServices;

namespace CybeRex
{
	/// <summary>
	/// Class: PM
	/// Each TX channel of the IQ Modulator has the ability to produce either optimized wideband RF or optimized noise performance RF
	/// </summary>
	public class PM : AfSigSourceNETBase
	{
		internal PM(int instrumentId, AfSigSourceNETBase parent) : 
				base(instrumentId, parent)
		{
			m_className = "PM";
			// Created only here, with this object as parent, and registered in m_childClasses, so
			// the Modulators property returns this same instance after construction.
			m_Modulators = new CybeRex.PMModulators(instrumentID, this);
			m_childClasses.Add(m_Modulators);
		}
		private CybeRex.PMModulators m_Modulators = null;

		#region Child Classes
		public PMModulators Modulators 
		{ 
			get 
			{
				return m_Modulators;
			}
		}
		#endregion Child Classes

		#region Properties
		/// <summary>
		/// Read-only counterpart to NoiseMode with its own native getters; if neither class path
		/// matches, the default enum value is returned without a native call.
		/// </summary>
		public afSigSourceNETEnum.anmActiveNoiseMode_t ActiveNoiseMode
		{
			//Initialisation
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get 
			{ 
				string classPath = GetClassPath();
				 afSigSourceNETEnum.anmActiveNoiseMode_t value = new afSigSourceNETEnum.anmActiveNoiseMode_t();
				if ("solbeTorLib_Hopping_Mod_PM_ActiveNoiseMode".Contains(classPath))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_ActiveNoiseMode_Get(instrumentID, ref value));
				}
				else if ("solbeTorLib_Manual_Channels_Mod_PM_ActiveNoiseMode".Contains(classPath))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_ActiveNoiseMode_Get(instrumentID, ManualChannelId, ref value));
				}
				return value; 
			} 
		}


		/// <summary>
		/// Reconfigures the PM path and re-optimises the settings for either wideband or noise mode
		/// </summary>
		public afSigSourceNETEnum.nmNoiseMode_t NoiseMode
		{
			//Initialisation
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get 
			{ 
				string classPath = GetClassPath();
				 afSigSourceNETEnum.nmNoiseMode_t value = new afSigSourceNETEnum.nmNoiseMode_t();
				if ("solbeTorLib_Hopping_Mod_PM_NoiseMode".Contains(classPath))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_NoiseMode_Get(instrumentID, ref value));
				}
				else if ("solbeTorLib_Manual_Channels_Mod_PM_NoiseMode".Contains(classPath))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_NoiseMode_Get(instrumentID, ManualChannelId, ref value));
				}
				return value; 
			} 
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set 
			{
				// The value reaches the native library only when one of the two class paths
				// matches; otherwise the assignment has no effect.
				string classPath = GetClassPath();
				if ("solbeTorLib_Hopping_Mod_PM_NoiseMode".Contains(classPath))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_NoiseMode_Set(instrumentID, value));
				}
				else if ("solbeTorLib_Manual_Channels_Mod_PM_NoiseMode".Contains(classPath))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_NoiseMode_Set(instrumentID, ManualChannelId, value));
				}
			}
		}

		#endregion Properties
	}
}
