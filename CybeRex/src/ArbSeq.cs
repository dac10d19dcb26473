/*
 * Exposes one instrument's arbitrary-sequence controls as a .NET object. Each method and property
 * forwards to an ExternalMethods entry point with the inherited instrumentID, but only after
 * checking that the path from GetClassPath() occurs inside that entry point's name. Action methods
 * return the native status and pass nonzero codes to afSigSourceNET.HandleError. Property
 * accessors pass every status to HandleError and fall back to a fixed default when the path check
 * fails. For the RepeatCount, StartAddress and StopAddress ranges, each Enable_*_Event method
 * first turns on the matching EnableEvents flag, then registers a private callback that raises a
 * .NET event carrying the handler id.
 */
using System;
using System.Linq;

namespace CybeRex
{
    /// <summary>
    /// Node in the AfSigSourceNETBase hierarchy that owns one ArbSeqChannels child and forwards
    /// every member to a native routine named with the afSigSourceLib_ArbSeq_ prefix.
    /// ChannelMarkerCount and ChannelMarkerEnable can also dispatch to the Manual and Hopping
    /// routines.
    /// </summary>
    public class ArbSeq : AfSigSourceNETBase
    {
        /// <summary>
        /// Assigned only in the constructor, so after construction it always refers to the same
        /// child instance.
        /// </summary>
        private ArbSeqChannels m_Channels = null;
       
        /// <summary>
        /// Sets this node's class name, then builds the channels child with this object as its
        /// parent and adds it to the inherited m_childClasses list. The child is created after
        /// m_className is assigned.
        /// </summary>
        internal ArbSeq(Int32 instrumentId, AfSigSourceNETBase parent): base (instrumentId, parent)
        {
		m_className = "ArbSeq";
		m_Channels = new ArbSeqChannels(instrumentID, this);
            m_childClasses.Add(m_Channels);
        }
		
		/// <summary>
		/// Returns the child created in the constructor; it is never reassigned afterwards.
		/// </summary>
		public ArbSeqChannels Channels { get { return m_Channels; } }
		
        /// <summary>
        /// Runs the native abort for this instrument. If the path check fails, it returns 0 without
        /// calling anything, so a skipped call looks the same as a successful one.
        /// </summary>
        public Int32 Abort()
        {
            string classNameString = GetClassPath();

            Int32 returnValue = 0;

            // The test is a substring test, not an equality test. A path equal to the whole
            // literal passes, and so does a path equal to any part of it. Any other path skips the
            // native call.
            if (!"afSigSourceLib_ArbSeq_Abort".Contains(classNameString))
                 return returnValue;

            returnValue = ExternalMethods.afSigSourceLib_ArbSeq_Abort(instrumentID);

            // HandleError runs only for nonzero codes. The same code is then returned to the
            // caller unchanged.
            if (returnValue != 0) afSigSourceNET.HandleError(returnValue);
            return returnValue;
        }


        /// <summary>
        /// Passes startChannel and endChannel to the native routine exactly as given. Nothing here
        /// checks that start is at most end, or that either value is in range.
        /// </summary>
        public Int32 ApplyChannelRange( Int32 startChannel,Int32 endChannel)
        {
            string classNameString = GetClassPath();

            Int32 returnValue = 0;

            // Same substring gate as Abort; on failure the method returns 0 without touching the
            // instrument.
            if (!"afSigSourceLib_ArbSeq_ApplyChannelRange".Contains(classNameString))
                 return returnValue;

            returnValue = ExternalMethods.afSigSourceLib_ArbSeq_ApplyChannelRange(instrumentID, startChannel, endChannel);

            if (returnValue != 0) afSigSourceNET.HandleError(returnValue);
            return returnValue;
        }


        /// <summary>
        /// Same gate-call-report pattern as Abort, for the native arm routine. Its effect can be
        /// read back through IsArmed.
        /// </summary>
        public Int32 Arm()
        {
            string classNameString = GetClassPath();

            Int32 returnValue = 0;

            if (!"afSigSourceLib_ArbSeq_Arm".Contains(classNameString))
                 return returnValue;

            returnValue = ExternalMethods.afSigSourceLib_ArbSeq_Arm(instrumentID);

            if (returnValue != 0) afSigSourceNET.HandleError(returnValue);
            return returnValue;
        }


        /// <summary>
        /// percent is written only by the native call. When the gate fails, the caller's variable
        /// keeps whatever it held before, and 0 is returned.
        /// </summary>
        public Int32 PercentageComplete_Get(ref Double percent)
        {
            string classNameString = GetClassPath();

            Int32 returnValue = 0;

            if (!"afSigSourceLib_ArbSeq_PercentageComplete_Get".Contains(classNameString))
                 return returnValue;

            // percent is passed by ref, so the native routine writes the result straight into the
            // caller's variable.
            returnValue = ExternalMethods.afSigSourceLib_ArbSeq_PercentageComplete_Get(instrumentID,ref percent);

            if (returnValue != 0) afSigSourceNET.HandleError(returnValue);
            return returnValue;
        }


        /// <summary>
        /// Registers a caller-supplied callback for changes to the RepeatCount maximum. This method
        /// keeps no reference to maxCb, so keeping that delegate alive is up to the caller. Unlike
        /// InitializeRepeatCount_Max_EventCb_Set, it routes a nonzero status to HandleError.
        /// </summary>
        internal Int32 RepeatCount_Max_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t maxCb,Int32 handlerId)
        {
            string classNameString = GetClassPath();

            Int32 returnValue = 0;

            if (!"afSigSourceLib_ArbSeq_RepeatCount_Max_EventCb_Set".Contains(classNameString))
                 return returnValue;

            returnValue = ExternalMethods.afSigSourceLib_ArbSeq_RepeatCount_Max_EventCb_Set(instrumentID,maxCb,handlerId);

            if (returnValue != 0) afSigSourceNET.HandleError(returnValue);
            return returnValue;
        }


