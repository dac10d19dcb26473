/*
 * Exposes one modulator's settings (deviation, internal source rate and waveform, source type,
 * state, availability) as properties and events that forward to native functions on
 * ExternalMethods. Each accessor calls GetClassPath() and tests whether each candidate native
 * function name contains that path; the first name that does picks the call. The hopping variants
 * are addressed by instrument and modulator index, and the manual channel variants add
 * ManualChannelId. Change notifications follow one chain: an Enable_*_Event method sets the
 * matching *_EnableEvents property, builds a delegate to a private *_SetFunc, stores it in a field
 * and registers it natively. When the native side invokes that delegate, the *_SetFunc raises the
 * public event with the Int32 it receives.
 */
using System;

namespace CybeRex
{
    /// <summary>
    /// Control the modulators
    /// </summary>
    public class PMModulator : AfSigSourceNETBase
    {
        /// <summary>
        /// PM Modulators deviation maximum value changed handler
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler Deviation_MaxChanged;

        /// <summary>
        /// PM Modulators deviation maximum value changed function. This function is called when the 
        // maximum deviation value of the PM modulators has been changed in HW
        /// </summary>
        /// <param name="handlerId">The handler ID for identifying the handler with the event</param>
        private void Deviation_Max_EventCb_SetFunc(Int32 handlerId)
        {
            // The handler ID the native side passes in goes straight to subscribers. With no
            // subscriber attached, the notification is dropped without error.
            if (Deviation_MaxChanged != null)
                Deviation_MaxChanged(handlerId);
        }

        /// <summary>
        /// The callback of PM Modulators deviation maximum value changed handler
        /// </summary>
        private afSigSourceNETEnum.vcValueChangedType_t mCbDeviation_Max_EventCb_Set;

