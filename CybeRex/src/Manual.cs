using System;
using System.Runtime.CompilerServices;
using CybeRex;

namespace CybeRex
{
    /// <summary>
    /// Class:            Manual
    /// 
    /// Properties:       ChannelIndex
    ///                   ChannelIndex_Max
    ///                   ChannelIndex_Min
    ///                   ChannelMarkerCount
    ///                   ChannelMarkerEnable
    ///                   RFTrainingMode
    ///                   SettingsMode
    /// 
    /// Methods:          ApplySettings
    /// 	              ChannelIndex_Max_EventCb_Set
    /// 	              ChannelIndex_Min_EventCb_Set
    /// 	              ChannelIndex_Value_EventCb_Set
    ///                   Reset()
    /// 	              TrainRFChannelRange
    ///                   
    /// EventCallbacks:   ChannelIndex_Max_EventCb_Set
    /// 	              ChannelIndex_Min_EventCb_Set
    /// 	              ChannelIndex_Value_EventCb_Set
    ///  
    /// Gets:             ApplySettings                requires  settable parameter - status(int)
    /// 	              ChannelIndex                 retrieves parameter - index(int)
    /// 	              ChannelIndex_Max             retrieves parameter - channelMax(int)
    /// 	              ChannelIndex_Min             retrieves parameter - channelMin(int)
    /// 	              ChannelMarkerCount           retrieves parameter - numCount(int)
    /// 	              ChannelMarkerEnable          retrieves parameter - bEnable(AFBOOL)
    /// 	              RFTrainingMode               retrieves parameter - mode(RftmRFTrainingMode_t)
    /// 	              SettingsMode                 retrieves parameter - mode(SmSettingsMode_t)
    /// 
    /// Sets:             ChannelIndex_Max_EventCb_Set        requires  callbacks settable parameter - maxCb(VcValueChangedType_t)
    /// 	              ChannelIndex_Min_EventCb_Set        requires  callbacks settable parameter - minCb(VcValueChangedType_t)
    /// 	              ChannelIndex_Value_EventCb_Set      requires  callbacks settable parameter - valueCb(VcValueChangedType_t)
    ///                   Reset                               requires  settable parameter - reset(AFBOOL)
    ///                   TrainRFChannelRange                 requires  settable parameters - startChannel(int)
    /// 		                                                            endChannel(int)
    /// 	              ChannelIndex                        requires  settable parameter - index(int)
    /// 	              ChannelIndex_EnableEvents           requires  settable parameter - bEnableEvents(AFBOOL)
    /// 	              ChannelMarkerEnable                 requires  settable parameter - bEnable(AFBOOL)
    /// 	              RFTrainingMode                      requires  settable parameter - mode(RftmRFTrainingMode_t)
    /// 	              SettingsMode                        requires  settable parameter - mode(SmSettingsMode_t)
    /// </summary>
    public class Manual : AfSigSourceNETBase
    {
        //******EventCallbacks******
        private ExternalMethods.RangedPropertyChangedHandler m_ChannelIndex_MaxChanged;
        /// <summary>
        /// Held in a field so the delegate passed to native code stays reachable and is not
        /// garbage-collected while the library can still call it. It is assigned when the Max event
        /// is enabled.
        /// </summary>
        private afSigSourceNETEnum.vcValueChangedType_t mCbChannelIndex_Max_EventCb_Set = null;
        
        /// <summary>
        /// Multicast target for ChannelIndex_MaxChanged subscribers. It is null until the first
        /// handler is added.
        /// </summary>
        private ExternalMethods.RangedPropertyChangedHandler m_ChannelIndex_MinChanged;
        /// <summary>
        /// Keeps the Min callback delegate alive for as long as native code holds it. It is null
        /// until Enable_ChannelIndex_Min_Event runs.
        /// </summary>
        private afSigSourceNETEnum.vcValueChangedType_t mCbChannelIndex_Min_EventCb_Set = null;
        
