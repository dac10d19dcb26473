/*
 * Exposes instrument-wide settings and commands as a .NET object: operating mode, analog mod
 * provider, resource count, the channel update strobe period with its limits, Reset and
 * ConditionalReset. Each member gets its path from GetClassPath and makes its ExternalMethods
 * call, keyed only by the instrument id, when that path occurs inside the call's name; otherwise a
 * default is returned. The constructor builds four children sharing the instrument id. Strobe
 * period notifications need ChannelUpdateStrobePeriod_EnableEvents switched on before a stored
 * callback delegate is registered to raise the matching .NET event.
 */
using System;

namespace CybeRex
{
    using AFInt32 = System.Int32;
    using AFHandle = System.IntPtr;

    /// <summary>
    /// Its members pass only the instrument id to the library, with no channel or resource id,
    /// unlike HoppingChannel.
    /// </summary>
    public class Instrument : AfSigSourceNETBase
    {
        /// <summary>
        /// All four child properties return instances created once in the constructor; their fields
        /// are assigned nowhere else.
        /// </summary>
        public AddressLink AddressLink { get { return m_AddressLink; } }
        AddressLink m_AddressLink = null;

        public MarbCatalogue MarbCatalogue { get { return m_MarbCatalogue; } }
        MarbCatalogue m_MarbCatalogue = null;

        public MarbConfiguration MarbConfiguration { get { return m_MarbConfiguration; } }
        MarbConfiguration m_MarbConfiguration = null;

        public RfUtilities RfUtilities { get { return m_RfUtilities; } }
        RfUtilities m_RfUtilities = null;

        #region Constructors
        internal Instrument(int instrumentId, AfSigSourceNETBase parent) : base(instrumentId, parent)
        {
            // Names this level of the object; HoppingChannel, by contrast, assigns no m_className
            // of its own.
            m_className = "Instrument";
            // Each child receives the same instrument id and this object as parent, and is added
            // to m_childClasses in the order built.
            m_AddressLink = new AddressLink(instrumentID, this);
            m_childClasses.Add(m_AddressLink);
            m_MarbCatalogue = new MarbCatalogue(instrumentID, this);
            m_childClasses.Add(m_MarbCatalogue);
            m_MarbConfiguration = new MarbConfiguration(instrumentID, this);
            m_childClasses.Add(m_MarbConfiguration);
            m_RfUtilities = new RfUtilities(instrumentID, this);
            m_childClasses.Add(m_RfUtilities);
        }
        #endregion

        #region results functions
        /// <summary>
        /// Registers a caller-supplied callback for the strobe period maximum notification under
        /// handlerId. Only the instrument id is passed, no channel id. The delegate is not kept
        /// here; non-zero results go to HandleError before being returned, and 0 comes back with no
        /// call when the path check fails.
        /// </summary>
        internal AFInt32 ChannelUpdateStrobePeriod_Max_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t maxCb, AFInt32 handlerId)
        {
            string className = GetClassPath();
            AFInt32 prevCommandResult = 0;
            if ("afSigSourceLib_Instrument_ChannelUpdateStrobePeriod_Max_EventCb_Set".Contains(className))
            {
                prevCommandResult = ExternalMethods.afSigSourceLib_Instrument_ChannelUpdateStrobePeriod_Max_EventCb_Set(instrumentID, maxCb, handlerId);
            }
            if (prevCommandResult != 0) afSigSourceNET.HandleError(prevCommandResult);
            return prevCommandResult;
        }

