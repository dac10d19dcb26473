using System;
using System.Runtime.CompilerServices;
using System.Text;

namespace CybeRex
{
	/// <summary>
	/// Class: MarbCatalogue
	/// 
	/// </summary>
	public class MarbCatalogue : AfSigSourceNETBase
	{
		/// <summary>
		/// Builds the DynamicMarker child once and registers it in m_childClasses with this
		/// catalogue as its parent.
		/// </summary>
		internal MarbCatalogue(int instrumentId, AfSigSourceNETBase parent) : 
				base(instrumentId, parent)
		{
			m_className = "MarbCatalogue";
			m_DynamicMarker = new CybeRex.DynamicMarker(instrumentID, this);
			m_childClasses.Add(m_DynamicMarker);
		}
		private CybeRex.DynamicMarker m_DynamicMarker = null;

		#region Child Classes
		public DynamicMarker DynamicMarker 
		{ 
			get 
			{
				return m_DynamicMarker;
			}
		}
		#endregion Child Classes
		#region Methods
		/// <summary>
		/// Removes all signal-data files from the instrument.
		/// </summary>
		public int DeleteAllFiles()
		{
			//Initialisation
			string classPath = GetClassPath();
			// Stays 0 when the call is skipped, so the caller sees success and HandleError is not
			// reached.
			int errorCode = 0;

			// The driver entry point is called only when this literal contains the class path from
			// GetClassPath, so a class path not found in it skips the call and leaves errorCode at
			// 0.
			if ("solbeTorLib_Instrument_MarbCatalogue_DeleteAllFiles".Contains(classPath))
			{

				errorCode = ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_DeleteAllFiles(instrumentID);
			}

			// HandleError runs only for a nonzero code; the same code is still returned to the
			// caller.
			if (errorCode != 0)
				afSigSourceNET.HandleError(errorCode);
			return errorCode;
		}

		/// <summary>
		/// Removes the specified signal-data file from the instrument.
		/// </summary>
		public int DeleteFile(int fileId)
		{
			//Initialisation
			string classPath = GetClassPath();
			int errorCode = 0;

			if ("solbeTorLib_Instrument_MarbCatalogue_DeleteFile".Contains(classPath))
			{

				errorCode = ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_DeleteFile(instrumentID, fileId);
			}

			if (errorCode != 0)
				afSigSourceNET.HandleError(errorCode);
			return errorCode;
		}

		/// <summary>
		/// Returns the recommended A-L-C loop-filter bandwidth for the specified signal-data file.
		/// </summary>
		public int GetAlcBandWidth(int fileId, ref float pValue)
		{
			//Initialisation
			string classPath = GetClassPath();
			int errorCode = 0;

			if ("solbeTorLib_Instrument_MarbCatalogue_GetAlcBandWidth".Contains(classPath))
			{

				// pValue is written only by the driver; if the call is skipped it keeps whatever
				// the caller passed in.
				errorCode = ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_GetAlcBandWidth(instrumentID, fileId, ref pValue);
			}

			if (errorCode != 0)
				afSigSourceNET.HandleError(errorCode);
			return errorCode;
		}

		/// <summary>
		/// Returns the crest factor for the specified signal data file.
		/// </summary>
		public int GetCrestFactor(int fileId, ref float pValue)
		{
			//Initialisation
			string classPath = GetClassPath();
			int errorCode = 0;

			if ("solbeTorLib_Instrument_MarbCatalogue_GetCrestFactor".Contains(classPath))
			{

				errorCode = ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_GetCrestFactor(instrumentID, fileId, ref pValue);
			}

			if (errorCode != 0)
				afSigSourceNET.HandleError(errorCode);
			return errorCode;
		}

		/// <summary>
		/// Returns the date the specified signal-data file was created.
		/// </summary>
		public int GetDate(int fileId, StringBuilder pValue, int numChars)
		{
			//Initialisation
			string classPath = GetClassPath();
			int errorCode = 0;

			if ("solbeTorLib_Instrument_MarbCatalogue_GetDate".Contains(classPath))
			{

				// numChars is passed to the driver with pValue, so it should not exceed the
				// StringBuilder's capacity.
				errorCode = ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_GetDate(instrumentID, fileId, pValue, numChars);
			}

			if (errorCode != 0)
				afSigSourceNET.HandleError(errorCode);
			return errorCode;
		}

