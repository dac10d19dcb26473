using System;
using System.Runtime.CompilerServices;

namespace CybeRex
{
    /// <summary>
    /// Arbitrary file of a sequenced channel.
    /// </summary>
    public class ArbSeqChannelArb : AfSigSourceNETBase
    {
        #region Private Members

        private ExternalMethods.RangedPropertyChangedHandler PlayCount_MaxChangedEventHandler;
        private afSigSourceNETEnum.vcValueChangedType_t mCbPlayCount_Max_EventCb_Set; //callback reference.prevent getting garbage collected
       
        private ExternalMethods.RangedPropertyChangedHandler PlayCount_MinChangedEventHandler;
        private afSigSourceNETEnum.vcValueChangedType_t mCbPlayCount_Min_EventCb_Set; //callback reference.prevent getting garbage collected
       
        private ExternalMethods.RangedPropertyChangedHandler PlayCount_ValueChangedEventHandler;
        private afSigSourceNETEnum.vcValueChangedType_t mCbPlayCount_Value_EventCb_Set; //callback reference.prevent getting garbage collected
       
        #endregion Private Members

        #region CTor&DTor

        internal ArbSeqChannelArb(int instrumentId, AfSigSourceNETBase parent)
            : base(instrumentId, parent)
        {



        }
        #endregion CTor&DTor

        #region File

        /// <summary>
        /// Clears the selected channel arbitrary file.
        /// </summary>
        /// 
        /// <returns> ErrorCode.
        /// </returns>
        public int File_Clear()
        {
            string classFullPath = GetClassPath();
            // This stays 0 when the class path matches none of the three names. Then no native
            // call is made and 0 is returned as success.
            int errorCode = 0;

            // The literal is the receiver, so this is true when the class path is a substring of
            // the native function name, not the other way round. Each method repeats this test
            // with its own function names, and only a matching class path reaches a native call.
            if ("afSigSourceLib_ArbSeq_Channels_Arbs_File_Clear".Contains(classFullPath)) //ArbSeq
            {
                errorCode = ExternalMethods.afSigSourceLib_ArbSeq_Channels_Arbs_File_Clear(instrumentID, ArbSeqChannelId, ArbSeqChannelArbId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_File_Clear".Contains(classFullPath)) // Manual
            {
                // The Manual branch passes the manual channel and arb ids instead of the sequenced
                // ones.
                errorCode = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_File_Clear(instrumentID, ManualChannelId, ManArbId);
            }
            else if ("afSigSourceLib_Hopping_Mod_Marb_Arbs_File_Clear".Contains(classFullPath)) //Hop
            {
                // The Hop branch passes no channel id, only the hop arb id.
                errorCode = ExternalMethods.afSigSourceLib_Hopping_Mod_Marb_Arbs_File_Clear(instrumentID, HopArbId);
            }
            // Only nonzero codes go to HandleError. The code is returned either way, so the caller
            // still gets it after HandleError has run.
            if (errorCode != 0)
                afSigSourceNET.HandleError(errorCode);
            return errorCode;
        }

        #endregion File

        #region EventCb_Set

        /// <summary>
        /// Registers a callback for changes of the maximum of the PlayCount property.
        /// </summary>
        /// <param name="maxCb"> The callback to register.</param>
        /// <param name="handlerId"> The value passed back to the callback.</param>
        /// <returns> ErrorCode.</returns>
        internal int PlayCount_Max_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId)
        {
            string classFullPath = GetClassPath();
            int errorCode = 0;

            if ("afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount_Max_EventCb_Set".Contains(classFullPath))
            {
                // The caller's delegate goes straight to native code and is not stored in a field
                // here. The caller must keep maxCb referenced for as long as the callback may
                // fire.
                errorCode = ExternalMethods.afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount_Max_EventCb_Set(instrumentID, ArbSeqChannelId, ArbSeqChannelArbId, maxCb, handlerId);
            }
            if (errorCode != 0)
                afSigSourceNET.HandleError(errorCode);
            return errorCode;
        }

        /// <summary>
        /// Registers a callback for changes of the minimum of the PlayCount property.
        /// </summary>
        /// <param name="minCb"> The callback to register.</param>
        /// <param name="handlerId"> The value passed back to the callback.</param>
        /// <returns> ErrorCode.</returns>
        internal int PlayCount_Min_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId)
        {
            string classFullPath = GetClassPath();
            int errorCode = 0;

            if ("afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount_Min_EventCb_Set".Contains(classFullPath))
            {
                // As with the Max variant, minCb is not stored, so the caller must keep it
                // referenced.
                errorCode = ExternalMethods.afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount_Min_EventCb_Set(instrumentID, ArbSeqChannelId, ArbSeqChannelArbId, minCb, handlerId);
            }
            if (errorCode != 0)
                afSigSourceNET.HandleError(errorCode);
            return errorCode;
        }

