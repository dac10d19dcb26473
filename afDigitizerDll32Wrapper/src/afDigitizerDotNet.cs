/*
 * Wraps the native afDigitizerDll.dll library for .NET: each method forwards its arguments,
 * together with an opaque native handle, to a P/Invoke export and returns that export's int status
 * unchanged. afDigitizer owns the handle. Its constructors load the library, ask the native side
 * to create an object, and pass the same handle to eleven sub-objects, and disposing destroys that
 * object and frees the library. afDigitizerRFResource only stores a handle it is given and neither
 * creates nor frees one. String getters allocate a StringBuilder of the caller's length, let the
 * native call fill it, and copy the text into a ref string.
 */
using System;
using Fenmenia.PXI.Components.Common;
using System.Text;
using System.Runtime.InteropServices;

namespace afDigitizerDll_32Wrapper
{
    /// <summary>
    /// Groups the RF resource queries and settings on one native handle. It holds no other state,
    /// so two instances built from the same handle act on the same native object.
    /// </summary>
    public class afDigitizerRFResource
    {
        /// <summary>
        /// Native handle passed to every export; it is set once in the constructor and never freed
        /// by this class.
        /// </summary>
        private IntPtr m_Id;

        /// <summary>
        /// These imports use the default ANSI character set, so string and StringBuilder arguments
        /// cross as single-byte text, and each returns an int status that the wrappers below pass
        /// through without checking.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_RF_Resource_FPGADescriptions")]
        public static extern int afDigitizerDll_RF_Resource_FPGADescriptions(IntPtr digitizerId, ushort[] Numbers, byte[] Descriptions, ref ushort pCount);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_RF_Resource_GetLastCalibrationDate")]
        public static extern int afDigitizerDll_RF_Resource_GetLastCalibrationDate(IntPtr digitizerId, ref ushort Year, ref ushort Month, ref ushort Day, ref ushort Hour, ref ushort Minutes, ref ushort Seconds);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_RF_Resource_FPGAConfiguration_Get")]
        public static extern int afDigitizerDll_RF_Resource_FPGAConfiguration_Get(IntPtr digitizerId, ref ushort pFPGAConfig);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_RF_Resource_FPGAConfiguration_Set")]
        public static extern int afDigitizerDll_RF_Resource_FPGAConfiguration_Set(IntPtr digitizerId, ushort FPGAConfig);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_RF_Resource_FPGACount_Get")]
        public static extern int afDigitizerDll_RF_Resource_FPGACount_Get(IntPtr digitizerId, ref ushort pCount);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_RF_Resource_IsActive_Get")]
        public static extern int afDigitizerDll_RF_Resource_IsActive_Get(IntPtr digitizerId, ref int pIsActive);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_RF_Resource_IsPlugin_Get")]
        public static extern int afDigitizerDll_RF_Resource_IsPlugin_Get(IntPtr digitizerId, ref int pIsPlugin);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_RF_Resource_ModelCode_Get")]
        public static extern int afDigitizerDll_RF_Resource_ModelCode_Get(IntPtr digitizerId, ref int pModelCode);
        /// <summary>
        /// The native side writes into the StringBuilder and bufferLen tells it how much room there
        /// is; the wrapper passes the same value it used as the builder's capacity.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_RF_Resource_PluginName_Get")]
        public static extern int afDigitizerDll_RF_Resource_PluginName_Get(IntPtr digitizerId, StringBuilder pluginNameBuffer, int bufferLen);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_RF_Resource_PluginName_Set")]
        public static extern int afDigitizerDll_RF_Resource_PluginName_Set(IntPtr digitizerId, string pluginNameBuffer);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_RF_Resource_ResourceString_Get")]
        public static extern int afDigitizerDll_RF_Resource_ResourceString_Get(IntPtr digitizerId, StringBuilder resourceStringBuffer, int bufferLen);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_RF_Resource_SerialNumber_Get")]
        public static extern int afDigitizerDll_RF_Resource_SerialNumber_Get(IntPtr digitizerId, StringBuilder serialNumberBuffer, int bufferLen);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_RF_Resource_SessionID_Get")]
        public static extern int afDigitizerDll_RF_Resource_SessionID_Get(IntPtr digitizerId, ref int pSessionId);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_RF_Resource_Temperature_Get")]
        public static extern int afDigitizerDll_RF_Resource_Temperature_Get(IntPtr digitizerId, ref double pTemperature);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_RF_Routing_ScenarioListSize_Get")]
        public static extern int afDigitizerDll_RF_Routing_ScenarioListSize_Get(IntPtr digitizerId, ref uint pScenarioListSize);