		/// <summary>
		/// Returns the description string associated with the specified signal data file.
		/// </summary>
		public int GetDescription(int fileId, StringBuilder pValue, int numChars)
		{
			//Initialisation
			string classPath = GetClassPath();
			int errorCode = 0;

			if ("solbeTorLib_Instrument_MarbCatalogue_GetDescription".Contains(classPath))
			{

				errorCode = ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_GetDescription(instrumentID, fileId, pValue, numChars);
			}

			if (errorCode != 0)
				afSigSourceNET.HandleError(errorCode);
			return errorCode;
		}

		/// <summary>
		/// Returns the file name of the specified signal-data file.
		/// </summary>
		public int GetFileName(int fileId, StringBuilder pFileName, int bufferSize)
		{
			//Initialisation
			string classPath = GetClassPath();
			int errorCode = 0;

			if ("solbeTorLib_Instrument_MarbCatalogue_GetFileName".Contains(classPath))
			{

				// bufferSize is passed with pFileName; GetFileNameLength reports the length a
				// caller can use to size the builder first.
				errorCode = ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_GetFileName(instrumentID, fileId, pFileName, bufferSize);
			}

			if (errorCode != 0)
				afSigSourceNET.HandleError(errorCode);
			return errorCode;
		}

		/// <summary>
		/// Returns the length of the file name of the specified signal data file.
		/// </summary>
		public int GetFileNameLength(int fileId, ref int pFileNameLength)
		{
			//Initialisation
			string classPath = GetClassPath();
			int errorCode = 0;

			if ("solbeTorLib_Instrument_MarbCatalogue_GetFileNameLength".Contains(classPath))
			{

				// Pairs with GetFileName: query the length, size pFileName from it, then fetch the
				// name.
				errorCode = ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_GetFileNameLength(instrumentID, fileId, ref pFileNameLength);
			}

			if (errorCode != 0)
				afSigSourceNET.HandleError(errorCode);
			return errorCode;
		}

		/// <summary>
		/// Returns the version of the specified signal-data file.
		/// </summary>
		public int GetFileVersion(int fileId, StringBuilder pValue, int numChars)
		{
			//Initialisation
			string classPath = GetClassPath();
			int errorCode = 0;

			if ("solbeTorLib_Instrument_MarbCatalogue_GetFileVersion".Contains(classPath))
			{

				errorCode = ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_GetFileVersion(instrumentID, fileId, pValue, numChars);
			}

			if (errorCode != 0)
				afSigSourceNET.HandleError(errorCode);
			return errorCode;
		}

		/// <summary>
		/// Returns the file id of the indexed file in the signal-data file catalogue.
		/// </summary>
		public int GetIndexedFileId(int catalogueIndex, ref int pFileId)
		{
			//Initialisation
			string classPath = GetClassPath();
			int errorCode = 0;

			if ("solbeTorLib_Instrument_MarbCatalogue_GetIndexedFileId".Contains(classPath))
			{

				// catalogueIndex selects a position in the catalogue, and the fileId written back
				// is what the per-file getters take.
				errorCode = ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_GetIndexedFileId(instrumentID, catalogueIndex, ref pFileId);
			}

			if (errorCode != 0)
				afSigSourceNET.HandleError(errorCode);
			return errorCode;
		}

		/// <summary>
		/// Returns the level-mode specified for the signal-data file.
		/// </summary>
		public int GetLevelMode(int fileId, StringBuilder pValue, int numChars)
		{
			//Initialisation
			string classPath = GetClassPath();
			int errorCode = 0;

			if ("solbeTorLib_Instrument_MarbCatalogue_GetLevelMode".Contains(classPath))
			{

				errorCode = ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_GetLevelMode(instrumentID, fileId, pValue, numChars);
			}

			if (errorCode != 0)
				afSigSourceNET.HandleError(errorCode);
			return errorCode;
		}

