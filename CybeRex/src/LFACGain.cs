using System;

namespace CybeRex
{
    /// <summary>
    /// Low Frequency Analog Channel Gain Adjust implementation class
    /// </summary>
    public class LFACGain: AfSigSourceNETBase
    {
        /// <summary>
        /// The class path from m_className decides whether Adjust reaches the driver.
        /// </summary>
        internal LFACGain(int instrumentId, AfSigSourceNETBase parent) : base(instrumentId, parent) { m_className = "LFACGain"; }
        #region Methods
        /// <summary>
        /// Initiates the Low Frequency Analog Channel Gain Adjustment routine.
        /// </summary>
        /// <returns>Return an integer status value. See man page for details</returns>
        public int Adjust()
        {
            string className = this.GetClassPath();
            int status = 0;
            // If the class path is not a substring of this entry name, no adjustment runs and 0 is
            // returned.
            if ("afSigSourceLib_Instrument_RfUtilities_LFACGain_Adjust".Contains(className)) // Check the presence of signature only if it is supported
            {
                status = ExternalMethods.afSigSourceLib_Instrument_RfUtilities_LFACGain_Adjust(instrumentID);
            }			
            if (status != 0) // If failed, handle error
                afSigSourceNET.HandleError(status);
            return status;
        }
        #endregion
    } // End of LFACGain class
} // End of namespace CybeRex
