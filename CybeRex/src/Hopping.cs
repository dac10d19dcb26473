using System;
using System.Linq;

namespace CybeRex
{
    /// <summary>
    /// This wraps the hopping functions of the native driver for one instrument. Every member
    /// forwards to ExternalMethods using instrumentID. Native calls are made only when the class
    /// path passes the name-containment gate.
    /// </summary>
    public class Hopping : AfSigSourceNETBase
    {
        private HoppingChannels m_Channels = null;
        public HoppingChannels Channels
        { 
            get { return m_Channels; } 
        }

        private HopMarbControl m_MarbControl = null;
        /// <summary>
        /// MARB configuration
        /// </summary>
        public HopMarbControl MarbControl
        { 
            get { return m_MarbControl; } 
        }

        private HopMod m_Mod = null;
        public HopMod Mod
        { 
            get { return m_Mod; } 
        }

        private ModConfig m_ModConfig = null;
        public ModConfig ModConfig
        { 
            get { return m_ModConfig; } 
        }

      
        /// <summary>
        /// The child wrappers share this instrument id and take this object as their parent. Each
        /// is added to m_childClasses right after it is created, so every child in that list is
        /// already constructed.
        /// </summary>
        internal Hopping(int instrumentId, AfSigSourceNETBase parent) : base(instrumentId, parent)
        {
            m_className = "Hopping";
            m_Channels = new HoppingChannels(this.instrumentID, this);
            m_childClasses.Add(m_Channels);
            m_MarbControl = new HopMarbControl(this.instrumentID, this);
            m_childClasses.Add(m_MarbControl);
            m_Mod = new HopMod(this.instrumentID, this);
            m_childClasses.Add(m_Mod);
            m_ModConfig = new ModConfig(this.instrumentID, this);
            m_childClasses.Add(m_ModConfig);
        }

        
        /// <summary>
        /// Aborts the hopping list setup
        /// </summary>
        public int Abort()
        {
            string fullName = this.GetClassPath();
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;

            // The native call runs only when this object's class path is a substring of the native
            // function name. Otherwise nothing is sent, results keeps its OK value, and the method
            // reports success without reaching the driver. The same gate is used by every member
            // of this class.
            if ("solbeTorLib_Hopping_Abort".Contains( fullName))
            {
                results = ExternalMethods.afSigSourceLib_Hopping_Abort(this.instrumentID);
            }

            // Only failing codes reach HandleError here. The code is returned either way, so
            // callers still get the status.
            if (results != (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK) 
                afSigSourceNET.HandleError(results);

            return results;
        }


        /// <summary>
        /// Copies settings for hopping list from staging to active. This API must be
        /// called after most modulation and mode setting change, prior to triggering
        /// hopping list for new settings to take effect. Command fails if parameters are
        /// in an improper state, and an event handler for
        /// Event afEVENT_ARBSIG_ERROR is fired.
        /// <remarks> Command fails if hopping list is Active and Rest mode is Manual.</remarks>
        /// </summary>
        public int ApplySettings()
        {
            string fullName = this.GetClassPath();
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;

            if ("solbeTorLib_Hopping_ApplySettings".Contains( fullName))
            {
                results = ExternalMethods.afSigSourceLib_Hopping_ApplySettings(this.instrumentID);
            }

            if (results != (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK) 
                afSigSourceNET.HandleError(results);

            return results;
        }


        /// <summary>
        /// Arms hopping using currently configured start address.
        /// </summary>
        /// <return>Status</return>
        public int Arm()
        {
            string fullName = this.GetClassPath();
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;

            if ("solbeTorLib_Hopping_Arm".Contains( fullName))
            {
                results = ExternalMethods.afSigSourceLib_Hopping_Arm(this.instrumentID);
            }

            if (results != (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK) 
                afSigSourceNET.HandleError(results);

            return results;
        }

		/// <summary>
		/// Enables the event change event for ChannelIndex_Max 
		/// <param name="maxCb">function to be called when the event has occured</param>
        /// <param name="handlerId">unique ID to ensure functions are only added once</param>
		/// </summary>
        internal int ChannelIndex_Max_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId)
        {
            string fullName = this.GetClassPath();
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;

            // This internal variant takes a caller-supplied delegate. The caller must keep that
            // delegate reachable for as long as the driver may invoke it, because no field here
            // holds it.
            if ("solbeTorLib_Hopping_ChannelIndex_Max_EventCb_Set".Contains( fullName))
            {
                results = ExternalMethods.afSigSourceLib_Hopping_ChannelIndex_Max_EventCb_Set(this.instrumentID, maxCb, handlerId);
            }

            if (results != (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK) 
                afSigSourceNET.HandleError(results);

            return results;
        }

		/// <summary>
		/// Enables the event change event for ChannelIndex_Min 
		/// <param name="minCb">function to be called when the event has occured</param>
        /// <param name="handlerId">unique ID to ensure functions are only added once</param>
		/// </summary>
        internal int ChannelIndex_Min_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId)
        {
            string fullName = this.GetClassPath();
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;

            // As with the Max variant, keeping the passed delegate alive is the caller's
            // responsibility.
            if ("solbeTorLib_Hopping_ChannelIndex_Min_EventCb_Set".Contains( fullName))
            {
                results = ExternalMethods.afSigSourceLib_Hopping_ChannelIndex_Min_EventCb_Set(this.instrumentID, minCb, handlerId);
            }

            if (results != (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK) 
                afSigSourceNET.HandleError(results);

            return results;
        }

		/// <summary>
		/// Enables the event change event for ChannelIndex_Value 
		/// <param name="valueCb">function to be called when the event has occured</param>
        /// <param name="handlerId">unique ID to ensure functions are only added once</param>
		/// </summary>
        internal int ChannelIndex_Value_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId)
        {
            string fullName = this.GetClassPath();
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;

            // The passed delegate is not stored here, so the caller has to keep it referenced.
            if ("solbeTorLib_Hopping_ChannelIndex_Value_EventCb_Set".Contains( fullName))
            {
                results = ExternalMethods.afSigSourceLib_Hopping_ChannelIndex_Value_EventCb_Set(this.instrumentID, valueCb, handlerId);
            }

            if (results != (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK) 
                afSigSourceNET.HandleError(results);

            return results;
        }
        private ExternalMethods.RangedPropertyChangedHandler ChannelIndex_MaxChangedEvent;
        /// <summary>
        /// Event fires when ChannelIndex_Max has changed
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler ChannelIndex_MaxChanged
        {
            // Subscriptions go to a private delegate field. The native callback fires it through
            // ChannelIndex_Max_EventCb_SetFunc, so subscribing alone registers nothing with the
            // driver. Enable_ChannelIndex_Max_Event must also be called.
            add { ChannelIndex_MaxChangedEvent += value; }
            remove { ChannelIndex_MaxChangedEvent -= value; }
        }
        private afSigSourceNETEnum.vcValueChangedType_t mCbChannelIndex_Max_EventCb_Set;
        /// <summary>
        /// Unlike the internal ChannelIndex_Max_EventCb_Set, this does not pass a failing code to
        /// afSigSourceNET.HandleError. The raw driver status is returned to the caller, so a failed
        /// registration is visible only through the return value.
        /// </summary>
        private int InitializeChannelIndex_Max_EventCb_Set(int handlerId)
        {
            // The delegate is kept in a field because the native driver holds on to it after this
            // call returns. A delegate referenced only by a local would be eligible for garbage
            // collection, and a later native callback would then hit a collected delegate. Assign
            // the field before passing it and never reuse a local in its place.
            mCbChannelIndex_Max_EventCb_Set = ChannelIndex_Max_EventCb_SetFunc;
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;
            string fullName = this.GetClassPath();
            if ("solbeTorLib_Hopping_ChannelIndex_Max_EventCb_Set".Contains(fullName))
            {
                results = ExternalMethods.afSigSourceLib_Hopping_ChannelIndex_Max_EventCb_Set(this.instrumentID, mCbChannelIndex_Max_EventCb_Set, handlerId);
            }
            return results;
        }

        /// <summary>
        /// function will fire event chnanged  for ChannelIndex_Max 
        /// </summary>
        /// <param name="handlerId">calling function ID</param>
        private void ChannelIndex_Max_EventCb_SetFunc(int handlerId)
        {
            // The handler id from the driver is passed through unchanged. With no subscribers the
            // callback does nothing.
            if (ChannelIndex_MaxChangedEvent != null) ChannelIndex_MaxChangedEvent(handlerId);
        }

        /// <summary>
        /// Enables the event change event for  ChannelIndex_Max 
        /// <param name="handlerId">unique ID to ensure functions are only added once</param>
        /// </summary>
        public int Enable_ChannelIndex_Max_Event(int handlerId)
        {
           // Events are switched on in the driver before the callback is registered. ChannelIndex
           // Min, Max and Value share this one flag, so enabling any of them enables it for all
           // three. No method shown here turns it off again.
           this.ChannelIndex_EnableEvents = true;
            return InitializeChannelIndex_Max_EventCb_Set(handlerId);
        }

        private ExternalMethods.RangedPropertyChangedHandler ChannelIndex_MinChangedEvent;
        /// <summary>
        /// Event fires when ChannelIndex_Min has changed
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler ChannelIndex_MinChanged
        {
            add { ChannelIndex_MinChangedEvent += value; }
            remove { ChannelIndex_MinChangedEvent -= value; }
        }
        private afSigSourceNETEnum.vcValueChangedType_t mCbChannelIndex_Min_EventCb_Set;
        /// <summary>
        /// The status is returned without going through afSigSourceNET.HandleError, so callers must check
        /// it themselves.
        /// </summary>
        private int InitializeChannelIndex_Min_EventCb_Set(int handlerId)
        {
            // This assigns the field before the native call so the delegate stays reachable for as
            // long as this object lives. The driver calls back through it after the method has
            // returned.
            mCbChannelIndex_Min_EventCb_Set = ChannelIndex_Min_EventCb_SetFunc;
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;
            string fullName = this.GetClassPath();
            if ("solbeTorLib_Hopping_ChannelIndex_Min_EventCb_Set".Contains(fullName))
            {
                results = ExternalMethods.afSigSourceLib_Hopping_ChannelIndex_Min_EventCb_Set(this.instrumentID, mCbChannelIndex_Min_EventCb_Set, handlerId);
            }
            return results;
        }

        /// <summary>
        /// function will fire event chnanged  for ChannelIndex_Min 
        /// </summary>
        /// <param name="handlerId">calling function ID</param>
        private void ChannelIndex_Min_EventCb_SetFunc(int handlerId)
        {
            // The native callback is ignored when no handler is subscribed.
            if (ChannelIndex_MinChangedEvent != null) ChannelIndex_MinChangedEvent(handlerId);
        }

        /// <summary>
        /// Enables the event change event for  ChannelIndex_Min 
        /// <param name="handlerId">unique ID to ensure functions are only added once</param>
        /// </summary>
        public int Enable_ChannelIndex_Min_Event(int handlerId)
        {
           // This sets the flag shared with the Max and Value events before registering the Min
           // callback.
           this.ChannelIndex_EnableEvents = true;
            return InitializeChannelIndex_Min_EventCb_Set(handlerId);
        }

        private ExternalMethods.RangedPropertyChangedHandler ChannelIndex_ValueChangedEvent;
        /// <summary>
        /// Event fires when ChannelIndex_Value has changed
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler ChannelIndex_ValueChanged
        {
            add { ChannelIndex_ValueChangedEvent += value; }
            remove { ChannelIndex_ValueChangedEvent -= value; }
        }
        private afSigSourceNETEnum.vcValueChangedType_t mCbChannelIndex_Value_EventCb_Set;
        /// <summary>
        /// A failing status here is returned but not passed to afSigSourceNET.HandleError.
        /// </summary>
        private int InitializeChannelIndex_Value_EventCb_Set(int handlerId)
        {
            // The field keeps the callback delegate reachable while the native driver holds it.
            // Passing a temporary delegate instead would let it be collected while native code
            // still calls it.
            mCbChannelIndex_Value_EventCb_Set = ChannelIndex_Value_EventCb_SetFunc;
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;
            string fullName = this.GetClassPath();
            if ("solbeTorLib_Hopping_ChannelIndex_Value_EventCb_Set".Contains(fullName))
            {
                results = ExternalMethods.afSigSourceLib_Hopping_ChannelIndex_Value_EventCb_Set(this.instrumentID, mCbChannelIndex_Value_EventCb_Set, handlerId);
            }
            return results;
        }

        /// <summary>
        /// function will fire event chnanged  for ChannelIndex_Value 
        /// </summary>
        /// <param name="handlerId">calling function ID</param>
        private void ChannelIndex_Value_EventCb_SetFunc(int handlerId)
        {
            // The callback does nothing when there are no subscribers. Otherwise the driver's
            // handler id is forwarded.
            if (ChannelIndex_ValueChangedEvent != null) ChannelIndex_ValueChangedEvent(handlerId);
        }

        /// <summary>
        /// Enables the event change event for  ChannelIndex_Value 
        /// <param name="handlerId">unique ID to ensure functions are only added once</param>
        /// </summary>
        public int Enable_ChannelIndex_Value_Event(int handlerId)
        {
           // This sets the shared ChannelIndex flag, then registers the Value callback.
           this.ChannelIndex_EnableEvents = true;
            return InitializeChannelIndex_Value_EventCb_Set(handlerId);
        }

		/// <summary> 
        /// Pauses list playback and sets Current Repeat Count to zero. If
        /// hopping playback is already paused or stopped, the call is ignored.
        /// To continue playback after pause, Resume or Trigger commands must be
        /// used. 
        /// </summary>
        public int Pause()
        {
            string fullName = this.GetClassPath();
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;

            if ("solbeTorLib_Hopping_Pause".Contains( fullName))
            {
                results = ExternalMethods.afSigSourceLib_Hopping_Pause(this.instrumentID);
            }

            if (results != (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK) 
                afSigSourceNET.HandleError(results);

            return results;
        }

		/// <summary>
		/// Enables the event change event for RepeatCount_Max 
		/// <param name="maxCb">function to be called when the event has occured</param>
        /// <param name="handlerId">unique ID to ensure functions are only added once</param>
		/// </summary>
        internal int RepeatCount_Max_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId)
        {
            string fullName = this.GetClassPath();
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;

            // The caller-supplied delegate is not stored, so the caller must keep it alive while
            // it is registered.
            if ("solbeTorLib_Hopping_RepeatCount_Max_EventCb_Set".Contains( fullName))
            {
                results = ExternalMethods.afSigSourceLib_Hopping_RepeatCount_Max_EventCb_Set(this.instrumentID, maxCb, handlerId);
            }

            if (results != (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK) 
                afSigSourceNET.HandleError(results);

            return results;
        }

		/// <summary>
		/// Enables the event change event for RepeatCount_Min 
		/// <param name="minCb">function to be called when the event has occured</param>
        /// <param name="handlerId">unique ID to ensure functions are only added once</param>
		/// </summary>
        internal int RepeatCount_Min_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId)
        {
            string fullName = this.GetClassPath();
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;

            // Keeping the passed delegate alive is up to the caller.
            if ("solbeTorLib_Hopping_RepeatCount_Min_EventCb_Set".Contains( fullName))
            {
                results = ExternalMethods.afSigSourceLib_Hopping_RepeatCount_Min_EventCb_Set(this.instrumentID, minCb, handlerId);
            }

            if (results != (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK) 
                afSigSourceNET.HandleError(results);

            return results;
        }

		/// <summary>
		/// Enables the event change event for RepeatCount_Value 
		/// <param name="valueCb">function to be called when the event has occured</param>
        /// <param name="handlerId">unique ID to ensure functions are only added once</param>
		/// </summary>
        internal int RepeatCount_Value_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId)
        {
            string fullName = this.GetClassPath();
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;

            // The delegate passed in is not stored here, so the caller has to keep it referenced.
            if ("solbeTorLib_Hopping_RepeatCount_Value_EventCb_Set".Contains( fullName))
            {
                results = ExternalMethods.afSigSourceLib_Hopping_RepeatCount_Value_EventCb_Set(this.instrumentID, valueCb, handlerId);
            }

            if (results != (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK) 
                afSigSourceNET.HandleError(results);

            return results;
        }
        private ExternalMethods.RangedPropertyChangedHandler RepeatCount_MaxChangedEvent;
        /// <summary>
        /// Event fires when RepeatCount_Max has changed
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler RepeatCount_MaxChanged
        {
            add { RepeatCount_MaxChangedEvent += value; }
            remove { RepeatCount_MaxChangedEvent -= value; }
        }
        private afSigSourceNETEnum.vcValueChangedType_t mCbRepeatCount_Max_EventCb_Set;
        /// <summary>
        /// The driver status is returned as is, and no error handling is applied here.
        /// </summary>
        private int InitializeRepeatCount_Max_EventCb_Set(int handlerId)
        {
            // The field holds the callback delegate for the lifetime of this object, since the
            // driver calls it after this method returns.
            mCbRepeatCount_Max_EventCb_Set = RepeatCount_Max_EventCb_SetFunc;
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;
            string fullName = this.GetClassPath();
            if ("solbeTorLib_Hopping_RepeatCount_Max_EventCb_Set".Contains(fullName))
            {
                results = ExternalMethods.afSigSourceLib_Hopping_RepeatCount_Max_EventCb_Set(this.instrumentID, mCbRepeatCount_Max_EventCb_Set, handlerId);
            }
            return results;
        }

        /// <summary>
        /// function will fire event chnanged  for RepeatCount_Max 
        /// </summary>
        /// <param name="handlerId">calling function ID</param>
        private void RepeatCount_Max_EventCb_SetFunc(int handlerId)
        {
            // The handler id is forwarded to the subscribers, and nothing happens when there are
            // none.
            if (RepeatCount_MaxChangedEvent != null) RepeatCount_MaxChangedEvent(handlerId);
        }

        /// <summary>
        /// Enables the event change event for  RepeatCount_Max 
        /// <param name="handlerId">unique ID to ensure functions are only added once</param>
        /// </summary>
        public int Enable_RepeatCount_Max_Event(int handlerId)
        {
           // RepeatCount Min, Max and Value share this single enable flag. It is set to true
           // before the callback is registered.
           this.RepeatCount_EnableEvents = true;
            return InitializeRepeatCount_Max_EventCb_Set(handlerId);
        }

        private ExternalMethods.RangedPropertyChangedHandler RepeatCount_MinChangedEvent;
        /// <summary>
        /// Event fires when RepeatCount_Min has changed
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler RepeatCount_MinChanged
        {
            add { RepeatCount_MinChangedEvent += value; }
            remove { RepeatCount_MinChangedEvent -= value; }
        }
        private afSigSourceNETEnum.vcValueChangedType_t mCbRepeatCount_Min_EventCb_Set;
        /// <summary>
        /// This returns the raw status and does not call afSigSourceNET.HandleError on failure.
        /// </summary>
        private int InitializeRepeatCount_Min_EventCb_Set(int handlerId)
        {
            // This stores the delegate in a field so the garbage collector cannot reclaim it while
            // the native side still references it.
            mCbRepeatCount_Min_EventCb_Set = RepeatCount_Min_EventCb_SetFunc;
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;
            string fullName = this.GetClassPath();
            if ("solbeTorLib_Hopping_RepeatCount_Min_EventCb_Set".Contains(fullName))
            {
                results = ExternalMethods.afSigSourceLib_Hopping_RepeatCount_Min_EventCb_Set(this.instrumentID, mCbRepeatCount_Min_EventCb_Set, handlerId);
            }
            return results;
        }

        /// <summary>
        /// function will fire event chnanged  for RepeatCount_Min 
        /// </summary>
        /// <param name="handlerId">calling function ID</param>
        private void RepeatCount_Min_EventCb_SetFunc(int handlerId)
        {
            // This is a no-op without subscribers.
            if (RepeatCount_MinChangedEvent != null) RepeatCount_MinChangedEvent(handlerId);
        }

        /// <summary>
        /// Enables the event change event for  RepeatCount_Min 
        /// <param name="handlerId">unique ID to ensure functions are only added once</param>
        /// </summary>
        public int Enable_RepeatCount_Min_Event(int handlerId)
        {
           // This sets the shared RepeatCount flag before registering the Min callback.
           this.RepeatCount_EnableEvents = true;
            return InitializeRepeatCount_Min_EventCb_Set(handlerId);
        }

        private ExternalMethods.RangedPropertyChangedHandler RepeatCount_ValueChangedEvent;
        /// <summary>
        /// Event fires when RepeatCount_Value has changed
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler RepeatCount_ValueChanged
        {
            add { RepeatCount_ValueChangedEvent += value; }
            remove { RepeatCount_ValueChangedEvent -= value; }
        }
        private afSigSourceNETEnum.vcValueChangedType_t mCbRepeatCount_Value_EventCb_Set;
        /// <summary>
        /// The status is returned unchecked, so the caller decides what a failure means.
        /// </summary>
        private int InitializeRepeatCount_Value_EventCb_Set(int handlerId)
        {
            // The field keeps the marshalled callback alive. Without it, a callback arriving after
            // a collection would target a freed delegate.
            mCbRepeatCount_Value_EventCb_Set = RepeatCount_Value_EventCb_SetFunc;
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;
            string fullName = this.GetClassPath();
            if ("solbeTorLib_Hopping_RepeatCount_Value_EventCb_Set".Contains(fullName))
            {
                results = ExternalMethods.afSigSourceLib_Hopping_RepeatCount_Value_EventCb_Set(this.instrumentID, mCbRepeatCount_Value_EventCb_Set, handlerId);
            }
            return results;
        }

        /// <summary>
        /// function will fire event chnanged  for RepeatCount_Value 
        /// </summary>
        /// <param name="handlerId">calling function ID</param>
        private void RepeatCount_Value_EventCb_SetFunc(int handlerId)
        {
            // This forwards the driver's id when subscribed.
            if (RepeatCount_ValueChangedEvent != null) RepeatCount_ValueChangedEvent(handlerId);
        }

        /// <summary>
        /// Enables the event change event for  RepeatCount_Value 
        /// <param name="handlerId">unique ID to ensure functions are only added once</param>
        /// </summary>
        public int Enable_RepeatCount_Value_Event(int handlerId)
        {
           // This sets the shared RepeatCount flag, then registers the Value callback.
           this.RepeatCount_EnableEvents = true;
            return InitializeRepeatCount_Value_EventCb_Set(handlerId);
        }

		/// <summary>
		/// Terminates user's hopping playback, de-asserts DIO bit, and resets the list pointers back to the start of the first list
		/// if trigger mode is manual, otherwise the trigger system waits for the START trigger event before starting playback. 
		/// </summary>
        public int Reset()
        {
            string fullName = this.GetClassPath();
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;

            if ("solbeTorLib_Hopping_Reset".Contains( fullName))
            {
                results = ExternalMethods.afSigSourceLib_Hopping_Reset(this.instrumentID);
            }

            if (results != (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK) 
                afSigSourceNET.HandleError(results);

            return results;
        }

        
		/// <summary>
		/// Resumes hopping playback from current channel index if hopping was
		/// paused.
		/// </summary>
        public int Resume()
        {
            string fullName = this.GetClassPath();
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;

            if ("solbeTorLib_Hopping_Resume".Contains( fullName))
            {
                results = ExternalMethods.afSigSourceLib_Hopping_Resume(this.instrumentID);
            }

            if (results != (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK) 
                afSigSourceNET.HandleError(results);

            return results;
        }

		/// <summary>
		/// Enables the event change event for StartAddress_Max 
		/// <param name="maxCb">function to be called when the event has occured</param>
        /// <param name="handlerId">unique ID to ensure functions are only added once</param>
		/// </summary>
        internal int StartAddress_Max_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId)
        {
            string fullName = this.GetClassPath();
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;

            // The caller-supplied delegate must stay referenced by the caller while it is
            // registered.
            if ("solbeTorLib_Hopping_StartAddress_Max_EventCb_Set".Contains( fullName))
            {
                results = ExternalMethods.afSigSourceLib_Hopping_StartAddress_Max_EventCb_Set(this.instrumentID, maxCb, handlerId);
            }

            if (results != (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK) 
                afSigSourceNET.HandleError(results);

            return results;
        }

		/// <summary>
		/// Enables the event change event for StartAddress_Min 
		/// <param name="minCb">function to be called when the event has occured</param>
        /// <param name="handlerId">unique ID to ensure functions are only added once</param>
		/// </summary>
        internal int StartAddress_Min_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId)
        {
            string fullName = this.GetClassPath();
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;

            // The passed delegate is not kept alive by this class.
            if ("solbeTorLib_Hopping_StartAddress_Min_EventCb_Set".Contains( fullName))
            {
                results = ExternalMethods.afSigSourceLib_Hopping_StartAddress_Min_EventCb_Set(this.instrumentID, minCb, handlerId);
            }

            if (results != (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK) 
                afSigSourceNET.HandleError(results);

            return results;
        }

		/// <summary>
		/// Enables the event change event for StartAddress_Value 
		/// <param name="valueCb">function to be called when the event has occured</param>
        /// <param name="handlerId">unique ID to ensure functions are only added once</param>
		/// </summary>
        internal int StartAddress_Value_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId)
        {
            string fullName = this.GetClassPath();
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;

            // The caller must keep the passed delegate alive.
            if ("solbeTorLib_Hopping_StartAddress_Value_EventCb_Set".Contains( fullName))
            {
                results = ExternalMethods.afSigSourceLib_Hopping_StartAddress_Value_EventCb_Set(this.instrumentID, valueCb, handlerId);
            }

            if (results != (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK) 
                afSigSourceNET.HandleError(results);

            return results;
        }
        private ExternalMethods.RangedPropertyChangedHandler StartAddress_MaxChangedEvent;
        /// <summary>
        /// Event fires when StartAddress_Max has changed
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler StartAddress_MaxChanged
        {
            add { StartAddress_MaxChangedEvent += value; }
            remove { StartAddress_MaxChangedEvent -= value; }
        }
        private afSigSourceNETEnum.vcValueChangedType_t mCbStartAddress_Max_EventCb_Set;
        /// <summary>
        /// The raw driver status is returned and afSigSourceNET.HandleError is not called here.
        /// </summary>
        private int InitializeStartAddress_Max_EventCb_Set(int handlerId)
        {
            // The field keeps the delegate handed to native code reachable, because the driver
            // invokes it long after registration.
            mCbStartAddress_Max_EventCb_Set = StartAddress_Max_EventCb_SetFunc;
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;
            string fullName = this.GetClassPath();
            if ("solbeTorLib_Hopping_StartAddress_Max_EventCb_Set".Contains(fullName))
            {
                results = ExternalMethods.afSigSourceLib_Hopping_StartAddress_Max_EventCb_Set(this.instrumentID, mCbStartAddress_Max_EventCb_Set, handlerId);
            }
            return results;
        }

        /// <summary>
        /// function will fire event chnanged  for StartAddress_Max 
        /// </summary>
        /// <param name="handlerId">calling function ID</param>
        private void StartAddress_Max_EventCb_SetFunc(int handlerId)
        {
            // Nothing fires unless a handler is attached.
            if (StartAddress_MaxChangedEvent != null) StartAddress_MaxChangedEvent(handlerId);
        }

        /// <summary>
        /// Enables the event change event for  StartAddress_Max 
        /// <param name="handlerId">unique ID to ensure functions are only added once</param>
        /// </summary>
        public int Enable_StartAddress_Max_Event(int handlerId)
        {
           // StartAddress Min, Max and Value share this flag. It is set before the callback
           // registration.
           this.StartAddress_EnableEvents = true;
            return InitializeStartAddress_Max_EventCb_Set(handlerId);
        }

        private ExternalMethods.RangedPropertyChangedHandler StartAddress_MinChangedEvent;
        /// <summary>
        /// Event fires when StartAddress_Min has changed
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler StartAddress_MinChanged
        {
            add { StartAddress_MinChangedEvent += value; }
            remove { StartAddress_MinChangedEvent -= value; }
        }
        private afSigSourceNETEnum.vcValueChangedType_t mCbStartAddress_Min_EventCb_Set;
        /// <summary>
        /// This returns the driver status without calling afSigSourceNET.HandleError.
        /// </summary>
        private int InitializeStartAddress_Min_EventCb_Set(int handlerId)
        {
            // This delegate is stored in a field so it outlives the call. The driver keeps the
            // pointer and invokes it later.
            mCbStartAddress_Min_EventCb_Set = StartAddress_Min_EventCb_SetFunc;
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;
            string fullName = this.GetClassPath();
            if ("solbeTorLib_Hopping_StartAddress_Min_EventCb_Set".Contains(fullName))
            {
                results = ExternalMethods.afSigSourceLib_Hopping_StartAddress_Min_EventCb_Set(this.instrumentID, mCbStartAddress_Min_EventCb_Set, handlerId);
            }
            return results;
        }

        /// <summary>
        /// function will fire event chnanged  for StartAddress_Min 
        /// </summary>
        /// <param name="handlerId">calling function ID</param>
        private void StartAddress_Min_EventCb_SetFunc(int handlerId)
        {
            // This is a no-op without subscribers.
            if (StartAddress_MinChangedEvent != null) StartAddress_MinChangedEvent(handlerId);
        }

        /// <summary>
        /// Enables the event change event for  StartAddress_Min 
        /// <param name="handlerId">unique ID to ensure functions are only added once</param>
        /// </summary>
        public int Enable_StartAddress_Min_Event(int handlerId)
        {
           // This sets the shared StartAddress flag before registering the Min callback.
           this.StartAddress_EnableEvents = true;
            return InitializeStartAddress_Min_EventCb_Set(handlerId);
        }

        private ExternalMethods.RangedPropertyChangedHandler StartAddress_ValueChangedEvent;
        /// <summary>
        /// Event fires when StartAddress_Value has changed
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler StartAddress_ValueChanged
        {
            add { StartAddress_ValueChangedEvent += value; }
            remove { StartAddress_ValueChangedEvent -= value; }
        }
        private afSigSourceNETEnum.vcValueChangedType_t mCbStartAddress_Value_EventCb_Set;
        /// <summary>
        /// A failing code is returned to the caller and not handled here.
        /// </summary>
        private int InitializeStartAddress_Value_EventCb_Set(int handlerId)
        {
            // The field keeps the callback delegate reachable for as long as the driver may call
            // it.
            mCbStartAddress_Value_EventCb_Set = StartAddress_Value_EventCb_SetFunc;
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;
            string fullName = this.GetClassPath();
            if ("solbeTorLib_Hopping_StartAddress_Value_EventCb_Set".Contains(fullName))
            {
                results = ExternalMethods.afSigSourceLib_Hopping_StartAddress_Value_EventCb_Set(this.instrumentID, mCbStartAddress_Value_EventCb_Set, handlerId);
            }
            return results;
        }

        /// <summary>
        /// function will fire event chnanged  for StartAddress_Value 
        /// </summary>
        /// <param name="handlerId">calling function ID</param>
        private void StartAddress_Value_EventCb_SetFunc(int handlerId)
        {
            // The driver's handler id is forwarded to the subscribers.
            if (StartAddress_ValueChangedEvent != null) StartAddress_ValueChangedEvent(handlerId);
        }

        /// <summary>
        /// Enables the event change event for  StartAddress_Value 
        /// <param name="handlerId">unique ID to ensure functions are only added once</param>
        /// </summary>
        public int Enable_StartAddress_Value_Event(int handlerId)
        {
           // This sets the shared StartAddress flag, then registers the Value callback.
           this.StartAddress_EnableEvents = true;
            return InitializeStartAddress_Value_EventCb_Set(handlerId);
        }

		/// <summary>
		/// Steps the signal generator to the specified direction.
		/// </summary>
        public int Step(afSigSourceNETEnum.sdStepDirection_t stepDirection)
        {
            string fullName = this.GetClassPath();
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;

            if ("solbeTorLib_Hopping_Step".Contains( fullName))
            {
                // The direction is passed through unchecked.
                results = ExternalMethods.afSigSourceLib_Hopping_Step(this.instrumentID, stepDirection);
            }

            if (results != (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK) 
                afSigSourceNET.HandleError(results);

            return results;
        }

		/// <summary>
		/// Enables the event change event for StopAddress_Max 
		/// <param name="maxCb">function to be called when the event has occured</param>
        /// <param name="handlerId">unique ID to ensure functions are only added once</param>
		/// </summary>
        internal int StopAddress_Max_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId)
        {
            string fullName = this.GetClassPath();
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;

            // The passed delegate is not stored here, so the caller has to keep it referenced.
            if ("solbeTorLib_Hopping_StopAddress_Max_EventCb_Set".Contains( fullName))
            {
                results = ExternalMethods.afSigSourceLib_Hopping_StopAddress_Max_EventCb_Set(this.instrumentID, maxCb, handlerId);
            }

            if (results != (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK) 
                afSigSourceNET.HandleError(results);

            return results;
        }

		/// <summary>
		/// Enables the event change event for StopAddress_Min 
		/// <param name="minCb">function to be called when the event has occured</param>
        /// <param name="handlerId">unique ID to ensure functions are only added once</param>
		/// </summary>
        internal int StopAddress_Min_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId)
        {
            string fullName = this.GetClassPath();
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;

            // The passed delegate is not kept alive by this class.
            if ("solbeTorLib_Hopping_StopAddress_Min_EventCb_Set".Contains( fullName))
            {
                results = ExternalMethods.afSigSourceLib_Hopping_StopAddress_Min_EventCb_Set(this.instrumentID, minCb, handlerId);
            }

            if (results != (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK) 
                afSigSourceNET.HandleError(results);

            return results;
        }

		/// <summary>
		/// Enables the event change event for StopAddress_Value 
		/// <param name="valueCb">function to be called when the event has occured</param>
        /// <param name="handlerId">unique ID to ensure functions are only added once</param>
		/// </summary>
        internal int StopAddress_Value_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId)
        {
            string fullName = this.GetClassPath();
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;

            // The caller must keep the passed delegate alive.
            if ("solbeTorLib_Hopping_StopAddress_Value_EventCb_Set".Contains( fullName))
            {
                results = ExternalMethods.afSigSourceLib_Hopping_StopAddress_Value_EventCb_Set(this.instrumentID, valueCb, handlerId);
            }

            if (results != (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK) 
                afSigSourceNET.HandleError(results);

            return results;
        }
        private ExternalMethods.RangedPropertyChangedHandler StopAddress_MaxChangedEvent;
        /// <summary>
        /// Event fires when StopAddress_Max has changed
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler StopAddress_MaxChanged
        {
            add { StopAddress_MaxChangedEvent += value; }
            remove { StopAddress_MaxChangedEvent -= value; }
        }
        private afSigSourceNETEnum.vcValueChangedType_t mCbStopAddress_Max_EventCb_Set;
        /// <summary>
        /// The status is returned as is, and no error handling is applied.
        /// </summary>
        private int InitializeStopAddress_Max_EventCb_Set(int handlerId)
        {
            // The field stores the delegate so native code never calls into a collected delegate.
            mCbStopAddress_Max_EventCb_Set = StopAddress_Max_EventCb_SetFunc;
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;
            string fullName = this.GetClassPath();
            if ("solbeTorLib_Hopping_StopAddress_Max_EventCb_Set".Contains(fullName))
            {
                results = ExternalMethods.afSigSourceLib_Hopping_StopAddress_Max_EventCb_Set(this.instrumentID, mCbStopAddress_Max_EventCb_Set, handlerId);
            }
            return results;
        }

        /// <summary>
        /// function will fire event chnanged  for StopAddress_Max 
        /// </summary>
        /// <param name="handlerId">calling function ID</param>
        private void StopAddress_Max_EventCb_SetFunc(int handlerId)
        {
            // Nothing fires unless a handler is attached.
            if (StopAddress_MaxChangedEvent != null) StopAddress_MaxChangedEvent(handlerId);
        }

        /// <summary>
        /// Enables the event change event for  StopAddress_Max 
        /// <param name="handlerId">unique ID to ensure functions are only added once</param>
        /// </summary>
        public int Enable_StopAddress_Max_Event(int handlerId)
        {
           // StopAddress Min, Max and Value share this flag. It is turned on before the callback
           // is registered.
           this.StopAddress_EnableEvents = true;
            return InitializeStopAddress_Max_EventCb_Set(handlerId);
        }

        private ExternalMethods.RangedPropertyChangedHandler StopAddress_MinChangedEvent;
        /// <summary>
        /// Event fires when StopAddress_Min has changed
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler StopAddress_MinChanged
        {
            add { StopAddress_MinChangedEvent += value; }
            remove { StopAddress_MinChangedEvent -= value; }
        }
        private afSigSourceNETEnum.vcValueChangedType_t mCbStopAddress_Min_EventCb_Set;
        /// <summary>
        /// This returns the raw status and skips afSigSourceNET.HandleError.
        /// </summary>
        private int InitializeStopAddress_Min_EventCb_Set(int handlerId)
        {
            // The field keeps the registered callback reachable after this method returns.
            mCbStopAddress_Min_EventCb_Set = StopAddress_Min_EventCb_SetFunc;
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;
            string fullName = this.GetClassPath();
            if ("solbeTorLib_Hopping_StopAddress_Min_EventCb_Set".Contains(fullName))
            {
                results = ExternalMethods.afSigSourceLib_Hopping_StopAddress_Min_EventCb_Set(this.instrumentID, mCbStopAddress_Min_EventCb_Set, handlerId);
            }
            return results;
        }

        /// <summary>
        /// function will fire event chnanged  for StopAddress_Min 
        /// </summary>
        /// <param name="handlerId">calling function ID</param>
        private void StopAddress_Min_EventCb_SetFunc(int handlerId)
        {
            // This is a no-op without subscribers.
            if (StopAddress_MinChangedEvent != null) StopAddress_MinChangedEvent(handlerId);
        }

        /// <summary>
        /// Enables the event change event for  StopAddress_Min 
        /// <param name="handlerId">unique ID to ensure functions are only added once</param>
        /// </summary>
        public int Enable_StopAddress_Min_Event(int handlerId)
        {
           // This sets the shared StopAddress flag before registering the Min callback.
           this.StopAddress_EnableEvents = true;
            return InitializeStopAddress_Min_EventCb_Set(handlerId);
        }

        private ExternalMethods.RangedPropertyChangedHandler StopAddress_ValueChangedEvent;
        /// <summary>
        /// Event fires when StopAddress_Value has changed
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler StopAddress_ValueChanged
        {
            add { StopAddress_ValueChangedEvent += value; }
            remove { StopAddress_ValueChangedEvent -= value; }
        }
        private afSigSourceNETEnum.vcValueChangedType_t mCbStopAddress_Value_EventCb_Set;
        /// <summary>
        /// The driver status is returned unchecked to the caller.
        /// </summary>
        private int InitializeStopAddress_Value_EventCb_Set(int handlerId)
        {
            // The field keeps the delegate alive while the native driver keeps its pointer.
            mCbStopAddress_Value_EventCb_Set = StopAddress_Value_EventCb_SetFunc;
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;
            string fullName = this.GetClassPath();
            if ("solbeTorLib_Hopping_StopAddress_Value_EventCb_Set".Contains(fullName))
            {
                results = ExternalMethods.afSigSourceLib_Hopping_StopAddress_Value_EventCb_Set(this.instrumentID, mCbStopAddress_Value_EventCb_Set, handlerId);
            }
            return results;
        }

        /// <summary>
        /// function will fire event chnanged  for StopAddress_Value 
        /// </summary>
        /// <param name="handlerId">calling function ID</param>
        private void StopAddress_Value_EventCb_SetFunc(int handlerId)
        {
            // The driver's handler id is forwarded to the subscribers.
            if (StopAddress_ValueChangedEvent != null) StopAddress_ValueChangedEvent(handlerId);
        }

        /// <summary>
        /// Enables the event change event for  StopAddress_Value 
        /// <param name="handlerId">unique ID to ensure functions are only added once</param>
        /// </summary>
        public int Enable_StopAddress_Value_Event(int handlerId)
        {
           // This sets the shared StopAddress flag, then registers the Value callback.
           this.StopAddress_EnableEvents = true;
            return InitializeStopAddress_Value_EventCb_Set(handlerId);
        }

		/// <summary>
		/// This command should be called after the hardware is retasked for a train.
		/// Third party instruments use this to turn on their internal synthesizer. 
		/// When training, TrainSynth functions should be called before TrainRFChannelRange.
		/// </summary>
        public int TrainRFChannelRange(int startChannel, int endChannel)
        {
            string fullName = this.GetClassPath();
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;

            if ("solbeTorLib_Hopping_TrainRFChannelRange".Contains( fullName))
            {
                // The start and end channels are passed to the driver unchecked. Range rules are
                // enforced natively.
                results = ExternalMethods.afSigSourceLib_Hopping_TrainRFChannelRange(this.instrumentID,  startChannel, endChannel);
            }

            if (results != (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK) 
                afSigSourceNET.HandleError(results);

            return results;
        }

		/// <summary>
		/// This command triggers the next playback of the programmed lists. If lists
		/// repeat was not previously programmed, it is ignored.
		/// </summary>
        public int TriggerNow()
        {
            string fullName = this.GetClassPath();
            int results = (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK;

            if ("solbeTorLib_Hopping_TriggerNow".Contains( fullName))
            {
                results = ExternalMethods.afSigSourceLib_Hopping_TriggerNow(this.instrumentID);
            }

            if (results != (int)afSigSourceNETEnum.NULL_CONST.NULL_CONST_AF_OK) 
                afSigSourceNET.HandleError(results);

            return results;
        }

		public afSigSourceNETEnum.asAddressSource_t AddressSource
        {
            get
            {
                string fullName = this.GetClassPath();
                afSigSourceNETEnum.asAddressSource_t tempVariable = afSigSourceNETEnum.asAddressSource_t.asManual;
                if ("solbeTorLib_Hopping_AddressSource".Contains(fullName))
                {
                    // Getters pass every status to afSigSourceNET.HandleError, OK included, unlike the
                    // methods, which call it only on failure. If the gate skips the call, asManual
                    // is returned as the value.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_AddressSource_Get(this.instrumentID, ref tempVariable));
                }
                return tempVariable;
            }
            set
            {
                string fullName = this.GetClassPath();
                if ("solbeTorLib_Hopping_AddressSource".Contains(fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_AddressSource_Set(this.instrumentID, value));
                }
            }
        }
		/// <summary>
		/// Current channel index being
		/// evaluated if hopping.
		/// </summary>
        public int ChannelIndex
        {
            get 
            { 
                string fullName = this.GetClassPath();
                int tempVariable = 0;
                if ("solbeTorLib_Hopping_ChannelIndex".Contains( fullName))
                {
                    // If the gate skips the native call, the getter returns 0 rather than the real
                    // channel index.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_ChannelIndex_Get(this.instrumentID, ref tempVariable));
                }
                return tempVariable;
            } 
            set 
            {
                string fullName = this.GetClassPath();
                if ("solbeTorLib_Hopping_ChannelIndex".Contains( fullName))
                {
                    // The value goes to the driver without a range check. ChannelIndex_Min and
                    // ChannelIndex_Max give the bounds.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_ChannelIndex_Set(this.instrumentID, value));
                }
            }
        }

		/// <summary>
		/// This is internal because the Enable_* methods set it. It is shared by the ChannelIndex
		/// Min, Max and Value events.
		/// </summary>
		internal bool ChannelIndex_EnableEvents
        {
            get
            {
                string fullName = this.GetClassPath();
                AFBOOL tempVariable = AFBOOL.False;
                if ("solbeTorLib_Hopping_ChannelIndex_EnableEvents".Contains(fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_ChannelIndex_EnableEvents_Get(this.instrumentID, ref tempVariable));
                }
                return tempVariable.ToBool();
            }
            set
            {
                string fullName = this.GetClassPath();
                AFBOOL val = value.ToAfBool();
                if ("solbeTorLib_Hopping_ChannelIndex_EnableEvents".Contains(fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_ChannelIndex_EnableEvents_Set(this.instrumentID, val));
                }
            }
        }
        /// <summary>
        /// This is read only. It returns 0 when the gate skips the call.
        /// </summary>
        public int ChannelIndex_Max
        {
            get 
            { 
                string fullName = this.GetClassPath();
                int tempVariable = 0;
                if ("solbeTorLib_Hopping_ChannelIndex_Max".Contains( fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_ChannelIndex_Max_Get(this.instrumentID, ref tempVariable));
                }
                return tempVariable;
            } 
        }
        public int ChannelIndex_Min
        {
            get 
            { 
                string fullName = this.GetClassPath();
                int tempVariable = 0;
                if ("solbeTorLib_Hopping_ChannelIndex_Min".Contains( fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_ChannelIndex_Min_Get(this.instrumentID, ref tempVariable));
                }
                return tempVariable;
            } 
        }

		public int ChannelMarkerCount
        {
            get
            {
                string fullName = this.GetClassPath();
                int tempVariable = 0;
                if ("solbeTorLib_Hopping_ChannelMarkerCount".Contains(fullName))
                {
                    // The candidates are tried in order: the Hopping, then Manual, then ArbSeq
                    // function names. Only the first one whose name contains the class path is
                    // called. If none matches, 0 is returned.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_ChannelMarkerCount_Get(this.instrumentID, ref tempVariable));
                }
                else if ("solbeTorLib_Manual_ChannelMarkerCount".Contains(fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_ChannelMarkerCount_Get(this.instrumentID, ref tempVariable));
                }
                else if ("solbeTorLib_ArbSeq_ChannelMarkerCount".Contains(fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_ChannelMarkerCount_Get(this.instrumentID, ref tempVariable));
                }
                return tempVariable;
            }
        }

		public bool ChannelMarkerEnable
        {
            get
            {
                string fullName = this.GetClassPath();
                AFBOOL tempVariable = AFBOOL.False;
                if ("solbeTorLib_Hopping_ChannelMarkerEnable".Contains(fullName))
                {
                    // The same Hopping, Manual, ArbSeq order applies as in ChannelMarkerCount.
                    // False is returned if no name matches.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_ChannelMarkerEnable_Get(this.instrumentID, ref tempVariable));
                }
                else if ("solbeTorLib_Manual_ChannelMarkerEnable".Contains(fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_ChannelMarkerEnable_Get(this.instrumentID, ref tempVariable));
                }
                else if ("solbeTorLib_ArbSeq_ChannelMarkerEnable".Contains(fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_ChannelMarkerEnable_Get(this.instrumentID, ref tempVariable));
                }
                return tempVariable.ToBool();
            }
            set
            {
                string fullName = this.GetClassPath();
                AFBOOL val = value.ToAfBool();
                if ("solbeTorLib_Hopping_ChannelMarkerEnable".Contains(fullName))
                {
                    // The setter uses the same three-way fallback as the getter, so both reach the
                    // same native variant for a given class path. If no name matches, the value is
                    // dropped silently.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_ChannelMarkerEnable_Set(this.instrumentID, val));
                }
                else if ("solbeTorLib_Manual_ChannelMarkerEnable".Contains(fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_ChannelMarkerEnable_Set(this.instrumentID, val));
                }
                else if ("solbeTorLib_ArbSeq_ChannelMarkerEnable".Contains(fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_ChannelMarkerEnable_Set(this.instrumentID, val));
                }
            }
        }
		/// <summary>
		/// Value of current repeat count.
		/// </summary>
        public int CurrentRepeatCount
        {
            get 
            { 
                string fullName = this.GetClassPath();
                int tempVariable = 0;
                if ("solbeTorLib_Hopping_CurrentRepeatCount".Contains( fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_CurrentRepeatCount_Get(this.instrumentID, ref tempVariable));
                }
                return tempVariable;
            } 
        }
		/// <summary>
		///  Get/set the external trigger polarity.
		/// </summary>
        public afSigSourceNETEnum.tpTriggerPolarity_t ExtTriggerPolarity
        {
            get 
            { 
                string fullName = this.GetClassPath();
                // tpNegative is returned only when the native call is skipped.
                afSigSourceNETEnum.tpTriggerPolarity_t tempVariable = afSigSourceNETEnum.tpTriggerPolarity_t.tpNegative;
                if ("solbeTorLib_Hopping_ExtTriggerPolarity".Contains( fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_ExtTriggerPolarity_Get(this.instrumentID, ref tempVariable));
                }
                return tempVariable;
            } 
            set 
            {
                string fullName = this.GetClassPath();
                if ("solbeTorLib_Hopping_ExtTriggerPolarity".Contains( fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_ExtTriggerPolarity_Set(this.instrumentID, value));
                }
            }
        }
		/// <summary>
		/// Returns true if Hopping is in progress
		/// </summary>
        public bool IsActive
        {
            get 
            { 
                string fullName = this.GetClassPath();
                // If the gate skips the call, this reads false, the same as an inactive list.
                AFBOOL tempVariable = AFBOOL.False;
                if ("solbeTorLib_Hopping_IsActive".Contains( fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_IsActive_Get(this.instrumentID, ref tempVariable));
                }
                return tempVariable.ToBool();
            } 
        }

		public bool IsArmed
        {
            get
            {
                string fullName = this.GetClassPath();
                // If the gate skips the call, this reads false.
                AFBOOL tempVariable = AFBOOL.False;
                if ("solbeTorLib_Hopping_IsArmed".Contains(fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_IsArmed_Get(this.instrumentID, ref tempVariable));
                }
                return tempVariable.ToBool();
            }
        }
		/// <summary>
		/// Returns true if Hopping sequence is completed
		/// </summary>
        public bool IsCompleted
        {
            get 
            { 
                string fullName = this.GetClassPath();
                AFBOOL tempVariable = AFBOOL.False;
                // A skipped call reads as not completed.
                if ("solbeTorLib_Hopping_IsCompleted".Contains( fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_IsCompleted_Get(this.instrumentID, ref tempVariable));
                }
                return tempVariable.ToBool();
            } 
        }
		/// <summary>
		/// Returns true if Hopping sequence is paused
		/// </summary>
        public bool IsPaused
        {
            get 
            { 
                string fullName = this.GetClassPath();
                AFBOOL tempVariable = AFBOOL.False;
                // A skipped call reads as not paused.
                if ("solbeTorLib_Hopping_IsPaused".Contains( fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_IsPaused_Get(this.instrumentID, ref tempVariable));
                }
                return tempVariable.ToBool();
            } 
        }
        public int RepeatCount
        {
            get 
            { 
                string fullName = this.GetClassPath();
                int tempVariable = 0;
                if ("solbeTorLib_Hopping_RepeatCount".Contains( fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_RepeatCount_Get(this.instrumentID, ref tempVariable));
                }
                return tempVariable;
            } 
            set 
            {
                string fullName = this.GetClassPath();
                if ("solbeTorLib_Hopping_RepeatCount".Contains( fullName))
                {
                    // The value is sent without a range check. RepeatCount_Min and RepeatCount_Max
                    // read the driver's limits.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_RepeatCount_Set(this.instrumentID, value));
                }
            }
        }

		/// <summary>
		/// This flag is shared by the RepeatCount Min, Max and Value events.
		/// </summary>
		internal bool RepeatCount_EnableEvents
        {
            get
            {
                string fullName = this.GetClassPath();
                AFBOOL tempVariable = AFBOOL.False;
                if ("solbeTorLib_Hopping_RepeatCount_EnableEvents".Contains(fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_RepeatCount_EnableEvents_Get(this.instrumentID, ref tempVariable));
                }
                return tempVariable.ToBool();
            }
            set
            {
                string fullName = this.GetClassPath();
                AFBOOL val = value.ToAfBool();
                if ("solbeTorLib_Hopping_RepeatCount_EnableEvents".Contains(fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_RepeatCount_EnableEvents_Set(this.instrumentID, val));
                }
            }
        }
        public int RepeatCount_Max
        {
            get 
            { 
                string fullName = this.GetClassPath();
                int tempVariable = 0;
                if ("solbeTorLib_Hopping_RepeatCount_Max".Contains( fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_RepeatCount_Max_Get(this.instrumentID, ref tempVariable));
                }
                return tempVariable;
            } 
        }
        public int RepeatCount_Min
        {
            get 
            { 
                string fullName = this.GetClassPath();
                int tempVariable = 0;
                if ("solbeTorLib_Hopping_RepeatCount_Min".Contains( fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_RepeatCount_Min_Get(this.instrumentID, ref tempVariable));
                }
                return tempVariable;
            } 
        }
		/// <summary>
		/// Set repeat mode to either single play or continuous play, allows for MARB or ABRD command overload modes.
		/// </summary>
        public afSigSourceNETEnum.rmRepeatMode_t RepeatMode
        {
            get 
            { 
                string fullName = this.GetClassPath();
                // rmContinuous is returned only when the native call is skipped.
                afSigSourceNETEnum.rmRepeatMode_t tempVariable = afSigSourceNETEnum.rmRepeatMode_t.rmContinuous;
                if ("solbeTorLib_Hopping_RepeatMode".Contains( fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_RepeatMode_Get(this.instrumentID, ref tempVariable));
                }
                return tempVariable;
            } 
            set 
            {
                string fullName = this.GetClassPath();
                if ("solbeTorLib_Hopping_RepeatMode".Contains( fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_RepeatMode_Set(this.instrumentID, value));
                }
            }
        }
		/// <summary>
		/// Gets/sets RF training  mode.
		/// When training, TrainSynth functions should be called before TrainRFChannelRange.
		/// </summary>
        public afSigSourceNETEnum.rftmRFTrainingMode_t RFTrainingMode
        {
            get 
            { 
                string fullName = this.GetClassPath();
                afSigSourceNETEnum.rftmRFTrainingMode_t tempVariable = afSigSourceNETEnum.rftmRFTrainingMode_t.rftmNone;
                if ("solbeTorLib_Hopping_RFTrainingMode".Contains( fullName))
                {
                    // The Hopping variant is tried first, then Manual. rftmNone is returned if
                    // neither name matches.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_RFTrainingMode_Get(this.instrumentID, ref tempVariable));
                }
                else if ("solbeTorLib_Manual_RFTrainingMode".Contains(fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_RFTrainingMode_Get(this.instrumentID, ref tempVariable));
                }
                return tempVariable;
            } 
            set 
            {
                string fullName = this.GetClassPath();
                if ("solbeTorLib_Hopping_RFTrainingMode".Contains( fullName))
                {
                    // The setter falls back to Manual in the same order as the getter. With no
                    // match, the value is not sent anywhere.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_RFTrainingMode_Set(this.instrumentID, value));
                }
                else if ("solbeTorLib_Manual_RFTrainingMode".Contains(fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_RFTrainingMode_Set(this.instrumentID, value));
                }
            }
        }
        public afSigSourceNETEnum.smSettingsMode_t SettingsMode
        {
            get 
            { 
                string fullName = this.GetClassPath();
                // smImmediate is returned only when the native call is skipped.
                afSigSourceNETEnum.smSettingsMode_t tempVariable = afSigSourceNETEnum.smSettingsMode_t.smImmediate;
                if ("solbeTorLib_Hopping_SettingsMode".Contains( fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_SettingsMode_Get(this.instrumentID, ref tempVariable));
                }
                return tempVariable;
            } 
            set 
            {
                string fullName = this.GetClassPath();
                if ("solbeTorLib_Hopping_SettingsMode".Contains( fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_SettingsMode_Set(this.instrumentID, value));
                }
            }
        }
		/// <summary>
		/// Gets/sets channel index to use for starting hopping list playback. Default is
		/// 0.
		/// </summary>
        public int StartAddress
        {
            get 
            { 
                string fullName = this.GetClassPath();
                int tempVariable = 0;
                if ("solbeTorLib_Hopping_StartAddress".Contains( fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_StartAddress_Get(this.instrumentID, ref tempVariable));
                }
                return tempVariable;
            } 
            set 
            {
                string fullName = this.GetClassPath();
                if ("solbeTorLib_Hopping_StartAddress".Contains( fullName))
                {
                    // This is not range-checked here. StartAddress_Min and StartAddress_Max expose
                    // the limits.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_StartAddress_Set(this.instrumentID, value));
                }
            }
        }

		/// <summary>
		/// This flag is shared by the three StartAddress events.
		/// </summary>
		internal bool StartAddress_EnableEvents
        {
            get
            {
                string fullName = this.GetClassPath();
                AFBOOL tempVariable = AFBOOL.False;
                if ("solbeTorLib_Hopping_StartAddress_EnableEvents".Contains(fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_StartAddress_EnableEvents_Get(this.instrumentID, ref tempVariable));
                }
                return tempVariable.ToBool();
            }
            set
            {
                string fullName = this.GetClassPath();
                AFBOOL val = value.ToAfBool();
                if ("solbeTorLib_Hopping_StartAddress_EnableEvents".Contains(fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_StartAddress_EnableEvents_Set(this.instrumentID, val));
                }
            }
        }
        public int StartAddress_Max
        {
            get 
            { 
                string fullName = this.GetClassPath();
                int tempVariable = 0;
                if ("solbeTorLib_Hopping_StartAddress_Max".Contains( fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_StartAddress_Max_Get(this.instrumentID, ref tempVariable));
                }
                return tempVariable;
            } 
        }
        public int StartAddress_Min
        {
            get 
            { 
                string fullName = this.GetClassPath();
                int tempVariable = 0;
                if ("solbeTorLib_Hopping_StartAddress_Min".Contains( fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_StartAddress_Min_Get(this.instrumentID, ref tempVariable));
                }
                return tempVariable;
            } 
        }
        public int StopAddress
        {
            get 
            { 
                string fullName = this.GetClassPath();
                int tempVariable = 0;
                if ("solbeTorLib_Hopping_StopAddress".Contains( fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_StopAddress_Get(this.instrumentID, ref tempVariable));
                }
                return tempVariable;
            } 
            set 
            {
                string fullName = this.GetClassPath();
                if ("solbeTorLib_Hopping_StopAddress".Contains( fullName))
                {
                    // This is not range-checked here. StopAddress_Min and StopAddress_Max expose
                    // the limits.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_StopAddress_Set(this.instrumentID, value));
                }
            }
        }

		/// <summary>
		/// This flag is shared by the three StopAddress events.
		/// </summary>
		internal bool StopAddress_EnableEvents
        {
            get
            {
                string fullName = this.GetClassPath();
                AFBOOL tempVariable = AFBOOL.False;
                if ("solbeTorLib_Hopping_StopAddress_EnableEvents".Contains(fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_StopAddress_EnableEvents_Get(this.instrumentID, ref tempVariable));
                }
                return tempVariable.ToBool();
            }
            set
            {
                string fullName = this.GetClassPath();
                AFBOOL val = value.ToAfBool();
                if ("solbeTorLib_Hopping_StopAddress_EnableEvents".Contains(fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_StopAddress_EnableEvents_Set(this.instrumentID, val));
                }
            }
        }
        public int StopAddress_Max
        {
            get 
            { 
                string fullName = this.GetClassPath();
                int tempVariable = 0;
                if ("solbeTorLib_Hopping_StopAddress_Max".Contains( fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_StopAddress_Max_Get(this.instrumentID, ref tempVariable));
                }
                return tempVariable;
            } 
        }
        public int StopAddress_Min
        {
            get 
            { 
                string fullName = this.GetClassPath();
                int tempVariable = 0;
                if ("solbeTorLib_Hopping_StopAddress_Min".Contains( fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_StopAddress_Min_Get(this.instrumentID, ref tempVariable));
                }
                return tempVariable;
            } 
        }
		/// <summary>
		/// Triggers hopping list playback using specified trigger mode. Choose external
		/// to use hardware external trigger. Choose manual to use the trigger immediately
		/// command for triggering a hopping list. Choose trigger now to use the self trigger
		/// command to trigger the trigger systems
		/// END_PULSE event action.
		/// </summary>
        public afSigSourceNETEnum.tmTriggerMode_t TriggerMode
        {
            get 
            { 
                string fullName = this.GetClassPath();
                // This starts from the enum default, unlike the other enum getters, which use a
                // named member. That default is returned when the gate skips the call.
                afSigSourceNETEnum.tmTriggerMode_t tempVariable = default(afSigSourceNETEnum.tmTriggerMode_t);
                if ("solbeTorLib_Hopping_TriggerMode".Contains( fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_TriggerMode_Get(this.instrumentID, ref tempVariable));
                }
                return tempVariable;
            } 
            set 
            {
                string fullName = this.GetClassPath();
                if ("solbeTorLib_Hopping_TriggerMode".Contains( fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_TriggerMode_Set(this.instrumentID, value));
                }
            }
        }
		/// <summary>
		/// Trigger source for hopping starting and stepping.
		/// </summary>
        public afSigSourceNETEnum.tsTriggerSource_t TriggerSource
        {
            get 
            { 
                string fullName = this.GetClassPath();
                // tsPXI_TRIG_0 is returned when the native call is skipped.
                afSigSourceNETEnum.tsTriggerSource_t tempVariable = afSigSourceNETEnum.tsTriggerSource_t.tsPXI_TRIG_0;
                if ("solbeTorLib_Hopping_TriggerSource".Contains( fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_TriggerSource_Get(this.instrumentID, ref tempVariable));
                }
                return tempVariable;
            } 
            set 
            {
                string fullName = this.GetClassPath();
                if ("solbeTorLib_Hopping_TriggerSource".Contains( fullName))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_TriggerSource_Set(this.instrumentID, value));
                }
            }
        }
    } // end class Hopping
} // end namespace CybeRex