        /// <summary>
        /// Internal, so only code in this assembly can build one. pId is stored as is with no zero
        /// check, so a zero handle would reach every native call.
        /// </summary>
        internal afDigitizerRFResource(IntPtr pId)
        {
            m_Id = pId;
        }

        /// <summary>
        /// The configuration travels as a 16-bit ushort by ref for reading; the setter below passes
        /// the same width by value.
        /// </summary>
        public int FPGAConfiguration_Get(ref UInt16 pFPGAConfig)
        {
            return afDigitizerDll_RF_Resource_FPGAConfiguration_Get(m_Id, ref pFPGAConfig);
        }

        public int FPGAConfiguration_Set(UInt16 FPGAConfig)
        {
            return afDigitizerDll_RF_Resource_FPGAConfiguration_Set(m_Id, FPGAConfig);
        }

        public int FPGACount_Get(ref UInt16 pCount)
        {
            return afDigitizerDll_RF_Resource_FPGACount_Get(m_Id, ref pCount);
        }

        /// <summary>
        /// Numbers and Descriptions are caller-allocated arrays handed straight to the native call,
        /// and pCount goes by reference, so the native side can both read it and update it.
        /// </summary>
        public int FPGADescriptions(UInt16[] Numbers, byte[] Descriptions, ref UInt16 pCount)
        {
            return afDigitizerDll_RF_Resource_FPGADescriptions(m_Id, Numbers, Descriptions, ref pCount);
        }

        /// <summary>
        /// The date comes back as six separate ref values rather than one DateTime, so the caller
        /// must assemble it; nothing here validates the ranges.
        /// </summary>
        public int GetLastCalibrationDate(ref UInt16 Year, ref UInt16 Month, ref UInt16 Day, ref UInt16 Hour, ref UInt16 Minutes, ref UInt16 Seconds)
        {
            return afDigitizerDll_RF_Resource_GetLastCalibrationDate(m_Id, ref Year, ref Month, ref Day, ref Hour, ref Minutes, ref Seconds);
        }

        public int IsActive_Get(ref Int32 pIsActive)
        {
            return afDigitizerDll_RF_Resource_IsActive_Get(m_Id, ref pIsActive);
        }

        public int IsPlugin_Get(ref Int32 pIsPlugin)
        {
            return afDigitizerDll_RF_Resource_IsPlugin_Get(m_Id, ref pIsPlugin);
        }

        public int ModelCode_Get(ref Int32 pModelCode)
        {
            return afDigitizerDll_RF_Resource_ModelCode_Get(m_Id, ref pModelCode);
        }

        /// <summary>
        /// Allocates a builder with capacity bufferLen, lets the native call fill it, then assigns
        /// its text to pluginNameBuffer whatever the status, so the caller's string is replaced
        /// even when the call fails. A negative bufferLen makes the StringBuilder constructor throw
        /// ArgumentOutOfRangeException before any native call.
        /// </summary>
        public int PluginName_Get(ref String pluginNameBuffer, int bufferLen)
        {
            StringBuilder pluginName_Buffer = new StringBuilder(bufferLen);
            Int32 Result = afDigitizerDll_RF_Resource_PluginName_Get(m_Id, pluginName_Buffer, bufferLen);
            pluginNameBuffer = pluginName_Buffer.ToString();
            return Result;
        }

        public int PluginName_Set(String pluginNameBuffer)
        {
            return afDigitizerDll_RF_Resource_PluginName_Set(m_Id, pluginNameBuffer);
        }

        /// <summary>
        /// Same pattern as PluginName_Get: the caller's string is overwritten regardless of the
        /// returned status.
        /// </summary>
        public int ResourceString_Get(ref String resourceStringBuffer, int bufferLen)
        {
            StringBuilder resourceString_Buffer = new StringBuilder(bufferLen);
            Int32 Result = afDigitizerDll_RF_Resource_ResourceString_Get(m_Id, resourceString_Buffer, bufferLen);
            resourceStringBuffer = resourceString_Buffer.ToString();
            return Result;
        }