        /// <summary>
        /// Same as the maximum variant, for the strobe period minimum notification.
        /// </summary>
        internal AFInt32 ChannelUpdateStrobePeriod_Min_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t minCb, AFInt32 handlerId)
        {
            string className = GetClassPath();
            AFInt32 prevCommandResult = 0;
            if ("afSigSourceLib_Instrument_ChannelUpdateStrobePeriod_Min_EventCb_Set".Contains(className))
            {
                prevCommandResult = ExternalMethods.afSigSourceLib_Instrument_ChannelUpdateStrobePeriod_Min_EventCb_Set(instrumentID, minCb, handlerId);
            }
            if (prevCommandResult != 0) afSigSourceNET.HandleError(prevCommandResult);
            return prevCommandResult;
        }

        /// <summary>
        /// Same pattern, for changes of the strobe period value itself.
        /// </summary>
        internal AFInt32 ChannelUpdateStrobePeriod_Value_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t valueCb, AFInt32 handlerId)
        {
            string className = GetClassPath();
            AFInt32 prevCommandResult = 0;
            if ("afSigSourceLib_Instrument_ChannelUpdateStrobePeriod_Value_EventCb_Set".Contains(className))
            {
                prevCommandResult = ExternalMethods.afSigSourceLib_Instrument_ChannelUpdateStrobePeriod_Value_EventCb_Set(instrumentID, valueCb, handlerId);
            }
            if (prevCommandResult != 0) afSigSourceNET.HandleError(prevCommandResult);
            return prevCommandResult;
        }

        /// <summary>
        /// Sends a reset governed by condition and returns the library's code; non-zero codes go to
        /// HandleError first. With no call made, 0 is returned.
        /// </summary>
        public int ConditionalReset(afSigSourceNETEnum.rcResetCondition_t condition)
        {
            string className = GetClassPath();
            AFInt32 prevCommandResult = 0;
            if ("afSigSourceLib_Instrument_ConditionalReset".Contains(className))
            {
                prevCommandResult = ExternalMethods.afSigSourceLib_Instrument_ConditionalReset(instrumentID, condition);
            }
            if (prevCommandResult != 0) afSigSourceNET.HandleError(prevCommandResult);
            return prevCommandResult;
        }
        /// <summary>
        /// Takes no condition; otherwise the same call pattern, error handling and 0 fallback as
        /// ConditionalReset.
        /// </summary>
        public int Reset()
        {
            string className = GetClassPath();
            AFInt32 prevCommandResult = 0;
            // As with every member here, a path not found inside this name means no reset is sent
            // and the method returns 0.
            if ("afSigSourceLib_Instrument_Reset".Contains(className))
            {
                prevCommandResult = ExternalMethods.afSigSourceLib_Instrument_Reset(instrumentID);
            }
            if (prevCommandResult != 0) afSigSourceNET.HandleError(prevCommandResult);
            return prevCommandResult;
        }

        #endregion

        #region properties
        /// <summary>
        /// Integer read and written as is; the getter returns 0 when the path check fails, and both
        /// accessors pass every result code to HandleError.
        /// </summary>
        public AFInt32 AnalogModProvider
        {
            get
            {
                string className = GetClassPath();
                AFInt32 value = 0;
                if ("afSigSourceLib_Instrument_AnalogModProvider".Contains(className))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_AnalogModProvider_Get(instrumentID, ref value));
                }
                return value;
            }
            set
            {
                string className = GetClassPath();
                if ("afSigSourceLib_Instrument_AnalogModProvider".Contains(className))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_AnalogModProvider_Set(instrumentID, value));
                }
            }
        }

        /// <summary>
        /// Integer period whose changes feed the three ChannelUpdateStrobePeriod events below; same
        /// 0 fallback and HandleError handling as AnalogModProvider.
        /// </summary>
        public AFInt32 ChannelUpdateStrobePeriod
        {
            get
            {
                string className = GetClassPath();
                AFInt32 value = 0;
                if ("afSigSourceLib_Instrument_ChannelUpdateStrobePeriod".Contains(className))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_ChannelUpdateStrobePeriod_Get(instrumentID, ref value));
                }
                return value;
            }
            set
            {
                string className = GetClassPath();
                if ("afSigSourceLib_Instrument_ChannelUpdateStrobePeriod".Contains(className))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_ChannelUpdateStrobePeriod_Set(instrumentID, value));
                }
            }
        }

        /// <summary>
        /// Internal switch that each Enable_ChannelUpdateStrobePeriod_*_Event method sets to true
        /// before registering its callback; converted through AFBOOL both ways.
        /// </summary>
        internal System.Boolean ChannelUpdateStrobePeriod_EnableEvents
        {
            get
            {
                string className = GetClassPath();
                AFBOOL value = AFBOOL.False;
                if ("afSigSourceLib_Instrument_ChannelUpdateStrobePeriod_EnableEvents".Contains(className))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_ChannelUpdateStrobePeriod_EnableEvents_Get(instrumentID, ref value));
                }
                return value.ToBool();
            }
            set
            {
                string className = GetClassPath();
                AFBOOL convValue = value.ToAfBool();
                if ("afSigSourceLib_Instrument_ChannelUpdateStrobePeriod_EnableEvents".Contains(className))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_ChannelUpdateStrobePeriod_EnableEvents_Set(instrumentID, convValue));
                }
            }
        }

        /// <summary>
        /// Read-only, no setter; 0 when the path check fails.
        /// </summary>
        public AFInt32 ChannelUpdateStrobePeriod_Max
        {
            get
            {
                string className = GetClassPath();
                AFInt32 value = 0;
                if ("afSigSourceLib_Instrument_ChannelUpdateStrobePeriod_Max".Contains(className))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_ChannelUpdateStrobePeriod_Max_Get(instrumentID, ref value));
                }
                return value;
            }
        }

        /// <summary>
        /// Read-only counterpart of ChannelUpdateStrobePeriod_Max, same 0 fallback.
        /// </summary>
        public AFInt32 ChannelUpdateStrobePeriod_Min
        {
            get
            {
                string className = GetClassPath();
                AFInt32 value = 0;
                if ("afSigSourceLib_Instrument_ChannelUpdateStrobePeriod_Min".Contains(className))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_ChannelUpdateStrobePeriod_Min_Get(instrumentID, ref value));
                }
                return value;
            }
        }

        /// <summary>
        /// omManual is only the starting value of the local: it is returned when the path check
        /// fails, so in that case it does not show the instrument's real mode.
        /// </summary>
        public afSigSourceNETEnum.omOperatingMode_t OperatingMode
        {
            get
            {
                string className = GetClassPath();
                afSigSourceNETEnum.omOperatingMode_t value = afSigSourceNETEnum.omOperatingMode_t.omManual;
                if ("afSigSourceLib_Instrument_OperatingMode".Contains(className))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_OperatingMode_Get(instrumentID,ref value));
                }
                return value;
            }
            set
            {
                string className = GetClassPath();
                if ("afSigSourceLib_Instrument_OperatingMode".Contains(className))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_OperatingMode_Set(instrumentID, value));
                }
            }
        }

        /// <summary>
        /// Read-only count from the library; 0 when no call is made.
        /// </summary>
        public AFInt32 ResourceCount
        {
            get
            {
                string className = GetClassPath();
                AFInt32 value = 0;
                if ("afSigSourceLib_Instrument_ResourceCount".Contains(className))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_ResourceCount_Get(instrumentID, ref value));
                }
                return value;
            }
        }

        #endregion

        #region events
        /// <summary>
        /// Raised with the handlerId the library reports, once
        /// Enable_ChannelUpdateStrobePeriod_Max_Event has registered the callback.
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler ChannelUpdateStrobePeriod_MaxChanged;

        /// <summary>
        /// Wraps ChannelUpdateStrobePeriod_Max_EventCb_SetFunc in a delegate, stores it and passes
        /// it to the library with the instrument id only. The code is returned raw, not through
        /// HandleError, and is 0 without a call when the path check fails.
        /// </summary>
        private AFInt32 InitializeChannelUpdateStrobePeriod_Max_EventCb_Set(AFInt32 handlerId)
        {
            // Stored in a field, not a local, so the delegate stays reachable as long as this
            // object for a callback made after this method returns.
            mCbChannelUpdateStrobePeriod_Max_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(ChannelUpdateStrobePeriod_Max_EventCb_SetFunc);
            AFInt32 commandResult = 0;
            string className = GetClassPath();
            if ("afSigSourceLib_Instrument_ChannelUpdateStrobePeriod_Max_EventCb_Set".Contains(className))
            {
                commandResult = ExternalMethods.afSigSourceLib_Instrument_ChannelUpdateStrobePeriod_Max_EventCb_Set(instrumentID, mCbChannelUpdateStrobePeriod_Max_EventCb_Set, handlerId);
            }
            return commandResult;
        }

        afSigSourceNETEnum.vcValueChangedType_t mCbChannelUpdateStrobePeriod_Max_EventCb_Set;
        /// <summary>
        /// Forwards handlerId to subscribers; with none attached the notification is dropped.
        /// </summary>
        private void ChannelUpdateStrobePeriod_Max_EventCb_SetFunc(AFInt32 handlerId)
        {
            if (ChannelUpdateStrobePeriod_MaxChanged != null) ChannelUpdateStrobePeriod_MaxChanged(handlerId);
        }

        #region Enable Event
        /// <summary>
        /// Order matters: events are switched on before the callback is registered. Each call
        /// builds a new delegate replacing the stored one, and the returned code is the raw
        /// registration result.
        /// </summary>
        public AFInt32 Enable_ChannelUpdateStrobePeriod_Max_Event(AFInt32 handlerId)
        {
            ChannelUpdateStrobePeriod_EnableEvents = true;
            return InitializeChannelUpdateStrobePeriod_Max_EventCb_Set(handlerId);
        }

        #endregion

        /// <summary>
        /// Minimum counterpart, enabled by Enable_ChannelUpdateStrobePeriod_Min_Event.
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler ChannelUpdateStrobePeriod_MinChanged;

        private AFInt32 InitializeChannelUpdateStrobePeriod_Min_EventCb_Set(AFInt32 handlerId)
        {
            // Field storage keeps this delegate reachable, as for the maximum callback.
            mCbChannelUpdateStrobePeriod_Min_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(ChannelUpdateStrobePeriod_Min_EventCb_SetFunc);
            AFInt32 commandResult = 0;
            string className = GetClassPath();
            if ("afSigSourceLib_Instrument_ChannelUpdateStrobePeriod_Min_EventCb_Set".Contains(className))
            {
                commandResult = ExternalMethods.afSigSourceLib_Instrument_ChannelUpdateStrobePeriod_Min_EventCb_Set(instrumentID, mCbChannelUpdateStrobePeriod_Min_EventCb_Set, handlerId);
            }
            return commandResult;
        }

        afSigSourceNETEnum.vcValueChangedType_t mCbChannelUpdateStrobePeriod_Min_EventCb_Set;
        private void ChannelUpdateStrobePeriod_Min_EventCb_SetFunc(AFInt32 handlerId)
        {
            if (ChannelUpdateStrobePeriod_MinChanged != null) ChannelUpdateStrobePeriod_MinChanged(handlerId);
        }

        #region Enable Event
        /// <summary>
        /// Same enable-then-register order as the maximum variant.
        /// </summary>
        public AFInt32 Enable_ChannelUpdateStrobePeriod_Min_Event(AFInt32 handlerId)
        {
            ChannelUpdateStrobePeriod_EnableEvents = true;
            return InitializeChannelUpdateStrobePeriod_Min_EventCb_Set(handlerId);
        }

        #endregion

        /// <summary>
        /// Raised for strobe period value changes once Enable_ChannelUpdateStrobePeriod_Value_Event
        /// has run.
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler ChannelUpdateStrobePeriod_ValueChanged;

        private AFInt32 InitializeChannelUpdateStrobePeriod_Value_EventCb_Set(AFInt32 handlerId)
        {
            // Kept in a field for the same reason as the other two callbacks.
            mCbChannelUpdateStrobePeriod_Value_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(ChannelUpdateStrobePeriod_Value_EventCb_SetFunc);
            AFInt32 commandResult = 0;
            string className = GetClassPath();
            if ("afSigSourceLib_Instrument_ChannelUpdateStrobePeriod_Value_EventCb_Set".Contains(className))
            {
                commandResult = ExternalMethods.afSigSourceLib_Instrument_ChannelUpdateStrobePeriod_Value_EventCb_Set(instrumentID, mCbChannelUpdateStrobePeriod_Value_EventCb_Set, handlerId);
            }
            return commandResult;
        }

        afSigSourceNETEnum.vcValueChangedType_t mCbChannelUpdateStrobePeriod_Value_EventCb_Set;
        private void ChannelUpdateStrobePeriod_Value_EventCb_SetFunc(AFInt32 handlerId)
        {
            if (ChannelUpdateStrobePeriod_ValueChanged != null) ChannelUpdateStrobePeriod_ValueChanged(handlerId);
        }

        #region Enable Event
        /// <summary>
        /// Same enable-then-register order; returns the raw registration result.
        /// </summary>
        public AFInt32 Enable_ChannelUpdateStrobePeriod_Value_Event(AFInt32 handlerId)
        {
            ChannelUpdateStrobePeriod_EnableEvents = true;
            return InitializeChannelUpdateStrobePeriod_Value_EventCb_Set(handlerId);
        }

        #endregion


        #endregion


    }
}
