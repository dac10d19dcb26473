/*
 * Keeps the program's settings in static fields that are filled once from an XML file in the
 * program folder and written back on request. The static constructor builds the file path and
 * calls ReadSettingsFile. That method walks the file with a forward-only reader and sends each
 * Setting element's first attribute, as a key, to a property setter that parses the text into a
 * string, number, bool, enum, Point or Color. Callers then read and change the values through the
 * public properties. SaveSettingsFile loads the same file into an XDocument and replaces the text
 * of each element whose first attribute names a known key with the current value's ToString form,
 * then rewrites the file. Load and save must therefore agree on key names and text formats for a
 * value to round-trip.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using System.Drawing;
using System.IO;

namespace Misc
{
    /// <summary>
    /// Static holder for all persisted settings. Values live in fields for the whole process, and
    /// changes reach disk only through SaveSettingsFile.
    /// </summary>
    public static class Load_Settings
    {
        /// <summary>
        /// Path of the settings file, shared by load and save. It stays null until the static
        /// constructor finishes reading, and SaveSettingsFile both reloads and overwrites this one
        /// path.
        /// </summary>
        private static string FileName;

        #region Global Variables
	    /// <summary>
	    /// Null only when the file has no VersionNo entry. Saving touches only keys that exist in
	    /// the file, so in that case the save never reaches the VersionNo case that calls ToString
	    /// on it.
	    /// </summary>
	    private static string versionNo;

        /// <summary>
        /// Stays true when the file has no AutoBoot entry.
        /// </summary>
        private static bool autoBoot = true;
        /// <summary>
        /// Stored in the file by enum member name. It stays at numeric value 0 when the key is
        /// absent.
        /// </summary>
        private static digType_t digitizerType;
        private static genType_t generatorType;
        /// <summary>
        /// String settings stay null when their key is absent. As with versionNo, save only reaches
        /// keys present in the file, so a null from loading is never written, but a caller that
        /// sets one of these to null makes the matching save case throw.
        /// </summary>
        private static string digitizerResource;
        private static string generatorResource;
        private static string digitizerLOResource;
        private static string generatorLOResource;
        private static string arbResource;
        private static string cmbResource;
        private static string digitizerReferenceMode;
        private static string generatorReferenceMode;
        /// <summary>
        /// Defaults to (0,0) when the file has no AppLocation entry.
        /// </summary>
        private static Point appLocation;

        /// <summary>
        /// The explicit 0 is the same as the default, so the first tab index is used when the key
        /// is absent.
        /// </summary>
        private static int selected_Tab_Index = 0;
        /// <summary>
        /// Decimal fields stay 0 when their keys are absent from the file.
        /// </summary>
        private static decimal outputFrequencyValue;
        private static decimal outputLevel;
        private static decimal inputPathLoss;
        private static decimal outputPathLoss;
        /// <summary>
        /// Kept apart from sMB_Marker2 further down. The two have separate keys, one holding an int
        /// index and the other a string.
        /// </summary>
        private static int sMBMarker2_Index;
        private static decimal cw_CaptureSampleRate;
        private static decimal cW_CaptureTime;
        private static decimal cW_InputLevel;
        private static decimal cW_RefLevel;
        private static decimal cWMA_Threshold;
        private static decimal cW_PreTrigLength;
        private static decimal cW_DelayInSec;
        private static int cW_SelectedTestType_Index;
        private static int cW_DFSStandardIndex;
        private static string cW_DFSStandardText;
        private static int cW_DFSTypeIndex;
        private static string cW_DFSTypeText;
        /// <summary>
        /// Defaults to v151, the member numbered 0, when no CW_ETSIVersion entry is present. The
        /// same holds for pBW_SelectedETSIVersion.
        /// </summary>
        private static ETSIVersions cW_ETSIVersion;
        private static string cW_SelectedARBFile;
        private static decimal imageQuality;
        private static int imageType;
        private static string defaultSaveDirectory;
        private static string defaultARBFileDirectory;
        private static string waveformType;
        /// <summary>
        /// Backs PlayStartSource. The key in the file is the property name, not this field name.
        /// </summary>
        private static int playStartSorce;
        private static decimal playStartDelay;

        /// <summary>
        /// Used as is when the file has no BazWorkingDirectory entry.
        /// </summary>
        private static string bazWorkingDirectory = "C:\\";

        /// <summary>
        /// The default marker colours are parsed from the file's colour text but are never written
        /// by SaveSettingsFile. Each holds Color.Empty when its key is absent.
        /// </summary>
        private static Color def_Marker1_Color;
        private static Color def_Marker2_Color;
        private static Color def_Marker3_Color;
        private static Color def_Marker4_Color;
        private static Color def_Marker5_Color;
        /// <summary>
        /// Unlike the default colours, the custom marker colours are kept as raw text, and they are
        /// both read and saved.
        /// </summary>
        private static string custom_Marker1_Color;
        private static string custom_Marker2_Color;
        private static string custom_Marker3_Color;
        private static string custom_Marker4_Color;
        private static string custom_Marker5_Color;

        private static decimal mA_FilterTime;
        private static int mA_AnalysisResultFormatIndex;
        private static decimal pBW_RepeatCount;
        private static int pBW_PlayBackModeIndex;
        /// <summary>
        /// Backs PBW_DFSStandardIndex. Its key in the file is that property name.
        /// </summary>
        private static int pBW_DFSStandard;
        private static string pBW_DFSStandardText;
        private static int pBW_DFSTypeIndex;
        private static string pBW_DFSTypeText;
        private static ETSIVersions pBW_SelectedETSIVersion;
        private static string pBW_txtSelectedArbFileDirectory;
        private static string pBW_SelectedArbFile;
        #endregion

        #region Public Enumerator
        /// <summary>
        /// The numbers fix each version's position for casts and list indexes, while the file
        /// stores the names. Both need to stay stable for saved settings to load.
        /// </summary>
        public enum ETSIVersions
        {
            /// <summary>
            /// The zero member is what both ETSI fields hold when the file does not set them.
            /// </summary>
            v151 = 0,
            v161 = 1,
            v171 = 2,
            v181 = 3
        }
        #endregion

        #region Properties

        /// <summary>
        /// The setter is private, so the version text only ever comes from the file and is written
        /// back unchanged.
        /// </summary>
        public static string VersionNo
        {
            get { return versionNo; }
            private set { versionNo = value; }
        }

        /// <summary>
        /// The bool.ToString form written on save is what bool.Parse reads back on load.
        /// </summary>
        public static bool AutoBoot
        {
            get { return autoBoot; }
            set { autoBoot = value; }
        }
        public static digType_t DigitizerType
        {
            get { return digitizerType; }
            set { digitizerType = value; }
        }
        public static genType_t GeneratorType
        {
            get { return generatorType; }
            set { generatorType = value; }
        }
        /// <summary>
        /// Resource strings pass straight through as the exact element text, with no trimming or
        /// checking.
        /// </summary>
        public static string DigitizerResource
        {
            get { return digitizerResource; }
            set { digitizerResource = value; }
        }
        public static string GeneratorResource
        {
            get { return generatorResource; }
            set { generatorResource = value; }
        }
        public static string DigitizerLOResource
        {
            get { return digitizerLOResource; }
            set { digitizerLOResource = value; }
        }
        public static string GeneratorLOResource
        {
            get { return generatorLOResource; }
            set { generatorLOResource = value; }
        }
        public static string ArbResource
        {
            get { return arbResource; }
            set { arbResource = value; }
        }
        public static string CmbResource
        {
            get { return cmbResource; }
            set { cmbResource = value; }
        }
        public static string DigitizerReferenceMode
        {
            get { return digitizerReferenceMode; }
            set { digitizerReferenceMode = value; }
        }
        public static string GeneratorReferenceMode
        {
            get { return generatorReferenceMode; }
            set { generatorReferenceMode = value; }
        }

        /// <summary>
        /// Boss Software Location
        /// </summary>
        public static Point AppLocation
        {
            // Set by ReadSettingsFile from "{X=..,Y=..}" text and written back with
            // Point.ToString, so the two formats must stay in step.
            get { return appLocation; }
            set { appLocation = value; }
        }
        public static int Selected_Tab_Index
        {
            get { return selected_Tab_Index; }
            set { selected_Tab_Index = value; }
        }

        /// <summary>
        /// DFS Generator Output Frequency
        /// </summary>
        public static decimal OutputFrequencyValue
        {
            get { return outputFrequencyValue; }
            set { outputFrequencyValue = value; }
        }

        /// <summary>
        /// DFS Generator Output Level
        /// </summary>
        public static decimal OutputLevel
        {
            get { return outputLevel; }
            set { outputLevel = value; }
        }
        public static decimal InputPathLoss
        {
            get { return inputPathLoss; }
            set { inputPathLoss = value; }
        }
        public static decimal OutputPathLoss
        {
            get { return outputPathLoss; }
            set { outputPathLoss = value; }
        }
        /// <summary>
        /// Holds an int index and is saved under its own key, separate from the SMB_Marker2 string.
        /// </summary>
        public static int SMBMarker2_Index
        {
            get { return sMBMarker2_Index; }
            set { sMBMarker2_Index = value; }
        }
        public static decimal CW_CaptureSampleRate
        {
            get { return cw_CaptureSampleRate; }
            set { cw_CaptureSampleRate = value; }
        }
        public static decimal CW_CaptureTime
        {
            get { return cW_CaptureTime; }
            set { cW_CaptureTime = value; }
        }
        public static decimal CW_InputLevel
        {
            get { return cW_InputLevel; }
            set { cW_InputLevel = value; }
        }
        public static decimal CW_RefLevel
        {
            get { return cW_RefLevel; }
            set { cW_RefLevel = value; }
        }
        public static decimal CWMA_Threshold
        {
            get { return cWMA_Threshold; }
            set { cWMA_Threshold = value; }
        }
        public static decimal CW_PreTrigLength
        {
            get { return cW_PreTrigLength; }
            set { cW_PreTrigLength = value; }
        }
        public static decimal CW_DelayInSec
        {
            get { return cW_DelayInSec; }
            set { cW_DelayInSec = value; }
        }
        /// <summary>
        /// Index properties take any int from the file, negative or beyond a list's length, with no
        /// range check here.
        /// </summary>
        public static int CW_SelectedTestType_Index
        {
            get { return cW_SelectedTestType_Index; }
            set { cW_SelectedTestType_Index = value; }
        }
        public static int CW_DFSStandardIndex
        {
            get { return cW_DFSStandardIndex; }
            set { cW_DFSStandardIndex = value; }
        }
        public static string CW_DFSStandardText
        {
            get { return cW_DFSStandardText; }
            set { cW_DFSStandardText = value; }
        }
        public static int CW_DFSTypeIndex
        {
            get { return cW_DFSTypeIndex; }
            set { cW_DFSTypeIndex = value; }
        }
        public static string CW_DFSTypeText
        {
            get { return cW_DFSTypeText; }
            set { cW_DFSTypeText = value; }
        }
        public static ETSIVersions CW_ETSIVersion
        {
            get { return cW_ETSIVersion; }
            set { cW_ETSIVersion = value; }
        }
        public static string CW_SelectedARBFile
        {
            get { return cW_SelectedARBFile; }
            set { cW_SelectedARBFile = value; }
        }
        public static decimal ImageQuality
        {
            get { return imageQuality; }
            set { imageQuality = value; }
        }
        /// <summary>
        /// Stored as a plain int, so any integer in the file is accepted without a check.
        /// </summary>
        public static int ImageType
        {
            get { return imageType; }
            set { imageType = value; }
        }
        public static string DefaultSaveDirectory
        {
            get { return defaultSaveDirectory; }
            set { defaultSaveDirectory = value; }
        }
        public static string DefaultArbFileDirectory
        {
            get { return defaultARBFileDirectory; }
            set { defaultARBFileDirectory = value; }
        }
        public static string WaveformType
        {
            get { return waveformType; }
            set { waveformType = value; }
        }
        public static int PlayStartSource
        {
            // Keyed in the file as "PlayStartSource", matching this property rather than its
            // field.
            get { return playStartSorce; }
            set { playStartSorce = value; }
        }
        public static decimal PlayStartDelay
        {
            get { return playStartDelay; }
            set { playStartDelay = value; }
        }

        /// <summary>
        /// Keeps its "C:\\" default only when the file has no entry. An entry with no text replaces
        /// the default with an empty string.
        /// </summary>
        public static string BazWorkingDirectory
        {
            get { return bazWorkingDirectory; }
            set { bazWorkingDirectory = value; }
        }

        public static Color Def_Marker1_Color
        {
            get { return def_Marker1_Color; }
            set { def_Marker1_Color = value; }
        }
        public static Color Def_Marker2_Color
        {
            get { return def_Marker2_Color; }
            set { def_Marker2_Color = value; }
        }
        public static Color Def_Marker3_Color
        {
            get { return def_Marker3_Color; }
            set { def_Marker3_Color = value; }
        }
        public static Color Def_Marker4_Color
        {
            get { return def_Marker4_Color; }
            set { def_Marker4_Color = value; }
        }
        public static Color Def_Marker5_Color
        {
            get { return def_Marker5_Color; }
            set { def_Marker5_Color = value; }
        }

        /// <summary>
        /// The getter returns the text exactly as it was read or set, and it is written back
        /// unchanged on save.
        /// </summary>
        public static string Custom_Marker1_Color
        {
            get { return custom_Marker1_Color; }
            set { custom_Marker1_Color = value; }
        }
        public static string Custom_Marker2_Color
        {
            get { return custom_Marker2_Color; }
            set { custom_Marker2_Color = value; }
        }
        public static string Custom_Marker3_Color
        {
            get { return custom_Marker3_Color; }
            set { custom_Marker3_Color = value; }
        }
        public static string Custom_Marker4_Color
        {
            get { return custom_Marker4_Color; }
            set { custom_Marker4_Color = value; }
        }
        public static string Custom_Marker5_Color
        {
            get { return custom_Marker5_Color; }
            set { custom_Marker5_Color = value; }
        }

        public static decimal MA_FilterTime
        {
            get { return mA_FilterTime; }
            set { mA_FilterTime = value; }
        }
        public static int MA_AnalysisResultFormatIndex
        {
            get { return mA_AnalysisResultFormatIndex; }
            set { mA_AnalysisResultFormatIndex = value; }
        }
        /// <summary>
        /// Stored as a decimal, so fractional text such as "2.5" parses without complaint.
        /// </summary>
        public static decimal PBW_RepeatCount
        {
            get { return pBW_RepeatCount; }
            set { pBW_RepeatCount = value; }
        }
        public static int PBW_PlayBackModeIndex
        {
            get { return pBW_PlayBackModeIndex; }
            set { pBW_PlayBackModeIndex = value; }
        }
        public static int PBW_DFSStandardIndex
        {
            get { return pBW_DFSStandard; }
            set { pBW_DFSStandard = value; }
        }
        public static string PBW_DFSStandardText
        {
            get { return pBW_DFSStandardText; }
            set { pBW_DFSStandardText = value; }
        }
        public static int PBW_DFSTypeIndex
        {
            get { return pBW_DFSTypeIndex; }
            set { pBW_DFSTypeIndex = value; }
        }
        public static string PBW_DFSTypeText
        {
            get { return pBW_DFSTypeText; }
            set { pBW_DFSTypeText = value; }
        }
        public static ETSIVersions PBW_SelectedETSIVersion
        {
            get { return pBW_SelectedETSIVersion; }
            set { pBW_SelectedETSIVersion = value; }
        }
        public static string PBW_txtSelectedArbFileDirectory
        {
            get { return pBW_txtSelectedArbFileDirectory; }
            set { pBW_txtSelectedArbFileDirectory = value; }
        }
        public static string PBW_SelectedArbFile
        {
            get { return pBW_SelectedArbFile; }
            set { pBW_SelectedArbFile = value; }
        }
        /// <summary>
        /// The install folder, which is the program's own folder; it has no backing field and is
        /// not loaded from the file.
        /// </summary>
        public static string ProgramFiles_Location
        {
            // TrimEnd followed by adding one separator leaves exactly one trailing separator. For
            // example, "C:\App\" becomes "C:\App" and then "C:\App\", and any run of trailing
            // separators collapses to one.
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar; }
        }
        /// <summary>
        /// The only field declared outside the Global Variables region. It stays null until an
        /// SMB_Marker2 entry is read.
        /// </summary>
        private static string sMB_Marker2;
        public static string SMB_Marker2
        {
            get { return sMB_Marker2; }
            set { sMB_Marker2 = value; }
        }
        #endregion

        #region Constructors & Destructor
        /// <summary>
        /// Runs once, on the first touch of any member of this class, so every setting is loaded
        /// from disk before any property is read. If the file is missing or a value fails to parse,
        /// the exception surfaces as a TypeInitializationException at that first access, and the
        /// class stays unusable for the rest of the process.
        /// </summary>
        static Load_Settings()
        {
            // If the base directory is "C:\App\", this gives
            // "C:\App\Resources\Settings\Settings.xml". The relative part uses backslash
            // separators.
            string location = ProgramFiles_Location + @"Resources\Settings\Settings.xml";

            ReadSettingsFile(location);
            // Assigned only after a successful read, so SaveSettingsFile always writes back to the
            // same file the values came from.
            FileName = location;
        }
        #endregion

        /// <summary>
        /// Reloads the file, overwrites the text of each known Setting element with the current
        /// property value, and writes the whole document back. Elements and keys this method does
        /// not list stay as they were, and no new elements are added, so a key missing from the
        /// file is never created by saving.
        /// </summary>
        public static void SaveSettingsFile()
        {
            XDocument xDoc;
            // The reader is disposed at the end of this block, so the file is no longer held open
            // when the writer below opens the same path for writing.
            using (XmlReader xmlReader = XmlReader.Create(FileName))
            {
                // From here on the whole tree is in memory. The changes below touch only this copy
                // until it is saved.
                xDoc = XDocument.Load(xmlReader);
            }

            // Descendants includes every nested element, so a Setting element is matched wherever
            // it sits in the tree. The key is again the first attribute, as on load.
            foreach (XElement item in xDoc.Descendants())
            {
                // Descendants yields only elements, so the NodeType test always passes. The
                // FirstAttribute test skips elements without attributes, such as a bare root.
                // Unlike loading, the element name is not checked, so any element whose first
                // attribute equals a known key is overwritten.
                if (item.NodeType == XmlNodeType.Element && item.FirstAttribute != null)
                {
                    // FirstAttribute.Value is already a string. The match is case-sensitive, so
                    // "autoboot" does not match "AutoBoot" and falls through to default with its
                    // text untouched.
                    switch (item.FirstAttribute.Value.ToString())
                    {
                        case "VersionNo":
                            // Each string setting has ToString called on it, so every string
                            // property reached here must be non-null. A null value throws
                            // NullReferenceException partway through, before the file is written,
                            // and leaves the file untouched.
                            item.Value = VersionNo.ToString();
                            break;
                        case "AutoBoot":
                            // Writes "True" or "False", which bool.Parse accepts on the next load.
                            item.Value = AutoBoot.ToString();
                            break;
                        case "DigitizerType":
                            // Writes the member name. A value with no defined member is written as
                            // its number, and Enum.Parse on load also accepts numeric text.
                            item.Value = DigitizerType.ToString();
                            break;
                        case "GeneratorType":
                            item.Value = GeneratorType.ToString();
                            break;
                        case "DigitizerResource":
                            item.Value = DigitizerResource.ToString();
                            break;
                        case "GeneratorResource":
                            item.Value = GeneratorResource.ToString();
                            break;
                        case "DigitizerLOResource":
                            item.Value = DigitizerLOResource.ToString();
                            break;
                        case "GeneratorLOResource":
                            item.Value = GeneratorLOResource.ToString();
                            break;
                        case "DigitizerReferenceMode":
                            item.Value = DigitizerReferenceMode.ToString();
                            break;
                        case "GeneratorReferenceMode":
                            item.Value = GeneratorReferenceMode.ToString();
                            break;
                        case "ArbResource":
                            item.Value = ArbResource.ToString();
                            break;
                        case "CmbResource":
                            item.Value = CmbResource.ToString();
                            break;
                        case "AppLocation":
                            // Writes the "{X=..,Y=..}" form that the AppLocation case in
                            // ReadSettingsFile splits apart.
                            item.Value = AppLocation.ToString();
                            break;
                        case "Selected_Tab_Index":
                            // Integers are written in the current culture, for example 3 becomes
                            // "3", which int.Parse reads back.
                            item.Value = Selected_Tab_Index.ToString();
                            break;
                        case "OutputFrequencyValue":
                            // Decimal keeps its scale, so a value read from "2.50" is written back
                            // as "2.50", not "2.5".
                            item.Value = OutputFrequencyValue.ToString();
                            break;
                        case "OutputLevel":
                            item.Value = OutputLevel.ToString();
                            break;
                        case "InputPathLoss":
                            item.Value = InputPathLoss.ToString();
                            break;
                        case "OutputPathLoss":
                            item.Value = OutputPathLoss.ToString();
                            break;
                        case "SMBMarker2_Index":
                            item.Value = SMBMarker2_Index.ToString();
                            break;
                        case "CW_CaptureSampleRate":
                            item.Value = CW_CaptureSampleRate.ToString();
                            break;
                        case "CW_CaptureTime":
                            item.Value = CW_CaptureTime.ToString();
                            break;
                        case "CW_InputLevel":
                            item.Value = CW_InputLevel.ToString();
                            break;
                        case "CW_RefLevel":
                            item.Value = CW_RefLevel.ToString();
                            break;
                        case "CWMA_Threshold":
                            item.Value = CWMA_Threshold.ToString();
                            break;
                        case "CW_PreTrigLength":
                            item.Value = CW_PreTrigLength.ToString();
                            break;
                        case "CW_DelayInSec":
                            item.Value = CW_DelayInSec.ToString();
                            break;
                        case "CW_SelectedTestType_Index":
                            item.Value = CW_SelectedTestType_Index.ToString();
                            break;
                        case "CW_DFSStandardIndex":
                            item.Value = CW_DFSStandardIndex.ToString();
                            break;
                        case "CW_DFSStandardText":
                            item.Value = CW_DFSStandardText.ToString();
                            break;
                        case "CW_DFSTypeIndex":
                            item.Value = CW_DFSTypeIndex.ToString();
                            break;
                        case "CW_DFSTypeText":
                            item.Value = CW_DFSTypeText.ToString();
                            break;
                        case "CW_ETSIVersion":
                            // Writes the member name, not the number, so the file stays readable
                            // if the numeric values are reordered but not if a member is renamed.
                            item.Value = CW_ETSIVersion.ToString();
                            break;
                        case "CW_SelectedARBFile":
                            item.Value = CW_SelectedARBFile.ToString();
                            break;
                        case "ImageQuality":
                            item.Value = ImageQuality.ToString();
                            break;
                        case "ImageType":
                            item.Value = ImageType.ToString();
                            break;
                        case "DefaultSaveDirectory":
                            item.Value = DefaultSaveDirectory.ToString();
                            break;
                        case "DefaultArbFileDirectory":
                            item.Value = DefaultArbFileDirectory.ToString();
                            break;
                        case "WaveformType":
                            item.Value = WaveformType.ToString();
                            break;
                        case "PlayStartSource":
                            item.Value = PlayStartSource.ToString();
                            break;
                        case "PlayStartDelay":
                            item.Value = PlayStartDelay.ToString();
                            break;
                        case "BazWorkingDirectory":
                            item.Value = BazWorkingDirectory.ToString();
                            break;
                        case "Custom_Marker1_Color":
                            // Custom colours are written as the same raw text they were read as,
                            // with no colour conversion on either side.
                            item.Value = Custom_Marker1_Color.ToString();
                            break;
                        case "Custom_Marker2_Color":
                            item.Value = Custom_Marker2_Color.ToString();
                            break;
                        case "Custom_Marker3_Color":
                            item.Value = Custom_Marker3_Color.ToString();
                            break;
                        case "Custom_Marker4_Color":
                            item.Value = Custom_Marker4_Color.ToString();
                            break;
                        case "Custom_Marker5_Color":
                            item.Value = Custom_Marker5_Color.ToString();
                            break;
                        case "MA_FilterTime":
                            item.Value = MA_FilterTime.ToString();
                            break;
                        case "MA_AnalysisResultFormatIndex":
                            item.Value = MA_AnalysisResultFormatIndex.ToString();
                            break;
                        case "PBW_RepeatCount":
                            item.Value = PBW_RepeatCount.ToString();
                            break;
                        case "PBW_PlayBackModeIndex":
                            item.Value = PBW_PlayBackModeIndex.ToString();
                            break;
                        case "PBW_DFSStandardIndex":
                            item.Value = PBW_DFSStandardIndex.ToString();
                            break;
                        case "PBW_DFSStandardText":
                            item.Value = PBW_DFSStandardText.ToString();
                            break;
                        case "PBW_DFSTypeIndex":
                            item.Value = PBW_DFSTypeIndex.ToString();
                            break;
                        case "PBW_DFSTypeText":
                            item.Value = PBW_DFSTypeText.ToString();
                            break;
                        case "PBW_SelectedETSIVersion":
                            item.Value = PBW_SelectedETSIVersion.ToString();
                            break;
                        case "PBW_txtSelectedArbFileDirectory":
                            item.Value = PBW_txtSelectedArbFileDirectory.ToString();
                            break;
                        case "PBW_SelectedArbFile":
                            // This case does not call ToString, but the XElement.Value setter
                            // throws ArgumentNullException for null, so the value must still be
                            // non-null.
                            item.Value = PBW_SelectedArbFile;
                            break;
                        case "ProgramFiles_Location":
                            // This key is written on save but has no case on load; the value is
                            // always rebuilt from the Program Files folder.
                            item.Value = ProgramFiles_Location;
                            break;
                        case "SMB_Marker2":
                            // The same non-null rule as PBW_SelectedArbFile applies here, because
                            // the string is assigned directly.
                            item.Value = SMB_Marker2;
                            break;
                        // Elements with unknown keys, such as the Def_Marker colours, keep their
                        // stored text. They still reach the console line below.
                        default:
                            break;
                    }
                    // Echoes every keyed element, changed or not, to the console, and leaves the
                    // console foreground colour set to green afterwards.
                    Console.ForegroundColor = ConsoleColor.Green;
                    // For an element with child elements, item.Value is the joined text of all its
                    // descendants, so the echoed text can differ from a single setting's value.
                    Console.WriteLine(item.FirstAttribute.Value.ToString() + " : " + item.Value);
                }
            }
            // With a null encoding, XmlTextWriter writes UTF-8 without an encoding attribute in
            // the declaration. The file is truncated when the writer opens, so the document must
            // already be fully in memory, as it is here from the earlier load.
            using (XmlTextWriter writer = new XmlTextWriter(FileName, null))
            {
                // Indented output keeps the file readable by hand. Whitespace between elements
                // does not affect loading, because the reader only acts on Setting start tags.
                writer.Formatting = Formatting.Indented;

                // The tree, holding the new values, is written to the file the writer has just
                // emptied. If Save throws partway, the file keeps only what was written up to that
                // point.
                xDoc.Save(writer);
            }
        }

        /// <summary>
        /// Expects each value as an element named "Setting" whose first attribute holds the key and
        /// whose only child is a text node with the value, for example &lt;Setting
        /// name="OutputLevel"&gt;-10&lt;/Setting&gt;. Keys not listed in the switch are skipped,
        /// and a property keeps its field default when its key is absent from the file.
        /// </summary>
        private static void ReadSettingsFile(string fileName)
        {
            // Both are reused for every Setting element. name holds the key from the first
            // attribute and value holds the text of the node that follows.
            string name, value;
            // FileMode.Open throws FileNotFoundException when the file does not exist.
            // FileAccess.Read opens it read-only.
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                // With default reader settings, whitespace between elements comes through as its
                // own nodes. Only Setting start tags are acted on, so those nodes are skipped.
                using (XmlReader reader = XmlReader.Create(fs))
                {
                    // Each call advances one node until Read returns false at the end of the
                    // document, so every Setting element in the file is visited in order.
                    while (reader.Read())
                    {
                        // Load The App Config Settings

                        #region Load Settings
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Setting")
                        {
                            // After the key is taken, the reader steps onto the text node and then
                            // onto the closing tag. The closing tag ends this loop, and the outer
                            // Read carries on to the next element.
                            while (reader.NodeType != XmlNodeType.EndElement && reader.AttributeCount > 0)
                            {
                                // Only the attribute at index 0 is used as the key, so the key
                                // attribute must come first on the element.
                                name = reader.GetAttribute(0);
                                // The key must be taken before this call, because attributes can
                                // only be read while the reader sits on the element's start tag.
                                reader.Read();
                                // Value is the text of the node after the start tag. With no text
                                // between the tags, the reader lands on the end tag instead and
                                // the value is an empty string, which the numeric, bool and enum
                                // parsers reject.
                                value = reader.Value;
                                // Keys are compared case-sensitively. If a key appears twice in
                                // the file, the later element's value replaces the earlier one,
                                // since each case simply assigns.
                                switch (name)
                                {
                                    case "VersionNo":
                                        // The only place the private VersionNo setter is used.
                                        VersionNo = value;
                                        break;
                                    case "AutoBoot":
                                        // bool.Parse accepts "True" or "False" in any case, which
                                        // matches what bool.ToString writes on save.
                                        AutoBoot = bool.Parse(value);
                                        break;
                                    case "DigitizerType":
                                        // Enum.Parse is case-sensitive here and throws on a name
                                        // that digType_t does not define.
                                        DigitizerType = (digType_t)Enum.Parse(typeof(digType_t), value);
                                        break;
                                    case "GeneratorType":
                                        // Like DigitizerType, this throws on an undefined name.
                                        // Numeric text is also accepted and cast as is.
                                        GeneratorType = (genType_t)Enum.Parse(typeof(genType_t), value);
                                        break;
                                    case "DigitizerResource":
                                        // Strings are stored exactly as read, including any spaces
                                        // or line breaks inside the element.
                                        DigitizerResource = value;
                                        break;
                                    case "GeneratorResource":
                                        GeneratorResource = value;
                                        break;
                                    case "DigitizerLOResource":
                                        DigitizerLOResource = value;
                                        break;
                                    case "GeneratorLOResource":
                                        GeneratorLOResource = value;
                                        break;
                                    case "DigitizerReferenceMode":
                                        DigitizerReferenceMode = value;
                                        break;
                                    case "GeneratorReferenceMode":
                                        GeneratorReferenceMode = value;
                                        break;
                                    case "ArbResource":
                                        ArbResource = value;
                                        break;
                                    case "CmbResource":
                                        CmbResource = value;
                                        break;
                                    case "AppLocation":
                                        // Accepts the form written by Point.ToString, for example
                                        // "{X=120,Y=45}". Splitting on the braces and comma gives
                                        // "X=120" and "Y=45", and splitting each of those on '='
                                        // gives the numbers 120 and 45. A value without both parts
                                        // makes the indexing throw.
                                        char[] del4 = { '"', '{', ',', '}', '"' };
                                        // RemoveEmptyEntries drops the empty pieces before '{' and
                                        // after '}', so "{X=120,Y=45}" leaves exactly two items.
                                        string[] str4 = value.Split(del4, StringSplitOptions.RemoveEmptyEntries);
                                        string[] X = str4[0].Split(new char[] { '=' });
                                        string[] Y = str4[1].Split(new char[] { '=' });
                                        // '-' is not a delimiter, so "{X=-8,Y=-8}" gives the point
                                        // (-8,-8). Non-numeric text after '=' makes int.Parse
                                        // throw.
                                        AppLocation = new Point(int.Parse(X[1]), int.Parse(Y[1]));
                                        break;
                                    case "Selected_Tab_Index":
                                        // int.Parse throws OverflowException for text outside the
                                        // int range, such as "3000000000", and FormatException for
                                        // text such as "1.5".
                                        Selected_Tab_Index = int.Parse(value);
                                        break;
                                    case "OutputFrequencyValue":
                                        // decimal.Parse and int.Parse use the current culture, and
                                        // so does ToString on save, so a file written under one
                                        // culture reads back under the same one. A machine whose
                                        // culture uses a comma for the decimal separator will not
                                        // parse a file written with a point.
                                        OutputFrequencyValue = decimal.Parse(value);
                                        break;
                                    case "OutputLevel":
                                        // decimal.Parse also accepts thousands separators and
                                        // surrounding white space. Under a culture that uses ','
                                        // for thousands, "1,000.5" reads as 1000.5.
                                        OutputLevel = decimal.Parse(value);
                                        break;
                                    case "InputPathLoss":
                                        InputPathLoss = decimal.Parse(value);
                                        break;
                                    case "OutputPathLoss":
                                        OutputPathLoss = decimal.Parse(value);
                                        break;
                                    case "SMBMarker2_Index":
                                        SMBMarker2_Index = int.Parse(value);
                                        break;
                                    case "CW_CaptureSampleRate":
                                        CW_CaptureSampleRate = decimal.Parse(value);
                                        break;
                                    case "CW_CaptureTime":
                                        CW_CaptureTime = decimal.Parse(value);
                                        break;
                                    case "CW_InputLevel":
                                        CW_InputLevel = decimal.Parse(value);
                                        break;
                                    case "CW_RefLevel":
                                        CW_RefLevel = decimal.Parse(value);
                                        break;
                                    case "CWMA_Threshold":
                                        CWMA_Threshold = decimal.Parse(value);
                                        break;
                                    case "CW_PreTrigLength":
                                        CW_PreTrigLength = decimal.Parse(value);
                                        break;
                                    case "CW_DelayInSec":
                                        CW_DelayInSec = decimal.Parse(value);
                                        break;
                                    case "CW_SelectedTestType_Index":
                                        // The index is not checked against any list here, so a
                                        // negative or too-large number loads without error.
                                        CW_SelectedTestType_Index = int.Parse(value);
                                        break;
                                    case "CW_DFSStandardIndex":
                                        CW_DFSStandardIndex = int.Parse(value);
                                        break;
                                    case "CW_DFSStandardText":
                                        // The text and its index are read independently from
                                        // separate keys. Nothing here keeps the two in agreement.
                                        CW_DFSStandardText = value;
                                        break;
                                    case "CW_DFSTypeIndex":
                                        CW_DFSTypeIndex = int.Parse(value);
                                        break;
                                    case "CW_DFSTypeText":
                                        CW_DFSTypeText = value;
                                        break;
                                    case "CW_ETSIVersion":
                                        // Parsing is by member name, matching the name that
                                        // ToString writes on save, so the file holds text such as
                                        // "v171". Renaming an ETSIVersions member makes existing
                                        // files fail to load.
                                        CW_ETSIVersion = (ETSIVersions)Enum.Parse(typeof(ETSIVersions), value);
                                        break;
                                    case "CW_SelectedARBFile":
                                        CW_SelectedARBFile = value;
                                        break;
                                    case "ImageQuality":
                                        // Any decimal is accepted here. Limiting it to a quality
                                        // range is left to whoever uses ImageQuality.
                                        ImageQuality = decimal.Parse(value);
                                        break;
                                    case "ImageType":
                                        ImageType = int.Parse(value);
                                        break;
                                    case "DefaultSaveDirectory":
                                        DefaultSaveDirectory = value;
                                        break;
                                    case "DefaultArbFileDirectory":
                                        DefaultArbFileDirectory = value;
                                        break;
                                    case "WaveformType":
                                        WaveformType = value;
                                        break;
                                    case "PlayStartSource":
                                        PlayStartSource = int.Parse(value);
                                        break;
                                    case "PlayStartDelay":
                                        PlayStartDelay = decimal.Parse(value);
                                        break;
                                    case "BazWorkingDirectory":
                                        // An entry with no text gives an empty string here,
                                        // replacing the "C:\\" default.
                                        BazWorkingDirectory = value;
                                        break;
                                    case "Def_Marker1_Color":
                                        // ColorTranslator.FromHtml accepts "#RRGGBB" or a known
                                        // colour name. These default colours are read here but
                                        // have no case in SaveSettingsFile, so their stored text
                                        // is left unchanged on save.
                                        Def_Marker1_Color = ColorTranslator.FromHtml(value);
                                        break;
                                    case "Def_Marker2_Color":
                                        Def_Marker2_Color = ColorTranslator.FromHtml(value);
                                        break;
                                    case "Def_Marker3_Color":
                                        Def_Marker3_Color = ColorTranslator.FromHtml(value);
                                        break;
                                    case "Def_Marker4_Color":
                                        Def_Marker4_Color = ColorTranslator.FromHtml(value);
                                        break;
                                    case "Def_Marker5_Color":
                                        Def_Marker5_Color = ColorTranslator.FromHtml(value);
                                        break;
                                    case "Custom_Marker1_Color":
                                        // Stored as raw text, unlike the default colours, which go
                                        // through ColorTranslator.
                                        Custom_Marker1_Color = value;
                                        break;
                                    case "Custom_Marker2_Color":
                                        Custom_Marker2_Color = value;
                                        break;
                                    case "Custom_Marker3_Color":
                                        Custom_Marker3_Color = value;
                                        break;
                                    case "Custom_Marker4_Color":
                                        Custom_Marker4_Color = value;
                                        break;
                                    case "Custom_Marker5_Color":
                                        Custom_Marker5_Color = value;
                                        break;
                                    case "MA_FilterTime":
                                        MA_FilterTime = decimal.Parse(value);
                                        break;
                                    case "MA_AnalysisResultFormatIndex":
                                        MA_AnalysisResultFormatIndex = int.Parse(value);
                                        break;
                                    case "PBW_RepeatCount":
                                        // Parsed as a decimal, so a fractional count such as "2.5"
                                        // is kept as is.
                                        PBW_RepeatCount = decimal.Parse(value);
                                        break;
                                    case "PBW_PlayBackModeIndex":
                                        PBW_PlayBackModeIndex = int.Parse(value);
                                        break;
                                    case "PBW_DFSStandardIndex":
                                        PBW_DFSStandardIndex = int.Parse(value);
                                        break;
                                    case "PBW_DFSStandardText":
                                        PBW_DFSStandardText = value;
                                        break;
                                    case "PBW_DFSTypeIndex":
                                        PBW_DFSTypeIndex = int.Parse(value);
                                        break;
                                    case "PBW_DFSTypeText":
                                        PBW_DFSTypeText = value;
                                        break;
                                    case "PBW_SelectedETSIVersion":
                                        // Parsed by member name, as in the CW_ETSIVersion case.
                                        // The field stays v151 when this key is absent.
                                        PBW_SelectedETSIVersion = (ETSIVersions)Enum.Parse(typeof(ETSIVersions), value);
                                        break;
                                    case "PBW_txtSelectedArbFileDirectory":
                                        PBW_txtSelectedArbFileDirectory = value;
                                        break;
                                    case "PBW_SelectedArbFile":
                                        PBW_SelectedArbFile = value;
                                        break;
                                    case "SMB_Marker2":
                                        // Set separately from SMBMarker2_Index, which has its own
                                        // key and holds an int.
                                        SMB_Marker2 = value;
                                        break;
                                    // Keys handled only on save, such as ProgramFiles_Location,
                                    // land here and are ignored.
                                    default:
                                        break;
                                }
                                // After an empty value, the first Read has already reached the end
                                // tag, so this call steps past it. The loop then continues only if
                                // that next node has attributes, in which case its first attribute
                                // is taken as the next key.
                                reader.Read();
                            }
                        }
                        #endregion

                    }
                }
            }
        }
        
    }

}
