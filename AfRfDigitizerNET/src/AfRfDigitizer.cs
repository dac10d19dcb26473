/*
 * Wraps native digitizer calls in two managed classes: Temperature reads a sensor value and an
 * availability flag and owns CalRange and Limit children, while Trigger arms a capture and gets or
 * sets trigger settings. Each value accessor and method first asks GetClassPath for a path and
 * calls its ExternalMethods function only when that path occurs inside the function's name.
 * Otherwise getters return a fixed default, setters do nothing and methods return 0. Native status
 * codes go to afRfDigitizerNET.HandleError: property accessors hand over each one, methods only
 * non-zero ones.
 */
using System;

namespace AfRfDigitizerNET
    {
        /// <summary>
        /// Exposes temperature readings, passing ResourceId and SubSystemId from the base alongside
        /// instrumentID on each native call.
        /// </summary>
        public class Temperature : AfRfDigitizerNETBase
        {
            // Local reference to child classes
            private CalRange m_CalRange = null;
            /// <summary>
            /// Both children are built once in the constructor and not reassigned anywhere in this
            /// class, so the CalRange and Limit accessors return the same instances for this
            /// object's lifetime.
            /// </summary>
            private Limit m_Limit = null;

            // Internal class constructor       
            internal Temperature(int instrumentId, AfRfDigitizerNETBase parent)
                :
                base(instrumentId, parent)
            {
                // Set before the children are created, and each child receives this object as its
                // parent.
                m_className = "Temperature";

                // Create instances of child classes
                m_CalRange = new CalRange(instrumentID, this);
                // Adding each child to m_childClasses, a collection held by the base, registers it
                // with this object as well as storing it in the typed field.
                m_childClasses.Add(m_CalRange);
                // Uses the base's instrumentID field, so both children address the same instrument
                // as this object.
                m_Limit = new Limit(instrumentID, this);
                m_childClasses.Add(m_Limit);

            }


            // Child classes
            public CalRange CalRange
            {
                get { return m_CalRange; }
            }
            public Limit Limit
            {
                get { return m_Limit; }
            }

            // Properties
            public Double Actual
            {
                get
                {
                    string classPath = GetClassPath();
                    Double actual = 0;
                    // The path gates the native call, which is made only if the path text occurs
                    // somewhere inside this function name. For example, a path of
                    // afRfDigitizerLib_Resources_SubSystems_Temperature matches, while
                    // afRfDigitizerLib_Trigger does not and leaves actual at 0.
                    if ("afRfDigitizerLib_Resources_SubSystems_Temperature_Actual".Contains(classPath))
                    {
                        // The native call writes the reading through the ref argument, and its
                        // status goes straight to HandleError even when that status is zero.
                        afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Resources_SubSystems_Temperature_Actual_Get(instrumentID, ResourceId, SubSystemId, ref actual));
                    }
                    // Returns 0 when the gate skipped the call, and a caller cannot tell that
                    // apart from a genuine zero reading.
                    return actual;
                }
            }
            public bool IsAvailable
            {
                get
                {
                    string classPath = GetClassPath();
                    // Starts as AFBOOL.False, so a skipped native call reports the feature as
                    // unavailable.
                    AFBOOL isAvailable = AFBOOL.False;
                    if ("afRfDigitizerLib_Resources_SubSystems_Temperature_IsAvailable".Contains(classPath))
                    {
                        afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Resources_SubSystems_Temperature_IsAvailable_Get(instrumentID, ResourceId, SubSystemId, ref isAvailable));
                    }
                    // The native side fills an AFBOOL, in which true is -1, and ToBool turns it
                    // into the bool this property returns.
                    return isAvailable.ToBool();
                }
            }
        }
        /// <summary>
        /// Drives the instrument's trigger: Arm takes a sample count,
        /// SetIntIQTriggerDigitalBandwidth requests a bandwidth and receives the achieved one, and
        /// the properties read or write trigger settings. Unlike Temperature, its native calls take
        /// only instrumentID.
        /// </summary>
        public class Trigger : AfRfDigitizerNETBase
        {
            // Internal class constructor       
            internal Trigger(int instrumentId, AfRfDigitizerNETBase parent)
                :
                base(instrumentId, parent)
            {
                m_className = "Trigger";

            }


            // Methods
            public int Arm(uint numberOfSamples)
            {
                string classPath = GetClassPath();
                // Starting at 0 means a skipped native call looks like success: no error handling
                // runs and 0 is returned.
                int retval = 0;
                // With a path of afRfDigitizerLib_Trigger this matches, while a path naming
                // another class, such as afRfDigitizerLib_Resources_SubSystems_Temperature, does
                // not, and Arm then returns 0 without reaching the native library.
                if ("afRfDigitizerLib_Trigger_Arm".Contains(classPath))
                {
                    retval = ExternalMethods.afRfDigitizerLib_Trigger_Arm(instrumentID, numberOfSamples);
                }
                // Only non-zero statuses reach HandleError, whereas the property accessors pass
                // every status, zero included. The status is still returned to the caller
                // afterwards.
                if (retval != 0)
                    afRfDigitizerNET.HandleError(retval);
                return retval;
            }
            /// <summary>
            /// Passes requestedBandwidth and selectionMode down and lets the native call write the
            /// bandwidth actually applied into pAchievedBandwidth. If the gate skips the call,
            /// pAchievedBandwidth keeps the value the caller passed in and 0 is returned.
            /// </summary>
            public int SetIntIQTriggerDigitalBandwidth(double requestedBandwidth, afRfDigitizerNETEnum.iqbmIQTrigBWidthSelMode_t selectionMode, ref double pAchievedBandwidth)
            {
                string classPath = GetClassPath();
                int retval = 0;
                if ("afRfDigitizerLib_Trigger_SetIntIQTriggerDigitalBandwidth".Contains(classPath))
                {
                    retval = ExternalMethods.afRfDigitizerLib_Trigger_SetIntIQTriggerDigitalBandwidth(instrumentID, requestedBandwidth, selectionMode, ref pAchievedBandwidth);
                }
                if (retval != 0)
                    afRfDigitizerNET.HandleError(retval);
                // Returns the raw native status, so callers can inspect it as well as relying on
                // HandleError.
                return retval;
            }

            // Properties
            public Int32 Delay
            {
                get
                {
                    string classPath = GetClassPath();
                    // As with every getter here, a skipped call returns the value the local is
                    // seeded with, which is 0 for this one.
                    Int32 delay = 0;
                    if ("afRfDigitizerLib_Trigger_Delay".Contains(classPath))
                    {
                        afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Trigger_Delay_Get(instrumentID, ref delay));
                    }
                    return delay;
                }
                // A setter whose gate fails drops value silently, with no native call and no error
                // reported.
                set
                {
                    string classPath = GetClassPath();
                    // Getter and setter check the same function-name text, so both are gated alike
                    // even though they call separate _Get and _Set native functions.
                    if ("afRfDigitizerLib_Trigger_Delay".Contains(classPath))
                    {
                        afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Trigger_Delay_Set(instrumentID, value));
                    }
                }
            }
            public bool Detected
            {
                get
                {
                    string classPath = GetClassPath();
                    // Seeding with AFBOOL.False makes a skipped call read as no trigger detected.
                    AFBOOL detected = AFBOOL.False;
                    if ("afRfDigitizerLib_Trigger_Detected".Contains(classPath))
                    {
                        afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Trigger_Detected_Get(instrumentID, ref detected));
                    }
                    return detected.ToBool();
                }
            }
            /// <summary>
            /// The property type uint and the local's UInt32 are the same type, so no conversion
            /// happens between them.
            /// </summary>
            public uint HoldOff
            {
                get
                {
                    string classPath = GetClassPath();
                    UInt32 holdOff = 0;
                    if ("afRfDigitizerLib_Trigger_HoldOff".Contains(classPath))
                    {
                        afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Trigger_HoldOff_Get(instrumentID, ref holdOff));
                    }
                    return holdOff;
                }
                set
                {
                    string classPath = GetClassPath();
                    if ("afRfDigitizerLib_Trigger_HoldOff".Contains(classPath))
                    {
                        afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Trigger_HoldOff_Set(instrumentID, value));
                    }
                }
            }
            public Double IntTriggerAbsThreshold
            {
                get
                {
                    string classPath = GetClassPath();
                    Double threshold = 0;
                    if ("afRfDigitizerLib_Trigger_IntTriggerAbsThreshold".Contains(classPath))
                    {
                        afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Trigger_IntTriggerAbsThreshold_Get(instrumentID, ref threshold));
                    }
                    return threshold;
                }
                set
                {
                    string classPath = GetClassPath();
                    if ("afRfDigitizerLib_Trigger_IntTriggerAbsThreshold".Contains(classPath))
                    {
                        afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Trigger_IntTriggerAbsThreshold_Set(instrumentID, value));
                    }
                }
            }
            public Double IntTriggerAbsTimeConst
            {
                get
                {
                    string classPath = GetClassPath();
                    Double timeConst = 0;
                    if ("afRfDigitizerLib_Trigger_IntTriggerAbsTimeConst".Contains(classPath))
                    {
                        afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Trigger_IntTriggerAbsTimeConst_Get(instrumentID, ref timeConst));
                    }
                    return timeConst;
                }
                set
                {
                    string classPath = GetClassPath();
                    if ("afRfDigitizerLib_Trigger_IntTriggerAbsTimeConst".Contains(classPath))
                    {
                        afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Trigger_IntTriggerAbsTimeConst_Set(instrumentID, value));
                    }
                }
            }
            public afRfDigitizerNETEnum.itmIntTriggerMode_t IntTriggerMode
            {
                get
                {
                    string classPath = GetClassPath();
                    // A skipped call returns itmAbsolute, the seed value, and callers cannot
                    // distinguish it from a mode actually read from the instrument.
                    afRfDigitizerNETEnum.itmIntTriggerMode_t mode = afRfDigitizerNETEnum.itmIntTriggerMode_t.itmAbsolute;
                    if ("afRfDigitizerLib_Trigger_IntTriggerMode".Contains(classPath))
                    {
                        afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Trigger_IntTriggerMode_Get(instrumentID, ref mode));
                    }
                    return mode;
                }
                set
                {
                    string classPath = GetClassPath();
                    if ("afRfDigitizerLib_Trigger_IntTriggerMode".Contains(classPath))
                    {
                        afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Trigger_IntTriggerMode_Set(instrumentID, value));
                    }
                }
            }
            /// <summary>
            /// The fast and slow relative time constants are separate settings with their own
            /// native getters and setters, and nothing here keeps them in any order relative to
            /// each other.
            /// </summary>
            public Double IntTriggerRelFastTimeConst
            {
                get
                {
                    string classPath = GetClassPath();
                    Double timeConst = 0;
                    if ("afRfDigitizerLib_Trigger_IntTriggerRelFastTimeConst".Contains(classPath))
                    {
                        afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Trigger_IntTriggerRelFastTimeConst_Get(instrumentID, ref timeConst));
                    }
                    return timeConst;
                }
                set
                {
                    string classPath = GetClassPath();
                    if ("afRfDigitizerLib_Trigger_IntTriggerRelFastTimeConst".Contains(classPath))
                    {
                        afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Trigger_IntTriggerRelFastTimeConst_Set(instrumentID, value));
                    }
                }
            }
            public Double IntTriggerRelSlowTimeConst
            {
                get
                {
                    string classPath = GetClassPath();
                    Double timeConst = 0;
                    if ("afRfDigitizerLib_Trigger_IntTriggerRelSlowTimeConst".Contains(classPath))
                    {
                        afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Trigger_IntTriggerRelSlowTimeConst_Get(instrumentID, ref timeConst));
                    }
                    return timeConst;
                }
                set
                {
                    string classPath = GetClassPath();
                    if ("afRfDigitizerLib_Trigger_IntTriggerRelSlowTimeConst".Contains(classPath))
                    {
                        afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Trigger_IntTriggerRelSlowTimeConst_Set(instrumentID, value));
                    }
                }
            }
            public Double IntTriggerRelThreshold
            {
                get
                {
                    string classPath = GetClassPath();
                    Double threshold = 0;
                    if ("afRfDigitizerLib_Trigger_IntTriggerRelThreshold".Contains(classPath))
                    {
                        afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Trigger_IntTriggerRelThreshold_Get(instrumentID, ref threshold));
                    }
                    return threshold;
                }
                set
                {
                    string classPath = GetClassPath();
                    if ("afRfDigitizerLib_Trigger_IntTriggerRelThreshold".Contains(classPath))
                    {
                        afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Trigger_IntTriggerRelThreshold_Set(instrumentID, value));
                    }
                }
            }
            public afRfDigitizerNETEnum.itsIntTriggerSource_t IntTriggerSource
            {
                get
                {
                    string classPath = GetClassPath();
                    // Seeded with itsIF, which is what the getter reports when the gate skips the
                    // native call.
                    afRfDigitizerNETEnum.itsIntTriggerSource_t source = afRfDigitizerNETEnum.itsIntTriggerSource_t.itsIF;
                    if ("afRfDigitizerLib_Trigger_IntTriggerSource".Contains(classPath))
                    {
                        afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Trigger_IntTriggerSource_Get(instrumentID, ref source));
                    }
                    return source;
                }
                set
                {
                    string classPath = GetClassPath();
                    if ("afRfDigitizerLib_Trigger_IntTriggerSource".Contains(classPath))
                    {
                        afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Trigger_IntTriggerSource_Set(instrumentID, value));
                    }
                }
            }
            public afRfDigitizerNETEnum.tpTrigPolarity_t Polarity
            {
                get
                {
                    string classPath = GetClassPath();
                    // Seeded with tpPositive, which is what the getter reports when the gate skips
                    // the native call.
                    afRfDigitizerNETEnum.tpTrigPolarity_t polarity = afRfDigitizerNETEnum.tpTrigPolarity_t.tpPositive;
                    if ("afRfDigitizerLib_Trigger_Polarity".Contains(classPath))
                    {
                        afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Trigger_Polarity_Get(instrumentID, ref polarity));
                    }
                    return polarity;
                }
                set
                {
                    string classPath = GetClassPath();
                    if ("afRfDigitizerLib_Trigger_Polarity".Contains(classPath))
                    {
                        afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Trigger_Polarity_Set(instrumentID, value));
                    }
                }
            }
            public afRfDigitizerNETEnum.tsTrigSource_t Source
            {
                get
                {
                    string classPath = GetClassPath();
                    // Seeded with tsPXI_TRIG_0, which is what the getter reports when the gate
                    // skips the native call.
                    afRfDigitizerNETEnum.tsTrigSource_t source = afRfDigitizerNETEnum.tsTrigSource_t.tsPXI_TRIG_0;
                    if ("afRfDigitizerLib_Trigger_Source".Contains(classPath))
                    {
                        afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Trigger_Source_Get(instrumentID, ref source));
                    }
                    return source;
                }
                set
                {
                    string classPath = GetClassPath();
                    if ("afRfDigitizerLib_Trigger_Source".Contains(classPath))
                    {
                        // The wrapper performs no check on value before the native setter receives
                        // it.
                        afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Trigger_Source_Set(instrumentID, value));
                    }
                }
            }
        }
    }