		/// <summary>
		/// Returns the name of the marker file associated with the specified signal data file.
		/// </summary>
		public int GetMarkerFile(int fileId, StringBuilder pValue, int numChars)
		{
			//Initialisation
			string classPath = GetClassPath();
			int errorCode = 0;

			if ("solbeTorLib_Instrument_MarbCatalogue_GetMarkerFile".Contains(classPath))
			{

				errorCode = ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_GetMarkerFile(instrumentID, fileId, pValue, numChars);
			}

			if (errorCode != 0)
				afSigSourceNET.HandleError(errorCode);
			return errorCode;
		}

		/// <summary>
		/// Returns the fileId of the named file in the signal-data file catalogue.
		/// </summary>
		public int GetNamedFileId(string pFileName, ref int pFileId)
		{
			//Initialisation
			string classPath = GetClassPath();
			int errorCode = 0;

			if ("solbeTorLib_Instrument_MarbCatalogue_GetNamedFileId".Contains(classPath))
			{

				// pFileName is handed to the driver as given, and the fileId comes back through
				// the ref argument.
				errorCode = ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_GetNamedFileId(instrumentID, pFileName, ref pFileId);
			}

			if (errorCode != 0)
				afSigSourceNET.HandleError(errorCode);
			return errorCode;
		}

		/// <summary>
		/// Returns the number of samples in the specified signal data file.
		/// </summary>
		public int GetNumSamples(int fileId, ref int pValue)
		{
			//Initialisation
			string classPath = GetClassPath();
			int errorCode = 0;

			if ("solbeTorLib_Instrument_MarbCatalogue_GetNumSamples".Contains(classPath))
			{

				errorCode = ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_GetNumSamples(instrumentID, fileId, ref pValue);
			}

			if (errorCode != 0)
				afSigSourceNET.HandleError(errorCode);
			return errorCode;
		}

		/// <summary>
		/// Returns the version number of the packager that was used to create the specified file.
		/// </summary>
		public int GetPackagerVersion(int fileId, ref float pValue)
		{
			//Initialisation
			string classPath = GetClassPath();
			int errorCode = 0;

			if ("solbeTorLib_Instrument_MarbCatalogue_GetPackagerVersion".Contains(classPath))
			{

				errorCode = ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_GetPackagerVersion(instrumentID, fileId, ref pValue);
			}

			if (errorCode != 0)
				afSigSourceNET.HandleError(errorCode);
			return errorCode;
		}

		/// <summary>
		/// Returns the relative RMS deviation for the specified signal data file.
		/// </summary>
		public int GetRelRMS(int fileId, ref float pValue)
		{
			//Initialisation
			string classPath = GetClassPath();
			int errorCode = 0;

			if ("solbeTorLib_Instrument_MarbCatalogue_GetRelRMS".Contains(classPath))
			{

				errorCode = ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_GetRelRMS(instrumentID, fileId, ref pValue);
			}

			if (errorCode != 0)
				afSigSourceNET.HandleError(errorCode);
			return errorCode;
		}

		/// <summary>
		/// Returns the RMS setting for the specified signal-data file.
		/// </summary>
		public int GetRms(int fileId, ref int pValue)
		{
			//Initialisation
			string classPath = GetClassPath();
			int errorCode = 0;

			if ("solbeTorLib_Instrument_MarbCatalogue_GetRms".Contains(classPath))
			{

				errorCode = ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_GetRms(instrumentID, fileId, ref pValue);
			}

			if (errorCode != 0)
				afSigSourceNET.HandleError(errorCode);
			return errorCode;
		}

		/// <summary>
		/// Returns the sample rate setting for the specified signal-data file.
		/// </summary>
		public int GetSampleRate(int fileId, ref int pValue)
		{
			//Initialisation
			string classPath = GetClassPath();
			int errorCode = 0;

			if ("solbeTorLib_Instrument_MarbCatalogue_GetSampleRate".Contains(classPath))
			{

				errorCode = ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_GetSampleRate(instrumentID, fileId, ref pValue);
			}

			if (errorCode != 0)
				afSigSourceNET.HandleError(errorCode);
			return errorCode;
		}

