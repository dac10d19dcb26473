/*
 * Exposes one arbitrary-waveform entry of a signal-source instrument as a File property, level and
 * repeat-count properties, a clear command, and change events, all forwarded to native functions
 * in ExternalMethods. Before each native call, the code asks GetClassPath for this object's path
 * and makes the call only if that function's name string contains the path. Only File_Clear has
 * hopping and ARB-sequence variants; every other native call here exists only for the
 * manual-channel name. Event support has two layers: a managed subscriber list per property, and a
 * native registration that points the library at a private relay method which invokes that list.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace CybeRex
{
    /// <summary>
    /// The IDs passed to the native library (instrumentID, ManualChannelId, ManArbId, HopArbId,
    /// ArbSeqChannelId, ArbSeqChannelArbId) are not declared in this class and come from
    /// AfSigSourceNETBase. This class's own state is only the event lists and callback fields
    /// below.
    /// </summary>
    public class ManArb : AfSigSourceNETBase
    {
        /// <summary>
        /// Subscriber list behind the Level_MaxChanged event; it stays null until the first handler
        /// is added, and Level_Max_EventCb_SetFunc invokes it when the native library calls back.
        /// </summary>
        private ExternalMethods.RangedPropertyChangedHandler Level_MaxChangedEvent;
        /// <summary>
        /// Holds the delegate handed to the native library by InitializeLevel_Max_EventCb_Set; a
        /// field keeps it reachable as long as this object is, so the garbage collector cannot
        /// reclaim it while the native side may still call it.
        /// </summary>
        private afSigSourceNETEnum.vcValueChangedType_t mCbLevel_Max_EventCb_Set;
        /// <summary>
        /// Same pairing as the two fields above, for Level_MinChanged: subscriber list here, native
        /// callback delegate on the next line.
        /// </summary>
        private ExternalMethods.RangedPropertyChangedHandler Level_MinChangedEvent;
        private afSigSourceNETEnum.vcValueChangedType_t mCbLevel_Min_EventCb_Set;
        /// <summary>
        /// Same pairing for Level_ValueChanged, fed by Level_Value_EventCb_SetFunc.
        /// </summary>
        private ExternalMethods.RangedPropertyChangedHandler Level_ValueChangedEvent;
        private afSigSourceNETEnum.vcValueChangedType_t mCbLevel_Value_EventCb_Set;
        /// <summary>
        /// Same pairing for RepeatCount_MaxChanged; the RepeatCount events share
        /// RepeatCount_EnableEvents instead of Level_EnableEvents.
        /// </summary>
        private ExternalMethods.RangedPropertyChangedHandler RepeatCount_MaxChangedEvent;
        private afSigSourceNETEnum.vcValueChangedType_t mCbRepeatCount_Max_EventCb_Set;
        /// <summary>
        /// Same pairing for RepeatCount_MinChanged.
        /// </summary>
        private ExternalMethods.RangedPropertyChangedHandler RepeatCount_MinChangedEvent;
        private afSigSourceNETEnum.vcValueChangedType_t mCbRepeatCount_Min_EventCb_Set;
        /// <summary>
        /// Same pairing for RepeatCount_ValueChanged.
        /// </summary>
        private ExternalMethods.RangedPropertyChangedHandler RepeatCount_ValueChangedEvent;
        private afSigSourceNETEnum.vcValueChangedType_t mCbRepeatCount_Value_EventCb_Set;
        #region Constructor and Destructor
        /// <summary>
        /// Hands the instrument ID and parent to the base constructor; the body does no extra
        /// setup, so nothing here registers events or touches the native library until a member is
        /// used.
        /// </summary>
        internal ManArb(
            int instrumentId,
            AfSigSourceNETBase parent
            )
            : base(
                instrumentId,
                parent
            )
        {
            #region Code

            #endregion Code
        }
        #endregion Constructor and Destructor

        #region Methods

        /// <summary>
        /// Calls the native File_Clear function that matches this object's path and returns its
        /// status; when no name matches, nothing is called and 0 is returned.
        /// </summary>
        public int File_Clear()
        {
            // The path is read once and reused for all three tests, so the branch chosen depends
            // on one GetClassPath result.
            string path = GetClassPath();
            int status = 0;

            // Branches are tested in order and the first match wins: a path such as
            // "_Mod_Marb_Arbs_File_Clear" is contained in both the manual and hopping names, so it
            // would reach only this manual call.
            if ("afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_File_Clear".Contains(path))
            { 
            	// The manual-channel variant identifies the entry by channel ID plus ManArbId.
            	status = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_File_Clear(
                    // Drivers Id
                    this.instrumentID,
                    // Manual Channels Id
                    this.ManualChannelId,
                    // Manual Marb Arbs Id
                    this.ManArbId
                );
            }
            else if ("afSigSourceLib_Hopping_Mod_Marb_Arbs_File_Clear".Contains(path))
            { 
            	// The hopping variant identifies the entry by HopArbId alone, with no channel ID.
            	status = ExternalMethods.afSigSourceLib_Hopping_Mod_Marb_Arbs_File_Clear(
                    // Drivers Id
                    this.instrumentID,
                    // Hop Marb Arbs Id
                    this.HopArbId
                );
            }
            else if ("afSigSourceLib_ArbSeq_Channels_Arbs_File_Clear".Contains(path))
            { 
            	// The ARB-sequence variant uses the sequence channel ID and ArbSeqChannelArbId
            	// instead of the manual-channel IDs.
            	status = ExternalMethods.afSigSourceLib_ArbSeq_Channels_Arbs_File_Clear(
                    // Drivers Id
                    this.instrumentID,
                    // ARB Sequence Channels Id
                    this.ArbSeqChannelId,
                    // ArbSeq Channel Arbs Id
                    this.ArbSeqChannelArbId
                );
            }

            // Only non-zero codes reach HandleError. The code is then returned unchanged, provided
            // HandleError returns, so the caller can also inspect it.
            if (status != 0)
                afSigSourceNET.HandleError(status);

            return status;
        }

        /// <summary>
        /// Registers a caller-supplied callback for Level_Max changes under handlerId. Unlike
        /// InitializeLevel_Max_EventCb_Set, it does not store the delegate in a field here, so
        /// keeping it reachable is left to the caller.
        /// </summary>
        internal int Level_Max_EventCb_Set(
            afSigSourceNETEnum.vcValueChangedType_t maxCb,
            int handlerId
            )
        {
            string path = GetClassPath();
            int status = 0;

            // Only the manual-channel native function exists for this registration; on any other
            // path nothing is registered and 0 is returned.
            if ("afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level_Max_EventCb_Set".Contains(path))
            {
                status = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level_Max_EventCb_Set(
                    // Drivers Id
                    this.instrumentID,
                    // Manual Channels Id
                    this.ManualChannelId,
                    // Manual Marb Arbs Id
                    this.ManArbId,
                    // Received callback.
                    maxCb,
                    // Received HandlerId.
                    handlerId
                );
            }

            // Error handling matches File_Clear: a non-zero status goes to HandleError and is also
            // returned.
            if (status != 0)
                afSigSourceNET.HandleError(status);

            return status;
        }

        /// <summary>
        /// Same as Level_Max_EventCb_Set, registering minCb for Level_Min changes.
        /// </summary>
        internal int Level_Min_EventCb_Set(
            afSigSourceNETEnum.vcValueChangedType_t minCb,
            int handlerId
            )
        {
            string path = GetClassPath();
            int status = 0;

            if ("afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level_Min_EventCb_Set".Contains(path))
            {
                status = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level_Min_EventCb_Set(
                    // Drivers Id
                    this.instrumentID,
                    // Manual Channels Id
                    this.ManualChannelId,
                    // Manual Marb Arbs Id
                    this.ManArbId,
                    // Received callback.
                    minCb,
                    // Received HandlerId.
                    handlerId
                );
            }

            if (status != 0)
                afSigSourceNET.HandleError(status);

            return status;
        }

        /// <summary>
        /// Same as Level_Max_EventCb_Set, registering valueCb for changes of the Level value
        /// itself.
        /// </summary>
        internal int Level_Value_EventCb_Set(
            afSigSourceNETEnum.vcValueChangedType_t valueCb,
            int handlerId
            )
        {
            string path = GetClassPath();
            int status = 0;

            if ("afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level_Value_EventCb_Set".Contains(path))
            {
                status = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level_Value_EventCb_Set(
                    // Drivers Id
                    this.instrumentID,
                    // Manual Channels Id
                    this.ManualChannelId,
                    // Manual Marb Arbs Id
                    this.ManArbId,
                    // Received callback.
                    valueCb,
                    // Received HandlerId.
                    handlerId
                );
            }

            if (status != 0)
                afSigSourceNET.HandleError(status);

            return status;
        }

        /// <summary>
        /// Same as Level_Max_EventCb_Set, for RepeatCount_Max changes.
        /// </summary>
        internal int RepeatCount_Max_EventCb_Set(
            afSigSourceNETEnum.vcValueChangedType_t maxCb,
            int handlerId
            )
        {
            string path = GetClassPath();
            int status = 0;

            if ("afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount_Max_EventCb_Set".Contains(path))
            {
                status = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount_Max_EventCb_Set(
                    // Drivers Id
                    this.instrumentID,
                    // Manual Channels Id
                    this.ManualChannelId,
                    // Manual Marb Arbs Id
                    this.ManArbId,
                    // Received callback.
                    maxCb,
                    // Received HandlerId.
                    handlerId
                );
            }

            if (status != 0)
                afSigSourceNET.HandleError(status);

            return status;
        }

        /// <summary>
        /// Same as Level_Max_EventCb_Set, for RepeatCount_Min changes.
        /// </summary>
        internal int RepeatCount_Min_EventCb_Set(
            afSigSourceNETEnum.vcValueChangedType_t minCb,
            int handlerId
            )
        {
            string path = GetClassPath();
            int status = 0;

            if ("afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount_Min_EventCb_Set".Contains(path))
            {
                status = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount_Min_EventCb_Set(
                    // Drivers Id
                    this.instrumentID,
                    // Manual Channels Id
                    this.ManualChannelId,
                    // Manual Marb Arbs Id
                    this.ManArbId,
                    // Received callback.
                    minCb,
                    // Received HandlerId.
                    handlerId
                );
            }

            if (status != 0)
                afSigSourceNET.HandleError(status);

            return status;
        }

        /// <summary>
        /// Same as Level_Max_EventCb_Set, for changes of the RepeatCount value.
        /// </summary>
        internal int RepeatCount_Value_EventCb_Set(
            afSigSourceNETEnum.vcValueChangedType_t valueCb,
            int handlerId
            )
        {
            string path = GetClassPath();
            int status = 0;

            if ("afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount_Value_EventCb_Set".Contains(path))
            {
                status = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount_Value_EventCb_Set(
                    // Drivers Id
                    this.instrumentID,
                    // Manual Channels Id
                    this.ManualChannelId,
                    // Manual Marb Arbs Id
                    this.ManArbId,
                    // Received callback.
                    valueCb,
                    // Received HandlerId.
                    handlerId
                );
            }

            if (status != 0)
                afSigSourceNET.HandleError(status);

            return status;
        }
        #endregion Methods

        #region Properties

        /// <summary>
        /// Integer File setting of this entry, read and written through the manual-channel native
        /// functions only.
        /// </summary>
        public int File
        {
            get
            {
                string path = GetClassPath();
                // Stays 0 when the path does not match, so reading on another path returns 0
                // instead of raising an error.
                int Value = 0;
                if ("afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_File".Contains(path))
                {
                    // Unlike the methods above, properties pass the status to HandleError every
                    // time, including 0 on success; the native call fills Value through the ref
                    // argument.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_File_Get(
                        // Drivers Id
                        this.instrumentID,
                        // Manual Channels Id
                        this.ManualChannelId,
                        // Manual Marb Arbs Id
                        this.ManArbId,
                        ref Value
                    ));
                }
                return Value;
            }
            // On a non-matching path the assignment is silently ignored and the native value keeps
            // its old setting.
            set
            {
                string path = GetClassPath();
                if ("afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_File".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_File_Set(
                        // Drivers Id
                        this.instrumentID,
                        // Manual Channels Id
                        this.ManualChannelId,
                        // Manual Marb Arbs Id
                        this.ManArbId,
                        // Value to be set.
                        value
                    ));
                }
            }
        }

        /// <summary>
        /// Double Level setting with the same get/set pattern as File. Level_Min and Level_Max
        /// below read the native range, and this setter does not check against them itself.
        /// </summary>
        public double Level
        {
            get
            {
                string path = GetClassPath();
                // A non-matching path returns 0.0.
                Double Value = 0;
                if ("afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level_Get(
                        // Drivers Id
                        this.instrumentID,
                        // Manual Channels Id
                        this.ManualChannelId,
                        // Manual Marb Arbs Id
                        this.ManArbId,
                        ref Value
                    ));
                }
                return Value;
            }
            set
            {
                string path = GetClassPath();
                // Range checking, if any, happens in the native call, and its status reaches
                // HandleError.
                if ("afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level_Set(
                        // Drivers Id
                        this.instrumentID,
                        // Manual Channels Id
                        this.ManualChannelId,
                        // Manual Marb Arbs Id
                        this.ManArbId,
                        // Value to be set.
                        value
                    ));
                }
            }
        }

        /// <summary>
        /// Native switch for Level change notifications, shared by the Level_Max, Level_Min and
        /// Level_Value events. Each Enable_Level_* method sets it to true, so enabling one of the
        /// three turns on the shared flag for all of them.
        /// </summary>
        internal bool Level_EnableEvents
        {
            get
            {
                string path = GetClassPath();
                // Defaults to false, so a non-matching path reads as disabled.
                AFBOOL Value = AFBOOL.False;
                if ("afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level_EnableEvents".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level_EnableEvents_Get(
                        // Drivers Id
                        this.instrumentID,
                        // Manual Channels Id
                        this.ManualChannelId,
                        // Manual Marb Arbs Id
                        this.ManArbId,
                        ref Value
                    ));
                }
                // Converts the native AFBOOL back to a managed bool.
                return Value.ToBool();
            }
            set
            {
                string path = GetClassPath();
                // The native setter takes AFBOOL, so the bool is converted before the call.
                AFBOOL valueToSend = value.ToAfBool();
                if ("afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level_EnableEvents".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level_EnableEvents_Set(
                        // Drivers Id
                        this.instrumentID,
                        // Manual Channels Id
                        this.ManualChannelId,
                        // Manual Marb Arbs Id
                        this.ManArbId,
                        // Value to be set.
                        valueToSend
                    ));
                }
            }
        }

        /// <summary>
        /// Read-only upper bound of Level as reported by the native library; returns 0 on a
        /// non-matching path. Setting it is not exposed, and changes to it are signalled through
        /// Level_MaxChanged.
        /// </summary>
        public double Level_Max
        {
            get
            {
                string path = GetClassPath();
                Double Value = 0;
                if ("afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level_Max".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level_Max_Get(
                        // Drivers Id
                        this.instrumentID,
                        // Manual Channels Id
                        this.ManualChannelId,
                        // Manual Marb Arbs Id
                        this.ManArbId,
                        ref Value
                    ));
                }
                return Value;
            }
        }

        /// <summary>
        /// Read-only lower bound of Level, with the same rules as Level_Max; changes are signalled
        /// through Level_MinChanged.
        /// </summary>
        public double Level_Min
        {
            get
            {
                string path = GetClassPath();
                Double Value = 0;
                if ("afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level_Min".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level_Min_Get(
                        // Drivers Id
                        this.instrumentID,
                        // Manual Channels Id
                        this.ManualChannelId,
                        // Manual Marb Arbs Id
                        this.ManArbId,
                        ref Value
                    ));
                }
                return Value;
            }
        }

        /// <summary>
        /// Integer RepeatCount setting with the same get/set pattern as File; its native bounds are
        /// read through RepeatCount_Min and RepeatCount_Max.
        /// </summary>
        public int RepeatCount
        {
            get
            {
                string path = GetClassPath();
                // A non-matching path returns 0.
                int Value = 0;
                if ("afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount_Get(
                        // Drivers Id
                        this.instrumentID,
                        // Manual Channels Id
                        this.ManualChannelId,
                        // Manual Marb Arbs Id
                        this.ManArbId,
                        ref Value
                    ));
                }
                return Value;
            }
            set
            {
                string path = GetClassPath();
                // As with the other setters, a non-matching path drops the value without any
                // error.
                if ("afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount_Set(
                        // Drivers Id
                        this.instrumentID,
                        // Manual Channels Id
                        this.ManualChannelId,
                        // Manual Marb Arbs Id
                        this.ManArbId,
                        // Value to be set.
                        value
                    ));
                }
            }
        }

        /// <summary>
        /// Native switch for RepeatCount change notifications, shared by the RepeatCount_Max,
        /// RepeatCount_Min and RepeatCount_Value events, each of which sets it to true when
        /// enabled.
        /// </summary>
        internal bool RepeatCount_EnableEvents
        {
            get
            {
                string path = GetClassPath();
                // Defaults to false, so a non-matching path reads as disabled.
                AFBOOL Value = AFBOOL.False;
                if ("afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount_EnableEvents".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount_EnableEvents_Get(
                        // Drivers Id
                        this.instrumentID,
                        // Manual Channels Id
                        this.ManualChannelId,
                        // Manual Marb Arbs Id
                        this.ManArbId,
                        ref Value
                    ));
                }
                return Value.ToBool();
            }
            set
            {
                string path = GetClassPath();
                // Converted to AFBOOL for the native setter, as in Level_EnableEvents.
                AFBOOL valueToSend = value.ToAfBool();
                if ("afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount_EnableEvents".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount_EnableEvents_Set(
                        // Drivers Id
                        this.instrumentID,
                        // Manual Channels Id
                        this.ManualChannelId,
                        // Manual Marb Arbs Id
                        this.ManArbId,
                        // Value to be set.
                        valueToSend
                    ));
                }
            }
        }

        /// <summary>
        /// Read-only upper bound of RepeatCount, 0 on a non-matching path; changes are signalled
        /// through RepeatCount_MaxChanged.
        /// </summary>
        public int RepeatCount_Max
        {
            get
            {
                string path = GetClassPath();
                int Value = 0;
                if ("afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount_Max".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount_Max_Get(
                        // Drivers Id
                        this.instrumentID,
                        // Manual Channels Id
                        this.ManualChannelId,
                        // Manual Marb Arbs Id
                        this.ManArbId,
                        ref Value
                    ));
                }
                return Value;
            }
        }

        /// <summary>
        /// Read-only lower bound of RepeatCount, 0 on a non-matching path; changes are signalled
        /// through RepeatCount_MinChanged.
        /// </summary>
        public int RepeatCount_Min
        {
            get
            {
                string path = GetClassPath();
                int Value = 0;
                if ("afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount_Min".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount_Min_Get(
                        // Drivers Id
                        this.instrumentID,
                        // Manual Channels Id
                        this.ManualChannelId,
                        // Manual Marb Arbs Id
                        this.ManArbId,
                        ref Value
                    ));
                }
                return Value;
            }
        }
        #endregion Properties
        #region Events
        /// <summary>
        /// Event handler for the property Level_Max.
        /// 
        /// This event will be triggered every time the property Level_Max is changed.
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler Level_MaxChanged
        {
            // Synchronized on an instance accessor locks on this object, so concurrent add and
            // remove calls cannot lose a handler while delegates are being combined.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Adding only updates the managed list; the native side is told nothing until
                // Enable_Level_Max_Event runs. Adding the same handler twice makes it run twice
                // per notification.
                Level_MaxChangedEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Removes the most recently added matching handler; removing one that was never
                // added leaves the list unchanged.
                Level_MaxChangedEvent -= value;
            }
        }

        /// <summary>
        /// Points the native library at Level_Max_EventCb_SetFunc for handlerId and returns the raw
        /// status without calling HandleError, so a failed registration shows up only in the value
        /// returned by Enable_Level_Max_Event.
        /// </summary>
        private int InitializeLevel_Max_EventCb_Set(int handlerId)
        {
            // Assigned before the native call so the field already holds the delegate when the
            // library receives it; each call replaces the previously held delegate object.
            mCbLevel_Max_EventCb_Set = Level_Max_EventCb_SetFunc;
            int status = 0;
            string path = GetClassPath();

            // On any path other than the manual-channel one, nothing is registered and status
            // stays 0, so Enable_Level_Max_Event reports success without a callback in place.
            if ("afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level_Max_EventCb_Set".Contains(path))
            {
                status = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level_Max_EventCb_Set(
                    // Drivers Id
                    this.instrumentID,
                    // Manual Channels Id
                    this.ManualChannelId,
                    // Manual Marb Arbs Id
                    this.ManArbId,
                    // Callback.
                    mCbLevel_Max_EventCb_Set,
                    // Given HandlerId.
                    handlerId
                );
            }


            return status;
        }

        /// <summary>
        /// Method the native library calls back through mCbLevel_Max_EventCb_Set; it passes the
        /// handlerId it receives on to every Level_MaxChanged subscriber.
        /// </summary>
        private void Level_Max_EventCb_SetFunc(int handlerId)
        {
            // With no subscribers the notification is dropped, which also avoids invoking a null
            // delegate.
            if (Level_MaxChangedEvent != null)
                Level_MaxChangedEvent(handlerId);
        }

        /// <summary>
        ///  Enables Level_Max event.
        /// </summary>
        public int Enable_Level_Max_Event(int handlerId)
        {
            // Turns on the shared Level flag first and then registers the callback. A failure in
            // the flag setter goes through HandleError, while the registration status is returned
            // to the caller as is.
            Level_EnableEvents = true;
            return InitializeLevel_Max_EventCb_Set(handlerId);
        }
        /// <summary>
        /// Event handler for the property Level_Min.
        /// 
        /// This event will be triggered every time the property Level_Min is changed.
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler Level_MinChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Like Level_MaxChanged, adding a handler alone does not register anything
                // natively; Enable_Level_Min_Event does that.
                Level_MinChangedEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                Level_MinChangedEvent -= value;
            }
        }

        private int InitializeLevel_Min_EventCb_Set(int handlerId)
        {
            // Held in a field before the native call, for the same reason as in
            // InitializeLevel_Max_EventCb_Set.
            mCbLevel_Min_EventCb_Set = Level_Min_EventCb_SetFunc;
            int status = 0;
            string path = GetClassPath();

            // Only the manual-channel path registers; other paths return 0 with no callback
            // installed.
            if ("afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level_Min_EventCb_Set".Contains(path))
            {
                status = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level_Min_EventCb_Set(
                    // Drivers Id
                    this.instrumentID,
                    // Manual Channels Id
                    this.ManualChannelId,
                    // Manual Marb Arbs Id
                    this.ManArbId,
                    // Callback.
                    mCbLevel_Min_EventCb_Set,
                    // Given HandlerId.
                    handlerId
                );
            }


            return status;
        }

        /// <summary>
        /// Relays native Level_Min notifications and their handlerId to Level_MinChanged
        /// subscribers, doing nothing if there are none.
        /// </summary>
        private void Level_Min_EventCb_SetFunc(int handlerId)
        {
            if (Level_MinChangedEvent != null)
                Level_MinChangedEvent(handlerId);
        }

        /// <summary>
        ///  Enables Level_Min event.
        /// </summary>
        public int Enable_Level_Min_Event(int handlerId)
        {
            // Shares Level_EnableEvents with the Max and Value events, then returns the unhandled
            // registration status.
            Level_EnableEvents = true;
            return InitializeLevel_Min_EventCb_Set(handlerId);
        }
        /// <summary>
        /// Event handler for the property Level_Value.
        /// 
        /// This event will be triggered every time the property Level_Value is changed.
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler Level_ValueChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Subscribers receive the handlerId passed back by the native library, not the new
                // Level value.
                Level_ValueChangedEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                Level_ValueChangedEvent -= value;
            }
        }

        private int InitializeLevel_Value_EventCb_Set(int handlerId)
        {
            // Held in a field so the delegate stays reachable while registered natively.
            mCbLevel_Value_EventCb_Set = Level_Value_EventCb_SetFunc;
            int status = 0;
            string path = GetClassPath();

            // Non-manual paths skip registration and return 0.
            if ("afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level_Value_EventCb_Set".Contains(path))
            {
                status = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level_Value_EventCb_Set(
                    // Drivers Id
                    this.instrumentID,
                    // Manual Channels Id
                    this.ManualChannelId,
                    // Manual Marb Arbs Id
                    this.ManArbId,
                    // Callback.
                    mCbLevel_Value_EventCb_Set,
                    // Given HandlerId.
                    handlerId
                );
            }


            return status;
        }

        /// <summary>
        /// Relays native notifications for the Level value to Level_ValueChanged subscribers.
        /// </summary>
        private void Level_Value_EventCb_SetFunc(int handlerId)
        {
            if (Level_ValueChangedEvent != null)
                Level_ValueChangedEvent(handlerId);
        }

        /// <summary>
        ///  Enables Level_Value event.
        /// </summary>
        public int Enable_Level_Value_Event(int handlerId)
        {
            // Enabling this event also enables the shared Level flag used by the Max and Min
            // events.
            Level_EnableEvents = true;
            return InitializeLevel_Value_EventCb_Set(handlerId);
        }
        /// <summary>
        /// Event handler for the property RepeatCount_Max.
        /// 
        /// This event will be triggered every time the property RepeatCount_Max is changed.
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler RepeatCount_MaxChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Handlers added here are called only after Enable_RepeatCount_Max_Event has
                // registered the native callback.
                RepeatCount_MaxChangedEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                RepeatCount_MaxChangedEvent -= value;
            }
        }

        private int InitializeRepeatCount_Max_EventCb_Set(int handlerId)
        {
            // Held in a field before registration, as with the Level callbacks.
            mCbRepeatCount_Max_EventCb_Set = RepeatCount_Max_EventCb_SetFunc;
            int status = 0;
            string path = GetClassPath();

            // Non-manual paths skip registration and return 0.
            if ("afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount_Max_EventCb_Set".Contains(path))
            {
                status = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount_Max_EventCb_Set(
                    // Drivers Id
                    this.instrumentID,
                    // Manual Channels Id
                    this.ManualChannelId,
                    // Manual Marb Arbs Id
                    this.ManArbId,
                    // Callback.
                    mCbRepeatCount_Max_EventCb_Set,
                    // Given HandlerId.
                    handlerId
                );
            }


            return status;
        }

        /// <summary>
        /// Relays native RepeatCount_Max notifications and their handlerId to
        /// RepeatCount_MaxChanged subscribers.
        /// </summary>
        private void RepeatCount_Max_EventCb_SetFunc(int handlerId)
        {
            if (RepeatCount_MaxChangedEvent != null)
                RepeatCount_MaxChangedEvent(handlerId);
        }

        /// <summary>
        ///  Enables RepeatCount_Max event.
        /// </summary>
        public int Enable_RepeatCount_Max_Event(int handlerId)
        {
            // Sets the flag shared by all three RepeatCount events, then returns the registration
            // status without passing it to HandleError.
            RepeatCount_EnableEvents = true;
            return InitializeRepeatCount_Max_EventCb_Set(handlerId);
        }
        /// <summary>
        /// Event handler for the property RepeatCount_Min.
        /// 
        /// This event will be triggered every time the property RepeatCount_Min is changed.
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler RepeatCount_MinChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Same synchronized add as the other events; no native registration happens here.
                RepeatCount_MinChangedEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                RepeatCount_MinChangedEvent -= value;
            }
        }

        private int InitializeRepeatCount_Min_EventCb_Set(int handlerId)
        {
            // Held in a field so the native library's delegate stays reachable.
            mCbRepeatCount_Min_EventCb_Set = RepeatCount_Min_EventCb_SetFunc;
            int status = 0;
            string path = GetClassPath();

            // Non-manual paths skip registration and return 0.
            if ("afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount_Min_EventCb_Set".Contains(path))
            {
                status = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount_Min_EventCb_Set(
                    // Drivers Id
                    this.instrumentID,
                    // Manual Channels Id
                    this.ManualChannelId,
                    // Manual Marb Arbs Id
                    this.ManArbId,
                    // Callback.
                    mCbRepeatCount_Min_EventCb_Set,
                    // Given HandlerId.
                    handlerId
                );
            }


            return status;
        }

        /// <summary>
        /// Relays native RepeatCount_Min notifications to RepeatCount_MinChanged subscribers.
        /// </summary>
        private void RepeatCount_Min_EventCb_SetFunc(int handlerId)
        {
            if (RepeatCount_MinChangedEvent != null)
                RepeatCount_MinChangedEvent(handlerId);
        }

        /// <summary>
        ///  Enables RepeatCount_Min event.
        /// </summary>
        public int Enable_RepeatCount_Min_Event(int handlerId)
        {
            // Enables the shared RepeatCount flag and registers the RepeatCount_Min callback.
            RepeatCount_EnableEvents = true;
            return InitializeRepeatCount_Min_EventCb_Set(handlerId);
        }
        /// <summary>
        /// Event handler for the property RepeatCount_Value.
        /// 
        /// This event will be triggered every time the property RepeatCount_Value is changed.
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler RepeatCount_ValueChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Same synchronized add as the other events.
                RepeatCount_ValueChangedEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                RepeatCount_ValueChangedEvent -= value;
            }
        }

        private int InitializeRepeatCount_Value_EventCb_Set(int handlerId)
        {
            // Held in a field for the lifetime of this object, as with the other five callbacks.
            mCbRepeatCount_Value_EventCb_Set = RepeatCount_Value_EventCb_SetFunc;
            int status = 0;
            string path = GetClassPath();

            // Non-manual paths skip registration and return 0.
            if ("afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount_Value_EventCb_Set".Contains(path))
            {
                status = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount_Value_EventCb_Set(
                    // Drivers Id
                    this.instrumentID,
                    // Manual Channels Id
                    this.ManualChannelId,
                    // Manual Marb Arbs Id
                    this.ManArbId,
                    // Callback.
                    mCbRepeatCount_Value_EventCb_Set,
                    // Given HandlerId.
                    handlerId
                );
            }


            return status;
        }

        /// <summary>
        /// Relays native notifications for the RepeatCount value to RepeatCount_ValueChanged
        /// subscribers.
        /// </summary>
        private void RepeatCount_Value_EventCb_SetFunc(int handlerId)
        {
            if (RepeatCount_ValueChangedEvent != null)
                RepeatCount_ValueChangedEvent(handlerId);
        }

        /// <summary>
        ///  Enables RepeatCount_Value event.
        /// </summary>
        public int Enable_RepeatCount_Value_Event(int handlerId)
        {
            // Enables the shared RepeatCount flag, then returns the raw registration status.
            RepeatCount_EnableEvents = true;
            return InitializeRepeatCount_Value_EventCb_Set(handlerId);
        }
        #endregion Events
    }
}