        /// <summary>
        /// Same pattern again; serialNumberBuffer receives the builder's text even on a nonzero
        /// status.
        /// </summary>
        public int SerialNumber_Get(ref String serialNumberBuffer, int bufferLen)
        {
            StringBuilder serialNumber_Buffer = new StringBuilder(bufferLen);
            Int32 Result = afDigitizerDll_RF_Resource_SerialNumber_Get(m_Id, serialNumber_Buffer, bufferLen);
            serialNumberBuffer = serialNumber_Buffer.ToString();
            return Result;
        }

        public int SessionID_Get(ref Int32 pSessionId)
        {
            return afDigitizerDll_RF_Resource_SessionID_Get(m_Id, ref pSessionId);
        }

        public int Temperature_Get(ref double pTemperature)
        {
            return afDigitizerDll_RF_Resource_Temperature_Get(m_Id, ref pTemperature);
        }        
    }
    /// <summary>
    /// Owns the native digitizer object. It creates the object, exposes its handle through
    /// IDigitizerHandle, and destroys it on disposal.
    /// </summary>
    public class afDigitizer : Fenmenia.PXI.Components.Common.IDigitizerHandle
    {

        /// <summary>
        /// Handle filled in by the native create call. Both constructors reject zero, so a
        /// constructed instance always holds a nonzero value here.
        /// </summary>
        private IntPtr m_Id;

        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_EepromCacheEnable_Set")]
        public static extern int afDigitizerDll_EepromCacheEnable_Set(IntPtr digitizerId, int state);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_EepromCacheEnable_Get")]
        public static extern int afDigitizerDll_EepromCacheEnable_Get(IntPtr digitizerId, ref int pState);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_EepromCachePathLength_Get")]
        public static extern int afDigitizerDll_EepromCachePathLength_Get(IntPtr digitizerId, ref Int32 pLen);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_EepromCachePath_Get")]
        public static extern int afDigitizerDll_EepromCachePath_Get(IntPtr digitizerId, StringBuilder pathBuffer, int bufferLen);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_EepromCachePath_Set")]
        public static extern int afDigitizerDll_EepromCachePath_Set(IntPtr digitizerId, string buffer);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_CreateObject")]
        public static extern int afDigitizerDll_CreateObject(ref IntPtr pDigitizerId);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_DestroyObject")]
        public static extern int afDigitizerDll_DestroyObject(IntPtr digitizerId);
        /// <summary>
        /// Internal imports that take a native function pointer and an id. Only code inside this
        /// assembly can register handlers through them.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_EventOnError_Handler_Set")]
        internal static extern int afDigitizerDll_EventOnError_Handler_Set(IntPtr DigitizerId, IntPtr handler, int handlerId);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_EventOnWarning_Handler_Set")]
        internal static extern int afDigitizerDll_EventOnWarning_Handler_Set(IntPtr DigitizerId, IntPtr handler, int handlerId);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_ErrorCode_Get")]
        public static extern int afDigitizerDll_ErrorCode_Get(IntPtr digitizerId, ref Int32 pErrorCode);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_ErrorSource_Get")]
        public static extern int afDigitizerDll_ErrorSource_Get(IntPtr digitizerId, ref afDigitizerDll_mtModuleType_t pErrorSource);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_ErrorMessage_Get")]
        public static extern int afDigitizerDll_ErrorMessage_Get(IntPtr digitizerId, StringBuilder pErrorMessageBuffer, int bufferLen);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_EventOnError_Enable_Get")]
        public static extern int afDigitizerDll_EventOnError_Enable_Get(IntPtr digitizerId, ref Int32 pRaiseEvents);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_EventOnError_Enable_Set")]
        public static extern int afDigitizerDll_EventOnError_Enable_Set(IntPtr digitizerId, int raiseEvents);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_EventOnWarning_Enable_Get")]
        public static extern int afDigitizerDll_EventOnWarning_Enable_Get(IntPtr digitizerId, ref Int32 pRaiseEvents);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_EventOnWarning_Enable_Set")]
        public static extern int afDigitizerDll_EventOnWarning_Enable_Set(IntPtr digitizerId, int raiseEvents);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_IsActive_Get")]
        public static extern int afDigitizerDll_IsActive_Get(IntPtr digitizerId, ref Int32 pIsActive);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_LoRfSpeedSyncEnable_Set")]
        public static extern int afDigitizerDll_LoRfSpeedSyncEnable_Set(IntPtr digitizerId, Int32 enable);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_LoRfSpeedSyncEnable_Get")]
        public static extern int afDigitizerDll_LoRfSpeedSyncEnable_Get(IntPtr digitizerId, ref Int32 pEnable);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_BootInstrument")]
        public static extern int afDigitizerDll_BootInstrument(IntPtr digitizerId, string LoResource, string RfResource, int LoIsPlugin);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_CloseInstrument")]
        public static extern int afDigitizerDll_CloseInstrument(IntPtr digitizerId);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_ClearErrors")]
        public static extern int afDigitizerDll_ClearErrors(IntPtr digitizerId);
        /// <summary>
        /// The only import without a handle argument: it reads the library version into the
        /// caller's array, so it does not depend on m_Id.
        /// </summary>
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_GetVersion")]
        public static extern int afDigitizerDll_GetVersion(int[] version);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_EventOnError_Get")]
        public static extern int afDigitizerDll_EventOnError_Get(IntPtr digitizerId, ref Int32 pRaiseEvents);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_EventOnError_Set")]
        public static extern int afDigitizerDll_EventOnError_Set(IntPtr digitizerId, int raiseEvents);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_EventOnWarning_Get")]
        public static extern int afDigitizerDll_EventOnWarning_Get(IntPtr digitizerId, ref Int32 pRaiseEvents);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_EventOnWarning_Set")]
        public static extern int afDigitizerDll_EventOnWarning_Set(IntPtr digitizerId, int raiseEvents);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_NotImplemented")]
        public static extern int afDigitizerDll_NotImplemented(IntPtr digitizerId);
        [DllImport("afDigitizerDll.dll", EntryPoint = "afDigitizerDll_GetVbErrorInfo")]
        public static extern int afDigitizerDll_GetVbErrorInfo(IntPtr digitizerId, ref Int32 vbErrNo, StringBuilder vbErrSourceStrBuf, int bufLen);

