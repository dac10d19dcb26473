/*
 * Wraps per-resource queries to the native signal source library. Resources gives indexed, cached
 * access to Resource objects, and each Resource builds an Options and a SubSystems child in its
 * constructor. Every query first asks GetClassPath for the current class path. It calls the
 * matching ExternalMethods entry only when that path appears inside the method's fixed library
 * name; otherwise it returns 0 without calling out. Native calls are addressed by instrumentID
 * plus ResourceId, so the index used to fetch a Resource decides which resource answers.
 */
using System;
using System.Collections;
using System.Text;
using CybeRex ;

namespace CybeRex
{
    public class Resource : AfSigSourceNETBase
    {
        private Options      m_Options = null ;
        private SubSystems   m_SubSystems = null ;

        internal Resource(int instrumentId, AfSigSourceNETBase parent)
            : base(instrumentId, parent)
        {
            // Both children get this resource as parent and are registered in m_childClasses, so
            // they share its instrumentID and belong to its child list.
            m_Options   = new Options(instrumentID, this);
            m_childClasses.Add(m_Options);
            m_SubSystems = new SubSystems(instrumentID, this);
            m_childClasses.Add(m_SubSystems);
        }


        public Options Options { get { return m_Options; } }
        public SubSystems SubSystems { get { return m_SubSystems; } }


        /// <summary>
        /// Writes the number of external modulation inputs for modType into pCount. The int result
        /// is the native status, and a nonzero status goes to afSigSourceNET.HandleError before it
        /// is returned.
        /// </summary>
        public int GetExtModInputCount(afSigSourceNETEnum.mtModType_t modType, ref int pCount)
        {
            string methodName = GetClassPath( );
            int retVal = 0;
            // This is a substring test on the literal: the native call runs only if the class path
            // from above occurs inside this name. Otherwise retVal stays 0 and pCount keeps the
            // value the caller passed.
            if (( "afSigSourceLib_Resources_GetExtModInputCount" ).Contains (methodName))
            {
                retVal = ExternalMethods.afSigSourceLib_Resources_GetExtModInputCount(instrumentID, ResourceId, modType, ref pCount);
            }
            if (retVal != 0)
                afSigSourceNET.HandleError(retVal);
            return retVal;
        }

        /// <summary>
        /// Same gate and status handling as GetExtModInputCount; version and revision come back
        /// through the two ref parameters.
        /// </summary>
        public int GetFpgaVersionInfo(ref int version, ref int Revision)
        {
            string methodName = GetClassPath( );
            int retVal = 0;
            if (( "afSigSourceLib_Resources_GetFpgaVersionInfo" ).Contains (methodName))
            {
                retVal = ExternalMethods.afSigSourceLib_Resources_GetFpgaVersionInfo(instrumentID, ResourceId, ref version, ref Revision);
            }
            if (retVal != 0)
                afSigSourceNET.HandleError(retVal);
            return retVal;
        }

        /// <summary>
        /// Returns the count of internal modulators for modType through pCount, with the same
        /// status handling as the other queries.
        /// </summary>
        public int GetIntModulatorCount(afSigSourceNETEnum.mtModType_t modType, ref int pCount)
        {
            string methodName = GetClassPath( );
            int retVal = 0;
            if (( "afSigSourceLib_Resources_GetIntModulatorCount" ).Contains (methodName))
            {
                retVal = ExternalMethods.afSigSourceLib_Resources_GetIntModulatorCount(instrumentID, ResourceId, modType, ref pCount);
            }
            if (retVal != 0)
                afSigSourceNET.HandleError(retVal);
            return retVal;
        }

        /// <summary>
        /// Fills six ref ints with the year, month, day, hour, minute and second from the native
        /// call. If the gate skips the call, they keep their incoming values.
        /// </summary>
        public int GetLastAdjustmentDate(ref int pYear, ref int pMonth, ref int pDay, ref int pHour, ref int pMinute, ref int pSecond)
        {
            string methodName = GetClassPath( );
            int retVal = 0;
            if (( "afSigSourceLib_Resources_GetLastAdjustmentDate" ).Contains (methodName))
            {
                retVal = ExternalMethods.afSigSourceLib_Resources_GetLastAdjustmentDate(instrumentID, ResourceId, ref pYear, ref pMonth, ref pDay, ref pHour, ref pMinute, ref pSecond);
            }
            if (retVal != 0)
                afSigSourceNET.HandleError(retVal);
            return retVal;
        }

        /// <summary>
        /// Same shape as GetLastAdjustmentDate, reporting the last calibration instead.
        /// </summary>
        public int GetLastCalibrationDate(ref int pYear, ref int pMonth, ref int pDay, ref int pHour, ref int pMinute, ref int pSecond)
        {
            string methodName = GetClassPath( );
            int retVal = 0;
            if (( "afSigSourceLib_Resources_GetLastCalibrationDate" ).Contains (methodName))
            {
                retVal = ExternalMethods.afSigSourceLib_Resources_GetLastCalibrationDate(instrumentID, ResourceId, ref pYear, ref pMonth, ref pDay, ref pHour, ref pMinute, ref pSecond);
            }
            if (retVal != 0)
                afSigSourceNET.HandleError(retVal);
            return retVal;
        }

        /// <summary>
        /// resourceStringBuff and bufLen go unchanged to the native call; this wrapper does no
        /// sizing or checking of its own.
        /// </summary>
        public int GetResourceString(StringBuilder resourceStringBuff, uint bufLen)
        {
            string methodName = GetClassPath( );
            int retVal = 0;
            if (( "afSigSourceLib_Resources_GetResourceString" ).Contains (methodName))
            {
                retVal = ExternalMethods.afSigSourceLib_Resources_GetResourceString(instrumentID, ResourceId, resourceStringBuff, bufLen);
            }
            if (retVal != 0)
                afSigSourceNET.HandleError(retVal);
            return retVal;
        }

