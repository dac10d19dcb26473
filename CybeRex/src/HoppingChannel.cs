/*
 * Exposes one hopping channel as a .NET object whose members forward to ExternalMethods calls
 * keyed by the instrument id and this object's HoppingChannelId. Each member first gets the
 * object's path from GetClassPath and makes its call only when that path occurs inside the call's
 * name; otherwise nothing is sent and a default is returned. Result codes go to
 * afSigSourceNET.HandleError. Dwell change notifications need two steps in order: an
 * Enable_Dwell_*_Event method switches Dwell_EnableEvents on, then registers a stored callback
 * that raises the matching .NET event.
 */
using System;

namespace CybeRex
{
    using AFInt32 = System.Int32;
    using AFHandle = System.IntPtr;

    public class HoppingChannel : AfSigSourceNETBase
    {
        /// <summary>
        /// Created only in the constructor, so this returns the same child instance for the
        /// object's whole life.
        /// </summary>
        public Markers Markers { get { return m_Markers; } }
        Markers m_Markers = null;

        public RF RF { get { return m_RF; } }
        RF m_RF = null;

        #region Constructors
        internal HoppingChannel(int instrumentId, AfSigSourceNETBase parent) : base(instrumentId, parent)
        {
            // Each child gets the same instrument id and this channel as its parent, and is also
            // added to m_childClasses alongside its sibling.
            m_Markers = new Markers(instrumentID, this);
            m_childClasses.Add(m_Markers);
            m_RF = new RF(instrumentID, this);
            m_childClasses.Add(m_RF);
        }
        #endregion

        #region results functions
   
        /// <summary>
        /// Applies this channel's settings through the library and returns its result code;
        /// non-zero codes are first passed to HandleError. The hopping call, with HoppingChannelId,
        /// is tried first; the manual call, with ManualChannelId, is tried only when the path does
        /// not fit the hopping name. If it fits neither, nothing is called and 0 comes back.
        /// </summary>
        public int ApplySettings()
        {
            string className = GetClassPath();
            AFInt32 prevCommandResult = 0;
            // Contains tests whether the class path is a substring of this literal, not the
            // reverse: a path such as "Hopping_Channels" passes here, while "Manual_Channels"
            // fails here and passes the next test.
            if ("afSigSourceLib_Hopping_Channels_ApplySettings".Contains(className))
            {
                prevCommandResult = ExternalMethods.afSigSourceLib_Hopping_Channels_ApplySettings(instrumentID, HoppingChannelId);
            }
            else if ("afSigSourceLib_Manual_Channels_ApplySettings".Contains(className))
            {
                prevCommandResult = ExternalMethods.afSigSourceLib_Manual_Channels_ApplySettings(instrumentID, ManualChannelId);
            }
            if (prevCommandResult != 0) afSigSourceNET.HandleError(prevCommandResult);
            return prevCommandResult;
        }

        #endregion

        #region Invoke Event Handler Methods
        /// <summary>
        /// Registers a callback supplied by the caller for the Dwell maximum notification under
        /// handlerId. The delegate is not kept by this object, and 0 is returned without a call
        /// when the path check fails.
        /// </summary>
        internal AFInt32 Dwell_Max_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t maxCb, AFInt32 handlerId)
        {
            string className = GetClassPath();
            AFInt32 prevCommandResult = 0;
            if ("afSigSourceLib_Hopping_Channels_Dwell_Max_EventCb_Set".Contains(className))
            {
                prevCommandResult = ExternalMethods.afSigSourceLib_Hopping_Channels_Dwell_Max_EventCb_Set(instrumentID, HoppingChannelId, maxCb, handlerId);
            }
            if (prevCommandResult != 0) afSigSourceNET.HandleError(prevCommandResult);
            return prevCommandResult;
        }