        /// <summary>
        /// Loads the library by its bare file name, then creates the native object. Either step
        /// failing throws, so no instance exists without a nonzero handle.
        /// </summary>
        public afDigitizer()
        {
            if (!DllLoader.loadDLL("afDigitizerDll.dll"))
            {
                String dllString = "Library \"afDigitizerDll.dll\" not found";
                throw new LibraryNotFoundException(dllString);
            }
            // Starts at zero so that a create call that leaves the handle untouched is caught by
            // the check below.
            IntPtr tmp_Id = (IntPtr)0;

            // The returned status is not read; success is judged only by whether the handle became
            // nonzero.
            afDigitizerDll_CreateObject(ref tmp_Id);

            if (tmp_Id == (IntPtr)0)
            {
                throw new CreateObjectFailedException("afDigitizerDLL could not Create Object");
            }
            // The handle is stored before the sub-objects are built, and all eleven receive the
            // same value, so they all drive one native object.
            m_Id = tmp_Id;
            Calibrate = new afDigitizerCalibrate(m_Id);
            Capture = new afDigitizerCapture(m_Id);
            EventOnError = new afDigitizerEventOnError(m_Id);
            EventOnWarning = new afDigitizerEventOnWarning(m_Id);
            ListMode = new afDigitizerListMode(m_Id);
            LO = new afDigitizerLO(m_Id);
            LVDS = new afDigitizerLVDS(m_Id);
            Modulation = new afDigitizerModulation(m_Id);
            RF = new afDigitizerRF(m_Id);
            Timer = new afDigitizerTimer(m_Id);
            Trigger = new afDigitizerTrigger(m_Id);
        }