        /// <summary>
        /// Same as RepeatCount_Max_EventCb_Set, but for the RepeatCount minimum. minCb is not
        /// stored here.
        /// </summary>
        internal Int32 RepeatCount_Min_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t minCb,Int32 handlerId)
        {
            string classNameString = GetClassPath();

            Int32 returnValue = 0;

            if (!"afSigSourceLib_ArbSeq_RepeatCount_Min_EventCb_Set".Contains(classNameString))
                 return returnValue;

            returnValue = ExternalMethods.afSigSourceLib_ArbSeq_RepeatCount_Min_EventCb_Set(instrumentID,minCb,handlerId);

            if (returnValue != 0) afSigSourceNET.HandleError(returnValue);
            return returnValue;
        }


        /// <summary>
        /// Same pattern for changes to the RepeatCount value itself. valueCb is not stored here.
        /// </summary>
        internal Int32 RepeatCount_Value_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t valueCb,Int32 handlerId)
        {
            string classNameString = GetClassPath();

            Int32 returnValue = 0;

            if (!"afSigSourceLib_ArbSeq_RepeatCount_Value_EventCb_Set".Contains(classNameString))
                 return returnValue;

            returnValue = ExternalMethods.afSigSourceLib_ArbSeq_RepeatCount_Value_EventCb_Set(instrumentID,valueCb,handlerId);

            if (returnValue != 0) afSigSourceNET.HandleError(returnValue);
            return returnValue;
        }


        /// <summary>
        /// Calls the native reset for this instrument. A skipped call (gate failed) and a
        /// successful reset both return 0.
        /// </summary>
        public Int32 Reset()
        {
            string classNameString = GetClassPath();

            Int32 returnValue = 0;

            if (!"afSigSourceLib_ArbSeq_Reset".Contains(classNameString))
                 return returnValue;

            returnValue = ExternalMethods.afSigSourceLib_ArbSeq_Reset(instrumentID);

            if (returnValue != 0) afSigSourceNET.HandleError(returnValue);
            return returnValue;
        }


        /// <summary>
        /// Registers a caller-supplied callback for the StartAddress maximum. Nonzero status goes
        /// to HandleError, and maxCb is not kept by this object.
        /// </summary>
        internal Int32 StartAddress_Max_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t maxCb,Int32 handlerId)
        {
            string classNameString = GetClassPath();

            Int32 returnValue = 0;

            if (!"afSigSourceLib_ArbSeq_StartAddress_Max_EventCb_Set".Contains(classNameString))
                 return returnValue;

            returnValue = ExternalMethods.afSigSourceLib_ArbSeq_StartAddress_Max_EventCb_Set(instrumentID,maxCb,handlerId);

            if (returnValue != 0) afSigSourceNET.HandleError(returnValue);
            return returnValue;
        }


        /// <summary>
        /// Registers a callback for the StartAddress minimum, using the same gate and error
        /// handling as the other *_EventCb_Set methods.
        /// </summary>
        internal Int32 StartAddress_Min_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t minCb,Int32 handlerId)
        {
            string classNameString = GetClassPath();

            Int32 returnValue = 0;

            if (!"afSigSourceLib_ArbSeq_StartAddress_Min_EventCb_Set".Contains(classNameString))
                 return returnValue;

            returnValue = ExternalMethods.afSigSourceLib_ArbSeq_StartAddress_Min_EventCb_Set(instrumentID,minCb,handlerId);

            if (returnValue != 0) afSigSourceNET.HandleError(returnValue);
            return returnValue;
        }


        /// <summary>
        /// Registers a callback for changes to the StartAddress value. The delegate is passed
        /// through without being stored.
        /// </summary>
        internal Int32 StartAddress_Value_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t valueCb,Int32 handlerId)
        {
            string classNameString = GetClassPath();

            Int32 returnValue = 0;

            if (!"afSigSourceLib_ArbSeq_StartAddress_Value_EventCb_Set".Contains(classNameString))
                 return returnValue;

            returnValue = ExternalMethods.afSigSourceLib_ArbSeq_StartAddress_Value_EventCb_Set(instrumentID,valueCb,handlerId);

            if (returnValue != 0) afSigSourceNET.HandleError(returnValue);
            return returnValue;
        }


        /// <summary>
        /// Registers a callback for the StopAddress maximum. Nonzero status goes to HandleError.
        /// </summary>
        internal Int32 StopAddress_Max_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t maxCb,Int32 handlerId)
        {
            string classNameString = GetClassPath();

            Int32 returnValue = 0;

            if (!"afSigSourceLib_ArbSeq_StopAddress_Max_EventCb_Set".Contains(classNameString))
                 return returnValue;

            returnValue = ExternalMethods.afSigSourceLib_ArbSeq_StopAddress_Max_EventCb_Set(instrumentID,maxCb,handlerId);

            if (returnValue != 0) afSigSourceNET.HandleError(returnValue);
            return returnValue;
        }


        /// <summary>
        /// Registers a callback for the StopAddress minimum. The delegate is not stored.
        /// </summary>
        internal Int32 StopAddress_Min_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t minCb,Int32 handlerId)
        {
            string classNameString = GetClassPath();

            Int32 returnValue = 0;

            if (!"afSigSourceLib_ArbSeq_StopAddress_Min_EventCb_Set".Contains(classNameString))
                 return returnValue;

            returnValue = ExternalMethods.afSigSourceLib_ArbSeq_StopAddress_Min_EventCb_Set(instrumentID,minCb,handlerId);

            if (returnValue != 0) afSigSourceNET.HandleError(returnValue);
            return returnValue;
        }


        /// <summary>
        /// Registers a callback for changes to the StopAddress value, with the same gate and status
        /// handling as the methods above.
        /// </summary>
        internal Int32 StopAddress_Value_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t valueCb,Int32 handlerId)
        {
            string classNameString = GetClassPath();

            Int32 returnValue = 0;

            if (!"afSigSourceLib_ArbSeq_StopAddress_Value_EventCb_Set".Contains(classNameString))
                 return returnValue;

            returnValue = ExternalMethods.afSigSourceLib_ArbSeq_StopAddress_Value_EventCb_Set(instrumentID,valueCb,handlerId);

            if (returnValue != 0) afSigSourceNET.HandleError(returnValue);
            return returnValue;
        }


        /// <summary>
        /// Forwards the channel range to the native routine without any local validation. The
        /// return value follows the same rules as ApplyChannelRange.
        /// </summary>
        public Int32 TrainRFChannelRange( Int32 startChannel,Int32 endChannel)
        {
            string classNameString = GetClassPath();

            Int32 returnValue = 0;

            if (!"afSigSourceLib_ArbSeq_TrainRFChannelRange".Contains(classNameString))
                 return returnValue;

            returnValue = ExternalMethods.afSigSourceLib_ArbSeq_TrainRFChannelRange(instrumentID, startChannel, endChannel);

            if (returnValue != 0) afSigSourceNET.HandleError(returnValue);
            return returnValue;
        }


        /// <summary>
        /// Calls the native routine that fires the trigger immediately. The status is handled as in
        /// Abort.
        /// </summary>
        public Int32 TriggerNow()
        {
            string classNameString = GetClassPath();

            Int32 returnValue = 0;

            if (!"afSigSourceLib_ArbSeq_TriggerNow".Contains(classNameString))
                 return returnValue;

            returnValue = ExternalMethods.afSigSourceLib_ArbSeq_TriggerNow(instrumentID);

            if (returnValue != 0) afSigSourceNET.HandleError(returnValue);
            return returnValue;
        }


        /// <summary>
        /// Read-only count that tries three native getters in order: ArbSeq, then Manual, then
        /// Hopping. Only the first one whose name contains the path is called. If none match, it
        /// returns 0.
        /// </summary>
        public Int32 ChannelMarkerCount
        {
            get
            {
                string classNameString = GetClassPath();

                Int32 returnValue = 0; 
                // The else-if chain guarantees at most one native call. If a path occurs in more
                // than one literal, the ArbSeq variant wins, because it is checked first.
                if ("afSigSourceLib_ArbSeq_ChannelMarkerCount".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_ChannelMarkerCount_Get(instrumentID, ref returnValue));
}                else if ("afSigSourceLib_Manual_ChannelMarkerCount".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_ChannelMarkerCount_Get(instrumentID, ref returnValue));
}                else if ("afSigSourceLib_Hopping_ChannelMarkerCount".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_ChannelMarkerCount_Get(instrumentID, ref returnValue));
}

                return returnValue;
            }
        }


        /// <summary>
        /// Boolean view of the marker-enable flag. The native side uses AFBOOL, so the getter
        /// converts with ToBool and the setter with ToAfBool. Both accessors use the same three-way
        /// dispatch as ChannelMarkerCount.
        /// </summary>
        public bool ChannelMarkerEnable
        {
            get
            {
                string classNameString = GetClassPath();

                // Stays AFBOOL.False, and so reads as false, when no prefix matches the path.
                AFBOOL returnValue = AFBOOL.False; 
                if ("afSigSourceLib_ArbSeq_ChannelMarkerEnable".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_ChannelMarkerEnable_Get(instrumentID, ref returnValue));
}                else if ("afSigSourceLib_Manual_ChannelMarkerEnable".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_ChannelMarkerEnable_Get(instrumentID, ref returnValue));
}                else if ("afSigSourceLib_Hopping_ChannelMarkerEnable".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_ChannelMarkerEnable_Get(instrumentID, ref returnValue));
}

                return returnValue.ToBool();
            }
            set
            {
                string classNameString = GetClassPath();

                // Converted before the dispatch. If no branch matches, the value is dropped
                // without any native call or error.
                AFBOOL returnValue = value.ToAfBool();
                if ("afSigSourceLib_ArbSeq_ChannelMarkerEnable".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_ChannelMarkerEnable_Set(instrumentID, returnValue));
}                else if ("afSigSourceLib_Manual_ChannelMarkerEnable".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_ChannelMarkerEnable_Set(instrumentID, returnValue));
}                else if ("afSigSourceLib_Hopping_ChannelMarkerEnable".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_ChannelMarkerEnable_Set(instrumentID, returnValue));
}
            }
        }


        /// <summary>
        /// Read-only. A failed gate returns 0, which cannot be told apart from a real address of 0.
        /// </summary>
        public Int32 CurrentAddress
        {
            get
            {
                string classNameString = GetClassPath();

                Int32 returnValue = 0; 
                if ("afSigSourceLib_ArbSeq_CurrentAddress".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_CurrentAddress_Get(instrumentID, ref returnValue));
}

                return returnValue;
            }
        }


        /// <summary>
        /// The getter returns tpNegative when the gate fails. The setter then does nothing, with no
        /// error raised.
        /// </summary>
        public afSigSourceNETEnum.tpTriggerPolarity_t ExtTriggerPolarity
        {
            get
            {
                string classNameString = GetClassPath();

                afSigSourceNETEnum.tpTriggerPolarity_t returnValue = afSigSourceNETEnum.tpTriggerPolarity_t.tpNegative; 
                if ("afSigSourceLib_ArbSeq_ExtTriggerPolarity".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_ExtTriggerPolarity_Get(instrumentID, ref returnValue));
}

                return returnValue;
            }
            set
            {
                string classNameString = GetClassPath();

                if ("afSigSourceLib_ArbSeq_ExtTriggerPolarity".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_ExtTriggerPolarity_Set(instrumentID, value));
}
            }
        }


        /// <summary>
        /// Reads false when the gate fails, so a skipped call reads as inactive.
        /// </summary>
        public bool IsActive
        {
            get
            {
                string classNameString = GetClassPath();

                AFBOOL returnValue = AFBOOL.False; 
                if ("afSigSourceLib_ArbSeq_IsActive".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_IsActive_Get(instrumentID, ref returnValue));
}

                return returnValue.ToBool();
            }
        }


        /// <summary>
        /// Reads false when the gate fails. Arm is the method that changes this state.
        /// </summary>
        public bool IsArmed
        {
            get
            {
                string classNameString = GetClassPath();

                AFBOOL returnValue = AFBOOL.False; 
                if ("afSigSourceLib_ArbSeq_IsArmed".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_IsArmed_Get(instrumentID, ref returnValue));
}

                return returnValue.ToBool();
            }
        }


        /// <summary>
        /// Reads false when the gate fails. PercentageComplete_Get gives progress before
        /// completion.
        /// </summary>
        public bool IsCompleted
        {
            get
            {
                string classNameString = GetClassPath();

                AFBOOL returnValue = AFBOOL.False; 
                if ("afSigSourceLib_ArbSeq_IsCompleted".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_IsCompleted_Get(instrumentID, ref returnValue));
}

                return returnValue.ToBool();
            }
        }


        /// <summary>
        /// The setter passes the value straight through. No check against RepeatCount_Min or
        /// RepeatCount_Max is done here, so any range check is left to the native side.
        /// </summary>
        public Int32 RepeatCount
        {
            get
            {
                string classNameString = GetClassPath();

                Int32 returnValue = 0; 
                if ("afSigSourceLib_ArbSeq_RepeatCount".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_RepeatCount_Get(instrumentID, ref returnValue));
}

                return returnValue;
            }
            set
            {
                string classNameString = GetClassPath();

                if ("afSigSourceLib_ArbSeq_RepeatCount".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_RepeatCount_Set(instrumentID, value));
}
            }
        }


        /// <summary>
        /// Internal flag that each Enable_RepeatCount_*_Event method sets to true before
        /// registering its callback. Setting it makes its own native call.
        /// </summary>
        internal bool RepeatCount_EnableEvents
        {
            get
            {
                string classNameString = GetClassPath();

                AFBOOL returnValue = AFBOOL.False; 
                if ("afSigSourceLib_ArbSeq_RepeatCount_EnableEvents".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_RepeatCount_EnableEvents_Get(instrumentID, ref returnValue));
}

                return returnValue.ToBool();
            }
            set
            {
                string classNameString = GetClassPath();

                AFBOOL returnValue = value.ToAfBool();
                if ("afSigSourceLib_ArbSeq_RepeatCount_EnableEvents".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_RepeatCount_EnableEvents_Set(instrumentID, returnValue));
}
            }
        }


        /// <summary>
        /// Read-only upper bound for RepeatCount. It returns 0 if the gate fails. Changes can be
        /// observed through RepeatCount_MaxChanged.
        /// </summary>
        public Int32 RepeatCount_Max
        {
            get
            {
                string classNameString = GetClassPath();

                Int32 returnValue = 0; 
                if ("afSigSourceLib_ArbSeq_RepeatCount_Max".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_RepeatCount_Max_Get(instrumentID, ref returnValue));
}

                return returnValue;
            }
        }


        /// <summary>
        /// Read-only lower bound for RepeatCount, returning 0 on a failed gate. Changes can be
        /// observed through RepeatCount_MinChanged.
        /// </summary>
        public Int32 RepeatCount_Min
        {
            get
            {
                string classNameString = GetClassPath();

                Int32 returnValue = 0; 
                if ("afSigSourceLib_ArbSeq_RepeatCount_Min".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_RepeatCount_Min_Get(instrumentID, ref returnValue));
}

                return returnValue;
            }
        }


        /// <summary>
        /// rmContinuous is the value returned when the gate fails. The setter is silently skipped
        /// in the same case.
        /// </summary>
        public afSigSourceNETEnum.rmRepeatMode_t RepeatMode
        {
            get
            {
                string classNameString = GetClassPath();

                afSigSourceNETEnum.rmRepeatMode_t returnValue = afSigSourceNETEnum.rmRepeatMode_t.rmContinuous; 
                if ("afSigSourceLib_ArbSeq_RepeatMode".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_RepeatMode_Get(instrumentID, ref returnValue));
}

                return returnValue;
            }
            set
            {
                string classNameString = GetClassPath();

                if ("afSigSourceLib_ArbSeq_RepeatMode".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_RepeatMode_Set(instrumentID, value));
}
            }
        }


        /// <summary>
        /// Setter forwards the value with no local comparison against StartAddress_Min,
        /// StartAddress_Max or StopAddress.
        /// </summary>
        public Int32 StartAddress
        {
            get
            {
                string classNameString = GetClassPath();

                Int32 returnValue = 0; 
                if ("afSigSourceLib_ArbSeq_StartAddress".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_StartAddress_Get(instrumentID, ref returnValue));
}

                return returnValue;
            }
            set
            {
                string classNameString = GetClassPath();

                if ("afSigSourceLib_ArbSeq_StartAddress".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_StartAddress_Set(instrumentID, value));
}
            }
        }


        /// <summary>
        /// Internal flag that the three Enable_StartAddress_*_Event methods turn on before
        /// registering their callbacks.
        /// </summary>
        internal bool StartAddress_EnableEvents
        {
            get
            {
                string classNameString = GetClassPath();

                AFBOOL returnValue = AFBOOL.False; 
                if ("afSigSourceLib_ArbSeq_StartAddress_EnableEvents".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_StartAddress_EnableEvents_Get(instrumentID, ref returnValue));
}

                return returnValue.ToBool();
            }
            set
            {
                string classNameString = GetClassPath();

                AFBOOL returnValue = value.ToAfBool();
                if ("afSigSourceLib_ArbSeq_StartAddress_EnableEvents".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_StartAddress_EnableEvents_Set(instrumentID, returnValue));
}
            }
        }


        /// <summary>
        /// Read-only upper limit for StartAddress, or 0 when the gate fails.
        /// </summary>
        public Int32 StartAddress_Max
        {
            get
            {
                string classNameString = GetClassPath();

                Int32 returnValue = 0; 
                if ("afSigSourceLib_ArbSeq_StartAddress_Max".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_StartAddress_Max_Get(instrumentID, ref returnValue));
}

                return returnValue;
            }
        }


        /// <summary>
        /// Read-only lower limit for StartAddress, or 0 when the gate fails.
        /// </summary>
        public Int32 StartAddress_Min
        {
            get
            {
                string classNameString = GetClassPath();

                Int32 returnValue = 0; 
                if ("afSigSourceLib_ArbSeq_StartAddress_Min".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_StartAddress_Min_Get(instrumentID, ref returnValue));
}

                return returnValue;
            }
        }


        /// <summary>
        /// Forwarded as is in both directions. Its relation to StartAddress is not checked here.
        /// </summary>
        public Int32 StopAddress
        {
            get
            {
                string classNameString = GetClassPath();

                Int32 returnValue = 0; 
                if ("afSigSourceLib_ArbSeq_StopAddress".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_StopAddress_Get(instrumentID, ref returnValue));
}

                return returnValue;
            }
            set
            {
                string classNameString = GetClassPath();

                if ("afSigSourceLib_ArbSeq_StopAddress".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_StopAddress_Set(instrumentID, value));
}
            }
        }


        /// <summary>
        /// Internal flag turned on by the Enable_StopAddress_*_Event methods.
        /// </summary>
        internal bool StopAddress_EnableEvents
        {
            get
            {
                string classNameString = GetClassPath();

                AFBOOL returnValue = AFBOOL.False; 
                if ("afSigSourceLib_ArbSeq_StopAddress_EnableEvents".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_StopAddress_EnableEvents_Get(instrumentID, ref returnValue));
}

                return returnValue.ToBool();
            }
            set
            {
                string classNameString = GetClassPath();

                AFBOOL returnValue = value.ToAfBool();
                if ("afSigSourceLib_ArbSeq_StopAddress_EnableEvents".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_StopAddress_EnableEvents_Set(instrumentID, returnValue));
}
            }
        }


        /// <summary>
        /// Read-only upper limit for StopAddress, or 0 when the gate fails.
        /// </summary>
        public Int32 StopAddress_Max
        {
            get
            {
                string classNameString = GetClassPath();

                Int32 returnValue = 0; 
                if ("afSigSourceLib_ArbSeq_StopAddress_Max".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_StopAddress_Max_Get(instrumentID, ref returnValue));
}

                return returnValue;
            }
        }


        /// <summary>
        /// Read-only lower limit for StopAddress, or 0 when the gate fails.
        /// </summary>
        public Int32 StopAddress_Min
        {
            get
            {
                string classNameString = GetClassPath();

                Int32 returnValue = 0; 
                if ("afSigSourceLib_ArbSeq_StopAddress_Min".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_StopAddress_Min_Get(instrumentID, ref returnValue));
}

                return returnValue;
            }
        }


        /// <summary>
        /// tmContinous, spelled as in the enum, is returned when the gate fails.
        /// </summary>
        public afSigSourceNETEnum.tmTriggerMode_t TriggerMode
        {
            get
            {
                string classNameString = GetClassPath();

                afSigSourceNETEnum.tmTriggerMode_t returnValue = afSigSourceNETEnum.tmTriggerMode_t.tmContinous; 
                if ("afSigSourceLib_ArbSeq_TriggerMode".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_TriggerMode_Get(instrumentID, ref returnValue));
}

                return returnValue;
            }
            set
            {
                string classNameString = GetClassPath();

                if ("afSigSourceLib_ArbSeq_TriggerMode".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_TriggerMode_Set(instrumentID, value));
}
            }
        }


        /// <summary>
        /// Both accessors use the single ArbSeq routine. The setter is skipped without error when
        /// the path does not match.
        /// </summary>
        public afSigSourceNETEnum.atsArbTriggerSource_t TriggerSource
        {
            get
            {
                string classNameString = GetClassPath();

                // atsMarb_Software is returned if the path check fails.
                afSigSourceNETEnum.atsArbTriggerSource_t returnValue = afSigSourceNETEnum.atsArbTriggerSource_t.atsMarb_Software; 
                if ("afSigSourceLib_ArbSeq_TriggerSource".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_TriggerSource_Get(instrumentID, ref returnValue));
}

                return returnValue;
            }
            set
            {
                string classNameString = GetClassPath();

                if ("afSigSourceLib_ArbSeq_TriggerSource".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_TriggerSource_Set(instrumentID, value));
}
            }
        }


        /// <summary>
        /// ttSoftware is returned when the gate fails. The setter follows the same skip rule.
        /// </summary>
        public afSigSourceNETEnum.ttTriggerType_t TriggerType
        {
            get
            {
                string classNameString = GetClassPath();

                afSigSourceNETEnum.ttTriggerType_t returnValue = afSigSourceNETEnum.ttTriggerType_t.ttSoftware; 
                if ("afSigSourceLib_ArbSeq_TriggerType".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_TriggerType_Get(instrumentID, ref returnValue));
}

                return returnValue;
            }
            set
            {
                string classNameString = GetClassPath();

                if ("afSigSourceLib_ArbSeq_TriggerType".Contains(classNameString))
{                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_TriggerType_Set(instrumentID, value));
}
            }
        }

        /// <summary>
        /// Raised from the native callback with the handler id that was passed to
        /// Enable_RepeatCount_Max_Event.
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler RepeatCount_MaxChanged;

        /// <summary>
        /// Holds the delegate handed to the native registration. Keeping it in a field keeps it
        /// reachable as long as this object lives, which a callback held outside managed code
        /// needs.
        /// </summary>
        afSigSourceNETEnum.vcValueChangedType_t mCbRepeatCount_Max_EventCb_Set = null;

        /// <summary>
        /// Creates a new delegate bound to RepeatCount_Max_EventCb_SetFunc, stores it, and
        /// registers it under handlerId.
        /// </summary>
        private Int32 InitializeRepeatCount_Max_EventCb_Set(Int32 handlerId)
        {
            mCbRepeatCount_Max_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(RepeatCount_Max_EventCb_SetFunc);

            Int32 ret = 0;

            string classNameString = GetClassPath();

            if ("afSigSourceLib_ArbSeq_RepeatCount_Max_EventCb_Set".Contains(classNameString))
{                ret = ExternalMethods.afSigSourceLib_ArbSeq_RepeatCount_Max_EventCb_Set(instrumentID, mCbRepeatCount_Max_EventCb_Set, handlerId);
}
            // The raw native status is returned without going through HandleError. It is 0 when
            // the gate fails, so a skipped registration looks successful.
            return ret;
        }

        private void RepeatCount_Max_EventCb_SetFunc(Int32 handlerId)
        {
            // If nobody has subscribed, the notification is dropped.
            if (RepeatCount_MaxChanged != null)
                RepeatCount_MaxChanged(handlerId);
        }

        /// <summary>
        /// Sets RepeatCount_EnableEvents to true first, then registers the callback. Calling it
        /// again builds a new delegate and replaces the one held in the field.
        /// </summary>
        public Int32 Enable_RepeatCount_Max_Event(Int32 handlerId)
        {
            RepeatCount_EnableEvents = true;
            return InitializeRepeatCount_Max_EventCb_Set(handlerId);
        }

        /// <summary>
        /// Raised when the native side reports a change to the RepeatCount minimum.
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler RepeatCount_MinChanged;

        /// <summary>
        /// Keeps the registered minimum callback reachable for the lifetime of this object.
        /// </summary>
        afSigSourceNETEnum.vcValueChangedType_t mCbRepeatCount_Min_EventCb_Set = null;

        /// <summary>
        /// Same steps as InitializeRepeatCount_Max_EventCb_Set: build, store and register,
        /// returning the raw status.
        /// </summary>
        private Int32 InitializeRepeatCount_Min_EventCb_Set(Int32 handlerId)
        {
            mCbRepeatCount_Min_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(RepeatCount_Min_EventCb_SetFunc);

            Int32 ret = 0;

            string classNameString = GetClassPath();

            if ("afSigSourceLib_ArbSeq_RepeatCount_Min_EventCb_Set".Contains(classNameString))
{                ret = ExternalMethods.afSigSourceLib_ArbSeq_RepeatCount_Min_EventCb_Set(instrumentID, mCbRepeatCount_Min_EventCb_Set, handlerId);
}
            return ret;
        }

        /// <summary>
        /// Forwards the handler id to RepeatCount_MinChanged, if there are subscribers.
        /// </summary>
        private void RepeatCount_Min_EventCb_SetFunc(Int32 handlerId)
        {
            if (RepeatCount_MinChanged != null)
                RepeatCount_MinChanged(handlerId);
        }

        /// <summary>
        /// Turns on RepeatCount events, then registers the minimum callback. The flag is shared
        /// with the Max and Value handlers.
        /// </summary>
        public Int32 Enable_RepeatCount_Min_Event(Int32 handlerId)
        {
            RepeatCount_EnableEvents = true;
            return InitializeRepeatCount_Min_EventCb_Set(handlerId);
        }

        /// <summary>
        /// Raised when the native side reports a change to the RepeatCount value.
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler RepeatCount_ValueChanged;

        /// <summary>
        /// Keeps the value-change delegate reachable while it is registered.
        /// </summary>
        afSigSourceNETEnum.vcValueChangedType_t mCbRepeatCount_Value_EventCb_Set = null;

        /// <summary>
        /// Builds, stores and registers the value callback. The status is not passed to
        /// HandleError.
        /// </summary>
        private Int32 InitializeRepeatCount_Value_EventCb_Set(Int32 handlerId)
        {
            mCbRepeatCount_Value_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(RepeatCount_Value_EventCb_SetFunc);

            Int32 ret = 0;

            string classNameString = GetClassPath();

            if ("afSigSourceLib_ArbSeq_RepeatCount_Value_EventCb_Set".Contains(classNameString))
{                ret = ExternalMethods.afSigSourceLib_ArbSeq_RepeatCount_Value_EventCb_Set(instrumentID, mCbRepeatCount_Value_EventCb_Set, handlerId);
}
            return ret;
        }

        /// <summary>
        /// Forwards the handler id to RepeatCount_ValueChanged, if there are subscribers.
        /// </summary>
        private void RepeatCount_Value_EventCb_SetFunc(Int32 handlerId)
        {
            if (RepeatCount_ValueChanged != null)
                RepeatCount_ValueChanged(handlerId);
        }

        /// <summary>
        /// Enables RepeatCount events, then registers the value callback.
        /// </summary>
        public Int32 Enable_RepeatCount_Value_Event(Int32 handlerId)
        {
            RepeatCount_EnableEvents = true;
            return InitializeRepeatCount_Value_EventCb_Set(handlerId);
        }

        /// <summary>
        /// Raised when the native side reports a change to the StartAddress maximum.
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler StartAddress_MaxChanged;

        /// <summary>
        /// Keeps the StartAddress maximum callback reachable.
        /// </summary>
        afSigSourceNETEnum.vcValueChangedType_t mCbStartAddress_Max_EventCb_Set = null;

        /// <summary>
        /// Same build-store-register sequence, for the StartAddress maximum.
        /// </summary>
        private Int32 InitializeStartAddress_Max_EventCb_Set(Int32 handlerId)
        {
            mCbStartAddress_Max_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(StartAddress_Max_EventCb_SetFunc);

            Int32 ret = 0;

            string classNameString = GetClassPath();

            if ("afSigSourceLib_ArbSeq_StartAddress_Max_EventCb_Set".Contains(classNameString))
{                ret = ExternalMethods.afSigSourceLib_ArbSeq_StartAddress_Max_EventCb_Set(instrumentID, mCbStartAddress_Max_EventCb_Set, handlerId);
}
            return ret;
        }

        /// <summary>
        /// Forwards the handler id to StartAddress_MaxChanged, if there are subscribers.
        /// </summary>
        private void StartAddress_Max_EventCb_SetFunc(Int32 handlerId)
        {
            if (StartAddress_MaxChanged != null)
                StartAddress_MaxChanged(handlerId);
        }

        /// <summary>
        /// Sets StartAddress_EnableEvents before registering. The flag is shared by all three
        /// StartAddress handlers.
        /// </summary>
        public Int32 Enable_StartAddress_Max_Event(Int32 handlerId)
        {
            StartAddress_EnableEvents = true;
            return InitializeStartAddress_Max_EventCb_Set(handlerId);
        }

        /// <summary>
        /// Raised when the native side reports a change to the StartAddress minimum.
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler StartAddress_MinChanged;

        /// <summary>
        /// Keeps the StartAddress minimum callback reachable.
        /// </summary>
        afSigSourceNETEnum.vcValueChangedType_t mCbStartAddress_Min_EventCb_Set = null;

        /// <summary>
        /// Builds, stores and registers the StartAddress minimum callback, returning the raw
        /// status.
        /// </summary>
        private Int32 InitializeStartAddress_Min_EventCb_Set(Int32 handlerId)
        {
            mCbStartAddress_Min_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(StartAddress_Min_EventCb_SetFunc);

            Int32 ret = 0;

            string classNameString = GetClassPath();

            if ("afSigSourceLib_ArbSeq_StartAddress_Min_EventCb_Set".Contains(classNameString))
{                ret = ExternalMethods.afSigSourceLib_ArbSeq_StartAddress_Min_EventCb_Set(instrumentID, mCbStartAddress_Min_EventCb_Set, handlerId);
}
            return ret;
        }

        /// <summary>
        /// Forwards the handler id to StartAddress_MinChanged, if there are subscribers.
        /// </summary>
        private void StartAddress_Min_EventCb_SetFunc(Int32 handlerId)
        {
            if (StartAddress_MinChanged != null)
                StartAddress_MinChanged(handlerId);
        }

        /// <summary>
        /// Enables StartAddress events, then registers the minimum callback.
        /// </summary>
        public Int32 Enable_StartAddress_Min_Event(Int32 handlerId)
        {
            StartAddress_EnableEvents = true;
            return InitializeStartAddress_Min_EventCb_Set(handlerId);
        }

        /// <summary>
        /// Raised when the native side reports a change to the StartAddress value.
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler StartAddress_ValueChanged;

        /// <summary>
        /// Keeps the StartAddress value callback reachable.
        /// </summary>
        afSigSourceNETEnum.vcValueChangedType_t mCbStartAddress_Value_EventCb_Set = null;

        /// <summary>
        /// Registers the StartAddress value callback. A failed gate returns 0 without registering
        /// anything.
        /// </summary>
        private Int32 InitializeStartAddress_Value_EventCb_Set(Int32 handlerId)
        {
            mCbStartAddress_Value_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(StartAddress_Value_EventCb_SetFunc);

            Int32 ret = 0;

            string classNameString = GetClassPath();

            if ("afSigSourceLib_ArbSeq_StartAddress_Value_EventCb_Set".Contains(classNameString))
{                ret = ExternalMethods.afSigSourceLib_ArbSeq_StartAddress_Value_EventCb_Set(instrumentID, mCbStartAddress_Value_EventCb_Set, handlerId);
}
            return ret;
        }

        /// <summary>
        /// Forwards the handler id to StartAddress_ValueChanged, if there are subscribers.
        /// </summary>
        private void StartAddress_Value_EventCb_SetFunc(Int32 handlerId)
        {
            if (StartAddress_ValueChanged != null)
                StartAddress_ValueChanged(handlerId);
        }

        /// <summary>
        /// Enables StartAddress events, then registers the value callback.
        /// </summary>
        public Int32 Enable_StartAddress_Value_Event(Int32 handlerId)
        {
            StartAddress_EnableEvents = true;
            return InitializeStartAddress_Value_EventCb_Set(handlerId);
        }

        /// <summary>
        /// Raised when the native side reports a change to the StopAddress maximum.
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler StopAddress_MaxChanged;

        /// <summary>
        /// Keeps the StopAddress maximum callback reachable.
        /// </summary>
        afSigSourceNETEnum.vcValueChangedType_t mCbStopAddress_Max_EventCb_Set = null;

        /// <summary>
        /// Builds, stores and registers the StopAddress maximum callback.
        /// </summary>
        private Int32 InitializeStopAddress_Max_EventCb_Set(Int32 handlerId)
        {
            mCbStopAddress_Max_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(StopAddress_Max_EventCb_SetFunc);

            Int32 ret = 0;

            string classNameString = GetClassPath();

            if ("afSigSourceLib_ArbSeq_StopAddress_Max_EventCb_Set".Contains(classNameString))
{                ret = ExternalMethods.afSigSourceLib_ArbSeq_StopAddress_Max_EventCb_Set(instrumentID, mCbStopAddress_Max_EventCb_Set, handlerId);
}
            return ret;
        }

        /// <summary>
        /// Forwards the handler id to StopAddress_MaxChanged, if there are subscribers.
        /// </summary>
        private void StopAddress_Max_EventCb_SetFunc(Int32 handlerId)
        {
            if (StopAddress_MaxChanged != null)
                StopAddress_MaxChanged(handlerId);
        }

        /// <summary>
        /// Sets StopAddress_EnableEvents, which is shared by the three StopAddress handlers, before
        /// registering.
        /// </summary>
        public Int32 Enable_StopAddress_Max_Event(Int32 handlerId)
        {
            StopAddress_EnableEvents = true;
            return InitializeStopAddress_Max_EventCb_Set(handlerId);
        }

        /// <summary>
        /// Raised when the native side reports a change to the StopAddress minimum.
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler StopAddress_MinChanged;

        /// <summary>
        /// Keeps the StopAddress minimum callback reachable.
        /// </summary>
        afSigSourceNETEnum.vcValueChangedType_t mCbStopAddress_Min_EventCb_Set = null;

        /// <summary>
        /// Builds, stores and registers the StopAddress minimum callback, returning the raw status.
        /// </summary>
        private Int32 InitializeStopAddress_Min_EventCb_Set(Int32 handlerId)
        {
            mCbStopAddress_Min_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(StopAddress_Min_EventCb_SetFunc);

            Int32 ret = 0;

            string classNameString = GetClassPath();

            if ("afSigSourceLib_ArbSeq_StopAddress_Min_EventCb_Set".Contains(classNameString))
{                ret = ExternalMethods.afSigSourceLib_ArbSeq_StopAddress_Min_EventCb_Set(instrumentID, mCbStopAddress_Min_EventCb_Set, handlerId);
}
            return ret;
        }

        /// <summary>
        /// Forwards the handler id to StopAddress_MinChanged, if there are subscribers.
        /// </summary>
        private void StopAddress_Min_EventCb_SetFunc(Int32 handlerId)
        {
            if (StopAddress_MinChanged != null)
                StopAddress_MinChanged(handlerId);
        }

        /// <summary>
        /// Enables StopAddress events, then registers the minimum callback.
        /// </summary>
        public Int32 Enable_StopAddress_Min_Event(Int32 handlerId)
        {
            StopAddress_EnableEvents = true;
            return InitializeStopAddress_Min_EventCb_Set(handlerId);
        }

        /// <summary>
        /// Raised when the native side reports a change to the StopAddress value.
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler StopAddress_ValueChanged;

        /// <summary>
        /// Keeps the StopAddress value callback reachable.
        /// </summary>
        afSigSourceNETEnum.vcValueChangedType_t mCbStopAddress_Value_EventCb_Set = null;

        /// <summary>
        /// Registers the StopAddress value callback. A nonzero status is returned without going
        /// through HandleError.
        /// </summary>
        private Int32 InitializeStopAddress_Value_EventCb_Set(Int32 handlerId)
        {
            mCbStopAddress_Value_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(StopAddress_Value_EventCb_SetFunc);

            Int32 ret = 0;

            string classNameString = GetClassPath();

            if ("afSigSourceLib_ArbSeq_StopAddress_Value_EventCb_Set".Contains(classNameString))
{                ret = ExternalMethods.afSigSourceLib_ArbSeq_StopAddress_Value_EventCb_Set(instrumentID, mCbStopAddress_Value_EventCb_Set, handlerId);
}
            return ret;
        }

        /// <summary>
        /// Forwards the handler id to StopAddress_ValueChanged, if there are subscribers.
        /// </summary>
        private void StopAddress_Value_EventCb_SetFunc(Int32 handlerId)
        {
            if (StopAddress_ValueChanged != null)
                StopAddress_ValueChanged(handlerId);
        }

        /// <summary>
        /// Enables StopAddress events, then registers the value callback. A repeated call replaces
        /// the stored delegate.
        /// </summary>
        public Int32 Enable_StopAddress_Value_Event(Int32 handlerId)
        {
            StopAddress_EnableEvents = true;
            return InitializeStopAddress_Value_EventCb_Set(handlerId);
        }
    }
}