        /// <summary>
        /// Same as Dwell_Max_EventCb_Set, for the Dwell minimum notification.
        /// </summary>
        internal AFInt32 Dwell_Min_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t minCb, AFInt32 handlerId)
        {
            string className = GetClassPath();
            AFInt32 prevCommandResult = 0;
            if ("afSigSourceLib_Hopping_Channels_Dwell_Min_EventCb_Set".Contains(className))
            {
                prevCommandResult = ExternalMethods.afSigSourceLib_Hopping_Channels_Dwell_Min_EventCb_Set(instrumentID, HoppingChannelId, minCb, handlerId);
            }
            if (prevCommandResult != 0) afSigSourceNET.HandleError(prevCommandResult);
            return prevCommandResult;
        }

        /// <summary>
        /// Same pattern, for changes of the Dwell value itself.
        /// </summary>
        internal AFInt32 Dwell_Value_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t valueCb, AFInt32 handlerId)
        {
            string className = GetClassPath();
            AFInt32 prevCommandResult = 0;
            if ("afSigSourceLib_Hopping_Channels_Dwell_Value_EventCb_Set".Contains(className))
            {
                prevCommandResult = ExternalMethods.afSigSourceLib_Hopping_Channels_Dwell_Value_EventCb_Set(instrumentID, HoppingChannelId, valueCb, handlerId);
            }
            if (prevCommandResult != 0) afSigSourceNET.HandleError(prevCommandResult);
            return prevCommandResult;
        }

        #endregion

        #region properties
        /// <summary>
        /// The getter returns 0 when the path check fails, since nothing fills value. Both
        /// accessors pass every result code, 0 included, to HandleError instead of testing it
        /// first.
        /// </summary>
        public System.Double Dwell
        {
            get
            {
                string className = GetClassPath();
                System.Double value = 0;
                if ("afSigSourceLib_Hopping_Channels_Dwell".Contains(className))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Channels_Dwell_Get(instrumentID, HoppingChannelId, ref value));
                }
                return value;
            }
            set
            {
                string className = GetClassPath();
                if ("afSigSourceLib_Hopping_Channels_Dwell".Contains(className))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Channels_Dwell_Set(instrumentID, HoppingChannelId, value));
                }
            }
        }

        /// <summary>
        /// Internal switch that each Enable_Dwell_*_Event method sets to true before registering
        /// its callback; the value crosses as AFBOOL via ToAfBool and ToBool.
        /// </summary>
        internal System.Boolean Dwell_EnableEvents
        {
            get
            {
                string className = GetClassPath();
                AFBOOL value = AFBOOL.False;
                if ("afSigSourceLib_Hopping_Channels_Dwell_EnableEvents".Contains(className))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Channels_Dwell_EnableEvents_Get(instrumentID, HoppingChannelId, ref value));
                }
                return value.ToBool();
            }
            set
            {
                string className = GetClassPath();
                AFBOOL convValue = value.ToAfBool();
                if ("afSigSourceLib_Hopping_Channels_Dwell_EnableEvents".Contains(className))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Channels_Dwell_EnableEvents_Set(instrumentID, HoppingChannelId, convValue));
                }
            }
        }

        /// <summary>
        /// Read-only: there is no setter, and 0 is returned when no call is made.
        /// </summary>
        public System.Double Dwell_Max
        {
            get
            {
                string className = GetClassPath();
                System.Double value = 0;
                if ("afSigSourceLib_Hopping_Channels_Dwell_Max".Contains(className))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Channels_Dwell_Max_Get(instrumentID, HoppingChannelId, ref value));
                }
                return value;
            }
        }

        /// <summary>
        /// Read-only like Dwell_Max, with the same 0 fallback.
        /// </summary>
        public System.Double Dwell_Min
        {
            get
            {
                string className = GetClassPath();
                System.Double value = 0;
                if ("afSigSourceLib_Hopping_Channels_Dwell_Min".Contains(className))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Channels_Dwell_Min_Get(instrumentID, HoppingChannelId, ref value));
                }
                return value;
            }
        }

        /// <summary>
        /// Boolean converted to and from AFBOOL; reads false when the path check fails.
        /// </summary>
        public System.Boolean ModState
        {
            get
            {
                string className = GetClassPath();
                AFBOOL value = AFBOOL.False;
                if ("afSigSourceLib_Hopping_Channels_ModState".Contains(className))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Channels_ModState_Get(instrumentID, HoppingChannelId, ref value));
                }
                return value.ToBool();
            }
            set
            {
                string className = GetClassPath();
                AFBOOL convValue = value.ToAfBool();
                if ("afSigSourceLib_Hopping_Channels_ModState".Contains(className))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Channels_ModState_Set(instrumentID, HoppingChannelId, convValue));
                }
            }
        }

        /// <summary>
        /// Read-only flag from the library; false when no call is made.
        /// </summary>
        public System.Boolean SettingsApplied
        {
            get
            {
                string className = GetClassPath();
                AFBOOL value = AFBOOL.False;
                if ("afSigSourceLib_Hopping_Channels_SettingsApplied".Contains(className))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Channels_SettingsApplied_Get(instrumentID, HoppingChannelId, ref value));
                }
                return value.ToBool();
            }
        }

        #endregion

        #region events
        /// <summary>
        /// Raised with the handlerId the library reports; nothing reaches subscribers until
        /// Enable_Dwell_Max_Event has registered the callback.
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler Dwell_MaxChanged;

        /// <summary>
        /// Wraps Dwell_Max_EventCb_SetFunc in a delegate, stores it and hands it to the library.
        /// The result code is returned raw, without going through HandleError, and is 0 when the
        /// path check fails.
        /// </summary>
        private AFInt32 InitializeDwell_Max_EventCb_Set(AFInt32 handlerId)
        {
            // Kept in a field rather than a local so the delegate stays reachable for as long as
            // this object, which a callback invoked after this method returns needs.
            mCbDwell_Max_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(Dwell_Max_EventCb_SetFunc);
            AFInt32 commandResult = 0;
            string className = GetClassPath();
            if ("afSigSourceLib_Hopping_Channels_Dwell_Max_EventCb_Set".Contains(className))
            {
                commandResult = ExternalMethods.afSigSourceLib_Hopping_Channels_Dwell_Max_EventCb_Set(instrumentID, HoppingChannelId, mCbDwell_Max_EventCb_Set, handlerId);
            }
            return commandResult;
        }

        afSigSourceNETEnum.vcValueChangedType_t mCbDwell_Max_EventCb_Set;
        /// <summary>
        /// Forwards handlerId to Dwell_MaxChanged; with no subscribers the notification is dropped.
        /// </summary>
        private void Dwell_Max_EventCb_SetFunc(AFInt32 handlerId)
        {
            if (Dwell_MaxChanged != null) Dwell_MaxChanged(handlerId);
        }

        #region Enable Event
        /// <summary>
        /// Order matters: events are switched on first, then the callback is registered. Calling it
        /// again builds a new delegate that replaces the stored one.
        /// </summary>
        public AFInt32 Enable_Dwell_Max_Event(AFInt32 handlerId)
        {
            Dwell_EnableEvents = true;
            return InitializeDwell_Max_EventCb_Set(handlerId);
        }

        #endregion

        /// <summary>
        /// Minimum counterpart of Dwell_MaxChanged, enabled by Enable_Dwell_Min_Event.
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler Dwell_MinChanged;

        private AFInt32 InitializeDwell_Min_EventCb_Set(AFInt32 handlerId)
        {
            // Stored in a field for the same reason as mCbDwell_Max_EventCb_Set.
            mCbDwell_Min_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(Dwell_Min_EventCb_SetFunc);
            AFInt32 commandResult = 0;
            string className = GetClassPath();
            if ("afSigSourceLib_Hopping_Channels_Dwell_Min_EventCb_Set".Contains(className))
            {
                commandResult = ExternalMethods.afSigSourceLib_Hopping_Channels_Dwell_Min_EventCb_Set(instrumentID, HoppingChannelId, mCbDwell_Min_EventCb_Set, handlerId);
            }
            return commandResult;
        }

        afSigSourceNETEnum.vcValueChangedType_t mCbDwell_Min_EventCb_Set;
        private void Dwell_Min_EventCb_SetFunc(AFInt32 handlerId)
        {
            if (Dwell_MinChanged != null) Dwell_MinChanged(handlerId);
        }

        #region Enable Event
        /// <summary>
        /// Same order as Enable_Dwell_Max_Event: enable events, then register.
        /// </summary>
        public AFInt32 Enable_Dwell_Min_Event(AFInt32 handlerId)
        {
            Dwell_EnableEvents = true;
            return InitializeDwell_Min_EventCb_Set(handlerId);
        }

        #endregion

        /// <summary>
        /// Raised for changes of the Dwell value, once Enable_Dwell_Value_Event has run.
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler Dwell_ValueChanged;

        private AFInt32 InitializeDwell_Value_EventCb_Set(AFInt32 handlerId)
        {
            // Field storage keeps this delegate reachable, as for the other two callbacks.
            mCbDwell_Value_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(Dwell_Value_EventCb_SetFunc);
            AFInt32 commandResult = 0;
            string className = GetClassPath();
            if ("afSigSourceLib_Hopping_Channels_Dwell_Value_EventCb_Set".Contains(className))
            {
                commandResult = ExternalMethods.afSigSourceLib_Hopping_Channels_Dwell_Value_EventCb_Set(instrumentID, HoppingChannelId, mCbDwell_Value_EventCb_Set, handlerId);
            }
            return commandResult;
        }

        afSigSourceNETEnum.vcValueChangedType_t mCbDwell_Value_EventCb_Set;
        private void Dwell_Value_EventCb_SetFunc(AFInt32 handlerId)
        {
            if (Dwell_ValueChanged != null) Dwell_ValueChanged(handlerId);
        }

        #region Enable Event
        /// <summary>
        /// Same enable-then-register order; returns the raw registration result.
        /// </summary>
        public AFInt32 Enable_Dwell_Value_Event(AFInt32 handlerId)
        {
            Dwell_EnableEvents = true;
            return InitializeDwell_Value_EventCb_Set(handlerId);
        }

        #endregion


        #endregion


    }
}