		/// <summary>
		/// Returns the symbol rate, in ksps, specified for the signal-data file.
		/// </summary>
		public int GetSymbolRate(int fileId, ref float pValue)
		{
			//Initialisation
			string classPath = GetClassPath();
			int errorCode = 0;

			if ("solbeTorLib_Instrument_MarbCatalogue_GetSymbolRate".Contains(classPath))
			{

				errorCode = ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_GetSymbolRate(instrumentID, fileId, ref pValue);
			}

			if (errorCode != 0)
				afSigSourceNET.HandleError(errorCode);
			return errorCode;
		}

		/// <summary>
		/// Returns the time the specified signal-data file was created.
		/// </summary>
		public int GetTime(int fileId, StringBuilder pValue, int numChars)
		{
			//Initialisation
			string classPath = GetClassPath();
			int errorCode = 0;

			if ("solbeTorLib_Instrument_MarbCatalogue_GetTime".Contains(classPath))
			{

				errorCode = ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_GetTime(instrumentID, fileId, pValue, numChars);
			}

			if (errorCode != 0)
				afSigSourceNET.HandleError(errorCode);
			return errorCode;
		}

		/// <summary>
		/// Returns the title associated with the specified signal data file.
		/// </summary>
		public int GetTitle(int fileId, StringBuilder pValue, int numChars)
		{
			//Initialisation
			string classPath = GetClassPath();
			int errorCode = 0;

			if ("solbeTorLib_Instrument_MarbCatalogue_GetTitle".Contains(classPath))
			{

				errorCode = ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_GetTitle(instrumentID, fileId, pValue, numChars);
			}

			if (errorCode != 0)
				afSigSourceNET.HandleError(errorCode);
			return errorCode;
		}

		/// <summary>
		/// Retained for backwards compatibility. Files are now downloaded by the NSP.
		/// </summary>
		public int LoadFileFromFileSystem(string fileName, ref int pFileId)
		{
			//Initialisation
			string classPath = GetClassPath();
			int errorCode = 0;

			if ("solbeTorLib_Instrument_MarbCatalogue_LoadFileFromFileSystem".Contains(classPath))
			{

				// The summary marks this as retained for backwards compatibility; it still
				// forwards to the driver.
				errorCode = ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_LoadFileFromFileSystem(instrumentID, fileName, ref pFileId);
			}

			if (errorCode != 0)
				afSigSourceNET.HandleError(errorCode);
			return errorCode;
		}

		#endregion Methods

		#region Properties
		/// <summary>
		/// Returns the number of signal-data files stored inside the signal-data catalogue.
		/// </summary>
		public int EntryCount
		{ 
			//Initialisation
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get 
			{
				string classPath = GetClassPath();

				// Stays 0 when the class path does not match, since the driver is never called.
				int value = 0;
				if ("solbeTorLib_Instrument_MarbCatalogue_EntryCount".Contains(classPath))
				{
					// Unlike the methods, the getter passes every code to HandleError, including
					// 0, and returns only the value.
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_EntryCount_Get(instrumentID, ref value));
				}
				return value;
			}
		}


		/// <summary>
		/// Returns the number of free samples in the signal-data file catalogue.
		/// </summary>
		public int FreeSamples
		{ 
			//Initialisation
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get 
			{
				string classPath = GetClassPath();

				int value = 0;
				// Same pattern as EntryCount: 0 is returned when the driver call is skipped.
				if ("solbeTorLib_Instrument_MarbCatalogue_FreeSamples".Contains(classPath))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_FreeSamples_Get(instrumentID, ref value));
				}
				return value;
			}
		}


		/// <summary>
		/// Returns the size of the largest free sample space in the signal-data file catalogue.
		/// </summary>
		public int LargestFreeSamples
		{ 
			//Initialisation
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get 
			{
				string classPath = GetClassPath();

				int value = 0;
				// Can be smaller than FreeSamples when free space is split, so this is the figure
				// to check before loading one large file.
				if ("solbeTorLib_Instrument_MarbCatalogue_LargestFreeSamples".Contains(classPath))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_LargestFreeSamples_Get(instrumentID, ref value));
				}
				return value;
			}
		}

		#endregion Properties
	}
}
