/*
 * Exposes build-information queries for one resource subsystem through the native library, keyed
 * by instrumentID, ResourceId and SubSystemId. GetData passes the caller's StringBuilder and
 * bufLen straight to the native call. DataLength reads a separate length value for the same
 * subsystem.
 */
using System;
using System.Text;

namespace CybeRex
{
    public class BuildInfo :AfSigSourceNETBase
    {
          internal BuildInfo(int instrumentId, AfSigSourceNETBase parent)
			: base(instrumentId, parent)
		{
            m_className = "BuildInfo";
		}
        public int GetData(StringBuilder Data,int bufLen)
        {
            string classPath = this.GetClassPath();
            int retVal = 0;
            if (("afSigSourceLib_Resources_SubSystems_BuildInfo_GetData").Contains (classPath))
			{
                retVal = ExternalMethods.afSigSourceLib_Resources_SubSystems_BuildInfo_GetData(instrumentID, ResourceId, SubSystemId, Data,bufLen);
            }
            // HandleError is called only for a nonzero status. The status is returned either way,
            // and 0 also comes back when the class path check skipped the call.
            if (retVal != 0)
    			afSigSourceNET.HandleError(retVal);

    		return retVal;
		}

         public int DataLength
        {
            get
            {
                string classPath = this.GetClassPath();
                int pDataLenMax = 0;
                if (("afSigSourceLib_Resources_SubSystems_BuildInfo_DataLength").Contains (classPath))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Resources_SubSystems_BuildInfo_DataLength_Get(instrumentID, ResourceId, SubSystemId,ref pDataLenMax));
                }
                // If the class path check skips the call, 0 is returned.
                return pDataLenMax;
            }
         }
    }
}