        /// <summary>
        /// The callback initialization function of PM Modulators deviation maximum value changed
        /// </summary>
        /// <param name="handlerId">The handler ID for identifying the handler with the event</param>
        private Int32 InitializeDeviation_Max_EventCb_Set(Int32 handlerId)
        {
            // A new delegate is built on every call and replaces the one stored earlier. Keeping
            // it in a field means this object holds a reference to it after the registration call
            // returns, not just for the call's duration.
            mCbDeviation_Max_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(this.Deviation_Max_EventCb_SetFunc);
            // Stays 0 when neither name matches the path, so an unmatched path reports success
            // although nothing was registered.
            int tempErr = 0;
            // The path is used as a substring probe, not an exact key. A short path contained in
            // both names always selects the first, hopping branch, so the order of the checks
            // matters.
            string path = GetClassPath();
            if ("afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation_Max_EventCb_Set".Contains(path))
            {
                // Hopping variant: addressed by instrument and PM modulator index only, with no
                // channel index.
                tempErr = ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation_Max_EventCb_Set(instrumentID, PMModulatorId, mCbDeviation_Max_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation_Max_EventCb_Set".Contains(path))
            {
                // Manual channel variant: ManualChannelId sits between the instrument and
                // modulator indexes. Like the other IDs used here, it is not declared in this
                // class.
                tempErr = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation_Max_EventCb_Set(instrumentID, ManualChannelId, PMModulatorId, mCbDeviation_Max_EventCb_Set, handlerId);
            }
            // The native result is returned raw, without going through afSigSourceNET.HandleError.
            // That differs from Deviation_Max_EventCb_Set, so a caller of
            // Enable_Deviation_Max_Event only sees a failure by checking this value.
            return tempErr;
        }

        /// <summary>
        /// The C# interface function for PM modulators deviation maximum value changed initiation
        /// </summary>
        internal Int32 Deviation_Max_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t maxCb, Int32 handlerId)
        {
            // Registers a delegate supplied by the caller instead of the stored one. Nothing here
            // keeps a reference to maxCb, unlike InitializeDeviation_Max_EventCb_Set, which parks
            // its delegate in a field.
            string path = GetClassPath();
            // Starting at 0 means a path matching neither name skips HandleError and returns 0.
            Int32 tempErr = 0;
            if ("afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation_Max_EventCb_Set".Contains(path))
            {
                tempErr = ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation_Max_EventCb_Set(instrumentID, PMModulatorId, maxCb, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation_Max_EventCb_Set".Contains(path))
            {
                tempErr = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation_Max_EventCb_Set(instrumentID, ManualChannelId, PMModulatorId, maxCb, handlerId);
            }
            // Only nonzero codes reach HandleError. If HandleError returns normally, the same code
            // is still handed back to the caller.
            if (tempErr != 0)
                afSigSourceNET.HandleError(tempErr);
            return tempErr;
        }

        /// <summary>
        /// The C# interface function for initiate and enable the event for PM modulators deviation maximum value
        /// </summary>
        /// <returns>Return the result code</returns>
        public Int32 Enable_Deviation_Max_Event(Int32 handlerId)
        {
            // Event delivery is switched on through the Deviation_EnableEvents setter before the
            // callback is registered. That setter reports its own failure through HandleError,
            // while only the registration's code is returned here.
            Deviation_EnableEvents = true;
            // The handlerId is passed to the native registration. Whatever Int32 the native side
            // later hands back to the callback is what Deviation_MaxChanged subscribers receive.
            return InitializeDeviation_Max_EventCb_Set(handlerId);
        }

        /// <summary>
        /// PM Modulators deviation minimum value changed handler
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler Deviation_MinChanged;

        /// <summary>
        /// PM Modulators deviation minimum value changed function. This function is called when the 
        // minimum deviation value of the PM modulators has been changed in HW
        /// </summary>
        /// <param name="handlerId">The handler ID for identifying the handler with the event</param>
        private void Deviation_Min_EventCb_SetFunc(Int32 handlerId)
        {
            // Same shape as the maximum-value callback: the received handler ID is forwarded to
            // Deviation_MinChanged subscribers, and nothing happens when there are none.
            if (Deviation_MinChanged != null)
                Deviation_MinChanged(handlerId);
        }

        /// <summary>
        /// The callback of PM Modulators deviation minimum value changed handler
        /// </summary>
        private afSigSourceNETEnum.vcValueChangedType_t mCbDeviation_Min_EventCb_Set;

        /// <summary>
        /// The callback initialization function of PM Modulators deviation minimum value changed
        /// </summary>
        /// <param name="handlerId">The handler ID for identifying the handler with the event</param>
        private Int32 InitializeDeviation_Min_EventCb_Set(Int32 handlerId)
        {
            // Rebuilds and stores the delegate on each call. A second Enable_Deviation_Min_Event
            // therefore registers a fresh delegate and drops this object's reference to the
            // previous one.
            mCbDeviation_Min_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(this.Deviation_Min_EventCb_SetFunc);
            int tempErr = 0;
            // Both candidate names end in "_Deviation_Min_EventCb_Set", so any path contained only
            // in that suffix matches the hopping branch first.
            string path = GetClassPath();
            if ("afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation_Min_EventCb_Set".Contains(path))
            {
                // Hopping form: instrument index, PM modulator index, the stored delegate and the
                // handler ID.
                tempErr = ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation_Min_EventCb_Set(instrumentID, PMModulatorId, mCbDeviation_Min_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation_Min_EventCb_Set".Contains(path))
            {
                // Manual channel form: takes the extra ManualChannelId ahead of PMModulatorId.
                // Otherwise it matches the hopping call.
                tempErr = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation_Min_EventCb_Set(instrumentID, ManualChannelId, PMModulatorId, mCbDeviation_Min_EventCb_Set, handlerId);
            }
            // Returned without HandleError, so a failed registration is visible only through this
            // value.
            return tempErr;
        }

        /// <summary>
        /// The C# interface function for PM modulators deviation minimum value changed initiation
        /// </summary>
        internal Int32 Deviation_Min_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t minCb, Int32 handlerId)
        {
            // Caller-supplied minCb variant. It is not stored, and it does not go through
            // Deviation_Min_EventCb_SetFunc, so Deviation_MinChanged is not raised for
            // notifications delivered to minCb.
            string path = GetClassPath();
            Int32 tempErr = 0;
            if ("afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation_Min_EventCb_Set".Contains(path))
            {
                tempErr = ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation_Min_EventCb_Set(instrumentID, PMModulatorId, minCb, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation_Min_EventCb_Set".Contains(path))
            {
                tempErr = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation_Min_EventCb_Set(instrumentID, ManualChannelId, PMModulatorId, minCb, handlerId);
            }
            // Zero means success and is never passed to HandleError. An unmatched path also yields
            // zero.
            if (tempErr != 0)
                afSigSourceNET.HandleError(tempErr);
            return tempErr;
        }

        /// <summary>
        /// The C# interface function for initiate and enable the event for PM modulators deviation minimum value
        /// </summary>
        /// <returns>Return the result code</returns>
        public Int32 Enable_Deviation_Min_Event(Int32 handlerId)
        {
            // Turns on deviation event delivery first. The same Deviation_EnableEvents flag is set
            // by the maximum, minimum and value enable methods, so enabling one enables the shared
            // flag for all three.
            Deviation_EnableEvents = true;
            // Only the minimum-value callback is registered here. The maximum and value callbacks
            // need their own Enable_ calls.
            return InitializeDeviation_Min_EventCb_Set(handlerId);
        }

        /// <summary>
        /// PM Modulators deviation value changed handler
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler Deviation_ValueChanged;

        /// <summary>
        /// PM Modulators deviation value changed function. This function is called when the 
        // deviation value of the PM modulators has been changed in HW
        /// </summary>
        /// <param name="handlerId">The handler ID for identifying the handler with the event</param>
        private void Deviation_Value_EventCb_SetFunc(Int32 handlerId)
        {
            // Forwards the value-change notification to Deviation_ValueChanged subscribers with
            // the received handler ID, or does nothing when nobody is subscribed.
            if (Deviation_ValueChanged != null)
                Deviation_ValueChanged(handlerId);
        }

        /// <summary>
        /// The callback of PM Modulators deviation value changed handler
        /// </summary>
        private afSigSourceNETEnum.vcValueChangedType_t mCbDeviation_Value_EventCb_Set;

        /// <summary>
        /// The callback initialization function of PM Modulators deviation value changed
        /// </summary>
        /// <param name="handlerId">The handler ID for identifying the handler with the event</param>
        private Int32 InitializeDeviation_Value_EventCb_Set(Int32 handlerId)
        {
            // The stored delegate targets Deviation_Value_EventCb_SetFunc. The field is
            // overwritten on each call, keeping only the newest delegate referenced from this
            // object.
            mCbDeviation_Value_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(this.Deviation_Value_EventCb_SetFunc);
            int tempErr = 0;
            // Selects between the two PM deviation value registrations by testing which full name
            // contains the class path.
            string path = GetClassPath();
            if ("afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation_Value_EventCb_Set".Contains(path))
            {
                // Hopping registration for the deviation value, keyed by instrument and PM
                // modulator index.
                tempErr = ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation_Value_EventCb_Set(instrumentID, PMModulatorId, mCbDeviation_Value_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation_Value_EventCb_Set".Contains(path))
            {
                // Manual channel registration for the deviation value, which adds ManualChannelId.
                tempErr = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation_Value_EventCb_Set(instrumentID, ManualChannelId, PMModulatorId, mCbDeviation_Value_EventCb_Set, handlerId);
            }
            // A zero result can mean either success or that no branch matched; the two cases are
            // not told apart.
            return tempErr;
        }

        /// <summary>
        /// The C# interface function for PM modulators deviation value changed initiation
        /// </summary>
        internal Int32 Deviation_Value_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t valueCb, Int32 handlerId)
        {
            // Registers valueCb directly. It bypasses the stored field and the
            // Deviation_ValueChanged event.
            string path = GetClassPath();
            Int32 tempErr = 0;
            if ("afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation_Value_EventCb_Set".Contains(path))
            {
                tempErr = ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation_Value_EventCb_Set(instrumentID, PMModulatorId, valueCb, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation_Value_EventCb_Set".Contains(path))
            {
                tempErr = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation_Value_EventCb_Set(instrumentID, ManualChannelId, PMModulatorId, valueCb, handlerId);
            }
            // Nonzero native results go to HandleError before being returned.
            if (tempErr != 0)
                afSigSourceNET.HandleError(tempErr);
            return tempErr;
        }

        /// <summary>
        /// The C# interface function for initiate and enable the event for PM modulators deviation value
        /// </summary>
        /// <returns>Return the result code</returns>
        public Int32 Enable_Deviation_Value_Event(Int32 handlerId)
        {
            // Sets the deviation event flag through its setter. If HandleError throws on that
            // setter's failure, the registration below never runs.
            Deviation_EnableEvents = true;
            // Registers the value callback and returns its raw result code.
            return InitializeDeviation_Value_EventCb_Set(handlerId);
        }

        /// <summary>
        /// PM Modulators internal source rate(Frequency) maximum value changed handler
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler IntSrc_Rate_MaxChanged;

        /// <summary>
        /// PM Modulators internal source rate(Frequency) maximum value changed function. This function is called when the 
        // maximum internal source rate(Frequency) value of the PM modulators has been changed in HW
        /// </summary>
        /// <param name="handlerId">The handler ID for identifying the handler with the event</param>
        private void IntSrc_Rate_Max_EventCb_SetFunc(Int32 handlerId)
        {
            // Raised from native notifications about the internal source rate maximum. The handler
            // ID is passed through unchanged.
            if (IntSrc_Rate_MaxChanged != null)
                IntSrc_Rate_MaxChanged(handlerId);
        }

        /// <summary>
        /// The callback of PM Modulators internal source rate(Frequency) maximum value changed handler
        /// </summary>
        private afSigSourceNETEnum.vcValueChangedType_t mCbIntSrc_Rate_Max_EventCb_Set;

        /// <summary>
        /// The callback initialization function of PM Modulators internal source rate(Frequency) maximum value changed
        /// </summary>
        /// <param name="handlerId">The handler ID for identifying the handler with the event</param>
        private Int32 InitializeIntSrc_Rate_Max_EventCb_Set(Int32 handlerId)
        {
            // Stores the delegate so it remains referenced by this object. Every branch below
            // registers this same delegate whether the matched name is for an AM, FM or PM
            // modulator.
            mCbIntSrc_Rate_Max_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(this.IntSrc_Rate_Max_EventCb_SetFunc);
            int tempErr = 0;
            // Six candidate names are checked in this order: hopping PM, manual AM, manual FM,
            // manual PM, hopping AM, hopping FM. A path that is a substring of several names takes
            // the earliest one.
            string path = GetClassPath();
            if ("afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(path))
            {
                // Hopping PM branch, addressed with PMModulatorId.
                tempErr = ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Max_EventCb_Set(instrumentID, PMModulatorId, mCbIntSrc_Rate_Max_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(path))
            {
                // Manual AM branch: uses ManualChannelId and AMModulatorId rather than
                // PMModulatorId.
                tempErr = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Max_EventCb_Set(instrumentID, ManualChannelId, AMModulatorId, mCbIntSrc_Rate_Max_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(path))
            {
                // Manual FM branch: uses ManualChannelId and FMModulatorId.
                tempErr = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Max_EventCb_Set(instrumentID, ManualChannelId, FMModulatorId, mCbIntSrc_Rate_Max_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(path))
            {
                // Manual PM branch: uses ManualChannelId and PMModulatorId.
                tempErr = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Max_EventCb_Set(instrumentID, ManualChannelId, PMModulatorId, mCbIntSrc_Rate_Max_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(path))
            {
                // Hopping AM branch: no channel index, with AMModulatorId.
                tempErr = ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Max_EventCb_Set(instrumentID, AMModulatorId, mCbIntSrc_Rate_Max_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(path))
            {
                // Hopping FM branch: no channel index, with FMModulatorId. For example, a path
                // equal to the full hopping FM name fails the five earlier checks and ends here.
                tempErr = ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Max_EventCb_Set(instrumentID, FMModulatorId, mCbIntSrc_Rate_Max_EventCb_Set, handlerId);
            }
            // Returned without HandleError. An unmatched path gives 0.
            return tempErr;
        }

        /// <summary>
        /// The C# interface function for PM modulators internal source rate(Frequency) maximum value changed initiation
        /// </summary>
        internal Int32 IntSrc_Rate_Max_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t maxCb, Int32 handlerId)
        {
            // Same six-way dispatch as InitializeIntSrc_Rate_Max_EventCb_Set, but it registers the
            // caller's maxCb and stores nothing.
            string path = GetClassPath();
            Int32 tempErr = 0;
            // First check is the hopping PM name. Order follows the initializer so both methods
            // resolve a given path to the same native function.
            if ("afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(path))
            {
                tempErr = ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Max_EventCb_Set(instrumentID, PMModulatorId, maxCb, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(path))
            {
                // The manual AM call needs both ManualChannelId and AMModulatorId to be meaningful
                // for this instance.
                tempErr = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Max_EventCb_Set(instrumentID, ManualChannelId, AMModulatorId, maxCb, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(path))
            {
                tempErr = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Max_EventCb_Set(instrumentID, ManualChannelId, FMModulatorId, maxCb, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(path))
            {
                tempErr = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Max_EventCb_Set(instrumentID, ManualChannelId, PMModulatorId, maxCb, handlerId);
            }
            else if ("afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(path))
            {
                // The hopping AM call carries no channel index.
                tempErr = ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Max_EventCb_Set(instrumentID, AMModulatorId, maxCb, handlerId);
            }
            else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(path))
            {
                tempErr = ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Max_EventCb_Set(instrumentID, FMModulatorId, maxCb, handlerId);
            }
            // Errors are reported once here through HandleError. The code is also returned to the
            // caller.
            if (tempErr != 0)
                afSigSourceNET.HandleError(tempErr);
            return tempErr;
        }

        /// <summary>
        /// The C# interface function for initiate and enable the event for PM modulators internal source rate(Frequency) maximum value
        /// </summary>
        /// <returns>Return the result code</returns>
        public Int32 Enable_IntSrc_Rate_Max_Event(Int32 handlerId)
        {
            // Switches on rate events through the IntSrc_Rate_EnableEvents setter. That setter
            // runs its own six-way dispatch and reports failures through HandleError.
            IntSrc_Rate_EnableEvents = true;
            // Then registers the maximum-rate callback and returns its unchecked result.
            return InitializeIntSrc_Rate_Max_EventCb_Set(handlerId);
        }

        /// <summary>
        /// PM Modulators internal source rate(Frequency) minimum value changed handler
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler IntSrc_Rate_MinChanged;

        /// <summary>
        /// PM Modulators internal source rate(Frequency) minimum value changed function. This function is called when the 
        // minimum internal source rate(Frequency) value of the PM modulators has been changed in HW
        /// </summary>
        /// <param name="handlerId">The handler ID for identifying the handler with the event</param>
        private void IntSrc_Rate_Min_EventCb_SetFunc(Int32 handlerId)
        {
            // Forwards minimum-rate notifications to IntSrc_Rate_MinChanged subscribers, or
            // ignores them when there are none.
            if (IntSrc_Rate_MinChanged != null)
                IntSrc_Rate_MinChanged(handlerId);
        }

        /// <summary>
        /// The callback of PM Modulators internal source rate(Frequency) minimum value changed handler
        /// </summary>
        private afSigSourceNETEnum.vcValueChangedType_t mCbIntSrc_Rate_Min_EventCb_Set;

        /// <summary>
        /// The callback initialization function of PM Modulators internal source rate(Frequency) minimum value changed
        /// </summary>
        /// <param name="handlerId">The handler ID for identifying the handler with the event</param>
        private Int32 InitializeIntSrc_Rate_Min_EventCb_Set(Int32 handlerId)
        {
            // Creates and stores the minimum-rate delegate, replacing any earlier one held by this
            // object.
            mCbIntSrc_Rate_Min_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(this.IntSrc_Rate_Min_EventCb_SetFunc);
            int tempErr = 0;
            // Dispatch order again: hopping PM, manual AM, manual FM, manual PM, hopping AM,
            // hopping FM. The first name containing the path wins.
            string path = GetClassPath();
            if ("afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(path))
            {
                // Hopping PM registration for the rate minimum.
                tempErr = ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Min_EventCb_Set(instrumentID, PMModulatorId, mCbIntSrc_Rate_Min_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(path))
            {
                // Manual AM registration for the rate minimum, keyed by channel and AM modulator
                // index.
                tempErr = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Min_EventCb_Set(instrumentID, ManualChannelId, AMModulatorId, mCbIntSrc_Rate_Min_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(path))
            {
                // Manual FM registration for the rate minimum, keyed by channel and FM modulator
                // index.
                tempErr = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Min_EventCb_Set(instrumentID, ManualChannelId, FMModulatorId, mCbIntSrc_Rate_Min_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(path))
            {
                // Manual PM registration for the rate minimum.
                tempErr = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Min_EventCb_Set(instrumentID, ManualChannelId, PMModulatorId, mCbIntSrc_Rate_Min_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(path))
            {
                // Hopping AM registration, with no channel index.
                tempErr = ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Min_EventCb_Set(instrumentID, AMModulatorId, mCbIntSrc_Rate_Min_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(path))
            {
                // Hopping FM registration, with no channel index.
                tempErr = ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Min_EventCb_Set(instrumentID, FMModulatorId, mCbIntSrc_Rate_Min_EventCb_Set, handlerId);
            }
            // The raw code is returned. The caller of Enable_IntSrc_Rate_Min_Event must check it,
            // since HandleError is not applied here.
            return tempErr;
        }

        /// <summary>
        /// The C# interface function for PM modulators internal source rate(Frequency) minimum value changed initiation
        /// </summary>
        internal Int32 IntSrc_Rate_Min_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t minCb, Int32 handlerId)
        {
            // Caller-supplied minCb version of the minimum-rate registration. It keeps no
            // reference to minCb.
            string path = GetClassPath();
            Int32 tempErr = 0;
            if ("afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(path))
            {
                tempErr = ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Min_EventCb_Set(instrumentID, PMModulatorId, minCb, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(path))
            {
                tempErr = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Min_EventCb_Set(instrumentID, ManualChannelId, AMModulatorId, minCb, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(path))
            {
                tempErr = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Min_EventCb_Set(instrumentID, ManualChannelId, FMModulatorId, minCb, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(path))
            {
                tempErr = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Min_EventCb_Set(instrumentID, ManualChannelId, PMModulatorId, minCb, handlerId);
            }
            else if ("afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(path))
            {
                tempErr = ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Min_EventCb_Set(instrumentID, AMModulatorId, minCb, handlerId);
            }
            else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(path))
            {
                tempErr = ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Min_EventCb_Set(instrumentID, FMModulatorId, minCb, handlerId);
            }
            // Only a nonzero code reaches HandleError.
            if (tempErr != 0)
                afSigSourceNET.HandleError(tempErr);
            return tempErr;
        }

        /// <summary>
        /// The C# interface function for initiate and enable the event for PM modulators internal source rate(Frequency) minimum value
        /// </summary>
        /// <returns>Return the result code</returns>
        public Int32 Enable_IntSrc_Rate_Min_Event(Int32 handlerId)
        {
            // The same IntSrc_Rate_EnableEvents flag serves the maximum, minimum and value rate
            // events.
            IntSrc_Rate_EnableEvents = true;
            // Registers only the minimum-rate callback.
            return InitializeIntSrc_Rate_Min_EventCb_Set(handlerId);
        }

        /// <summary>
        /// PM Modulators internal source rate(Frequency) value changed handler
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler IntSrc_Rate_ValueChanged;

        /// <summary>
        /// PM Modulators internal source rate(Frequency) value changed function. This function is called when the 
        // internal source rate(Frequency) value of the PM modulators has been changed in HW
        /// </summary>
        /// <param name="handlerId">The handler ID for identifying the handler with the event</param>
        private void IntSrc_Rate_Value_EventCb_SetFunc(Int32 handlerId)
        {
            // Forwards internal source rate value changes to IntSrc_Rate_ValueChanged subscribers.
            if (IntSrc_Rate_ValueChanged != null)
                IntSrc_Rate_ValueChanged(handlerId);
        }

        /// <summary>
        /// The callback of PM Modulators internal source rate(Frequency) value changed handler
        /// </summary>
        private afSigSourceNETEnum.vcValueChangedType_t mCbIntSrc_Rate_Value_EventCb_Set;

        /// <summary>
        /// The callback initialization function of PM Modulators internal source rate(Frequency) value changed
        /// </summary>
        /// <param name="handlerId">The handler ID for identifying the handler with the event</param>
        private Int32 InitializeIntSrc_Rate_Value_EventCb_Set(Int32 handlerId)
        {
            // Stores the value-rate delegate so this object keeps it referenced after
            // registration.
            mCbIntSrc_Rate_Value_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(this.IntSrc_Rate_Value_EventCb_SetFunc);
            int tempErr = 0;
            // The path is probed against six names. Since every name ends in
            // "_IntSrc_Rate_Value_EventCb_Set", a path that only matches that ending always picks
            // hopping PM.
            string path = GetClassPath();
            if ("afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(path))
            {
                // Hopping PM registration for the rate value.
                tempErr = ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Value_EventCb_Set(instrumentID, PMModulatorId, mCbIntSrc_Rate_Value_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(path))
            {
                // Manual AM registration for the rate value.
                tempErr = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Value_EventCb_Set(instrumentID, ManualChannelId, AMModulatorId, mCbIntSrc_Rate_Value_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(path))
            {
                // Manual FM registration for the rate value.
                tempErr = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Value_EventCb_Set(instrumentID, ManualChannelId, FMModulatorId, mCbIntSrc_Rate_Value_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(path))
            {
                // Manual PM registration for the rate value.
                tempErr = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Value_EventCb_Set(instrumentID, ManualChannelId, PMModulatorId, mCbIntSrc_Rate_Value_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(path))
            {
                // Hopping AM registration for the rate value.
                tempErr = ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Value_EventCb_Set(instrumentID, AMModulatorId, mCbIntSrc_Rate_Value_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(path))
            {
                // Hopping FM registration for the rate value.
                tempErr = ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Value_EventCb_Set(instrumentID, FMModulatorId, mCbIntSrc_Rate_Value_EventCb_Set, handlerId);
            }
            // 0 on success or when nothing matched; otherwise the native error code, unhandled.
            return tempErr;
        }

        /// <summary>
        /// The C# interface function for PM modulators internal source rate(Frequency) value changed initiation
        /// </summary>
        internal Int32 IntSrc_Rate_Value_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t valueCb, Int32 handlerId)
        {
            // Registers valueCb with the same dispatch. The stored field and the public event are
            // not involved.
            string path = GetClassPath();
            Int32 tempErr = 0;
            if ("afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(path))
            {
                tempErr = ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Value_EventCb_Set(instrumentID, PMModulatorId, valueCb, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(path))
            {
                tempErr = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Value_EventCb_Set(instrumentID, ManualChannelId, AMModulatorId, valueCb, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(path))
            {
                tempErr = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Value_EventCb_Set(instrumentID, ManualChannelId, FMModulatorId, valueCb, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(path))
            {
                tempErr = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Value_EventCb_Set(instrumentID, ManualChannelId, PMModulatorId, valueCb, handlerId);
            }
            else if ("afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(path))
            {
                tempErr = ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Value_EventCb_Set(instrumentID, AMModulatorId, valueCb, handlerId);
            }
            else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(path))
            {
                tempErr = ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Value_EventCb_Set(instrumentID, FMModulatorId, valueCb, handlerId);
            }
            // HandleError sees nonzero results only.
            if (tempErr != 0)
                afSigSourceNET.HandleError(tempErr);
            return tempErr;
        }

        /// <summary>
        /// The C# interface function for initiate and enable the event for PM modulators internal source rate(Frequency) value
        /// </summary>
        /// <returns>Return the result code</returns>
        public Int32 Enable_IntSrc_Rate_Value_Event(Int32 handlerId)
        {
            // Sets the shared rate event flag before registering.
            IntSrc_Rate_EnableEvents = true;
            // Registers the value-rate callback and returns its result.
            return InitializeIntSrc_Rate_Value_EventCb_Set(handlerId);
        }

        /// <summary>
        /// Internal, so instances are created only inside this assembly. It only forwards
        /// instrumentId and parent to the base. The modulator and channel indexes used by every
        /// call are not set here.
        /// </summary>
        internal PMModulator(int instrumentId, AfSigSourceNETBase parent) : base(instrumentId, parent)
        {
        }

        /// <summary>
        /// PM Modulators modulators deviation value
        /// </summary>
        public Double Deviation
        {
            // Writes go straight to hardware. No check against Deviation_Min or Deviation_Max is
            // made here, so out-of-range values are left for the native call to reject.
            set
            {
                // Deviation is tested against the bare property names, without an operation
                // suffix.
                string path = GetClassPath();
                if ("afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation".Contains(path))
                {
                    // Unlike the EventCb_Set methods, every return code, including 0, is passed to
                    // HandleError.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation_Set(instrumentID, PMModulatorId, value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation".Contains(path))
                {
                    // Manual channel write, addressed by instrument, channel and PM modulator
                    // index.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation_Set(instrumentID, ManualChannelId, PMModulatorId, value));
                }
            }
            // Reads the current value from hardware on each access. Nothing is cached.
            get
            {
                string path = GetClassPath();
                // Returned unchanged as 0 when the path matches neither name.
                double value = 0;
                if ("afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation".Contains(path))
                {
                    // The native call fills value through the ref parameter.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation_Get(instrumentID, PMModulatorId, ref value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation_Get(instrumentID, ManualChannelId, PMModulatorId, ref value));
                }
                return value;
            }
        }

        /// <summary>
        /// Enable the event for PM Modulators modulators deviation value changes.
        /// </summary>
        internal bool Deviation_EnableEvents
        {
            // Internal setter used by the three Enable_Deviation_*_Event methods. Setting it to
            // false only clears the native flag and leaves registered callbacks in place.
            set
            {
                string path = GetClassPath();
                // The bool is converted to the library's AFBOOL through the ToAfBool extension
                // before dispatch.
                AFBOOL val = value.ToAfBool();
                if ("afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation_EnableEvents".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation_EnableEvents_Set(instrumentID, PMModulatorId, val));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation_EnableEvents".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation_EnableEvents_Set(instrumentID, ManualChannelId, PMModulatorId, val));
                }
            }
            // Reads the deviation event flag back from hardware.
            get
            {
                string path = GetClassPath();
                // Defaults to AFBOOL.False, so an unmatched path reads as false.
                AFBOOL val = AFBOOL.False;
                if ("afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation_EnableEvents".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation_EnableEvents_Get(instrumentID, PMModulatorId, ref val));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation_EnableEvents".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation_EnableEvents_Get(instrumentID, ManualChannelId, PMModulatorId, ref val));
                }
                // Converted back to bool through ToBool.
                return val.ToBool();
            }
        }

        /// <summary>
        /// PM Modulators modulators deviation maximum value
        /// </summary>
        public Double Deviation_Max
        {
            // Read-only upper deviation limit, queried from hardware on every access, with 0 when
            // no branch matches.
            get
            {
                string path = GetClassPath();
                double value = 0;
                // Hopping PM name first, then manual PM.
                if ("afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation_Max".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation_Max_Get(instrumentID, PMModulatorId, ref value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation_Max".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation_Max_Get(instrumentID, ManualChannelId, PMModulatorId, ref value));
                }
                return value;
            }
        }

        /// <summary>
        /// PM Modulators modulators deviation minimum value
        /// </summary>
        public Double Deviation_Min
        {
            // Read-only lower deviation limit, queried on every access, with 0 when unmatched.
            get
            {
                string path = GetClassPath();
                double value = 0;
                // Same two-branch PM dispatch as Deviation_Max.
                if ("afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation_Min".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation_Min_Get(instrumentID, PMModulatorId, ref value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation_Min".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation_Min_Get(instrumentID, ManualChannelId, PMModulatorId, ref value));
                }
                return value;
            }
        }

        /// <summary>
        /// PM Modulators modulators internal source rate(Frequency) value
        /// </summary>
        public Double IntSrc_Rate
        {
            // Internal source rate write. Unlike Deviation, it dispatches across six names
            // covering AM, FM and PM in hopping and manual form.
            set
            {
                // Check order: hopping PM, manual AM, manual FM, manual PM, hopping AM, hopping
                // FM. The earliest name containing the path is used.
                string path = GetClassPath();
                if ("afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate".Contains(path))
                {
                    // Hopping PM write with PMModulatorId.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Set(instrumentID, PMModulatorId, value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate".Contains(path))
                {
                    // Manual AM write with ManualChannelId and AMModulatorId.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Set(instrumentID, ManualChannelId, AMModulatorId, value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate".Contains(path))
                {
                    // Manual FM write with ManualChannelId and FMModulatorId.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Set(instrumentID, ManualChannelId, FMModulatorId, value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate".Contains(path))
                {
                    // Manual PM write with ManualChannelId and PMModulatorId.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Set(instrumentID, ManualChannelId, PMModulatorId, value));
                }
                else if ("afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate".Contains(path))
                {
                    // Hopping AM write with AMModulatorId.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Set(instrumentID, AMModulatorId, value));
                }
                else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate".Contains(path))
                {
                    // Hopping FM write with FMModulatorId. If none of the six names match, the
                    // setter does nothing and raises no error.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Set(instrumentID, FMModulatorId, value));
                }
            }
            // Reads the rate through the same six-way dispatch. No range check against
            // IntSrc_Rate_Min or IntSrc_Rate_Max is done here or in the setter.
            get
            {
                string path = GetClassPath();
                // 0 is returned when no name matches.
                double value = 0;
                if ("afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Get(instrumentID, PMModulatorId, ref value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Get(instrumentID, ManualChannelId, AMModulatorId, ref value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Get(instrumentID, ManualChannelId, FMModulatorId, ref value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Get(instrumentID, ManualChannelId, PMModulatorId, ref value));
                }
                else if ("afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Get(instrumentID, AMModulatorId, ref value));
                }
                else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Get(instrumentID, FMModulatorId, ref value));
                }
                return value;
            }
        }

        /// <summary>
        /// Enable the event for PM Modulators modulators internal source rate value changes.
        /// </summary>
        internal bool IntSrc_Rate_EnableEvents
        {
            // Shared rate event flag, set by the three Enable_IntSrc_Rate_*_Event methods before
            // they register their callbacks.
            set
            {
                string path = GetClassPath();
                // Converted to AFBOOL once, then passed to whichever of the six setters the path
                // selects.
                AFBOOL val = value.ToAfBool();
                if ("afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_EnableEvents".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_EnableEvents_Set(instrumentID, PMModulatorId, val));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_EnableEvents".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_EnableEvents_Set(instrumentID, ManualChannelId, AMModulatorId, val));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_EnableEvents".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_EnableEvents_Set(instrumentID, ManualChannelId, FMModulatorId, val));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_EnableEvents".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_EnableEvents_Set(instrumentID, ManualChannelId, PMModulatorId, val));
                }
                else if ("afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_EnableEvents".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_EnableEvents_Set(instrumentID, AMModulatorId, val));
                }
                else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_EnableEvents".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_EnableEvents_Set(instrumentID, FMModulatorId, val));
                }
            }
            // Reads the rate event flag through the same six-way dispatch.
            get
            {
                string path = GetClassPath();
                // Starts as AFBOOL.False, so the getter returns false for an unmatched path.
                AFBOOL val = AFBOOL.False;
                if ("afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_EnableEvents".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_EnableEvents_Get(instrumentID, PMModulatorId, ref val));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_EnableEvents".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_EnableEvents_Get(instrumentID, ManualChannelId, AMModulatorId, ref val));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_EnableEvents".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_EnableEvents_Get(instrumentID, ManualChannelId, FMModulatorId, ref val));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_EnableEvents".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_EnableEvents_Get(instrumentID, ManualChannelId, PMModulatorId, ref val));
                }
                else if ("afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_EnableEvents".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_EnableEvents_Get(instrumentID, AMModulatorId, ref val));
                }
                else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_EnableEvents".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_EnableEvents_Get(instrumentID, FMModulatorId, ref val));
                }
                return val.ToBool();
            }
        }

        /// <summary>
        /// PM Modulators modulators internal source rate(Frequency) maximum value
        /// </summary>
        public Double IntSrc_Rate_Max
        {
            // Upper rate limit read from hardware on each access. It is 0 when no name matches.
            get
            {
                string path = GetClassPath();
                double value = 0;
                // Six-way dispatch, identical in order to IntSrc_Rate.
                if ("afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Max".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Max_Get(instrumentID, PMModulatorId, ref value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Max".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Max_Get(instrumentID, ManualChannelId, AMModulatorId, ref value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Max".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Max_Get(instrumentID, ManualChannelId, FMModulatorId, ref value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Max".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Max_Get(instrumentID, ManualChannelId, PMModulatorId, ref value));
                }
                else if ("afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Max".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Max_Get(instrumentID, AMModulatorId, ref value));
                }
                else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Max".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Max_Get(instrumentID, FMModulatorId, ref value));
                }
                return value;
            }
        }

        /// <summary>
        /// PM Modulators modulators internal source rate(Frequency) minimum value
        /// </summary>
        public Double IntSrc_Rate_Min
        {
            // Lower rate limit read from hardware on each access. It is 0 when no name matches.
            get
            {
                string path = GetClassPath();
                double value = 0;
                // Same six-way order as IntSrc_Rate_Max.
                if ("afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Min".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Min_Get(instrumentID, PMModulatorId, ref value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Min".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Min_Get(instrumentID, ManualChannelId, AMModulatorId, ref value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Min".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Min_Get(instrumentID, ManualChannelId, FMModulatorId, ref value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Min".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Min_Get(instrumentID, ManualChannelId, PMModulatorId, ref value));
                }
                else if ("afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Min".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Min_Get(instrumentID, AMModulatorId, ref value));
                }
                else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Min".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Min_Get(instrumentID, FMModulatorId, ref value));
                }
                return value;
            }
        }

        /// <summary>
        /// PM Modulators modulators internal source waveform
        /// </summary>
        public afSigSourceNETEnum.wWaveform_t IntSrc_Waveform
        {
            // Sets the internal source waveform through the six-way dispatch. The enum value is
            // passed to the native setter as it is.
            set
            {
                // With no matching name the write is skipped silently.
                string path = GetClassPath();
                if ("afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Waveform".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Waveform_Set(instrumentID, PMModulatorId, value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Waveform".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Waveform_Set(instrumentID, ManualChannelId, AMModulatorId, value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Waveform".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Waveform_Set(instrumentID, ManualChannelId, FMModulatorId, value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Waveform".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Waveform_Set(instrumentID, ManualChannelId, PMModulatorId, value));
                }
                else if ("afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Waveform".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Waveform_Set(instrumentID, AMModulatorId, value));
                }
                else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Waveform".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Waveform_Set(instrumentID, FMModulatorId, value));
                }
            }
            // Reads the waveform back through the same dispatch.
            get
            {
                string path = GetClassPath();
                // wSine is the fallback returned when no name matches. It does not show that the
                // hardware is on a sine waveform.
                afSigSourceNETEnum.wWaveform_t value = afSigSourceNETEnum.wWaveform_t.wSine;
                if ("afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Waveform".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Waveform_Get(instrumentID, PMModulatorId, ref value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Waveform".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Waveform_Get(instrumentID, ManualChannelId, AMModulatorId, ref value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Waveform".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Waveform_Get(instrumentID, ManualChannelId, FMModulatorId, ref value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Waveform".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Waveform_Get(instrumentID, ManualChannelId, PMModulatorId, ref value));
                }
                else if ("afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Waveform".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Waveform_Get(instrumentID, AMModulatorId, ref value));
                }
                else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Waveform".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Waveform_Get(instrumentID, FMModulatorId, ref value));
                }
                return value;
            }
        }

        /// <summary>
        /// PM Modulators modulators availability
        /// </summary>
        public bool IsAvailable
        {
            // Read-only availability query using the six-way dispatch. There is no setter.
            get
            {
                string path = GetClassPath();
                // AFBOOL.False as the start value makes an unmatched path report the modulator as
                // not available.
                AFBOOL val = AFBOOL.False;
                if ("afSigSourceLib_Hopping_Mod_PM_Modulators_IsAvailable".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IsAvailable_Get(instrumentID, PMModulatorId, ref val));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IsAvailable".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IsAvailable_Get(instrumentID, ManualChannelId, AMModulatorId, ref val));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IsAvailable".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IsAvailable_Get(instrumentID, ManualChannelId, FMModulatorId, ref val));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IsAvailable".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IsAvailable_Get(instrumentID, ManualChannelId, PMModulatorId, ref val));
                }
                else if ("afSigSourceLib_Hopping_Mod_AM_Modulators_IsAvailable".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IsAvailable_Get(instrumentID, AMModulatorId, ref val));
                }
                else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_IsAvailable".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IsAvailable_Get(instrumentID, FMModulatorId, ref val));
                }
                // Converted to bool through ToBool.
                return val.ToBool();
            }
        }

        /// <summary>
        /// PM Modulators modulators source type
        /// </summary>
        public afSigSourceNETEnum.mstModSrcType_t ModSourceType
        {
            // Selects the modulation source type through the six-way dispatch.
            set
            {
                // Same name order as the other six-way members: hopping PM first, hopping FM last.
                string path = GetClassPath();
                if ("afSigSourceLib_Hopping_Mod_PM_Modulators_ModSourceType".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_ModSourceType_Set(instrumentID, PMModulatorId, value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_ModSourceType".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_ModSourceType_Set(instrumentID, ManualChannelId, AMModulatorId, value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_ModSourceType".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_ModSourceType_Set(instrumentID, ManualChannelId, FMModulatorId, value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_ModSourceType".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_ModSourceType_Set(instrumentID, ManualChannelId, PMModulatorId, value));
                }
                else if ("afSigSourceLib_Hopping_Mod_AM_Modulators_ModSourceType".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_ModSourceType_Set(instrumentID, AMModulatorId, value));
                }
                else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_ModSourceType".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_ModSourceType_Set(instrumentID, FMModulatorId, value));
                }
            }
            // Reads the source type back from hardware.
            get
            {
                string path = GetClassPath();
                // mstExt is the fallback when no name matches, so that result alone does not prove
                // an external source is configured.
                afSigSourceNETEnum.mstModSrcType_t value = afSigSourceNETEnum.mstModSrcType_t.mstExt;
                if ("afSigSourceLib_Hopping_Mod_PM_Modulators_ModSourceType".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_ModSourceType_Get(instrumentID, PMModulatorId, ref value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_ModSourceType".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_ModSourceType_Get(instrumentID, ManualChannelId, AMModulatorId, ref value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_ModSourceType".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_ModSourceType_Get(instrumentID, ManualChannelId, FMModulatorId, ref value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_ModSourceType".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_ModSourceType_Get(instrumentID, ManualChannelId, PMModulatorId, ref value));
                }
                else if ("afSigSourceLib_Hopping_Mod_AM_Modulators_ModSourceType".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_ModSourceType_Get(instrumentID, AMModulatorId, ref value));
                }
                else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_ModSourceType".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_ModSourceType_Get(instrumentID, FMModulatorId, ref value));
                }
                return value;
            }
        }

        /// <summary>
        /// PM Modulators modulators state
        /// </summary>
        public bool State
        {
            // Writes the modulator on/off state after converting the bool to AFBOOL.
            set
            {
                string path = GetClassPath();
                AFBOOL val = value.ToAfBool();
                // Hopping PM is checked first, then manual AM, manual FM, manual PM, hopping AM,
                // hopping FM.
                if ("afSigSourceLib_Hopping_Mod_PM_Modulators_State".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_State_Set(instrumentID, PMModulatorId, val));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_State".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_State_Set(instrumentID, ManualChannelId, AMModulatorId, val));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_State".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_State_Set(instrumentID, ManualChannelId, FMModulatorId, val));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_State".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_State_Set(instrumentID, ManualChannelId, PMModulatorId, val));
                }
                else if ("afSigSourceLib_Hopping_Mod_AM_Modulators_State".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_State_Set(instrumentID, AMModulatorId, val));
                }
                else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_State".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_State_Set(instrumentID, FMModulatorId, val));
                }
            }
            // Reads the modulator state back from hardware on each access.
            get
            {
                string path = GetClassPath();
                // Starts at AFBOOL.False, so an unmatched path reads as off.
                AFBOOL val = AFBOOL.False;
                if ("afSigSourceLib_Hopping_Mod_PM_Modulators_State".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_State_Get(instrumentID, PMModulatorId, ref val));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_State".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_State_Get(instrumentID, ManualChannelId, AMModulatorId, ref val));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_State".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_State_Get(instrumentID, ManualChannelId, FMModulatorId, ref val));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_State".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_State_Get(instrumentID, ManualChannelId, PMModulatorId, ref val));
                }
                else if ("afSigSourceLib_Hopping_Mod_AM_Modulators_State".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_State_Get(instrumentID, AMModulatorId, ref val));
                }
                else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_State".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_State_Get(instrumentID, FMModulatorId, ref val));
                }
                // Converted back to bool through ToBool.
                return val.ToBool();
            }
        }
    }
}