        /// <summary>
        /// Multicast target for ChannelIndex_ValueChanged subscribers. It is null while no handler
        /// is attached.
        /// </summary>
        private ExternalMethods.RangedPropertyChangedHandler m_ChannelIndex_ValueChanged;
        /// <summary>
        /// Keeps the Value callback delegate alive for as long as native code holds it. It is null
        /// until Enable_ChannelIndex_Value_Event runs.
        /// </summary>
        private afSigSourceNETEnum.vcValueChangedType_t mCbChannelIndex_Value_EventCb_Set = null;
        //********************

        //******Child Classes*******
        private ManualChannels m_Channels = null;
        /// <summary>
        /// Each child is built with this instance as its parent, so its class path extends this
        /// one.
        /// </summary>
        private ManMarbControl m_MarbControl = null;
        private ModConfig m_ModConfig = null;
        //**************************

        internal Manual(int instrumentId, AfSigSourceNETBase parent) : base(instrumentId, parent)
        {
            // This name becomes part of the path that GetClassPath returns. The guards below match
            // that path against the native export names, so renaming it changes which calls run.
            m_className = "Manual";

            //******Child Classes*******
            m_Channels = new ManualChannels(instrumentID, this);
            // Registered in m_childClasses so the base class can reach each child as well as this
            // property.
            m_childClasses.Add(m_Channels);
            
            m_MarbControl = new ManMarbControl(instrumentID, this);
            m_childClasses.Add(m_MarbControl);

            m_ModConfig = new ModConfig(instrumentID, this);
            m_childClasses.Add(m_ModConfig);
            //**************************
        }

        //******Child Classes*******
        public ManualChannels Channels
        {
            // Each property returns the single instance built in the constructor. It is never null
            // after construction.
            get { return m_Channels; }
        }
        public ManMarbControl MarbControl
        {
            get { return m_MarbControl; }
        }
        public ModConfig ModConfig
        {
            get { return m_ModConfig; }
        }
        //**************************

        #region ******Gets******
        
        /// <summary>
        /// Method:       ApplySettings
        ///
        /// Description:
        ///               This function applies any modified setting to the Manual signal source. 
        ///               Modified settings are not subject to error checking until this function is 
        ///               called. Any invalid, or incompatible settings will cause this function to 
        ///               return an error.
        ///
        /// OpMode:       Requires the Manual Channel Op Mode
        ///
        /// Parameters:   None
        ///
        /// Returns:      status (int) - A zero value indicates a successful 
        ///               function call. Any other value indicates an error. 
        ///               Use the ErrorQueryAll methods to investigate 
        ///               errors in detail.
        /// </summary>
        public int ApplySettings()
        {
            // The native call runs only if this class path is a substring of the export name. If
            // it is not, the native library is never called, retval stays 0 and success is
            // reported.
            string methodName = GetClassPath();
            int retval = 0;
            if ("afSigSourceLib_Manual_ApplySettings".Contains(methodName))
            {
                retval = ExternalMethods.afSigSourceLib_Manual_ApplySettings(instrumentID);
            }

            // HandleError runs only for nonzero status. The status is returned as well, so callers
            // can check it directly.
            if (retval != 0)
                afSigSourceNET.HandleError(retval);

            return retval;
        }

        /// <summary>
        /// Method:      ChannelIndex_Max_EventCb_Set
        ///
        /// Description:
        ///              Sets a user supplied callback. 0 means clear.
        ///              Callback notifies the client of changes to the 
        ///              maximum logical channel index.
        ///              This will change when PIF, OPTION, MAIN, GUARD etc.
        ///              selections change on the channel.
        ///              
        ///
        /// OpMode:      All
        ///
        /// Parameters:  
        ///              maxCb(VcValueChangedType_t) - VcValueChangedType_t value.
        ///              
        ///              handlerId - Any user defined parameter
        ///
        /// Returns:     status (int) - A zero value indicates a successful 
        ///              function call. Any other value indicates an error. 
        ///              Use the ErrorQueryAll methods to investigate 
        ///              errors in detail.
        /// </summary>
        internal int ChannelIndex_Max_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId)
        {
            // The same path guard applies here. On a mismatch no callback is registered and 0 is
            // returned.
            string methodName = GetClassPath();
            int retval = 0;
            if ("afSigSourceLib_Manual_ChannelIndex_Max_EventCb_Set".Contains(methodName))
            {
                // maxCb is passed straight to native code. The caller must keep this delegate
                // referenced for as long as it stays registered.
                retval = ExternalMethods.afSigSourceLib_Manual_ChannelIndex_Max_EventCb_Set(instrumentID, maxCb, handlerId);
            }

            if (retval != 0)
                afSigSourceNET.HandleError(retval);

            return retval;
        }