        /// <summary>
        /// Works like the parameterless constructor but first tries the library inside installDir,
        /// falling back to the bare file name. A null installDir throws NullReferenceException at
        /// EndsWith.
        /// </summary>
        public afDigitizer(string installDir)
        {
            // Ensures a trailing separator so concatenation forms a path: D:\lib becomes
            // D:\lib\afDigitizerDll.dll, while D:\lib\ is used unchanged.
            if (!installDir.EndsWith("\\"))
            {
                installDir = installDir + "\\";
            }
            string dllPath = installDir + "afDigitizerDll.dll";

            // The || short-circuits, so the bare name is tried only when the full path fails; the
            // exception message names only the full path even though both were tried.
            if (!(DllLoader.loadDLL(dllPath) || DllLoader.loadDLL("afDigitizerDll.dll")))
            {
                String dllString = "Library \"" + dllPath + "\" not found";
                throw new LibraryNotFoundException(dllString);
            }
            IntPtr tmp_Id = (IntPtr)0;

            afDigitizerDll_CreateObject(ref tmp_Id);

            if (tmp_Id == (IntPtr)0)
            {
                throw new CreateObjectFailedException("afDigitizerDLL could not Create Object");
            }
            m_Id = tmp_Id;
            Calibrate = new afDigitizerCalibrate(m_Id);
            Capture = new afDigitizerCapture(m_Id);
            EventOnError = new afDigitizerEventOnError(m_Id);
            EventOnWarning = new afDigitizerEventOnWarning(m_Id);
            ListMode = new afDigitizerListMode(m_Id);
            LO = new afDigitizerLO(m_Id);
            LVDS = new afDigitizerLVDS(m_Id);
            Modulation = new afDigitizerModulation(m_Id);
            RF = new afDigitizerRF(m_Id);
            Timer = new afDigitizerTimer(m_Id);
            Trigger = new afDigitizerTrigger(m_Id);
        }

        /// <summary>
        /// Set on the first disposal, whether through Dispose() or the finalizer; later calls find
        /// it set and do nothing.
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// Runs only when Dispose() was never called, because Dispose() suppresses finalization
        /// after cleaning up.
        /// </summary>
        ~afDigitizer()
        {
            {
                Dispose(false);
            }
        }

