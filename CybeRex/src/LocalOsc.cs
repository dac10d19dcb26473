using System;

namespace CybeRex
{
    /// <summary>
    /// Local Oscillator Enabled state implementation class
    /// </summary>
    public class LocalOsc: AfSigSourceNETBase
    {
        /// <summary>
        /// Both switches below read and write through the class path set from m_className.
        /// </summary>
        internal LocalOsc(int instrumentId, AfSigSourceNETBase parent) : base(instrumentId, parent) { m_className = "LocalOsc"; }
        #region Properties
        /// <summary>
        /// Boolean indicating whether the local oscillator input is enabled.
        /// </summary>
        /// <returns>boolean</returns>
        public bool InputEnable
        {
            get 
            {
                string className = this.GetClassPath();
                // An unsupported entry reads as disabled rather than raising an error.
                AFBOOL val = AFBOOL.False;
                if ("afSigSourceLib_Instrument_RfUtilities_LocalOsc_InputEnable".Contains(className)) // Check the presence of signature only if it is supported
                {
                    // Every status, including 0, is passed to HandleError.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_RfUtilities_LocalOsc_InputEnable_Get(instrumentID, ref val));
                }
		        return val.ToBool();
            }
            set 
            {
                string className = this.GetClassPath();
                // When the entry is unsupported, the assignment is dropped and a later read still
                // returns false.
                AFBOOL afValue = value.ToAfBool();
                if ("afSigSourceLib_Instrument_RfUtilities_LocalOsc_InputEnable".Contains(className)) // Check the presence of signature only if it is supported
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_RfUtilities_LocalOsc_InputEnable_Set(instrumentID, afValue));
                }
            }
        }
        /// <summary>
        /// Boolean indicating whether the local oscillator output is enabled.
        /// </summary>
        /// <returns>boolean</returns>
        public bool OutputEnable
        {
            get 
            {
                string className = this.GetClassPath();
                // Starts as False, so the getter reports disabled when the output entry is not
                // supported.
                AFBOOL val = AFBOOL.False;
                if ("afSigSourceLib_Instrument_RfUtilities_LocalOsc_OutputEnable".Contains(className)) // Check the presence of signature only if it is supported
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_RfUtilities_LocalOsc_OutputEnable_Get(instrumentID, ref val));
                }
		        return val.ToBool();
            }
            set 
            {
                // Input and output are separate switches; setting one does not change the other
                // here.
                string className = this.GetClassPath();
                AFBOOL afValue = value.ToAfBool();
                if ("afSigSourceLib_Instrument_RfUtilities_LocalOsc_OutputEnable".Contains(className)) // Check the presence of signature only if it is supported
                {
                    // The setter has no return value, so errors surface only through HandleError.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_RfUtilities_LocalOsc_OutputEnable_Set(instrumentID, afValue));
                }
            }
        }
        #endregion
    } // End of LocalOsc class
} // End of namespace CybeRex
