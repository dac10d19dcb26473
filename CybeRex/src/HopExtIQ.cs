using System;

namespace CybeRex    
{    
	
	/// <summary>
	/// EXTIQ class provides control of EXTIQ properties.
	/// </summary>
	public  class HopExtIQ : AfSigSourceNETBase
	{				
		/// <summary>
		/// The class name becomes part of the path from GetClassPath, and that path decides which
		/// native exports each member may call.
		/// </summary>
		internal HopExtIQ(int instrumentId, AfSigSourceNETBase parent)
            : base(instrumentId, parent)
		{
			m_className = @"ExtIQ";
		}

        /// <summary>
        /// Registers an unmanaged callback for max-level changes. The caller must keep the delegate
        /// alive while it stays registered, because this method does not store it.
        /// </summary>
        internal int RelativeRMS_Max_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t maxCb ,Int32 handlerId )
		{
			string classPath = GetClassPath();
			int returnCode = 0;
			// The native call runs only when the class path is a substring of this export name;
			// otherwise nothing is sent and returnCode stays 0, so no error is reported.
			if (@"solbeTorLib_Hopping_Mod_ExtIQ_RelativeRMS_Max_EventCb_Set".Contains(classPath))
			{
				returnCode = ExternalMethods.afSigSourceLib_Hopping_Mod_ExtIQ_RelativeRMS_Max_EventCb_Set(instrumentID , maxCb,  handlerId ); 
			}
			// A nonzero native code goes to HandleError, and the same code is still returned to
			// the caller.
			if (returnCode != 0) afSigSourceNET.HandleError(returnCode);
			return returnCode;
		}

