/*
 * Reads the calibration range of a subsystem temperature from the native library: whether it is
 * available, and its Max and Min. Each getter first checks that the object's class path is part of
 * the matching function name. It then calls the library with instrumentID, ResourceId and
 * SubSystemId, passes the result code to HandleError and returns the filled value.
 */
using System;

namespace CybeRex
{
    public class CalRange :AfSigSourceNETBase
    {
          internal CalRange(int instrumentId, AfSigSourceNETBase parent)
			: base(instrumentId, parent)
		{
            m_className = "CalRange";
		}
    
        public bool IsAvailable
        {
            get
            {
                string classPath = this.GetClassPath();
                // Starts at False, so a skipped call reports the range as not available.
                AFBOOL pAvailable = AFBOOL.False;
                if (("afSigSourceLib_Resources_SubSystems_Temperature_CalRange_IsAvailable").Contains (classPath))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Resources_SubSystems_Temperature_CalRange_IsAvailable_Get(instrumentID, ResourceId, SubSystemId,ref pAvailable));
                }
                // ToBool maps any nonzero value from the library to true.
                return BoolExtensions.ToBool(pAvailable);
            }
        }
        public double Max
        {
            get
            {
                string classPath = this.GetClassPath();
                double pMax = 0;
                if (("afSigSourceLib_Resources_SubSystems_Temperature_CalRange_Max").Contains (classPath))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Resources_SubSystems_Temperature_CalRange_Max_Get(instrumentID, ResourceId, SubSystemId,ref pMax));
                }
                // A skipped call leaves pMax at 0, which looks the same as a real limit of 0.
                return pMax;
            }
        }
        public double Min
        {
            get
            {
                string classPath = this.GetClassPath();
                double pMin = 0;
                if (("afSigSourceLib_Resources_SubSystems_Temperature_CalRange_Min").Contains (classPath))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Resources_SubSystems_Temperature_CalRange_Min_Get(instrumentID, ResourceId, SubSystemId,ref pMin));
                }
                // Same as Max: 0 comes back when the call is skipped.
                return pMin;
            }
        }
    }
}
