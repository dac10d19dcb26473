/*
 * Wraps a digitizer instrument as a tree of objects, where each property or method forwards to one
 * ExternalMethods function keyed by instrumentID, and also by ResourceId and SubSystemId for
 * resource-level objects. Each member first calls GetClassPath and makes the external call only
 * when that path occurs inside the function-name string literal. Otherwise it returns its local
 * default, or zero for methods. Properties hand every return code to afRfDigitizerNET.HandleError;
 * methods pass only nonzero codes and then return the code. Parent objects build their children in
 * their constructors and add them to m_childClasses, while Resources and SubSystems create
 * per-index children on demand and cache them in a Hashtable.
 */
using System;
using System.Linq;
using System.Text;

using AfRfDigitizerNET;
using static AfRfDigitizerNET.afRfDigitizerNETEnum;

namespace AfRfDigitizerNET
{
    /// <summary>
    /// Groups the frequency-standard settings; every accessor here calls the library with
    /// instrumentID alone, with no resource or subsystem id.
    /// </summary>
    public class FreqStd : AfRfDigitizerNETBase
    {
        internal FreqStd(int instrumentId, AfRfDigitizerNETBase parent)
        : base(instrumentId, parent)
        {
            // Assigned after the base constructor has run, so this value replaces whatever the
            // base class left in m_className.
            m_className = "FreqStd";
        }
        public bool AutoOCXOTurnOff 
        {
            get
            {
                // GetClassPath is called on every access rather than cached, so the guard below
                // uses the object's path as it stands when the property is read.
                string className = GetClassPath();
                AFBOOL Enable = AFBOOL.False;
                // The guard asks whether the class path is a substring of the library function's
                // name; if not, no call is made and Enable keeps its False default, so the getter
                // reports false.
                if ("afRfDigitizerLib_FreqStd_AutoOCXOTurnOff".Contains(className))
                {
                    // The getter hands the return code to HandleError even when it signals
                    // success, unlike the methods further down, which only forward nonzero codes.
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_FreqStd_AutoOCXOTurnOff_Get(instrumentID ,ref Enable));
                }
                // Converts the library's AFBOOL result back into a .NET bool for the caller.
                return (Enable).ToBool();
            }
            set
            {
                string className = GetClassPath();
                // The bool is converted to AFBOOL before the guard, so the conversion runs even
                // when the guard then skips the call.
                AFBOOL Enable = (value).ToAfBool();
                if ("afRfDigitizerLib_FreqStd_AutoOCXOTurnOff".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_FreqStd_AutoOCXOTurnOff_Set(instrumentID , Enable ));
                }
            }
        }
        public afRfDigitizerNETEnum.eriExtRefInputImpedance_t ExtRefInputImpedance 
        {
            get
            {
                string className = GetClassPath();
                // eriHiImpedance is what the getter returns when the guard skips the external
                // call.
                eriExtRefInputImpedance_t InputZ = eriExtRefInputImpedance_t.eriHiImpedance;
                if ("afRfDigitizerLib_FreqStd_ExtRefInputImpedance".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_FreqStd_ExtRefInputImpedance_Get(instrumentID ,ref InputZ));
                }
                return InputZ;
            }
            set
            {
                string className = GetClassPath();
                if ("afRfDigitizerLib_FreqStd_ExtRefInputImpedance".Contains(className))
                {
                    // Enum values go to the library unconverted; only bool properties need the
                    // AFBOOL round trip.
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_FreqStd_ExtRefInputImpedance_Set(instrumentID , value ));
                }
            }
        }
        public bool OutputEnable 
        {
            get
            {
                string className = GetClassPath();
                AFBOOL Enable = AFBOOL.False;
                if ("afRfDigitizerLib_FreqStd_OutputEnable".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_FreqStd_OutputEnable_Get(instrumentID ,ref Enable));
                }
                return (Enable).ToBool();
            }
            set
            {
                string className = GetClassPath();
                AFBOOL Enable = (value).ToAfBool();
                if ("afRfDigitizerLib_FreqStd_OutputEnable".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_FreqStd_OutputEnable_Set(instrumentID , Enable ));
                }
            }
        }
        /// <summary>
        /// Read-only: the lock state comes only from the library, and the getter reports false
        /// whenever the guard skips the call.
        /// </summary>
        public bool ReferenceLocked 
        {
            get
            {
                string className = GetClassPath();
                AFBOOL Locked = AFBOOL.False;
                if ("afRfDigitizerLib_FreqStd_ReferenceLocked".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_FreqStd_ReferenceLocked_Get(instrumentID ,ref Locked));
                }
                return (Locked).ToBool();
            }
        }
        public afRfDigitizerNETEnum.fsSource_t Source 
        {
            get
            {
                string className = GetClassPath();
                // fssInternal is the value reported when the guard skips the call, so a skipped
                // read looks the same as a real internal-source setting.
                fsSource_t Source = fsSource_t.fssInternal;
                if ("afRfDigitizerLib_FreqStd_Source".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_FreqStd_Source_Get(instrumentID ,ref Source));
                }
                return Source;
            }
            set
            {
                string className = GetClassPath();
                if ("afRfDigitizerLib_FreqStd_Source".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_FreqStd_Source_Set(instrumentID , value ));
                }
            }
        }
    }
    /// <summary>
    /// Holds instrument-wide operations: two reset methods and the resource count.
    /// </summary>
    public class Instrument : AfRfDigitizerNETBase
    {
        internal Instrument(int instrumentId, AfRfDigitizerNETBase parent)
        : base(instrumentId, parent)
        {
            m_className = "Instrument";
        }
        /// <summary>
        /// rc starts at 0, so a call skipped by the guard returns 0 and never reaches HandleError.
        /// A nonzero library code goes to HandleError first and is returned to the caller only if
        /// HandleError returns normally.
        /// </summary>
        public int ConditionalReset( rcResetCondition_t condition )
        {
            string className = GetClassPath();
            int rc =0;
            if ("afRfDigitizerLib_Instrument_ConditionalReset".Contains(className))
            {
                rc = ExternalMethods.afRfDigitizerLib_Instrument_ConditionalReset(instrumentID, condition);
            }
            if(rc != 0)  afRfDigitizerNET.HandleError(rc);
            return (rc );
        }
        /// <summary>
        /// Same pattern as ConditionalReset but with no condition argument; only the instrument id
        /// is sent.
        /// </summary>
        public int Reset()
        {
            string className = GetClassPath();
            int rc =0;
            if ("afRfDigitizerLib_Instrument_Reset".Contains(className))
            {
                rc = ExternalMethods.afRfDigitizerLib_Instrument_Reset(instrumentID);
            }
            if(rc != 0)  afRfDigitizerNET.HandleError(rc);
            return (rc );
        }
        /// <summary>
        /// Returns 0 when the guard skips the call. A caller looping over resources would then make
        /// no iterations.
        /// </summary>
        public int ResourceCount
        {
            get
            {
                string className = GetClassPath();
                int Count = 0;
                if ("afRfDigitizerLib_Instrument_ResourceCount".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Instrument_ResourceCount_Get(instrumentID, ref Count));
                }
                return Count;
            }
        }
    }
    /// <summary>
    /// Holds the internal list-mode settings; all its function names carry the ListMode_Internal
    /// prefix, and ListMode is the class that builds it.
    /// </summary>
    public class Internal : AfRfDigitizerNETBase
    {
        internal Internal(int instrumentId, AfRfDigitizerNETBase parent)
        : base(instrumentId, parent)
        {
            m_className = "Internal";
        }
        /// <summary>
        /// The repeat count is forwarded as given; no range check happens on the .NET side.
        /// </summary>
        public int Repeat_Count 
        {
            get
            {
                string className = GetClassPath();
                int Repeats = 0;
                if ("afRfDigitizerLib_ListMode_Internal_Repeat_Count".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_ListMode_Internal_Repeat_Count_Get(instrumentID ,ref Repeats));
                }
                return Repeats;
            }
            set
            {
                string className = GetClassPath();
                if ("afRfDigitizerLib_ListMode_Internal_Repeat_Count".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_ListMode_Internal_Repeat_Count_Set(instrumentID , value ));
                }
            }
        }
        /// <summary>
        /// rmSingle is the fallback reported when the guard skips the library call.
        /// </summary>
        public afRfDigitizerNETEnum.rmRepeatMode_t Repeat_Mode 
        {
            get
            {
                string className = GetClassPath();
                rmRepeatMode_t mode = rmRepeatMode_t.rmSingle;
                if ("afRfDigitizerLib_ListMode_Internal_Repeat_Mode".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_ListMode_Internal_Repeat_Mode_Get(instrumentID ,ref mode));
                }
                return mode;
            }
            set
            {
                string className = GetClassPath();
                if ("afRfDigitizerLib_ListMode_Internal_Repeat_Mode".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_ListMode_Internal_Repeat_Mode_Set(instrumentID , value ));
                }
            }
        }
        /// <summary>
        /// Start and stop addresses are set by separate calls, and nothing here checks that the
        /// start is not above the stop.
        /// </summary>
        public int StartAddress 
        {
            get
            {
                string className = GetClassPath();
                int Start_Address = 0;
                if ("afRfDigitizerLib_ListMode_Internal_StartAddress".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_ListMode_Internal_StartAddress_Get(instrumentID ,ref Start_Address));
                }
                return Start_Address;
            }
            set
            {
                string className = GetClassPath();
                if ("afRfDigitizerLib_ListMode_Internal_StartAddress".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_ListMode_Internal_StartAddress_Set(instrumentID , value ));
                }
            }
        }
        /// <summary>
        /// Like StartAddress, this reads 0 when the call is skipped, so a skipped pair of reads
        /// gives start 0 and stop 0.
        /// </summary>
        public int StopAddress 
        {
            get
            {
                string className = GetClassPath();
                int Stop_Address = 0;
                if ("afRfDigitizerLib_ListMode_Internal_StopAddress".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_ListMode_Internal_StopAddress_Get(instrumentID ,ref Stop_Address));
                }
                return Stop_Address;
            }
            set
            {
                string className = GetClassPath();
                if ("afRfDigitizerLib_ListMode_Internal_StopAddress".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_ListMode_Internal_StopAddress_Set(instrumentID , value ));
                }
            }
        }
        /// <summary>
        /// liisExternal is the default reported when the guard skips the call.
        /// </summary>
        public afRfDigitizerNETEnum.liInternalStrobe_t Strobe_Source 
        {
            get
            {
                string className = GetClassPath();
                liInternalStrobe_t Source = liInternalStrobe_t.liisExternal;
                if ("afRfDigitizerLib_ListMode_Internal_Strobe_Source".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_ListMode_Internal_Strobe_Source_Get(instrumentID ,ref Source));
                }
                return Source;
            }
            set
            {
                string className = GetClassPath();
                if ("afRfDigitizerLib_ListMode_Internal_Strobe_Source".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_ListMode_Internal_Strobe_Source_Set(instrumentID , value ));
                }
            }
        }
    }
    /// <summary>
    /// Reads temperature limits for one subsystem of one resource, using the ResourceId and
    /// SubSystemId fields held by this object. The reading therefore depends on which ids those
    /// fields carry when the property is read.
    /// </summary>
    public class Limit : AfRfDigitizerNETBase
    {
        internal Limit(int instrumentId, AfRfDigitizerNETBase parent)
        : base(instrumentId, parent)
        {
            m_className = "Limit";
        }
        public bool IsAvailable 
        {
            get
            {
                string className = GetClassPath();
                AFBOOL Available = AFBOOL.False;
                if ("afRfDigitizerLib_Resources_SubSystems_Temperature_Limit_IsAvailable".Contains(className))
                {
                    // The library gets three ids: the instrument, the resource and the subsystem
                    // held in this object's inherited fields.
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Resources_SubSystems_Temperature_Limit_IsAvailable_Get(instrumentID ,ResourceId , SubSystemId , ref Available));
                }
                return (Available).ToBool();
            }
        }
        public double Max 
        {
            get
            {
                string className = GetClassPath();
                // 0.0 is returned if the guard skips the call, so a skipped read cannot be told
                // apart from a real zero limit.
                double temp = 0.0;
                if ("afRfDigitizerLib_Resources_SubSystems_Temperature_Limit_Max".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Resources_SubSystems_Temperature_Limit_Max_Get(instrumentID ,ResourceId , SubSystemId , ref temp));
                }
                return temp;
            }
        }
        public double Min 
        {
            get
            {
                string className = GetClassPath();
                // Same fallback as Max: a skipped read returns 0.0, so Min and Max can both come
                // back as 0.0.
                double temp = 0.0;
                if ("afRfDigitizerLib_Resources_SubSystems_Temperature_Limit_Min".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Resources_SubSystems_Temperature_Limit_Min_Get(instrumentID ,ResourceId , SubSystemId , ref temp));
                }
                return temp;
            }
        }
    }
    /// <summary>
    /// Holds list-mode settings and owns exactly one Internal child, which is created in the
    /// constructor.
    /// </summary>
    public class ListMode : AfRfDigitizerNETBase
    {
        Internal m_Internal = null;
        internal ListMode(int instrumentId, AfRfDigitizerNETBase parent)
        : base(instrumentId, parent)
        {
            m_className = "ListMode";
            // The child gets this object as its parent and is registered in m_childClasses, so the
            // Internal property returns the same instance for the life of this ListMode.
            m_Internal = new Internal(instrumentID, this);
            m_childClasses.Add(m_Internal);
        }
        public Internal Internal
        {
            get
            {
                return m_Internal;
            }
        }
        public afRfDigitizerNETEnum.liAddressSource_t AddressSource 
        {
            get
            {
                string className = GetClassPath();
                // liasManual is the value reported when the guard skips the call.
                liAddressSource_t Source = liAddressSource_t.liasManual;
                if ("afRfDigitizerLib_ListMode_AddressSource".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_ListMode_AddressSource_Get(instrumentID ,ref Source));
                }
                return Source;
            }
            set
            {
                string className = GetClassPath();
                if ("afRfDigitizerLib_ListMode_AddressSource".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_ListMode_AddressSource_Set(instrumentID , value ));
                }
            }
        }
        public afRfDigitizerNETEnum.liSerialWidth_t SerialWidth 
        {
            get
            {
                string className = GetClassPath();
                // liswRx8Tx8 is the fallback width reported when no library call is made.
                liSerialWidth_t SerialWidth = liSerialWidth_t.liswRx8Tx8;
                if ("afRfDigitizerLib_ListMode_SerialWidth".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_ListMode_SerialWidth_Get(instrumentID ,ref SerialWidth));
                }
                return SerialWidth;
            }
            set
            {
                string className = GetClassPath();
                if ("afRfDigitizerLib_ListMode_SerialWidth".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_ListMode_SerialWidth_Set(instrumentID , value ));
                }
            }
        }
        public afRfDigitizerNETEnum.liPolarity_t Strobe_Polarity 
        {
            get
            {
                string className = GetClassPath();
                // lipPositive is returned when the guard skips the call.
                liPolarity_t Polarity = liPolarity_t.lipPositive;
                if ("afRfDigitizerLib_ListMode_Strobe_Polarity".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_ListMode_Strobe_Polarity_Get(instrumentID ,ref Polarity));
                }
                return Polarity;
            }
            set
            {
                string className = GetClassPath();
                if ("afRfDigitizerLib_ListMode_Strobe_Polarity".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_ListMode_Strobe_Polarity_Set(instrumentID , value ));
                }
            }
        }
    }
    /// <summary>
    /// Holds the LO output switch and LO source; each accessor sends only instrumentID.
    /// </summary>
    public class LO : AfRfDigitizerNETBase
    {
        internal LO(int instrumentId, AfRfDigitizerNETBase parent)
        : base(instrumentId, parent)
        {
            m_className = "LO";
        }
        public bool OutputEnable 
        {
            get
            {
                string className = GetClassPath();
                AFBOOL Enable = AFBOOL.False;
                if ("afRfDigitizerLib_LO_OutputEnable".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_LO_OutputEnable_Get(instrumentID ,ref Enable));
                }
                return (Enable).ToBool();
            }
            set
            {
                string className = GetClassPath();
                AFBOOL Enable = (value).ToAfBool();
                if ("afRfDigitizerLib_LO_OutputEnable".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_LO_OutputEnable_Set(instrumentID , Enable ));
                }
            }
        }
        public afRfDigitizerNETEnum.loSource_t Source 
        {
            get
            {
                string className = GetClassPath();
                // losInternal is the value reported when the guard skips the call.
                loSource_t Source = loSource_t.losInternal;
                if ("afRfDigitizerLib_LO_Source".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_LO_Source_Get(instrumentID ,ref Source));
                }
                return Source;
            }
            set
            {
                string className = GetClassPath();
                if ("afRfDigitizerLib_LO_Source".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_LO_Source_Set(instrumentID , value ));
                }
            }
        }
    }
    /// <summary>
    /// Wraps the sampling frequency and its limits. The setter forwards the value without checking
    /// it against SamplingFrequency_Min or SamplingFrequency_Max.
    /// </summary>
    public class Modulation : AfRfDigitizerNETBase
    {
        internal Modulation(int instrumentId, AfRfDigitizerNETBase parent)
        : base(instrumentId, parent)
        {
            m_className = "Modulation";
        }
        public double SamplingFrequency 
        {
            get
            {
                string className = GetClassPath();
                double Frequency = 0.0;
                if ("afRfDigitizerLib_Modulation_SamplingFrequency".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Modulation_SamplingFrequency_Get(instrumentID ,ref Frequency));
                }
                return Frequency;
            }
            set
            {
                string className = GetClassPath();
                if ("afRfDigitizerLib_Modulation_SamplingFrequency".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Modulation_SamplingFrequency_Set(instrumentID , value ));
                }
            }
        }
        public double SamplingFrequency_Max 
        {
            get
            {
                string className = GetClassPath();
                // Reads as 0.0 if the guard skips the call, the same fallback as
                // SamplingFrequency_Min.
                double Frequency = 0.0;
                if ("afRfDigitizerLib_Modulation_SamplingFrequency_Max".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Modulation_SamplingFrequency_Max_Get(instrumentID ,ref Frequency));
                }
                return Frequency;
            }
        }
        public double SamplingFrequency_Min 
        {
            get
            {
                string className = GetClassPath();
                double Frequency = 0.0;
                if ("afRfDigitizerLib_Modulation_SamplingFrequency_Min".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Modulation_SamplingFrequency_Min_Get(instrumentID ,ref Frequency));
                }
                return Frequency;
            }
        }
    }
    /// <summary>
    /// Handles per-resource option functions; every call carries the ResourceId held by this object
    /// along with instrumentID.
    /// </summary>
    public class Options : AfRfDigitizerNETBase
    {
        internal Options(int instrumentId, AfRfDigitizerNETBase parent)
        : base(instrumentId, parent)
        {
            m_className = "Options";
        }
        /// <summary>
        /// The password is forwarded unchanged; any rejection arrives as a nonzero code, which goes
        /// to HandleError and is then returned.
        /// </summary>
        public int Disable( uint password )
        {
            string className = GetClassPath();
            int rc =0;
            if ("afRfDigitizerLib_Resources_Options_Disable".Contains(className))
            {
                rc = ExternalMethods.afRfDigitizerLib_Resources_Options_Disable(instrumentID, ResourceId, password);
            }
            if(rc != 0)  afRfDigitizerNET.HandleError(rc);
            return (rc );
        }
        public int Enable( uint password )
        {
            string className = GetClassPath();
            int rc =0;
            if ("afRfDigitizerLib_Resources_Options_Enable".Contains(className))
            {
                rc = ExternalMethods.afRfDigitizerLib_Resources_Options_Enable(instrumentID, ResourceId, password);
            }
            if(rc != 0)  afRfDigitizerNET.HandleError(rc);
            return (rc );
        }
        /// <summary>
        /// For one option index, the library fills pOptionId and writes text into pInfoBuff.
        /// buffLen is passed through unchanged, and nothing here checks it against the
        /// StringBuilder's capacity, so the caller must keep the two consistent.
        /// </summary>
        public int GetAvailableInfo( int index , ref uint pOptionId , System.Text.StringBuilder  pInfoBuff , int buffLen )
        {
            string className = GetClassPath();
            int rc =0;
            if ("afRfDigitizerLib_Resources_Options_GetAvailableInfo".Contains(className))
            {
                rc = ExternalMethods.afRfDigitizerLib_Resources_Options_GetAvailableInfo(instrumentID, ResourceId, index, ref pOptionId, pInfoBuff, buffLen);
            }
            if(rc != 0)  afRfDigitizerNET.HandleError(rc);
            return (rc );
        }
        /// <summary>
        /// Same contract as GetAvailableInfo, but for enabled options; pOptionId stays as the
        /// caller passed it when the guard skips the call.
        /// </summary>
        public int GetEnabledInfo( int index , ref uint pOptionId , System.Text.StringBuilder  pInfoBuff , int buffLen )
        {
            string className = GetClassPath();
            int rc =0;
            if ("afRfDigitizerLib_Resources_Options_GetEnabledInfo".Contains(className))
            {
                rc = ExternalMethods.afRfDigitizerLib_Resources_Options_GetEnabledInfo(instrumentID, ResourceId, index, ref pOptionId, pInfoBuff, buffLen);
            }
            if(rc != 0)  afRfDigitizerNET.HandleError(rc);
            return (rc );
        }
        public int IsEnabled_Get( uint optionId , ref bool pAvailable )
        {
            string className = GetClassPath();
            int rc =0;
            // The caller's incoming value seeds the AFBOOL local, so a skipped call hands the
            // caller's own value back unchanged.
            AFBOOL Avail = pAvailable.ToAfBool();
            if ("afRfDigitizerLib_Resources_Options_IsEnabled_Get".Contains(className))
            {
                rc = ExternalMethods.afRfDigitizerLib_Resources_Options_IsEnabled_Get(instrumentID, ResourceId, optionId, ref Avail);
            }
            // The result is written back before HandleError runs, so the ref argument is updated
            // even on a nonzero return code.
            pAvailable = Avail.ToBool();
            if(rc != 0)  afRfDigitizerNET.HandleError(rc);
            return (rc );
        }
        public int NumAvailable
        {
            get
            {
                string className = GetClassPath();
                // Returns 0 when the guard skips the call, as NumEnabled does.
                int count = 0;
                if ("afRfDigitizerLib_Resources_Options_NumAvailable".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Resources_Options_NumAvailable_Get(instrumentID, ResourceId, ref count));
                }
                return count;
            }
        }
        public int NumEnabled
        {
            get
            {
                string className = GetClassPath();
                int count = 0;
                if ("afRfDigitizerLib_Resources_Options_NumEnabled".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Resources_Options_NumEnabled_Get(instrumentID, ResourceId, ref count));
                }
                return count;
            }
        }
    }
    /// <summary>
    /// Represents one resource index and owns an Options child and a SubSystems child. Instances
    /// are made by the Resources indexer, which copies the id fields onto each new instance.
    /// </summary>
    public class Resource : AfRfDigitizerNETBase
    {
        Options m_Options = null;
        SubSystems m_SubSystems = null;
        internal Resource(int instrumentId, AfRfDigitizerNETBase parent)
        : base(instrumentId, parent)
        {
            // Both children are built here, before the Resources indexer assigns ChannelId,
            // ResourceId and SubSystemId to this new instance.
            m_Options = new Options(instrumentID, this);
            m_childClasses.Add(m_Options);
            m_SubSystems = new SubSystems(instrumentID, this);
            m_childClasses.Add(m_SubSystems);
        }
        public Options Options
        {
            get
            {
                return m_Options;
            }
        }
        public SubSystems SubSystems
        {
            get
            {
                return m_SubSystems;
            }
        }
        /// <summary>
        /// version and Revision are filled by the library and keep the caller's values when the
        /// guard skips the call.
        /// </summary>
        public int GetFpgaVersionInfo( ref  int version ,  ref int Revision )
        {
            string className = GetClassPath();
            int rc =0;
            if ("afRfDigitizerLib_Resources_GetFpgaVersionInfo".Contains(className))
            {
                rc = ExternalMethods.afRfDigitizerLib_Resources_GetFpgaVersionInfo(instrumentID, ResourceId, ref version, ref Revision);
            }
            if(rc != 0) afRfDigitizerNET.HandleError(rc);
            return (rc );
        }
        /// <summary>
        /// The library fills the six date-and-time parts through the ref arguments; if the guard
        /// skips the call, they keep the caller's values and 0 is returned.
        /// </summary>
        public int GetLastAdjustmentDate( ref int pYear , ref int pMonth , ref int pDay , ref int pHour , ref int pMinute , ref int pSecond )
        {
            string className = GetClassPath();
            int rc =0;
            if ("afRfDigitizerLib_Resources_GetLastAdjustmentDate".Contains(className))
            {
                rc = ExternalMethods.afRfDigitizerLib_Resources_GetLastAdjustmentDate(instrumentID, ResourceId, ref pYear, ref pMonth, ref pDay, ref pHour, ref pMinute, ref pSecond);
            }
            if(rc != 0) afRfDigitizerNET.HandleError(rc);
            return (rc );
        }
        /// <summary>
        /// Same shape as GetLastAdjustmentDate; each part left unchanged when the call is skipped.
        /// </summary>
        public int GetLastCalibrationDate( ref int pYear , ref int pMonth , ref int pDay , ref int pHour , ref int pMinute , ref int pSecond )
        {
            string className = GetClassPath();
            int rc =0;
            if ("afRfDigitizerLib_Resources_GetLastCalibrationDate".Contains(className))
            {
                rc = ExternalMethods.afRfDigitizerLib_Resources_GetLastCalibrationDate(instrumentID, ResourceId, ref pYear, ref pMonth, ref pDay, ref pHour, ref pMinute, ref pSecond);
            }
            if(rc != 0) afRfDigitizerNET.HandleError(rc);
            return (rc );
        }
        /// <summary>
        /// The buffer length is a uint here, unlike the int lengths used by the Options methods; it
        /// is passed through without any check against the builder's capacity.
        /// </summary>
        public int GetResourceString( System.Text.StringBuilder  resourceStringBuff , uint bufLen )
        {
            string className = GetClassPath();
            int rc =0;
            if ("afRfDigitizerLib_Resources_GetResourceString".Contains(className))
            {
                rc = ExternalMethods.afRfDigitizerLib_Resources_GetResourceString(instrumentID, ResourceId, resourceStringBuff, bufLen);
            }
            if(rc != 0) afRfDigitizerNET.HandleError(rc);
            return (rc );
        }
        /// <summary>
        /// SnBuff receives the serial-number text from the library, and buffLen is forwarded
        /// unchanged.
        /// </summary>
        public int GetSerialNumber( System.Text.StringBuilder  SnBuff , uint buffLen )
        {
            string className = GetClassPath();
            int rc =0;
            if ("afRfDigitizerLib_Resources_GetSerialNumber".Contains(className))
            {
                rc = ExternalMethods.afRfDigitizerLib_Resources_GetSerialNumber(instrumentID, ResourceId, SnBuff, buffLen);
            }
            if(rc != 0) afRfDigitizerNET.HandleError(rc);
            return (rc );
        }
        /// <summary>
        /// The library writes the type of the subsystem at index into pType, and pType keeps the
        /// caller's value if the guard skips the call.
        /// </summary>
        public int GetSubSystemType( int index , ref SubSystemType_t pType )
        {
            string className = GetClassPath();
            int rc =0;
            if ("afRfDigitizerLib_Resources_GetSubSystemType".Contains(className))
            {
                rc = ExternalMethods.afRfDigitizerLib_Resources_GetSubSystemType(instrumentID, ResourceId, index, ref pType);
            }
            if(rc != 0) afRfDigitizerNET.HandleError(rc);
            return (rc );
        }
        public int ModelCode
        {
            get
            {
                string className = GetClassPath();
                int Code = 0;
                if ("afRfDigitizerLib_Resources_ModelCode".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Resources_ModelCode_Get(instrumentID, ResourceId, ref Code));
                }
                return Code;
            }
        }
        /// <summary>
        /// Returns 0 when the guard skips the call.
        /// </summary>
        public int NumSubSystems
        {
            get
            {
                string className = GetClassPath();
                int Number = 0;
                if ("afRfDigitizerLib_Resources_NumSubSystems".Contains(className))
                {
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Resources_NumSubSystems_Get(instrumentID, ResourceId, ref Number));
                }
                return Number;
            }
        }
    }
    /// <summary>
    /// Indexed collection of Resource objects; the indexer is exposed under the name Resource.
    /// </summary>
    public class Resources : AfRfDigitizerNETBase
    {
        /// <summary>
        /// Caches Resource instances keyed by boxed int index; entries are only ever added, never
        /// removed or replaced.
        /// </summary>
        System.Collections.Hashtable m_classHT = new System.Collections.Hashtable();
        internal Resources(int instrumentId, AfRfDigitizerNETBase parent)
        : base(instrumentId, parent)
        {
            m_className = "Resources";
        }
        
        [System.Runtime.CompilerServices.IndexerName("Resource")]
        public Resource this[int index]
        {
            get 
            { 
                // Storing the index in this collection's ResourceId before the lookup lets the
                // copy below give a new Resource the requested id. The field then keeps the last
                // index read.
                this.ResourceId = index;
                //Find if this instance is in the hashtable
                Resource instance = (Resource)m_classHT[index];
                //if its not then create a new instance and add it to the collection
                if(instance == null )
                {
                    // The id fields are copied only when an instance is first created. For
                    // example, the first read of index 2 builds a Resource with ResourceId 2, and
                    // later reads of index 2 return that same object.
                    Resource temp = new Resource( instrumentID, this);
                    temp.ChannelId = this.ChannelId;
                    temp.ResourceId = this.ResourceId;
                    temp.SubSystemId = this.SubSystemId;
                    // Hashtable.Add throws on a duplicate key, but the null lookup just above
                    // means the key is absent at this point.
                    m_classHT.Add(index, temp);
                    instance = temp;
                }
                return instance;
            }
            set 
            {
                // Assigning through the indexer stores nothing in the cache; it only sets
                // ResourceId to index and discards the assigned value.
                this.ResourceId = index;
            }
        }
    }
    /// <summary>
    /// Wraps the instrument's signal routing matrix; each method pairs an output signal with an
    /// input, an enable flag or an inversion flag.
    /// </summary>
    public class Routing : AfRfDigitizerNETBase
    {
        internal Routing(int instrumentId, AfRfDigitizerNETBase parent)
        : base(instrumentId, parent)
        {
            m_className = "Routing";
        }
        /// <summary>
        /// For the given output, the library reports which input drives it and whether it is
        /// inverted. InputSignal keeps the caller's value when the guard skips the call.
        /// </summary>
        public int GetConnect( rmRoutingMatrix_t OutputSignal , ref rmRoutingMatrix_t InputSignal , ref bool pOutputInverted )
        {
            string className = GetClassPath();
            int rc =0;
            // The incoming flag seeds the AFBOOL local and is written back after the call, so a
            // skipped call returns the caller's own flag.
            AFBOOL Invert = pOutputInverted.ToAfBool();
            if ("afRfDigitizerLib_Routing_GetConnect".Contains(className))
            {
                rc = ExternalMethods.afRfDigitizerLib_Routing_GetConnect(instrumentID, OutputSignal, ref InputSignal, ref Invert);
            }
            pOutputInverted = Invert.ToBool();
            if(rc != 0) afRfDigitizerNET.HandleError(rc);
            return (rc );
        }
        public int GetOutputEnable( rmRoutingMatrix_t OutputSignal , ref bool pEnable )
        {
            string className = GetClassPath();
            int rc =0;
            AFBOOL enable = pEnable.ToAfBool();
            if ("afRfDigitizerLib_Routing_GetOutputEnable".Contains(className))
            {
                rc = ExternalMethods.afRfDigitizerLib_Routing_GetOutputEnable(instrumentID, OutputSignal, ref enable);
            }
            // Written back before HandleError runs, so pEnable is updated even when a nonzero code
            // is reported.
            pEnable = enable.ToBool();
            if(rc != 0) afRfDigitizerNET.HandleError(rc);
            return (rc );
        }
        public int Reset()
        {
            string className = GetClassPath();
            int rc =0;
            if ("afRfDigitizerLib_Routing_Reset".Contains(className))
            {
                rc = ExternalMethods.afRfDigitizerLib_Routing_Reset(instrumentID);
            }
            if(rc != 0) afRfDigitizerNET.HandleError(rc);
            return (rc );
        }
        /// <summary>
        /// Connects InputSignal to OutputSignal, with inversion passed as an AFBOOL.
        /// </summary>
        public int SetConnect( rmRoutingMatrix_t OutputSignal , rmRoutingMatrix_t InputSignal , bool InvertOutput )
        {
            string className = GetClassPath();
            int rc =0;
            AFBOOL invert = InvertOutput.ToAfBool();
            InvertOutput = invert.ToBool();
            if ("afRfDigitizerLib_Routing_SetConnect".Contains(className))
            {
                rc = ExternalMethods.afRfDigitizerLib_Routing_SetConnect(instrumentID, OutputSignal, InputSignal, invert);
            }
            if(rc != 0) afRfDigitizerNET.HandleError(rc);
            return (rc );
        }
        /// <summary>
        /// Switches one routed output on or off; the bool is converted to AFBOOL for the library.
        /// </summary>
        public int SetOutputEnable( rmRoutingMatrix_t OutputSignal , bool Enable )
        {
            string className = GetClassPath();
            int rc =0;
            AFBOOL enable = Enable.ToAfBool();
            Enable = enable.ToBool();
            if ("afRfDigitizerLib_Routing_SetOutputEnable".Contains(className))
            {
                rc = ExternalMethods.afRfDigitizerLib_Routing_SetOutputEnable(instrumentID, OutputSignal, enable);
            }
            if(rc != 0) afRfDigitizerNET.HandleError(rc);
            return (rc );
        }
        public int SetOutputInvert( rmRoutingMatrix_t OutputSignal , bool InvertOutput )
        {
            string className = GetClassPath();
            int rc =0;
            AFBOOL invert = InvertOutput.ToAfBool();
            InvertOutput = invert.ToBool();
            if ("afRfDigitizerLib_Routing_SetOutputInvert".Contains(className))
            {
                rc = ExternalMethods.afRfDigitizerLib_Routing_SetOutputInvert(instrumentID, OutputSignal, invert);
            }
            if(rc != 0) afRfDigitizerNET.HandleError(rc);
            return (rc );
        }
    }
    /// <summary>
    /// Represents one subsystem and owns a BuildInfo child and a Temperature child, both built in
    /// the constructor.
    /// </summary>
    public class SubSystem : AfRfDigitizerNETBase
    {
        BuildInfo m_BuildInfo = null;
        Temperature m_Temperature = null;
        internal SubSystem(int instrumentId, AfRfDigitizerNETBase parent)
        : base(instrumentId, parent)
        {
            // Both children are created before the SubSystems indexer copies the id fields onto
            // this instance.
            m_BuildInfo = new BuildInfo(instrumentID, this);
            m_childClasses.Add(m_BuildInfo);
            m_Temperature = new Temperature(instrumentID, this);
            m_childClasses.Add(m_Temperature);
        }
        public BuildInfo BuildInfo
        {
            get
            {
                return m_BuildInfo;
            }
        }
        public Temperature Temperature
        {
            get
            {
                return m_Temperature;
            }
        }
    }
    /// <summary>
    /// Indexed collection of SubSystem objects that mirrors Resources, but stores the index in
    /// SubSystemId rather than ResourceId.
    /// </summary>
    public class SubSystems : AfRfDigitizerNETBase
    {
        /// <summary>
        /// Caches SubSystem instances keyed by boxed int index, one per index, for the life of this
        /// collection.
        /// </summary>
        System.Collections.Hashtable m_classHT = new System.Collections.Hashtable();
        internal SubSystems(int instrumentId, AfRfDigitizerNETBase parent)
        : base(instrumentId, parent)
        {
            m_className = "SubSystems";
        }
        
        [System.Runtime.CompilerServices.IndexerName("SubSystem")]
        public SubSystem this[int index]
        {
            get 
            { 
                // Setting SubSystemId first means the new instance receives the requested
                // subsystem id, while ResourceId and ChannelId come from this collection's own
                // fields.
                this.SubSystemId = index;
                //Find if this instance is in the hashtable
                SubSystem instance = (SubSystem)m_classHT[index];
                //if its not then create a new instance and add it to the collection
                if(instance == null )
                {
                    // The ids are copied once at creation. A cached SubSystem keeps the ResourceId
                    // it was built with, even if this collection's ResourceId later changes.
                    SubSystem temp = new SubSystem( instrumentID, this);
                    temp.ChannelId = this.ChannelId;
                    temp.ResourceId = this.ResourceId;
                    temp.SubSystemId = this.SubSystemId;
                    m_classHT.Add(index, temp);
                    instance = temp;
                }
                return instance;
            }
            set 
            {
                // Assignment only records index in SubSystemId; the assigned SubSystem is not
                // stored.
                this.SubSystemId = index;
            }
        }
    }
}