        /// <summary>
        /// Method:      ChannelIndex_Min_EventCb_Set
        ///
        /// Description:
        ///              Sets a user supplied callback. 0 means clear.
        ///              Callback notifies the client of changes to the 
        ///              minimum logical channel index.
        ///              This will change when PIF, OPTION, MAIN, GUARD etc.
        ///              selections change on the channel.
        ///              
        ///
        /// OpMode:      All
        ///
        /// Parameters:  
        ///              minCb(VcValueChangedType_t) - VcValueChangedType_t value.
        ///         
        ///              handlerId - Any user defined parameter
        ///
        /// Returns:     status (int) - A zero value indicates a successful 
        ///              function call. Any other value indicates an error. 
        ///              Use the ErrorQueryAll methods to investigate 
        ///              errors in detail.
        /// </summary>
        internal int ChannelIndex_Min_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId)
        {
            // The same path guard applies here. On a mismatch no callback is registered and 0 is
            // returned.
            string methodName = GetClassPath();
            int retval = 0;
            if ("afSigSourceLib_Manual_ChannelIndex_Min_EventCb_Set".Contains(methodName))
            {
                // minCb must stay referenced by the caller while it is registered with native
                // code.
                retval = ExternalMethods.afSigSourceLib_Manual_ChannelIndex_Min_EventCb_Set(instrumentID, minCb, handlerId);
            }

            if (retval != 0)
                afSigSourceNET.HandleError(retval);

            return retval;
        }

        /// <summary>
        /// Method:      ChannelIndex_Value_EventCb_Set
        ///
        /// Description:
        ///              Sets a user supplied callback. 0 means clear.
        ///              Callback notifies the client of changes to the 
        ///              current logical channel index.
        ///              
        ///
        /// OpMode:      All
        ///
        /// Parameters:  
        ///              valueCb(VcValueChangedType_t) - VcValueChangedType_t value.
        ///              
        ///              handlerId - Any user defined parameter
        ///
        /// Returns:     status (int) - A zero value indicates a successful 
        ///              function call. Any other value indicates an error. 
        ///              Use the ErrorQueryAll methods to investigate 
        ///              errors in detail.
        /// </summary>
        internal int ChannelIndex_Value_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId)
        {
            // The same path guard applies here. On a mismatch no callback is registered and 0 is
            // returned.
            string methodName = GetClassPath();
            int retval = 0;
            if ("afSigSourceLib_Manual_ChannelIndex_Value_EventCb_Set".Contains(methodName))
            {
                // valueCb must stay referenced by the caller while it is registered with native
                // code.
                retval = ExternalMethods.afSigSourceLib_Manual_ChannelIndex_Value_EventCb_Set(instrumentID, valueCb, handlerId);
            }

            if (retval != 0)
                afSigSourceNET.HandleError(retval);

            return retval;
        }

        /// <summary>
        /// Method:       Reset
        ///
        /// Description:
        ///               This function restores all manual signal source settings to their powered -up conditions 
        ///               indicated by the associated Get function.
        ///
        /// OpMode:       Requires the Manual Channel Op Mode
        ///
        /// Parameters:   None
        ///
        /// Returns:      status (int) - A zero value indicates a successful 
        ///               function call. Any other value indicates an error. 
        ///               Use the ErrorQueryAll methods to investigate 
        ///               errors in detail.
        /// </summary>
        public int Reset()
        {
            // When the path does not match, nothing is reset and 0 is still returned.
            string methodName = GetClassPath();
            int retval = 0;
            if ("afSigSourceLib_Manual_Reset".Contains(methodName))
            {
                retval = ExternalMethods.afSigSourceLib_Manual_Reset(instrumentID);
            }

            if (retval != 0)
                afSigSourceNET.HandleError(retval);

            return retval;
        }

        /// <summary>
        /// Method:       TrainRFChannelRange
        ///
        /// Description:
        ///               Perform RF training on range of channels. The function is blocking and
        ///               completes on successful training of all requested channels. 
        ///               This function must be followed by ApplySettings.
        ///
        /// OpMode:       Requires the Manual Channel Op Mode
        ///
        /// Parameters:   
        ///               startChannel (int) - Sets the starting channel.
        ///               endChannel (int) - Sets the ending channel.
        ///
        /// Returns:      status (int) - A zero value indicates a successful 
        ///               function call. Any other value indicates an error. 
        ///               Use the ErrorQueryAll methods to investigate 
        ///               errors in detail.
        /// </summary>
        public int TrainRFChannelRange(int startChannel, int endChannel)
        {
            // Both channel bounds are forwarded unchanged. Any range or order check on them
            // happens in the native library.
            string methodName = GetClassPath();
            int retval = 0;
            if ("afSigSourceLib_Manual_TrainRFChannelRange".Contains(methodName))
            {
                // This call blocks until training finishes, so callers on a UI thread stall for
                // the whole range.
                retval = ExternalMethods.afSigSourceLib_Manual_TrainRFChannelRange(instrumentID, startChannel, endChannel);
            }

            if (retval != 0)
                afSigSourceNET.HandleError(retval);

            return retval;
        }
        #endregion ******Gets******

        #region ******Sets******
        /// <summary>
        /// Method:       ChannelIndex
        ///
        /// Description:
        ///               The current logical channel index of the Manual signal source.
        ///
        /// OpMode:       Requires the Manual Channel Op Mode
        ///
        /// Parameters:
        ///               index (int) - Value to which to set the channel index.
        /// </summary>
        public int ChannelIndex
        {
            get
            {
                // Unlike the methods above, property accessors pass every status to HandleError,
                // including zero.
                string methodName = GetClassPath();
                // 0 is returned when the path guard skips the native read, so 0 cannot tell "index
                // 0" apart from "not read".
                int index = 0;
                if ("afSigSourceLib_Manual_ChannelIndex".Contains(methodName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_ChannelIndex_Get(instrumentID, ref index));
                }

                return index;
            }
            set
            {
                // On a guard mismatch the assignment is silently dropped.
                string methodName = GetClassPath();
                if ("afSigSourceLib_Manual_ChannelIndex".Contains(methodName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_ChannelIndex_Set(instrumentID, value));
                }
            }
        }

        /// <summary>
        /// Method:       ChannelIndex_EnableEvents
        ///
        /// Description:
        ///               Enables or disables the channel index event callbacks.
        ///
        /// Parameters:
        ///               bEnableEvents (AFBOOL) - False = Events callbacks disabled.
        ///                                        True = Events callbacks enabled.
        /// </summary>
        internal bool ChannelIndex_EnableEvents
        {
            get
            {
                // Internal. The Enable_* methods set this to true before registering a callback.
                string methodName = GetClassPath();
                // False is what is reported when the native read is skipped.
                AFBOOL bEnableEvents = AFBOOL.False;
                if ("afSigSourceLib_Manual_ChannelIndex_EnableEvents".Contains(methodName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_ChannelIndex_EnableEvents_Get(instrumentID, ref bEnableEvents));
                }

                return bEnableEvents.ToBool();
            }
            set
            {
                string methodName = GetClassPath();
                AFBOOL bEnableEvents = value.ToAfBool();
                if ("afSigSourceLib_Manual_ChannelIndex_EnableEvents".Contains(methodName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_ChannelIndex_EnableEvents_Set(instrumentID, bEnableEvents));
                }
            }
        }

        /// <summary>
        /// Method:       ChannelIndex_Max
        ///
        /// Description:
        ///               Get only. The maximum logical channel index.
        ///               This will change when PIF, ALC MODE, MAIN..
        ///               parameters change. 
        ///
        /// OpMode:       Requires the Manual Channel Op Mode
        ///
        /// Retrieves:
        ///               ChannelMax (int) - Contains the maximum logical channel index. 
        ///               This will change when PIF, ALC MODE, MAIN.. parameters change.
        /// </summary>
        public int ChannelIndex_Max
        {
            get
            {
                string methodName = GetClassPath();
                // 0 is returned when the guard skips the read.
                int channelMax = 0;
                if ("afSigSourceLib_Manual_ChannelIndex_Max".Contains(methodName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_ChannelIndex_Max_Get(instrumentID, ref channelMax));
                }

                return channelMax;
            }
        }

        /// <summary>
        /// Method:       ChannelIndex_Min
        ///
        /// Description:
        ///               Get only. The minimum logical channel index.
        ///               This will change when PIF, ALC MODE, MAIN.. parameters
        ///               change.
        ///
        /// OpMode:       Requires the Manual Channel Op Mode
        ///
        /// Retrieves:
        ///               ChannelMin (int) - Contains the minimum logical channel index. 
        ///               This will change when PIF, ALC MODE, MAIN.. parameters change.
        /// </summary>
        public int ChannelIndex_Min
        {
            get
            {
                string methodName = GetClassPath();
                // 0 is returned when the guard skips the read.
                int channelMin = 0;
                if ("afSigSourceLib_Manual_ChannelIndex_Min".Contains(methodName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_ChannelIndex_Min_Get(instrumentID, ref channelMin));
                }

                return channelMin;
            }
        }

        /// <summary>
        /// Method:       ChannelMarkerCount
        ///
        /// Description:
        ///               Get only. Indicates the number of user channels that have unique marker 
        ///               settings. Unique marker settings are created when the marker settings
        ///               on a user channel are modified from the marker settings for default 
        ///               device channel. This setting is block coherent.
        ///
        /// OpMode:       Requires the Manual Channel Op Mode
        ///
        /// Retrieves:
        ///               numCount (int) - Container to receive the number of channels that have 
        ///               unique marker settings. Unique marker settings are created when the marker 
        ///               settings on a user channel are modified from the marker settings for default 
        ///               device channel. This setting is block coherent.
        /// </summary>
        public int ChannelMarkerCount
        {
            get
            {
                string methodName = GetClassPath();
                int numCount = 0;
                // Three export families are tried in order: Manual, then Hopping, then ArbSeq.
                // Only the first one whose name contains the class path is called.
                if ("afSigSourceLib_Manual_ChannelMarkerCount".Contains(methodName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_ChannelMarkerCount_Get(instrumentID, ref numCount));
                }
                else if ("afSigSourceLib_Hopping_ChannelMarkerCount".Contains(methodName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_ChannelMarkerCount_Get(instrumentID, ref numCount));
                }
                else if ("afSigSourceLib_ArbSeq_ChannelMarkerCount".Contains(methodName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_ChannelMarkerCount_Get(instrumentID, ref numCount));
                }

                // 0 is returned when none of the three names matches.
                return numCount;
            }
        }

        /// <summary>
        /// Method:       ChannelMarkerEnable
        ///
        /// Description:
        ///               Marker signals are generated for the associated channel when the Enable parameter is True. 
        ///               This setting is block coherent.
        ///
        /// OpMode:       Requires the Manual Channel Op Mode
        ///
        /// Retrieves:
        ///               bEnable (AFBOOL) - Value for the Marker Signals Enable parameter:False = Disabled,
        ///                                  True = Enabled
        /// </summary>
        public bool ChannelMarkerEnable
        {
            get
            {
                string methodName = GetClassPath();
                AFBOOL bEnable = AFBOOL.False;
                // The same Manual, Hopping, ArbSeq order as ChannelMarkerCount. At most one native
                // getter runs.
                if ("afSigSourceLib_Manual_ChannelMarkerEnable".Contains(methodName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_ChannelMarkerEnable_Get(instrumentID, ref bEnable));
                }
                else if ("afSigSourceLib_Hopping_ChannelMarkerEnable".Contains(methodName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_ChannelMarkerEnable_Get(instrumentID, ref bEnable));
                }
                else if ("afSigSourceLib_ArbSeq_ChannelMarkerEnable".Contains(methodName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_ChannelMarkerEnable_Get(instrumentID, ref bEnable));
                }

                // False is returned if no branch matched.
                return bEnable.ToBool();
            }
            set 
            {
                string methodName = GetClassPath();
                AFBOOL bEnable = value.ToAfBool();
                // Only the first matching family is written. If none matches, the value is
                // dropped.
                if ("afSigSourceLib_Manual_ChannelMarkerEnable".Contains(methodName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_ChannelMarkerEnable_Set(instrumentID, bEnable));
                }
                else if ("afSigSourceLib_Hopping_ChannelMarkerEnable".Contains(methodName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_ChannelMarkerEnable_Set(instrumentID, bEnable));
                }
                else if ("afSigSourceLib_ArbSeq_ChannelMarkerEnable".Contains(methodName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_ChannelMarkerEnable_Set(instrumentID, bEnable));
                }
            }
        }

        /// <summary>
        /// Method:       RFTrainingMode
        ///
        /// Description:
        ///               Indicates the source's RF training mode.  This value is read from
        ///               the device and only indicates if training has been performed, not if a 
        ///               particular channel has been trained.Failure to do the necessary RF training
        ///               to achieve the requested accuracy will result in channel frequency inaccuracies.
        ///
        /// OpMode:       Requires the Manual Channel Op Mode
        ///
        /// Retrieves:
        ///               mode (RftmRFTrainingMode_t) - Container to receive the current state of the source's 
        ///               RF Training Mode.
        /// </summary>
        public afSigSourceNETEnum.rftmRFTrainingMode_t RFTrainingMode
        {
            get
            {
                string methodName = GetClassPath();
                // rftmNone is returned if neither the Manual nor the Hopping name matches.
                afSigSourceNETEnum.rftmRFTrainingMode_t mode = afSigSourceNETEnum.rftmRFTrainingMode_t.rftmNone;
                if ("afSigSourceLib_Manual_RFTrainingMode".Contains(methodName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_RFTrainingMode_Get(instrumentID, ref mode));
                }
                else if ("afSigSourceLib_Hopping_RFTrainingMode".Contains(methodName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_RFTrainingMode_Get(instrumentID, ref mode));
                }

                return mode;
            }

            set
            {
                string methodName = GetClassPath();
                // Only the Manual and Hopping families handle this setter. Any other path drops
                // the value.
                if ("afSigSourceLib_Manual_RFTrainingMode".Contains(methodName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_RFTrainingMode_Set(instrumentID, value));
                }
                else if ("afSigSourceLib_Hopping_RFTrainingMode".Contains(methodName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_RFTrainingMode_Set(instrumentID, value));
                }

            }
        }

        /// <summary>
        /// Method:       SettingsMode
        ///
        /// Description:
        ///               Sets the signal source mode for applying settings.
        ///
        /// OpMode:       Requires the Manual Channel Op Mode
        ///
        /// Parameters:
        ///               mode (SmSettingsMode_t) - Value to which to set the SettingsMode parameter.
        /// </summary>
        public afSigSourceNETEnum.smSettingsMode_t SettingsMode
        {
            get
            {
                string methodName = GetClassPath();
                // smImmediate is returned when the guard skips the read, which is
                // indistinguishable from a real smImmediate.
                afSigSourceNETEnum.smSettingsMode_t mode = afSigSourceNETEnum.smSettingsMode_t.smImmediate;
                if ("afSigSourceLib_Manual_SettingsMode".Contains(methodName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_SettingsMode_Get(instrumentID, ref mode));
                }

                return mode;
            }
            set
            {
                string methodName = GetClassPath();
                // On a guard mismatch the mode is not changed.
                if ("afSigSourceLib_Manual_SettingsMode".Contains(methodName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_SettingsMode_Set(instrumentID, value));
                }
            }
        }
        #endregion ******Sets******

        #region ******EventCallbacks******
        /// <summary>
        /// EventCallback       ChannelIndex_Max_EventCb_Set
        ///
        /// Description:   			
        ///                         This method enables the user to receive notification
        ///                         events from the Signal Source. The Signal Source 
        ///                         raises the 'ChannelIndex_MaxChanged' event
        ///                         when the maximum logical channel index changes.
        ///
        /// Returns:
        ///               ExternalMethods.RangedPropertyChangedHandler (Delegate) - provides the status by raising the event.
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler ChannelIndex_MaxChanged
        {
            // Synchronized locks on this instance, so adding and removing handlers from several
            // threads do not lose subscriptions.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_ChannelIndex_MaxChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_ChannelIndex_MaxChanged -= value;
            }
        }
        /// <summary>
        /// Creates a fresh delegate each time it is called and stores it in the field, so the
        /// previous one is no longer referenced here once it is replaced.
        /// </summary>
        private int InitializeChannelIndex_Max_EventCb_Set(int handlerId)
        {
            // The delegate is stored before it is registered, so it is reachable before native
            // code can invoke it.
            mCbChannelIndex_Max_EventCb_Set = new CybeRex.afSigSourceNETEnum.vcValueChangedType_t(this.ChannelIndex_Max_EventCb_SetFunc);
            int retval = 0;

            string methodName = GetClassPath();

            // If the guard fails, the delegate is created but never registered, and 0 is returned.
            if ("afSigSourceLib_Manual_ChannelIndex_Max_EventCb_Set".Contains(methodName))
            {
                //Initialize the event with specified handlerId
                retval = ExternalMethods.afSigSourceLib_Manual_ChannelIndex_Max_EventCb_Set(instrumentID, mCbChannelIndex_Max_EventCb_Set, handlerId);
            }
            return retval;
        }
        /// <summary>
        /// Entry point called by the native library. It forwards handlerId to subscribers and does
        /// nothing when there are none.
        /// </summary>
        private void ChannelIndex_Max_EventCb_SetFunc(int handlerId)
        {
            if (m_ChannelIndex_MaxChanged != null)
                m_ChannelIndex_MaxChanged(handlerId);
        }
        /// <summary>
        /// Events must be enabled on the device before a callback is registered, so the order of
        /// the two steps matters. Unlike the callback registration, a failure in enabling events
        /// goes through HandleError.
        /// </summary>
        public int Enable_ChannelIndex_Max_Event(int handlerId)
        {
            //All event callbacks on the Signal Source needs events to be enabled.
            this.ChannelIndex_EnableEvents = true;
            int retval = this.InitializeChannelIndex_Max_EventCb_Set(handlerId);
            return retval;
        }

             
        /// <summary>
        /// EventCallback       ChannelIndex_Min_EventCb_Set
        ///
        /// Description:   			
        ///                         This method enables the user to receive notification
        ///                         events from the Signal Source. The Signal Source 
        ///                         raises the 'ChannelIndex_MinChanged' event
        ///                         when the minimum logical channel index changes.
        ///
        /// Returns:
        ///               ExternalMethods.RangedPropertyChangedHandler (Delegate) - provides the status by raising the event.
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler ChannelIndex_MinChanged
        {
            // Synchronized locks on this instance, so concurrent subscribe and unsubscribe calls
            // stay consistent.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_ChannelIndex_MinChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_ChannelIndex_MinChanged -= value;
            }
        }
        /// <summary>
        /// Replaces any earlier Min delegate held in the field with a new one.
        /// </summary>
        private int InitializeChannelIndex_Min_EventCb_Set(int handlerId)
        {
            // The delegate is assigned to the field before being handed to native code, so it
            // cannot be collected while the library holds it.
            mCbChannelIndex_Min_EventCb_Set = new CybeRex.afSigSourceNETEnum.vcValueChangedType_t(this.ChannelIndex_Min_EventCb_SetFunc);
            int retval = 0;

            string methodName = GetClassPath();

            if ("afSigSourceLib_Manual_ChannelIndex_Min_EventCb_Set".Contains(methodName))
            {
                //Initialize the event with specified handlerId
                retval = ExternalMethods.afSigSourceLib_Manual_ChannelIndex_Min_EventCb_Set(instrumentID, mCbChannelIndex_Min_EventCb_Set, handlerId);
            }
            return retval;
        }
        /// <summary>
        /// Called from native code. Without subscribers the event is dropped.
        /// </summary>
        private void ChannelIndex_Min_EventCb_SetFunc(int handlerId)
        {
            if (m_ChannelIndex_MinChanged != null)
                m_ChannelIndex_MinChanged(handlerId);
        }
        /// <summary>
        /// Enabling events is required before registering. Calling this again registers a new
        /// delegate under the given handlerId.
        /// </summary>
        public int Enable_ChannelIndex_Min_Event(int handlerId)
        {
            //All event callbacks on the Signal Source needs events to be enabled.
            this.ChannelIndex_EnableEvents = true;
            int retval = this.InitializeChannelIndex_Min_EventCb_Set(handlerId);
            return retval;
        }

             
        /// <summary>
        /// EventCallback       ChannelIndex_Value_EventCb_Set
        ///
        /// Description:   			
        ///                         This method enables the user to receive notification
        ///                         events from the Signal Source. The Signal Source 
        ///                         raises the 'ChannelIndex_ValueChanged' event
        ///                         when the current logical channel index changes.
        ///
        /// Returns:
        ///               ExternalMethods.RangedPropertyChangedHandler (Delegate) - provides the status by raising the event.
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler ChannelIndex_ValueChanged
        {
            // Synchronized locks on this instance, so concurrent subscribe and unsubscribe calls
            // stay consistent.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_ChannelIndex_ValueChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_ChannelIndex_ValueChanged -= value;
            }
        }
        /// <summary>
        /// Replaces any earlier Value delegate held in the field with a new one.
        /// </summary>
        private int InitializeChannelIndex_Value_EventCb_Set(int handlerId)
        {
            // The delegate is held in a field so it outlives this call while the native library
            // keeps it.
            mCbChannelIndex_Value_EventCb_Set = new CybeRex.afSigSourceNETEnum.vcValueChangedType_t(this.ChannelIndex_Value_EventCb_SetFunc);
            int retval = 0;

            string methodName = GetClassPath();

            if ("afSigSourceLib_Manual_ChannelIndex_Value_EventCb_Set".Contains(methodName))
            {
                //Initialize the event with specified handlerId
                retval = ExternalMethods.afSigSourceLib_Manual_ChannelIndex_Value_EventCb_Set(instrumentID, mCbChannelIndex_Value_EventCb_Set, handlerId);
            }
            return retval;
        }
        /// <summary>
        /// Called from native code. Without subscribers the event is dropped.
        /// </summary>
        private void ChannelIndex_Value_EventCb_SetFunc(int handlerId)
        {
            if (m_ChannelIndex_ValueChanged != null)
                m_ChannelIndex_ValueChanged(handlerId);
        }
        /// <summary>
        /// Events are enabled first because callbacks only fire once events are enabled. The
        /// registration status is returned and is not passed to HandleError.
        /// </summary>
        public int Enable_ChannelIndex_Value_Event(int handlerId)
        {
            //All event callbacks on the Signal Source needs events to be enabled.
            this.ChannelIndex_EnableEvents = true;
            int retval = this.InitializeChannelIndex_Value_EventCb_Set(handlerId);
            return retval;
        }
        #endregion ******EventCallbacks******
    }
}