        /// <summary>
        /// Registers a callback for changes of the value of the PlayCount property.
        /// </summary>
        /// <param name="valueCb"> The callback to register.</param>
        /// <param name="handlerId"> The value passed back to the callback.</param>
        /// <returns> ErrorCode.</returns>
        internal int PlayCount_Value_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId)
        {
            string classFullPath = GetClassPath();
            int errorCode = 0;

            if ("afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount_Value_EventCb_Set".Contains(classFullPath))
            {
                // As with the Max variant, valueCb is not stored, so the caller must keep it
                // referenced.
                errorCode = ExternalMethods.afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount_Value_EventCb_Set(instrumentID, ArbSeqChannelId, ArbSeqChannelArbId, valueCb, handlerId);
            }
            if (errorCode != 0)
                afSigSourceNET.HandleError(errorCode);
            return errorCode;
        }

        #endregion EventCb_Set
        
        #region CurrentRepeatCount
		//get only
        /// <summary>
        /// Function used to get the current repeat count of the selected channel user file.
        /// </summary>
        /// <returns> The current playback repeat count of the selected file. - int.</returns>
        public int CurrentRepeatCount
        {
            get
            {
                string classFullPath = GetClassPath();
                // If the class path does not match, no native call is made and 0 is returned
                // unchanged.
                int output = 0;

                if ("afSigSourceLib_ArbSeq_Channels_Arbs_CurrentRepeatCount".Contains(classFullPath))
                {
                    // The native return code goes to HandleError unconditionally, including 0.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_Channels_Arbs_CurrentRepeatCount_Get(instrumentID, ArbSeqChannelId, ArbSeqChannelArbId, ref output));
                }
                return output;
            }
        }

        #endregion CurrentRepeatCount

        #region File