        /// <summary>
        /// Serial number counterpart of GetResourceString, with the same buffer handling.
        /// </summary>
        public int GetSerialNumber(StringBuilder SnBuff, uint buffLen)
        {
            string methodName = GetClassPath( );
            int retVal = 0;
            if (( "afSigSourceLib_Resources_GetSerialNumber" ).Contains (methodName))
            {
                retVal = ExternalMethods.afSigSourceLib_Resources_GetSerialNumber(instrumentID, ResourceId, SnBuff, buffLen);
            }
            if (retVal != 0)
                afSigSourceNET.HandleError(retVal);
            return retVal;
        }

        /// <summary>
        /// Maps a subsystem type to its index through pIndex; GetSubSystemType does the reverse
        /// lookup.
        /// </summary>
        public int GetSubSystemIndex(afSigSourceNETEnum.SubSystemType_t type, ref int pIndex)
        {
            string methodName = GetClassPath( );
            int retVal = 0;
            if (( "afSigSourceLib_Resources_GetSubSystemIndex" ).Contains (methodName))
            {
                retVal = ExternalMethods.afSigSourceLib_Resources_GetSubSystemIndex(instrumentID, ResourceId, type, ref pIndex);
            }
            if (retVal != 0)
                afSigSourceNET.HandleError(retVal);
            return retVal;
        }

        public int GetSubSystemType(int index, ref afSigSourceNETEnum.SubSystemType_t pType)
        {
            string methodName = GetClassPath( );
            int retVal = 0;
            if (( "afSigSourceLib_Resources_GetSubSystemType" ).Contains (methodName))
            {
                retVal = ExternalMethods.afSigSourceLib_Resources_GetSubSystemType(instrumentID, ResourceId, index, ref pType);
            }
            if (retVal != 0)
                afSigSourceNET.HandleError(retVal);
            return retVal;
        }

        /// <summary>
        /// Unlike the methods above, the properties pass the native status to HandleError without
        /// testing it for zero. They return the value written into retVal rather than the status,
        /// and read as 0 when the gate skips the call.
        /// </summary>
        public int ModelCode
        {
            get 
            {
                string methodName = GetClassPath( );
                int retVal = 0;
                if (( "afSigSourceLib_Resources_ModelCode" ).Contains (methodName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Resources_ModelCode_Get( instrumentID,
                                                                ResourceId, ref retVal));
                }
                return retVal;
            }
        }

        public int NumSubSystems
        {
            get 
            {
                string methodName = GetClassPath( );
                int retVal = 0;
                if (( "afSigSourceLib_Resources_NumSubSystems" ).Contains (methodName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Resources_NumSubSystems_Get( instrumentID,
                                                                ResourceId, ref retVal));
                }
                return retVal;
            }
        }

        /// <summary>
        /// retVal starts as the enum member with value 0, which is what the property yields when
        /// the gate skips the native call.
        /// </summary>
        public afSigSourceNETEnum.rtResourceType_t ResourceType
        {
            get 
            {
                string methodName = GetClassPath( );
                afSigSourceNETEnum.rtResourceType_t retVal = 0;
                if (( "afSigSourceLib_Resources_ResourceType" ).Contains (methodName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Resources_ResourceType_Get( instrumentID,
                                                                ResourceId, ref retVal));
                }
                return retVal;
            }
        }



    }
    public class Resources :AfSigSourceNETBase
    {

        /// <summary>
        /// Caches Resource objects by index; an entry is added only when its key is absent, so Add
        /// never sees a duplicate.
        /// </summary>
        Hashtable m_classHT = new Hashtable() ;

        internal Resources(int instrumentId, AfSigSourceNETBase parent)
            : base(instrumentId, parent)
        {
            m_className= "Resources" ;

        }

        [System.Runtime.CompilerServices.IndexerName("Resource")]
        public Resource this[int index]
        {
            get
            {
                // Setting ResourceId here, before the child is created, is what gives a new
                // Resource its ResourceId and so picks the resource its native calls target.
                ResourceId = index ;
                 Resource classInstance =(Resource) m_classHT[ index ];
                 // Hashtable returns null for a missing key, which triggers building and caching a
                 // new instance.
                 if ( null == classInstance )
                {
                    classInstance = new Resource(instrumentID, this);
                    // Ids are copied only at creation; a cached Resource keeps these values even
                    // if this collection's ids change later.
                    classInstance.ArbSeqChannelId = ArbSeqChannelId;
                    classInstance.ArbSeqChannelArbId = ArbSeqChannelArbId;
                    classInstance.MarkerId = MarkerId;
                    classInstance.HoppingChannelId = HoppingChannelId;
                    classInstance.AMModulatorId = AMModulatorId;
                    classInstance.FMModulatorId = FMModulatorId;
                    classInstance.HopArbId = HopArbId;
                    classInstance.PMModulatorId = PMModulatorId;
                    classInstance.ManualChannelId = ManualChannelId;
                    classInstance.ManArbId = ManArbId;
                    classInstance.OutputId = OutputId;
                    classInstance.ArbControlId = ArbControlId;
                    classInstance.ResourceId = ResourceId;
                    classInstance.SubSystemId = SubSystemId;
                    m_classHT.Add( index, classInstance);
                }
                return classInstance;
            }
            set
            {
                // The assigned value is discarded; a set only makes index the current ResourceId
                // of this collection.
                ResourceId = index ;
            }
        }
    }
}