        public void Dispose()
        {
            {
                Dispose(true);
                // Suppressing finalization after cleanup means the garbage collector never runs
                // the finalizer for an instance that has already been disposed.
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Both the finalizer and Dispose() take this same path, whatever the value of disposing.
        /// Each one destroys the native object, if one was created, and frees the loaded library. After that, m_Id and
        /// every sub-object built from it point at a destroyed native object.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // The guard makes repeated calls no-ops, so each instance destroys its native object
            // and frees the library at most once.
            if (!disposed)
            {
                {
                    disposed = true;
                    // A zero handle skips the destroy call, but the library is still freed below.
                    if (m_Id != IntPtr.Zero)
                    {
                        afDigitizerDll_DestroyObject(m_Id);
                    }
                    DllLoader.freeDLL();
                }
            }
            disposed = true;
        }

        /// <summary>
        /// Both resource strings are marshaled as ANSI text along with the LoIsPlugin int flag and
        /// the stored handle; the status comes back unchanged.
        /// </summary>
        public int BootInstrument(String LoResource, String RfResource, int LoIsPlugin)
        {
            return afDigitizerDll_BootInstrument(m_Id, LoResource, RfResource, LoIsPlugin);
        }

        public int ClearErrors()
        {
            return afDigitizerDll_ClearErrors(m_Id);
        }

        public int CloseInstrument()
        {
            return afDigitizerDll_CloseInstrument(m_Id);
        }

        public int EepromCacheEnable_Get(ref int pState)
        {
            return afDigitizerDll_EepromCacheEnable_Get(m_Id, ref pState);
        }

        public int EepromCacheEnable_Set(int state)
        {
            return afDigitizerDll_EepromCacheEnable_Set(m_Id, state);
        }

        /// <summary>
        /// Unlike the RF resource getters, pathBuffer is overwritten only when the status is 0; on
        /// any other status the caller's string keeps its previous value.
        /// </summary>
        public int EepromCachePath_Get(ref String pathBuffer, int bufferLen)
        {
            StringBuilder eepromCachePath_Buffer = new StringBuilder(bufferLen);
            Int32 Result = afDigitizerDll_EepromCachePath_Get(m_Id, eepromCachePath_Buffer, bufferLen);
            if (Result == 0)
            {
                pathBuffer = eepromCachePath_Buffer.ToString();
            }
            return Result;
        }

        public int EepromCachePath_Set(string buffer)
        {
            return afDigitizerDll_EepromCachePath_Set(m_Id, buffer);
        }

        public int EepromCachePathLength_Get(ref Int32 pLen)
        {
            return afDigitizerDll_EepromCachePathLength_Get(m_Id, ref pLen);
        }

        public int ErrorCode_Get(ref Int32 pErrorCode)
        {
            return afDigitizerDll_ErrorCode_Get(m_Id, ref pErrorCode);
        }

        /// <summary>
        /// The message is copied out only on status 0, so after a failure pErrorMessageBuffer still
        /// holds whatever the caller passed in.
        /// </summary>
        public int ErrorMessage_Get(ref String pErrorMessageBuffer, int bufferLen)
        {
            StringBuilder errorMessage_Buffer = new StringBuilder(bufferLen);
            Int32 Result = afDigitizerDll_ErrorMessage_Get(m_Id, errorMessage_Buffer, bufferLen);
            if (Result == 0)
            {
                pErrorMessageBuffer = errorMessage_Buffer.ToString();
            }
            return Result;
        }

        /// <summary>
        /// The native side writes the source into the caller's enum variable through ref. A C# enum
        /// can hold values outside its declared members, so a returned value need not match a named
        /// member.
        /// </summary>
        public int ErrorSource_Get(ref afDigitizerDll_mtModuleType_t pErrorSource)
        {
            return afDigitizerDll_ErrorSource_Get(m_Id, ref pErrorSource);
        }

        public int EventOnError_Get(ref Int32 pRaiseEvents)
        {
            return afDigitizerDll_EventOnError_Get(m_Id, ref pRaiseEvents);
        }

        public int EventOnError_Set(int raiseEvents)
        {
            return afDigitizerDll_EventOnError_Set(m_Id, raiseEvents);
        }

        public int EventOnWarning_Get(ref Int32 pRaiseEvents)
        {
            return afDigitizerDll_EventOnWarning_Get(m_Id, ref pRaiseEvents);
        }

        public int EventOnWarning_Set(int raiseEvents)
        {
            return afDigitizerDll_EventOnWarning_Set(m_Id, raiseEvents);
        }

        /// <summary>
        /// vbErrNo goes straight through by ref, so any value the native call writes reaches the
        /// caller even on failure, while the source string is copied out only on status 0.
        /// </summary>
        public int GetVbErrorInfo(ref int vbErrNo, ref String vbErrSourceStrBuf, int bufLen)
        {
            StringBuilder vbErr_Buffer = new StringBuilder(bufLen);
            Int32 Result = afDigitizerDll_GetVbErrorInfo(m_Id, ref vbErrNo, vbErr_Buffer, bufLen);
            if (Result == 0)
            {
                vbErrSourceStrBuf = vbErr_Buffer.ToString();
            }
            return Result;
        }

        /// <summary>
        /// Does not use m_Id. The array is passed as is, so the caller must size it for whatever
        /// the native side writes.
        /// </summary>
        public int GetVersion(int[] version)
        {
            return afDigitizerDll_GetVersion(version);
        }

        /// <summary>
        /// Flags such as this one, and the enable values below, are plain Int32 values rather than
        /// bool, so the caller interprets them.
        /// </summary>
        public int IsActive_Get(ref Int32 pIsActive)
        {
            return afDigitizerDll_IsActive_Get(m_Id, ref pIsActive);
        }

        public int LoRfSpeedSyncEnable_Get(ref Int32 pEnable)
        {
            return afDigitizerDll_LoRfSpeedSyncEnable_Get(m_Id, ref pEnable);
        }

        public int LoRfSpeedSyncEnable_Set(Int32 enable)
        {
            return afDigitizerDll_LoRfSpeedSyncEnable_Set(m_Id, enable);
        }

        public int NotImplemented()
        {
            return afDigitizerDll_NotImplemented(m_Id);
        }
        /// <summary>
        /// Returns the raw handle that every native call here uses, so code elsewhere can make its
        /// own calls on the same object.
        /// </summary>
        public IntPtr GetHandle()
        {
            return m_Id;
        }

        /// <summary>
        /// These eleven public fields are assigned in the constructors and share m_Id. They are
        /// ordinary writable fields, so a caller can replace them after construction.
        /// </summary>
        public afDigitizerCalibrate Calibrate;

        public afDigitizerCapture Capture;

        public afDigitizerEventOnError EventOnError;

        public afDigitizerEventOnWarning EventOnWarning;

        public afDigitizerListMode ListMode;

        public afDigitizerLO LO;

        public afDigitizerLVDS LVDS;

        public afDigitizerModulation Modulation;

        public afDigitizerRF RF;

        public afDigitizerTimer Timer;

        public afDigitizerTrigger Trigger;
    }
}