        /// <summary>
        /// Gets or sets the file of the sequenced channel arb.
        /// </summary>
        /// <value>
        /// Int value represent the currently set Filename for the selected channel, set to the channels memory.<br/>
        /// </value>
        ///  <exception> AfSigSourceException </exception>
        public int File
        {
            get
            {
                string classFullPath = GetClassPath();
                int output = 0;

                if ("afSigSourceLib_ArbSeq_Channels_Arbs_File".Contains(classFullPath))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_Channels_Arbs_File_Get(instrumentID, ArbSeqChannelId, ArbSeqChannelArbId, ref output));
                }
                return output;
            }
            set
            {
                string classFullPath = GetClassPath();
                if ("afSigSourceLib_ArbSeq_Channels_Arbs_File".Contains(classFullPath))
                {
                    // The value is passed as is. No check against a file list is made here.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_Channels_Arbs_File_Set(instrumentID, ArbSeqChannelId, ArbSeqChannelArbId, value));
                }
            }
        } 
        #endregion File
        #region PlayCount
        /// <summary>
        /// Used to get or set the number of playback repeats for the selected channel user file. Use the Max and Min get functions to obtain the range of the PlayCount property.
        /// </summary>
        /// <value>Int - the number of time the selected user file playbacks</value>
        /// <exception> AfSigSourceException </exception>
        public int PlayCount
        {
            get
            {
                string classFullPath = GetClassPath();
                int output = 0;

                if ("afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount".Contains(classFullPath))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount_Get(instrumentID, ArbSeqChannelId, ArbSeqChannelArbId, ref output));
                }
                return output;
            }
            set
            {
                string classFullPath = GetClassPath();
                if ("afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount".Contains(classFullPath))
                {
                    // The value is not checked against PlayCount_Min or PlayCount_Max here; it
                    // goes to the native setter as is.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount_Set(instrumentID, ArbSeqChannelId, ArbSeqChannelArbId, value));
                }
            }
        }

        /// <summary>
        /// Used to get or enable ranged event reporting, whenever the data value changes.
        /// </summary>
        /// <value>none.</value>
        /// <exception cref="AfSigSourceException">  </exception>
        internal bool PlayCount_EnableEvents
        {
            get
            {
                string classFullPath = GetClassPath();
                // This stays False when the class path does not match.
                AFBOOL output = AFBOOL.False;

                if ("afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount_EnableEvents".Contains(classFullPath))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount_EnableEvents_Get(instrumentID, ArbSeqChannelId, ArbSeqChannelArbId, ref output));
                }
                return output.ToBool();
            }
            set
            {
                string classFullPath = GetClassPath();
                // The conversion runs before the path test, so it happens even when no native call
                // follows.
                AFBOOL afValue = value.ToAfBool();
                if ("afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount_EnableEvents".Contains(classFullPath))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount_EnableEvents_Set(instrumentID, ArbSeqChannelId, ArbSeqChannelArbId, afValue));
                }
            }
        }

        /// <summary>
        /// Used to get the maximum allowed playback repeats sequencer play of the selected channel.user file. 
        /// </summary>
        /// <value>Int - The maximum allowed value for the PlayCount property of the selected channel user file. </value>
        /// <exception> AfSigSourceException </exception>
        public int PlayCount_Max
        {
            get
            {
                string classFullPath = GetClassPath();
                int maximum = 0;

                if ("afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount_Max".Contains(classFullPath))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount_Max_Get(instrumentID, ArbSeqChannelId, ArbSeqChannelArbId, ref maximum));
                }
                return maximum;
            }
        }

        /// <summary>
        /// Used to get the minimum allowed playback repeats sequencer play of the selected channel.user file. 
        /// </summary>
        /// <value>Int - The minimum allowed value for the PlayCount property of the selected channel user file. </value>
        /// <exception> AfSigSourceException </exception>
        public int PlayCount_Min
        {
            get
            {
                string classFullPath = GetClassPath();
                int minimum = 0;

                if ("afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount_Min".Contains(classFullPath))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount_Min_Get(instrumentID, ArbSeqChannelId, ArbSeqChannelArbId, ref minimum));
                }
                return minimum;
            }
        }
        #endregion PlayCount
        #region PlayCount_Max_EventCb_Set
        /// <summary> 
        /// Event for Ranged Properties PlayCount_Max_EventCb_Set Group. The event will occur when the property range values are changed.
        /// </summary>
        /// <exception> AfSigSourceException </exception>
        public event ExternalMethods.RangedPropertyChangedHandler PlayCount_MaxChanged
        {
            // Synchronized on an instance accessor locks on this object. Adds and removes on all
            // three events therefore serialize against each other and against any lock on this
            // instance.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.PlayCount_MaxChangedEventHandler += value; } //eventHandler used to raise the subscribed event
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.PlayCount_MaxChangedEventHandler -= value; }
        }
        /// <summary>
        /// Each call builds a new delegate and overwrites the field, so only the latest one stays
        /// referenced, and native code is given that same instance. Unlike
        /// PlayCount_Max_EventCb_Set, a nonzero code is returned without passing through
        /// HandleError.
        /// </summary>
        private int InitializePlayCount_Max_EventCb_Set(int handlerId)
        {
            //assign the callback with appropriate handler and handlers function
            this.mCbPlayCount_Max_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(this.PlayCount_Max_EventCb_SetFunc);
            int errorCode = 0;
            string classFullPath = GetClassPath();

            if ("afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount_Max_EventCb_Set".Contains(classFullPath))
            {
                errorCode = ExternalMethods.afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount_Max_EventCb_Set(instrumentID, ArbSeqChannelId, ArbSeqChannelArbId, mCbPlayCount_Max_EventCb_Set, handlerId);
            }

            return errorCode;
        }

        /// <summary> 
        /// Callback function for Ranged Properties PlayCount_Max_EventCb_Set Group. The function will occur when the property range values are changed.
        /// </summary>
        private void PlayCount_Max_EventCb_SetFunc(int handlerId)
        {
            //Whenever this callback is invoked, raise the event
            if (PlayCount_MaxChangedEventHandler != null)
            {
                // handlerId is the value given at registration, forwarded unchanged to every
                // subscriber.
                this.PlayCount_MaxChangedEventHandler(handlerId);
            }
        }
        /// <summary>
        /// Enables the AfSigSourceEvent_Range_Changed Event and will invoke the subscribed events.
        /// </summary>
        /// <param name="handlerId"> The event will provide this value in the event handler.</param>
        /// <returns> ErrorCode.</returns>
        public int Enable_PlayCount_Max_Event(int handlerId)
        {
            // PlayCount_EnableEvents is one property with the same ids for Max, Min and Value, so
            // enabling any one of these events turns reporting on for all three. It is set first,
            // and a failure there goes through HandleError before any callback is registered.
            PlayCount_EnableEvents = true;
            // A registration failure is only returned, not raised through HandleError.
            return InitializePlayCount_Max_EventCb_Set(handlerId);
        }
        #endregion PlayCount_Max_EventCb_Set
        #region PlayCount_Min_EventCb_Set
        /// <summary> 
        /// Event for Ranged Properties PlayCount_Min_EventCb_Set Group. The event will occur when the property range values are changed.
        /// </summary>
        /// <exception> AfSigSourceException </exception>
        public event ExternalMethods.RangedPropertyChangedHandler PlayCount_MinChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.PlayCount_MinChangedEventHandler += value; } //eventHandler used to raise the subscribed event
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.PlayCount_MinChangedEventHandler -= value; }
        }
        /// <summary>
        /// Same rules as InitializePlayCount_Max_EventCb_Set: the field holds the only reference,
        /// and repeated calls replace it.
        /// </summary>
        private int InitializePlayCount_Min_EventCb_Set(int handlerId)
        {
            //assign the callback with appropriate handler and handlers function
            this.mCbPlayCount_Min_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(this.PlayCount_Min_EventCb_SetFunc);
            int errorCode = 0;
            string classFullPath = GetClassPath();

            if ("afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount_Min_EventCb_Set".Contains(classFullPath))
            {
                errorCode = ExternalMethods.afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount_Min_EventCb_Set(instrumentID, ArbSeqChannelId, ArbSeqChannelArbId, mCbPlayCount_Min_EventCb_Set, handlerId);
            }

            return errorCode;
        }

        /// <summary> 
        /// Callback function for Ranged Properties PlayCount_Min_EventCb_Set Group. The function will occur when the property range values are changed.
        /// </summary>
        private void PlayCount_Min_EventCb_SetFunc(int handlerId)
        {
            //Whenever this callback is invoked, raise the event
            if (PlayCount_MinChangedEventHandler != null)
            {
                this.PlayCount_MinChangedEventHandler(handlerId);
            }
        }

        /// <summary>
        /// Enables the AfSigSourceEvent_Range_Changed Event and will invoke the subscribed events.
        /// </summary>
        /// <param name="handlerId"> The event will provide this value in the event handler.</param>
        /// <returns> ErrorCode.</returns>
        public int Enable_PlayCount_Min_Event(int handlerId)
        {
            // Same order as Enable_PlayCount_Max_Event: enable reporting first, then register.
            PlayCount_EnableEvents = true;
            return InitializePlayCount_Min_EventCb_Set(handlerId);
        }
        #endregion PlayCount_Min_EventCb_Set
        #region PlayCount_Value_EventCb_Set
        /// <summary> 
        /// Event for Ranged Properties PlayCount_Value_EventCb_Set Group. The event will occur when the property range values are changed.
        /// </summary>
        /// <exception> AfSigSourceException </exception>
        public event ExternalMethods.RangedPropertyChangedHandler PlayCount_ValueChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.PlayCount_ValueChangedEventHandler += value; } //eventHandler used to raise the subscribed event
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.PlayCount_ValueChangedEventHandler -= value; }
        }
        /// <summary>
        /// Same rules as InitializePlayCount_Max_EventCb_Set: the field holds the only reference,
        /// and repeated calls replace it.
        /// </summary>
        private int InitializePlayCount_Value_EventCb_Set(int handlerId)
        {
            //assign the callback with appropriate handler and handlers function
            this.mCbPlayCount_Value_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(this.PlayCount_Value_EventCb_SetFunc);
            int errorCode = 0;
            string classFullPath = GetClassPath();

            if ("afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount_Value_EventCb_Set".Contains(classFullPath))
            {
                errorCode = ExternalMethods.afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount_Value_EventCb_Set(instrumentID, ArbSeqChannelId, ArbSeqChannelArbId, mCbPlayCount_Value_EventCb_Set, handlerId);
            
            }

            return errorCode;
        }

        /// <summary> 
        /// Callback function for Ranged Properties PlayCount_Value_EventCb_Set Group. The function will occur when the property range values are changed.
        /// </summary>
        private void PlayCount_Value_EventCb_SetFunc(int handlerId)
        {
            //Whenever this callback is invoked, raise the event
            if (PlayCount_ValueChangedEventHandler != null)
            {
                this.PlayCount_ValueChangedEventHandler(handlerId);
            }
        }
        /// <summary>
        /// Enables the AfSigSourceEvent_Range_Changed Event and will invoke the subscribed events.
        /// </summary>
        /// <param name="handlerId"> The event will provide this value in the event handler.</param>
        /// <returns> ErrorCode.</returns>
        public int Enable_PlayCount_Value_Event(int handlerId)
        {
            // Same order as Enable_PlayCount_Max_Event: enable reporting first, then register.
            PlayCount_EnableEvents = true;
            return InitializePlayCount_Value_EventCb_Set(handlerId);
        }
        #endregion  
    }
}
