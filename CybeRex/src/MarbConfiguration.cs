using System;
using System.Runtime.CompilerServices;

namespace CybeRex
{
	/// <summary>
	/// Class: MarbConfiguration
	/// 
	/// </summary>
	public class MarbConfiguration : AfSigSourceNETBase
	{
		internal MarbConfiguration(int instrumentId, AfSigSourceNETBase parent) : 
				base(instrumentId, parent)
		{
			m_className = "MarbConfiguration";
		}
		#region Methods
		/// <summary>
		/// Returns whether or not the specified output is installed on the instrument.
		/// </summary>
		public int GetOutputAvail(int outputId, ref bool pOutputAvail)
		{
			//Initialisation
			string classPath = GetClassPath();
			int errorCode = 0;
			// The bool is converted to AFBOOL before the call and back afterwards, because the
			// driver takes AFBOOL by reference.
			AFBOOL localpOutputAvail = pOutputAvail.ToAfBool();

			if ("solbeTorLib_Instrument_MarbConfiguration_GetOutputAvail".Contains(classPath))
			{

				errorCode = ExternalMethods.afSigSourceLib_Instrument_MarbConfiguration_GetOutputAvail(instrumentID, outputId, ref localpOutputAvail);
			}

			// Copied back even when the driver reports an error, so after a failed call
			// pOutputAvail holds the driver's value or the caller's original.
			pOutputAvail = localpOutputAvail.ToBool();
			if (errorCode != 0)
				afSigSourceNET.HandleError(errorCode);
			return errorCode;
		}

		#endregion Methods

		#region Properties
		/// <summary>
		/// Returns the number of MARB playback engines that are installed on the instrument.
		/// </summary>
		public int ArbCount
		{ 
			//Initialisation
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get 
			{
				string classPath = GetClassPath();

				int value = 0;
				// Stays 0 when the class path does not match, as the driver is not called.
				if ("solbeTorLib_Instrument_MarbConfiguration_ArbCount".Contains(classPath))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_MarbConfiguration_ArbCount_Get(instrumentID, ref value));
				}
				return value;
			}
		}


		/// <summary>
		/// Returns the maximum number outputs which are available on the instrument.
		/// </summary>
		public int OutputCount
		{ 
			//Initialisation
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get 
			{
				string classPath = GetClassPath();

				int value = 0;
				if ("solbeTorLib_Instrument_MarbConfiguration_OutputCount".Contains(classPath))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_MarbConfiguration_OutputCount_Get(instrumentID, ref value));
				}
				return value;
			}
		}

		#endregion Properties
	}
}
