using System;
using System.Linq;
using static CybeRex.afSigSourceNETEnum;



namespace CybeRex
{
    /// <summary>
    /// One arbitrary-waveform entry. Its hopping calls address it by HopArbId, which the HopArbs
    /// indexer copies in when it creates the entry.
    /// </summary>
    public class HopArb : AfSigSourceNETBase
    {
        internal HopArb(int instrumentId, AfSigSourceNETBase parent)
            : base(instrumentId, parent)
        {
        }

        /// <summary>
        /// clears the file name 
        /// </summary>
        /// <returns>error code</returns>
        public int File_Clear()
        {
            String flag = this.GetClassPath();
            // Status stays 0 when no path matches, so an unmatched object reports success without
            // touching the instrument.
            Int32 status = 0;

            // The three native clear functions are tried in order, and the first whose name
            // contains the class path is used with that path's ids. Hopping uses HopArbId, manual
            // uses ManualChannelId and ManArbId, and ArbSeq uses ArbSeqChannelId and
            // ArbSeqChannelArbId.
            if (("afSigSourceLib_Hopping_Mod_Marb_Arbs_File_Clear").Contains(flag))
                status = ExternalMethods.afSigSourceLib_Hopping_Mod_Marb_Arbs_File_Clear(this.instrumentID, this.HopArbId);
            else if (("afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_File_Clear").Contains(flag))
                status = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_File_Clear(this.instrumentID, this.ManualChannelId, this.ManArbId);
            else if (("afSigSourceLib_ArbSeq_Channels_Arbs_File_Clear").Contains(flag))
                status = ExternalMethods.afSigSourceLib_ArbSeq_Channels_Arbs_File_Clear(this.instrumentID, this.ArbSeqChannelId, this.ArbSeqChannelArbId);

            // Only a non-zero status is passed to HandleError; the status is also returned.
            if (status != 0)
                afSigSourceNET.HandleError(status);
            return status;
        }
        /// <summary>
        /// register for RepeatCount maximum value change callback event
        /// </summary>
        /// <param name="maxCb">c# callback event function</param>
        /// <param name="handlerId">c# handle id for the callback event</param>
        /// <returns>callback registration error code</returns>
        internal int RepeatCount_Max_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId)
        {
            // Registers the caller's delegate directly without storing it. Only the Initialize
            // methods keep their delegates in a field, so here the caller must keep the delegate
            // referenced while the driver may invoke it.
            String flag = this.GetClassPath();
            Int32 status = 0;

            if (("afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount_Max_EventCb_Set").Contains(flag))
                status = ExternalMethods.afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount_Max_EventCb_Set(this.instrumentID, 
                    this.HopArbId, maxCb, handlerId);

            if (status != 0)
                afSigSourceNET.HandleError(status);
            return status;
        }
        /// <summary>
        /// register for RepeatCount minimum value change callback event
        /// </summary>
        /// <param name="minCb">c# callback event function</param>
        /// <param name="handlerId">c# handle id for the callback event</param>
        /// <returns>callback registration error code</returns>
        internal int RepeatCount_Min_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId)
        {
            String flag = this.GetClassPath();
            Int32 status = 0;

            if (("afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount_Min_EventCb_Set").Contains(flag))
                status = ExternalMethods.afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount_Min_EventCb_Set(this.instrumentID, 
                    this.HopArbId, minCb, handlerId);

            if (status != 0)
                afSigSourceNET.HandleError(status);
            return status;
        }
        /// <summary>
        /// register for RepeatCount value change callback event
        /// </summary>
        /// <param name="valueCb">c# callback event function</param>
        /// <param name="handlerId">c# handle id for the callback event</param>
        /// <returns>callback registration error code</returns>
        internal int RepeatCount_Value_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId)
        {
            String flag = this.GetClassPath();
            Int32 status = 0;

            if (("afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount_Value_EventCb_Set").Contains(flag))
                status = ExternalMethods.afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount_Value_EventCb_Set(this.instrumentID, 
                    this.HopArbId, valueCb, handlerId);

            if (status != 0)
                afSigSourceNET.HandleError(status);
            return status;
        }
        /// <summary>
        /// Sets the arb file path and filename to use when the Source is internal and 
        /// the Source Mode is any Arb mode (e.g. afmSweep, afmBurst, ILC, FM, PhiM, AM, and Dual Arb)
        /// </summary>
        public int File
        {
            set
            {
                String flag = this.GetClassPath();
                if (("afSigSourceLib_Hopping_Mod_Marb_Arbs_File").Contains(flag))
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_Marb_Arbs_File_Set(this.instrumentID, this.HopArbId, value));
            }
            get
            {

                String flag = this.GetClassPath();
                // 0 is returned unqueried when the class path does not match.
                Int32 value = 0;

                if (("afSigSourceLib_Hopping_Mod_Marb_Arbs_File").Contains(flag))
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_Marb_Arbs_File_Get(this.instrumentID, this.HopArbId, ref value));
                return value;
            }
        }
        /// <summary>
        /// Get the play status of the instrument
        /// <para>apsNotPlaying</para>
        /// <para>apsInternallyPlaying</para>
        /// <para>apsExternallyPlaying</para>
        /// </summary>
        public afSigSourceNETEnum.apsArbPlayStatusType_t PlayStatus
        {
            get
            {

                String flag = this.GetClassPath();
                 // apsNotPlaying is the fallback when no query is made, so an unmatched path reads
                 // as not playing.
                 afSigSourceNETEnum.apsArbPlayStatusType_t value = afSigSourceNETEnum.apsArbPlayStatusType_t.apsNotPlaying;

                if (("afSigSourceLib_Hopping_Mod_Marb_Arbs_PlayStatus").Contains(flag))
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_Marb_Arbs_PlayStatus_Get(this.instrumentID, this.HopArbId, ref value)); ;
                return value;
            }
        }
        /// <summary>
        /// Sets the arb's play count. Possible rang is 1-12 possible values are 1,2,5,10. 
        /// </summary>
        public int RepeatCount
        {
            set
            {
                String flag = this.GetClassPath();
                if (("afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount").Contains(flag))
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount_Set(this.instrumentID, this.HopArbId, value));
            }
            get
            {

                String flag = this.GetClassPath();
                // 0 is returned unqueried when the class path does not match.
                Int32 value = 0;

                if (("afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount").Contains(flag))
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount_Get(this.instrumentID, this.HopArbId, ref value));
                return value;
            }
        }
        /// <summary>
        /// Enable or disable callback events when RepeatCount changes.
        /// </summary>
        internal bool RepeatCount_EnableEvents
        {
            set
            {
                String flag = this.GetClassPath();
                AFBOOL bValue = value.ToAfBool();
                if (("afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount_EnableEvents").Contains(flag))
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount_EnableEvents_Set(this.instrumentID, 
                        this.HopArbId, bValue));
            }
            get
            {
                String flag = this.GetClassPath();
                // False is returned unqueried when the class path does not match.
                AFBOOL bValue = AFBOOL.False;

                if (("afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount_EnableEvents").Contains(flag))
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount_EnableEvents_Get(this.instrumentID, 
                        this.HopArbId, ref bValue));
                return bValue.ToBool();
            }
        }
        /// <summary>
        /// Get arb maximum number of play counts usage
        /// </summary>
        public int RepeatCount_Max
        {
            get
            {

                String flag = this.GetClassPath();
                Int32 value = 0;

                // With an unmatched path both Max and Min read 0 instead of a real range.
                if (("afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount_Max").Contains(flag))
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount_Max_Get(this.instrumentID, this.HopArbId, ref value)); 
                return value;
            }
        }
        /// <summary>
        /// Get arb minimum number of play counts usage
        /// </summary>
        public int RepeatCount_Min
        {
            get
            {

                String flag = this.GetClassPath();
                Int32 value = 0;

                if (("afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount_Min").Contains(flag))
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount_Min_Get(this.instrumentID, this.HopArbId, ref value)); 
                return value;
            }
        }
        /// <summary>
        /// Adds the different Event functions that user can 
        /// implemnt to the list of the callback events
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler RepeatCount_MaxChanged;

        /// <summary>
        /// Holds the delegate handed to native code so it stays reachable for as long as this
        /// object does. A delegate referenced only by a local could be collected while the driver
        /// still calls it.
        /// </summary>
        afSigSourceNETEnum.vcValueChangedType_t mCbRepeatCount_Max_EventCb_Set;
        /// <summary>
        /// Init the maximum value change callback event.
        /// </summary>
        /// <param name="handlerId">c# user callback funtion id</param>
        /// <returns>Error code </returns>
        private int InitializeRepeatCount_Max_EventCb_Set(int handlerId)
        {
            String classPath;
            Int32 result = 0;

            // Each call creates a new delegate and replaces the previous one in the field.
            this.mCbRepeatCount_Max_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(this.RepeatCount_Max_EventCb_SetFunc);
            classPath = this.GetClassPath();
            // With an unmatched class path nothing is registered and 0 is returned.
            if (("afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount_Max_EventCb_Set").Contains(classPath))
                result = ExternalMethods.afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount_Max_EventCb_Set(this.instrumentID, 
                    this.HopArbId, this.mCbRepeatCount_Max_EventCb_Set, handlerId);
            // The registration status is returned as is, without HandleError, so a failure shows
            // only in the return value.
            return (result);
        }
        /// <summary>
        /// Call back event. (User Private)
        /// Raises the maximum value changed event to the c# user functions.
        /// </summary>
        /// <param name="handlerId">c# user callback funtion id</param>
        private void RepeatCount_Max_EventCb_SetFunc(Int32 handlerId)
        {
            // Nothing is raised when there are no subscribers. The handlerId from the driver is
            // passed through unchanged.
            if (this.RepeatCount_MaxChanged != null)
                this.RepeatCount_MaxChanged(handlerId);
        }
        /// <summary>
        /// Enables the callback event on maximum value change.
        /// </summary>
        /// <param name="handlerId">c# user callback funtion id</param>
        /// <returns>Error code</returns>
        public Int32 Enable_RepeatCount_Max_Event(Int32 handlerId)
        {
            // Events are switched on before registering, so they stay enabled even if registration
            // then returns a non-zero status. The enable setter itself goes through HandleError.
            this.RepeatCount_EnableEvents = true;
            return this.InitializeRepeatCount_Max_EventCb_Set(handlerId);
        }
        /// <summary>
        /// Adds the different Event functions that user can 
        /// implemnt to the list of the callback events
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler RepeatCount_MinChanged;

        afSigSourceNETEnum.vcValueChangedType_t mCbRepeatCount_Min_EventCb_Set;
        /// <summary>
        /// Init the minimum value change callback event.
        /// </summary>
        /// <param name="handlerId">c# user callback funtion id</param>
        /// <returns>Error code </returns>
        private int InitializeRepeatCount_Min_EventCb_Set(int handlerId)
        {
            String classPath;
            Int32 result = 0;

            // As with the maximum callback, the field keeps the delegate reachable for native
            // calls, and each call replaces the stored delegate.
            this.mCbRepeatCount_Min_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(this.RepeatCount_Min_EventCb_SetFunc);
            classPath = this.GetClassPath();
            if (("afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount_Min_EventCb_Set").Contains(classPath))
                result = ExternalMethods.afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount_Min_EventCb_Set(this.instrumentID, 
                    this.HopArbId, this.mCbRepeatCount_Min_EventCb_Set, handlerId);
            return (result);
        }
        /// <summary>
        /// Call back event. (User Private)
        /// Raises the minimum value changed event to the c# user functions.
        /// </summary>
        /// <param name="handlerId">c# user callback funtion id</param>
        private void RepeatCount_Min_EventCb_SetFunc(Int32 handlerId)
        {
            if (this.RepeatCount_MinChanged != null)
                this.RepeatCount_MinChanged(handlerId);
        }
        /// <summary>
        /// Enables the callback event on minimum value change.
        /// </summary>
        /// <param name="handlerId">c# user callback funtion id</param>
        /// <returns>Error code</returns>
        public int Enable_RepeatCount_Min_Event(int handlerId)
        {
            // Same order as the maximum event: events are enabled first, then the callback is
            // registered.
            this.RepeatCount_EnableEvents = true;
            return this.InitializeRepeatCount_Min_EventCb_Set(handlerId);
        }
        /// <summary>
        /// Adds the different Event functions that user can 
        /// implemnt to the list of the callback events
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler RepeatCount_ValueChanged;

        afSigSourceNETEnum.vcValueChangedType_t mCbRepeatCount_Value_EventCb_Set;
        /// <summary>
        /// Init the values change callback event.
        /// </summary>
        /// <param name="handlerId">c# user callback funtion id</param>
        /// <returns>Error code </returns>
        private int InitializeRepeatCount_Value_EventCb_Set(int handlerId)
        {
            String classPath;
            Int32 result = 0;

            // The field keeps this delegate reachable while the driver may still call it.
            this.mCbRepeatCount_Value_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(this.RepeatCount_Value_EventCb_SetFunc);
            classPath = this.GetClassPath();
            if (("afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount_Value_EventCb_Set").Contains(classPath))
                result = ExternalMethods.afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount_Value_EventCb_Set(this.instrumentID, 
                    this.HopArbId, this.mCbRepeatCount_Value_EventCb_Set, handlerId);
            return (result);
        }
        /// <summary>
        /// Call back event. (User Private)
        /// Raises the value changed event to the c# user functions.
        /// </summary>
        /// <param name="handlerId">c# user callback funtion id</param>
        private void RepeatCount_Value_EventCb_SetFunc(Int32 handlerId)
        {
            if (this.RepeatCount_ValueChanged != null)
                this.RepeatCount_ValueChanged(handlerId);
        }
        /// <summary>
        /// Enables the callback event on value change.
        /// </summary>
        /// <param name="handlerId">c# user callback funtion id</param>
        /// <returns>Error code</returns>
        public int Enable_RepeatCount_Value_Event(int handlerId)
        {
            // Events are enabled before registering, so they remain on if registration fails.
            this.RepeatCount_EnableEvents = true;
            return (this.InitializeRepeatCount_Value_EventCb_Set(handlerId));
        }
        }
}
