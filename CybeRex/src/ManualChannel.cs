using System;

namespace CybeRex
{
    /// <summary>
    /// Class:            ManualChannel
    /// 
    /// Properties:       ModState
    ///                   SettingsApplied
    /// 
    /// Methods:          ApplySettings
    ///  
    /// Gets:             ApplySettings                requires  settable parameter - status(int)
    /// 	              ModState                     retrieves parameter - bState(AFBOOL)
    ///                   SettingsApplied              retrieves parameter - bFlag(AFBOOL)
    /// 
    /// Sets:            
    /// 	              ModState                     requires  settable parameter - bState(AFBOOL)
    /// </summary>
    public class ManualChannel : AfSigSourceNETBase
    {
        //******Child Classes*******
        private Markers m_Markers = null;
        /// <summary>
        /// Children receive their IDs through the base class, so their calls use this channel's
        /// ManualChannelId.
        /// </summary>
        private ManMod m_Mod = null;
        private RF m_RF = null;
        //**************************

        internal ManualChannel(int instrumentId, AfSigSourceNETBase parent) : base(instrumentId, parent)
        {
            //******Child Classes*******
            m_Markers = new Markers(instrumentID, this);
            // Registered in m_childClasses so the base class can reach each child as well as this
            // property.
            m_childClasses.Add(m_Markers);

            m_Mod = new ManMod(instrumentID, this);
            m_childClasses.Add(m_Mod);

            m_RF = new RF(instrumentID, this);
            m_childClasses.Add(m_RF);
            //**************************
        }

        //******Child Classes*******
        public Markers Markers
        {
            get { return m_Markers; }
        }
        public ManMod Mod
        {
            get { return m_Mod; }
        }
        public RF RF
        {
            get { return m_RF; }
        }
        //**************************

        #region ******Gets******
        
        /// <summary>
        /// Method:       ApplySettings
        ///
        /// Description:
        ///               This function applies any modified setting to the manual and hopping signal source. 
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
            // The Manual export uses ManualChannelId and the Hopping export uses HoppingChannelId.
            // Only the first name containing the path is called.
            string methodName = GetClassPath();
            int retval = 0;
            if ("afSigSourceLib_Manual_Channels_ApplySettings".Contains(methodName))
            {
                retval = ExternalMethods.afSigSourceLib_Manual_Channels_ApplySettings(instrumentID, ManualChannelId);
            }
            else if ("afSigSourceLib_Hopping_Channels_ApplySettings".Contains(methodName))
            {
                retval = ExternalMethods.afSigSourceLib_Hopping_Channels_ApplySettings(instrumentID, HoppingChannelId);
            }

            // Status 0 is also returned when neither name matches and nothing was applied.
            if (retval != 0)
                afSigSourceNET.HandleError(retval);

            return retval;
        }

        /// <summary>
        /// Method:       ModState
        ///
        /// Description:
        ///               Enables or disables modulation of the RF output of the Manual signal source.
        ///
        /// OpMode:       Requires the Manual Channel Op Mode
        ///
        /// Retrieves:
        ///               bState (AFBOOL) - Container to receive the current state of the 
        ///               modulation state of the Manual signal source.
        /// </summary>
        public bool ModState
        {
            get
            {
                string methodName = GetClassPath();
                AFBOOL bState = AFBOOL.False;
                // Only the Manual family is supported here. Under any other path, false is
                // returned and the setter does nothing.
                if ("afSigSourceLib_Manual_Channels_ModState".Contains(methodName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_ModState_Get(instrumentID, ManualChannelId, ref bState));
                }

                return bState.ToBool();
            }
            set 
            {
                string methodName = GetClassPath();
                // The change is held by the native layer until ApplySettings is called, and
                // SettingsApplied reads false until then.
                AFBOOL bState = value.ToAfBool();
                if ("afSigSourceLib_Manual_Channels_ModState".Contains(methodName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_ModState_Set(instrumentID, ManualChannelId, bState));
                }
            }
        }

        /// <summary>
        /// Method:       SettingsApplied
        ///
        /// Description:
        ///               Indicates if settings have been applied to the Manual Source. If true, indicates
        ///               that settings have been applied. If settings are changed, this flag will be false
        ///               until apply settings are executed again. This setting is block coherent.
        ///
        /// OpMode:       Requires the Manual Channel Op Mode
        ///
        /// Retrieves:
        ///               bFlag (AFBOOL) - Container to receive the current state of flag indicating 
        ///               if settings have been applied to the Manual Source. If true, indicates that 
        ///               settings have been applied. If settings are changed, this flag will be false 
        ///               until apply settings are executed again. This setting is block coherent.
        /// </summary>
        public bool SettingsApplied
        {
            get
            {
                string methodName = GetClassPath();
                // False is returned when the guard skips the read, which looks the same as "not
                // applied".
                AFBOOL bFlag = AFBOOL.False;
                if ("afSigSourceLib_Manual_Channels_SettingsApplied".Contains(methodName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_SettingsApplied_Get(instrumentID, ManualChannelId, ref bFlag));
                }

                return bFlag.ToBool();
            }
        }
        #endregion ******Gets******
    }
}
