/*
 * Wraps the native dynamic marker calls of the instrument's Marb catalogue: adding, counting,
 * reading, removing and resetting markers per file, plus two read-only limits. Every call is keyed
 * by instrumentID plus the arguments given, not by the resource or channel ids this object
 * inherits. Each method runs only when the class path is part of the matching function name. The
 * methods return the native status and pass it to HandleError when nonzero, while the two
 * properties hand every status to HandleError and return the filled value.
 */
using System;

namespace CybeRex
{
    public class DynamicMarker :AfSigSourceNETBase
    {

          internal DynamicMarker(int instrumentId, AfSigSourceNETBase parent)
			: base(instrumentId, parent)
		{
            m_className = "DynamicMarker";
		}
        /// <summary>
        /// A marker is given by fileId and markerId with a start and duration; Remove later finds
        /// it by the same markerId and start.
        /// </summary>
        public int Add(int fileId,int markerId,int start,int duration)
        {
           string classPath = this.GetClassPath();
           int retVal = 0;
           if (("afSigSourceLib_Instrument_MarbCatalogue_DynamicMarker_Add").Contains (classPath))
			{
                retVal = ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_DynamicMarker_Add(instrumentID, fileId,markerId,start,duration);
            }
            if (retVal != 0)
    			afSigSourceNET.HandleError(retVal);

    		return retVal;
        }
        /// <summary>
        /// pCount is written by the native call. When the class path check skips it, pCount keeps
        /// the caller's value and 0 is returned.
        /// </summary>
        public int GetCount(int fileId,ref int pCount)
        {
           string classPath = this.GetClassPath();
           int retVal = 0;
           if (("afSigSourceLib_Instrument_MarbCatalogue_DynamicMarker_GetCount").Contains (classPath))
			{
                retVal = ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_DynamicMarker_GetCount(instrumentID, fileId,ref pCount);
            }
            if (retVal != 0)
    			afSigSourceNET.HandleError(retVal);

    		return retVal;
        }
        /// <summary>
        /// index selects one entry of the file's markers. Its markerId, start and duration come
        /// back through the ref arguments, which are left unchanged if the call is skipped.
        /// </summary>
        public int GetInfo(int fileId,int index,ref int markerId,ref int start,ref int duration)
        {
           string classPath = this.GetClassPath();
           int retVal = 0;
           if (("afSigSourceLib_Instrument_MarbCatalogue_DynamicMarker_GetInfo").Contains (classPath))
			{
                retVal = ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_DynamicMarker_GetInfo(instrumentID, fileId,index,ref markerId,ref start,ref duration);
            }
            if (retVal != 0)
    			afSigSourceNET.HandleError(retVal);

    		return retVal;
        }
        public int Remove(int fileId,int markerId,int start)
        {
           string classPath = this.GetClassPath();
           int retVal = 0;
           if (("afSigSourceLib_Instrument_MarbCatalogue_DynamicMarker_Remove").Contains (classPath))
			{
                retVal = ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_DynamicMarker_Remove(instrumentID, fileId,markerId,start);
            }
            if (retVal != 0)
    			afSigSourceNET.HandleError(retVal);

    		return retVal;
        }
        /// <summary>
        /// Removes by fileId and markerId only, with no start argument.
        /// </summary>
        public int RemoveAll(int fileId,int markerId)
        {
           string classPath = this.GetClassPath();
           int retVal = 0;
           if (("afSigSourceLib_Instrument_MarbCatalogue_DynamicMarker_RemoveAll").Contains (classPath))
			{
                retVal = ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_DynamicMarker_RemoveAll(instrumentID, fileId,markerId);
            }
            if (retVal != 0)
    			afSigSourceNET.HandleError(retVal);

    		return retVal;
        }
        /// <summary>
        /// Takes only fileId, with no marker id or start.
        /// </summary>
        public int Reset(int fileId)
        {
           string classPath = this.GetClassPath();
           int retVal = 0;
           if (("afSigSourceLib_Instrument_MarbCatalogue_DynamicMarker_Reset").Contains (classPath))
			{
                retVal = ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_DynamicMarker_Reset(instrumentID, fileId);
            }
            if (retVal != 0)
    			afSigSourceNET.HandleError(retVal);

    		return retVal;
        }
    
       public int BitCount
       {
           get
           {
               string classPath = this.GetClassPath();
               int pBitCount = 0;
               if (("afSigSourceLib_Instrument_MarbCatalogue_DynamicMarker_BitCount").Contains (classPath))
               {
                   // Only instrumentID is passed, so no file or marker affects the value; it is 0
                   // if the call is skipped.
                   afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_DynamicMarker_BitCount_Get(instrumentID,ref pBitCount ));
               }
               return pBitCount;
            }
         }
       public int MaximumEventCount
       {
           get
           {
               string classPath = this.GetClassPath();
               int pCount = 0;
               if (("afSigSourceLib_Instrument_MarbCatalogue_DynamicMarker_MaximumEventCount").Contains (classPath))
               {
                   // Like BitCount, this depends on instrumentID alone and reads 0 when skipped.
                   afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_MarbCatalogue_DynamicMarker_MaximumEventCount_Get(instrumentID,ref pCount ));
               }
               return pCount;
            }
         }
      }
}
