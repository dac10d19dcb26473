/*
 * Wraps the digitizer's capture calls in one pattern: each method or property builds the class
 * path with GetClassPath, calls the native function only when that path is a substring of the
 * function's native name, and otherwise leaves its result at the default. The methods pass a
 * nonzero status to afRfDigitizerNET.HandleError and also return it. The property getters pass
 * every status to HandleError, zero included, and return whatever the native call wrote. The
 * instrument id that the base constructor stored is the first argument of every call.
 */
using System;

namespace AfRfDigitizerNET
{
    /// <summary>
    /// The IQ capture of the instrument, armed through Trigger.Arm. Like Trigger, each call runs
    /// only when the class path is part of its native name, and a negative status goes to
    /// HandleError.
    /// </summary>
    public class Capture : AfRfDigitizerNETBase
    {
        /// <summary>
        /// The parent supplies the upper part of the class path, and the base class keeps the
        /// instrument id for every native call.
        /// </summary>
        internal Capture(int instrumentId, AfRfDigitizerNETBase parent)
            : base(instrumentId, parent)
        {
            // Naming the class makes GetClassPath end in "Capture_". Under an unnamed parent the
            // path is exactly "Capture_", which "afRfDigitizerLib_Capture_Abort" contains, so the
            // call runs. Under a parent named "X" the path would be "X_Capture_", which the name
            // does not contain, so every call here would be skipped.
            m_className = "Capture";
        }

        // Methods
        public int Abort()
        {
            string classPath = GetClassPath();
            // Starting at 0 means a skipped call reads as success and never reaches HandleError.
            int retval = 0;
            if ("afRfDigitizerLib_Capture_Abort".Contains(classPath))
            {
                retval = ExternalMethods.afRfDigitizerLib_Capture_Abort(instrumentID);
            }
            if (retval != 0)
                afRfDigitizerNET.HandleError(retval);
            return retval;
        }

        /// <summary>
        /// Copies numberOfSamples samples from offset into iBuffer and qBuffer; tag and key are
        /// the capture's stamps, as afDigitizer's CaptMemWithKey hands them back.
        /// </summary>
        public int GetCaptMem(uint offset, uint numberOfSamples, float[] iBuffer, float[] qBuffer, ref double tag, ref double key)
        {
            string classPath = GetClassPath();
            int retval = 0;
            if ("afRfDigitizerLib_Capture_GetCaptMem".Contains(classPath))
            {
                // tag and key are passed by ref, so the values written during the call land in the
                // caller's variables. The two arrays go in as they are, with numberOfSamples
                // beside them.
                retval = ExternalMethods.afRfDigitizerLib_Capture_GetCaptMem(instrumentID, offset, numberOfSamples, iBuffer, qBuffer, ref tag, ref key);
            }
            if (retval != 0)
                afRfDigitizerNET.HandleError(retval);
            return retval;
        }

        /// <summary>
        /// One list-mode event of the capture: its list address, first sample, sample count and
        /// invalid samples.
        /// </summary>
        public int GetListAddrInfo(int listEvent, ref int listAddress, ref uint startSample, ref uint numberOfSamples, ref uint invalidSamples)
        {
            string classPath = GetClassPath();
            int retval = 0;
            if ("afRfDigitizerLib_Capture_GetListAddrInfo".Contains(classPath))
            {
                retval = ExternalMethods.afRfDigitizerLib_Capture_GetListAddrInfo(instrumentID, listEvent, ref listAddress, ref startSample, ref numberOfSamples, ref invalidSamples);
            }
            if (retval != 0)
                afRfDigitizerNET.HandleError(retval);
            return retval;
        }

        // Properties
        public bool ADCOverload
        {
            get
            {
                string classPath = GetClassPath();
                // AFBOOL.False is what the getter returns when the guard skips the call.
                AFBOOL value = AFBOOL.False;
                if ("afRfDigitizerLib_Capture_ADCOverload".Contains(classPath))
                {
                    // HandleError receives the status here even when it is 0. The methods above
                    // call it only for a nonzero status.
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Capture_ADCOverload_Get(instrumentID, ref value));
                }
                return value.ToBool();
            }
        }

        public bool CaptComplete
        {
            get
            {
                string classPath = GetClassPath();
                AFBOOL value = AFBOOL.False;
                if ("afRfDigitizerLib_Capture_CaptComplete".Contains(classPath))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Capture_CaptComplete_Get(instrumentID, ref value));
                }
                return value.ToBool();
            }
        }

        public uint CapturedSampleCount
        {
            get
            {
                string classPath = GetClassPath();
                // When the guard fails this stays 0, which cannot be told apart from a count of 0
                // read from the instrument.
                uint value = 0;
                if ("afRfDigitizerLib_Capture_CapturedSampleCount".Contains(classPath))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Capture_CapturedSampleCount_Get(instrumentID, ref value));
                }
                return value;
            }
        }

        public int ListAddrCount
        {
            get
            {
                string classPath = GetClassPath();
                int value = 0;
                if ("afRfDigitizerLib_Capture_ListAddrCount".Contains(classPath))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Capture_ListAddrCount_Get(instrumentID, ref value));
                }
                return value;
            }
        }
    }
}