        /// <summary>
        /// Same contract as the max registration, but for the lowest level.
        /// </summary>
        internal int RelativeRMS_Min_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t minCb ,Int32 handlerId )
		{
			string classPath = GetClassPath();
			int returnCode = 0;
			if (@"solbeTorLib_Hopping_Mod_ExtIQ_RelativeRMS_Min_EventCb_Set".Contains(classPath))
			{
				returnCode = ExternalMethods.afSigSourceLib_Hopping_Mod_ExtIQ_RelativeRMS_Min_EventCb_Set(instrumentID , minCb,  handlerId ); 
			}
			if (returnCode != 0) afSigSourceNET.HandleError(returnCode);
			return returnCode;
		}

        /// <summary>
        /// Same contract as the max registration, but for the current level.
        /// </summary>
        internal int RelativeRMS_Value_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t valueCb ,Int32 handlerId )
		{
			string classPath = GetClassPath();
			int returnCode = 0;			
			if (@"solbeTorLib_Hopping_Mod_ExtIQ_RelativeRMS_Value_EventCb_Set".Contains(classPath))
			{
				returnCode = ExternalMethods.afSigSourceLib_Hopping_Mod_ExtIQ_RelativeRMS_Value_EventCb_Set(instrumentID , valueCb,  handlerId ); 
			}
			if (returnCode != 0) afSigSourceNET.HandleError(returnCode);
			return returnCode;
		}


		/// <summary>
		/// Indicates whether device is available.[get] 
		/// </summary>
		public bool IsAvailable
 		{
			get
			{
				string classPath = GetClassPath();
				AFBOOL value = AFBOOL.False;
				// When the path does not match, the getter returns False without asking the
				// instrument.
				if (@"solbeTorLib_Hopping_Mod_ExtIQ_IsAvailable".Contains(classPath))
				{
				  afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_ExtIQ_IsAvailable_Get(instrumentID ,ref value ));
				}
				return value.ToBool();;
		    }
		}

		/// <summary>
		/// Returns the RMS amplitude at the moment the RMS detector trips.[get] [set] 
		/// </summary>
		public double RelativeRMS
 		{
			get
			{
				string classPath = GetClassPath();
				double value = 0.00;
				// When the path does not match, the getter returns 0.0 and the instrument is not
				// queried.
				if (@"solbeTorLib_Hopping_Mod_ExtIQ_RelativeRMS".Contains(classPath))
				{
				  afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_ExtIQ_RelativeRMS_Get(instrumentID ,ref value ));
				}
				return value;;
		    }
			// When the path does not match, the assignment is silently dropped.
			set
			{
				string classPath = GetClassPath();
				if (@"solbeTorLib_Hopping_Mod_ExtIQ_RelativeRMS".Contains(classPath))
				{
				  afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_ExtIQ_RelativeRMS_Set(instrumentID , value));
				}
			}
		}


        /// <summary>
        /// This is the one switch shared by the max, min and value notifications; each Enable_*
        /// method sets it to true.
        /// </summary>
        internal bool RelativeRMS_EnableEvents
		{
			get
			{
				string classPath = GetClassPath();
				AFBOOL value = AFBOOL.False;
				if (@"solbeTorLib_Hopping_Mod_ExtIQ_RelativeRMS_EnableEvents".Contains(classPath))
				{
				  afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_ExtIQ_RelativeRMS_EnableEvents_Get(instrumentID ,ref value ));
				}
				return value.ToBool();;
		    }
			set
			{
				string classPath = GetClassPath();
				// Converted before the path check, so the conversion runs even when no native call
				// follows.
				AFBOOL newValue = value.ToAfBool();
				if (@"solbeTorLib_Hopping_Mod_ExtIQ_RelativeRMS_EnableEvents".Contains(classPath))
				{
				  afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_ExtIQ_RelativeRMS_EnableEvents_Set(instrumentID , newValue));
				}
			}
		}

		/// <summary>
		/// This attribute returns the highest RMS amplitude level that the RMS detector has detected since the last time this property was read or hopping file loaded.[get] 
		/// </summary>
		public double RelativeRMS_Max
 		{
			get
			{
				string classPath = GetClassPath();
				double value = 0.00;
				// Reading this may reset the instrument's running maximum, as the summary
				// describes, so every read consumes the value.
				if (@"solbeTorLib_Hopping_Mod_ExtIQ_RelativeRMS_Max".Contains(classPath))
				{
				  afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_ExtIQ_RelativeRMS_Max_Get(instrumentID ,ref value ));
				}
				return value;;
		    }
		}

		/// <summary>
		/// This property returns the lowest RMS amplitude level that the RMS detector has detected since the last time this property was read or hopping file loaded.[get] 
		/// </summary>
		public double RelativeRMS_Min
 		{
			get
			{
				string classPath = GetClassPath();
				double value = 0.00;
				// Reading this may reset the instrument's running minimum in the same way, so
				// repeated reads are not idempotent.
				if (@"solbeTorLib_Hopping_Mod_ExtIQ_RelativeRMS_Min".Contains(classPath))
				{
				  afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_ExtIQ_RelativeRMS_Min_Get(instrumentID ,ref value ));
				}
				return value;;
		    }
		}

		/// <summary>
		/// Sets the state of EXTIQ modulation in hopping.[get] [set] 
		/// </summary>
		public bool State
 		{
			get
			{
				string classPath = GetClassPath();
				AFBOOL value = AFBOOL.False;
				if (@"solbeTorLib_Hopping_Mod_ExtIQ_State".Contains(classPath))
				{
				  afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_ExtIQ_State_Get(instrumentID ,ref value ));
				}
				return value.ToBool();;
		    }
			set
			{
				string classPath = GetClassPath();
				AFBOOL newValue = value.ToAfBool();
				if (@"solbeTorLib_Hopping_Mod_ExtIQ_State".Contains(classPath))
				{
				  afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_ExtIQ_State_Set(instrumentID , newValue));
				}
			}
		}

        /// <summary>
        /// Raised on the unmanaged thread that invokes the callback, with the handler id given at
        /// registration.
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler RelativeRMS_MaxChanged;
        private afSigSourceNETEnum.vcValueChangedType_t mCbRelativeRMS_Max_EventCb_Set = null;

        /// <summary>
        /// Each call overwrites the stored delegate and registers it again with the new handler id.
        /// </summary>
        private int InitializeRelativeRMS_Max_EventCb_Set(int handlerId)
        {
            // note: keep explicit reference to the function pointer so garbage collector 
            // doesn't try to deallocate the unmanaged .
            // if the unmanaged code later tries to invoke this function after it has been deallocated crash will occur

            // copy the function pointer to a member variable of the class so we can guarantee 
            // it will not get garbarge collected until the class is destroyed
            mCbRelativeRMS_Max_EventCb_Set = RelativeRMS_Max_EventCb_SetFunc;
            // The return code is handed back without going through HandleError, so the caller must
            // check it.
            int returnCode = 0;
            string classPath = GetClassPath();
            if (@"solbeTorLib_Hopping_Mod_ExtIQ_RelativeRMS_Max_EventCb_Set".Contains(classPath))
            {
                returnCode = ExternalMethods.afSigSourceLib_Hopping_Mod_ExtIQ_RelativeRMS_Max_EventCb_Set(instrumentID, mCbRelativeRMS_Max_EventCb_Set, handlerId);
            }
            return returnCode;
        }

        /// <summary>
        /// This is the target that native code calls, so it must stay an instance method matching
        /// vcValueChangedType_t.
        /// </summary>
        private void RelativeRMS_Max_EventCb_SetFunc(int handlerId)
        {
            if (RelativeRMS_MaxChanged != null)
            {
                RelativeRMS_MaxChanged(handlerId);
            }
        }

        /// <summary>
        /// Events are enabled before the callback is registered. If registration fails or the path
        /// does not match, events stay enabled without a handler.
        /// </summary>
        public int Enable_RelativeRMS_Max_Event(int handlerId)
        {
            RelativeRMS_EnableEvents = true;
            return InitializeRelativeRMS_Max_EventCb_Set(handlerId);
        }

        public event ExternalMethods.RangedPropertyChangedHandler RelativeRMS_MinChanged;
        private afSigSourceNETEnum.vcValueChangedType_t mCbRelativeRMS_Min_EventCb_Set = null;

        /// <summary>
        /// Same rules as the max initializer: the delegate is kept in a field, and the code is
        /// returned without HandleError.
        /// </summary>
        private int InitializeRelativeRMS_Min_EventCb_Set(int handlerId)
        {
            // note: keep explicit reference to the function pointer so garbage collector 
            // doesn't try to deallocate the unmanaged .
            // if the unmanaged code later tries to invoke this function after it has been deallocated crash will occur

            // copy the function pointer to a member variable of the class so we can guarantee 
            // it will not get garbarge collected until the class is destroyed
            mCbRelativeRMS_Min_EventCb_Set = RelativeRMS_Min_EventCb_SetFunc;
            int returnCode = 0;
            string classPath = GetClassPath();
            if (@"solbeTorLib_Hopping_Mod_ExtIQ_RelativeRMS_Min_EventCb_Set".Contains(classPath))
            {
                returnCode = ExternalMethods.afSigSourceLib_Hopping_Mod_ExtIQ_RelativeRMS_Min_EventCb_Set(instrumentID, mCbRelativeRMS_Min_EventCb_Set, handlerId);
            }
            return returnCode;
        }

        private void RelativeRMS_Min_EventCb_SetFunc(int handlerId)
        {
            if (RelativeRMS_MinChanged != null)
            {
                RelativeRMS_MinChanged(handlerId);
            }
        }

        /// <summary>
        /// Enabling the min event also turns on notifications for max and value, because all three
        /// share RelativeRMS_EnableEvents.
        /// </summary>
        public int Enable_RelativeRMS_Min_Event(int handlerId)
        {
            RelativeRMS_EnableEvents = true;
            return InitializeRelativeRMS_Min_EventCb_Set(handlerId);
        }

        public event ExternalMethods.RangedPropertyChangedHandler RelativeRMS_ValueChanged;
        private afSigSourceNETEnum.vcValueChangedType_t mCbRelativeRMS_Value_EventCb_Set = null;

        /// <summary>
        /// Same rules as the max initializer: the delegate is kept in a field, and the code is
        /// returned without HandleError.
        /// </summary>
        private int InitializeRelativeRMS_Value_EventCb_Set(int handlerId)
        {
            // note: keep explicit reference to the function pointer so garbage collector 
            // doesn't try to deallocate the unmanaged .
            // if the unmanaged code later tries to invoke this function after it has been deallocated crash will occur

            // copy the function pointer to a member variable of the class so we can guarantee 
            // it will not get garbarge collected until the class is destroyed
            mCbRelativeRMS_Value_EventCb_Set = RelativeRMS_Value_EventCb_SetFunc;
            int returnCode = 0;
            string classPath = GetClassPath();
            if (@"solbeTorLib_Hopping_Mod_ExtIQ_RelativeRMS_Value_EventCb_Set".Contains(classPath))
            {
                returnCode = ExternalMethods.afSigSourceLib_Hopping_Mod_ExtIQ_RelativeRMS_Value_EventCb_Set(instrumentID, mCbRelativeRMS_Value_EventCb_Set, handlerId);
            }
            return returnCode;
        }

        private void RelativeRMS_Value_EventCb_SetFunc(int handlerId)
        {
            if (RelativeRMS_ValueChanged != null)
            {
               RelativeRMS_ValueChanged(handlerId);
            }
        }

        /// <summary>
        /// Enabling the value event also turns on notifications for max and min, because all three
        /// share RelativeRMS_EnableEvents.
        /// </summary>
        public int Enable_RelativeRMS_Value_Event(int handlerId)
        {
            RelativeRMS_EnableEvents = true;
            return InitializeRelativeRMS_Value_EventCb_Set(handlerId);
        }


    } 

	
}
