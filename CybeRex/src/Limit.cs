using System;

namespace CybeRex
{
    /// <summary>
    /// Temperature Limit implementation class
    /// </summary>
    public class Limit: AfSigSourceNETBase
    {
        /// <summary>
        /// The temperature readouts below also pass ResourceId and SubSystemId, which come from the
        /// base class.
        /// </summary>
        internal Limit(int instrumentId, AfSigSourceNETBase parent) : base(instrumentId, parent) { m_className = "Limit"; }
        #region Properties
        /// <summary>
        /// Read-only boolean indicating whether the temperature limits are currently available for the current SigSource driver state.
        /// </summary>
        /// <returns>boolean</returns>
        public bool IsAvailable
        {
            get
            {
                string className = this.GetClassPath();
                // Defaults to False so unsupported limits read as unavailable.
                AFBOOL val = AFBOOL.False;
                if ("afSigSourceLib_Resources_SubSystems_Temperature_Limit_IsAvailable".Contains(className)) // Check the presence of signature only if it is supported
                {
                    // Unlike the IQCal calls, these calls also pass the resource and subsystem ids
                    // to select which temperature sensor is read.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Resources_SubSystems_Temperature_Limit_IsAvailable_Get(instrumentID, this.ResourceId, this.SubSystemId, ref val));
                }
		        return val.ToBool();
            }
        }
        /// <summary>
        /// Read-only 64-bit float maximum temperature limit.
        /// </summary>
        /// <returns>real</returns>
        public double Max
        {
            get
            {
                string className = this.GetClassPath();
                // An unsupported entry returns 0.0, which looks like a real limit; check
                // IsAvailable before trusting it.
                double val = 0.0;
                if ("afSigSourceLib_Resources_SubSystems_Temperature_Limit_Max".Contains(className)) // Check the presence of signature only if it is supported
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Resources_SubSystems_Temperature_Limit_Max_Get(instrumentID, this.ResourceId, this.SubSystemId, ref val));
                }
		        // The driver status has gone to HandleError, but only the value is returned, so a
		        // failed read may still yield 0.0.
		        return val;
            }
        }
        /// <summary>
        /// Read-only 64-bit float minimum temperature limit.
        /// </summary>
        /// <returns>real</returns>
        public double Min
        {
            get
            {
                string className = this.GetClassPath();
                // Same rule as Max: 0.0 is returned when the entry is unsupported.
                double val = 0.0;
                if ("afSigSourceLib_Resources_SubSystems_Temperature_Limit_Min".Contains(className)) // Check the presence of signature only if it is supported
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Resources_SubSystems_Temperature_Limit_Min_Get(instrumentID, this.ResourceId, this.SubSystemId, ref val));
                }
		        return val;
            }
        }
        #endregion
    } // End of Limit class
} // End of namespace CybeRex
