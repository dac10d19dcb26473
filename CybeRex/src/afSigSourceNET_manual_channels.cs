using System;
using System.Runtime.CompilerServices;


namespace CybeRex
{
	using AFB32 = System.UInt32;
	using AFC64 = System.Double;
	using AFI16 = System.Int16;
	using AFI32 = System.Int32;
	using AFI64 = System.Int64;
	using AFU16 = System.UInt16;
	using AFU32 = System.UInt32;
	using AFU64 = System.UInt64;
    
    

    /// <summary>
    /// Mod:ExtIQ Type Members  
    ///  
    /// Configure IQ Modulation  
    /// </summary>
    public class ManExtIQ:AfSigSourceNETBase
    {

        internal ManExtIQ(int instrumentId, AfSigSourceNETBase parent)
            : base(instrumentId, parent)
        {
            m_className = "ExtIQ";  

        }

        private ExternalMethods.RangedPropertyChangedHandler mRelativeRMS_MaxChanged;
        private afSigSourceNETEnum.vcValueChangedType_t mCbRelativeRMS_Max_EventCb_Set;
        
        private ExternalMethods.RangedPropertyChangedHandler mRelativeRMS_MinChanged;
        private afSigSourceNETEnum.vcValueChangedType_t mCbRelativeRMS_Min_EventCb_Set;
        
        private ExternalMethods.RangedPropertyChangedHandler mRelativeRMS_ValueChanged;
        private afSigSourceNETEnum.vcValueChangedType_t mCbRelativeRMS_Value_EventCb_Set;


		// default functions

        /// <summary>
        /// Function to Register a handler for the RelativeRMS_Max value changed event
        /// </summary>
        /// <param name="maxCb">The callback to register</param>
        /// <param name="handlerId">The ID of the event</param>
        /// <returns>Error code or 0</returns>
        internal int RelativeRMS_Max_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId)
        {
            string classPath = GetClassPath();
            Int32 res = 0;
			
			// The call is made only when the class path is a substring of the native function
			// name. Otherwise res stays 0 and the method reports success without reaching the
			// driver.
			if ("afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS_Max_EventCb_Set".Contains(classPath))
			{
				res = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS_Max_EventCb_Set(instrumentID, ManualChannelId, maxCb, handlerId); 
				
			}
            // Errors are routed through HandleError and the code is still returned, so callers see
            // the same value either way.
            if (res != 0) afSigSourceNET.HandleError(res);
            return res;
        }

        
        
        
        /// <summary>
        /// Function to Register a handler for the RelativeRMS_Min value changed event
        /// </summary>
        /// <param name="minCb">The callback to register</param>
        /// <param name="handlerId">The ID of the event</param>
        /// <returns>Error code or 0</returns>
        internal int RelativeRMS_Min_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId)
        {
            string classPath = GetClassPath();
            Int32 res = 0;
			
			// Same substring gate as the Max variant; a class path that doesn't match leaves res
			// at 0.
			if ("afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS_Min_EventCb_Set".Contains(classPath))
			{
				res = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS_Min_EventCb_Set(instrumentID, ManualChannelId, minCb, handlerId); 
				
			}
            if (res != 0) afSigSourceNET.HandleError(res);
            return res;
        }

        
        
        
        /// <summary>
        /// Function to Register a handler for the RelativeRMS_Value value changed event
        /// </summary>
        /// <param name="valueCb">The callback to register</param>
        /// <param name="handlerId">The ID of the event</param>
        /// <returns>Error code or 0</returns>
        internal int RelativeRMS_Value_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId)
        {
            string classPath = GetClassPath();
            Int32 res = 0;
			
			// Same substring gate as the Max variant; a class path that doesn't match leaves res
			// at 0.
			if ("afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS_Value_EventCb_Set".Contains(classPath))
			{
				res = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS_Value_EventCb_Set(instrumentID, ManualChannelId, valueCb, handlerId); 
				
			}
            if (res != 0) afSigSourceNET.HandleError(res);
            return res;
        }

        
        /// <summary>
        /// IsAvailable  
        ///  
        /// Check if ExtIQIn is available  
        /// </summary>
        public bool IsAvailable
        {
            get
            {
                string classPath = GetClassPath();
                // Stays False when the class path gate skips the driver call, so this reads as not
                // available.
                AFBOOL IsAvailable = AFBOOL.False;
			
			if ("afSigSourceLib_Manual_Channels_Mod_ExtIQ_IsAvailable".Contains(classPath))
			{
				afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_ExtIQ_IsAvailable_Get(instrumentID, ManualChannelId, ref IsAvailable));
                
			}

                return IsAvailable.ToBool();
            }
        }
        
        /// <summary>
        /// RelativeRMS  
        ///  
        /// I/Q RMS power as a ratio to the center setting.  
        /// </summary>
        public double RelativeRMS
        {
            get
            {
                string classPath = GetClassPath();
                // Returns 0.0 when the gate skips the driver call. The float literal widens
                // exactly to 0.0.
                double RelativeRMS = 0.0f;
			
			if ("afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS".Contains(classPath))
			{
				afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS_Get(instrumentID, ManualChannelId, ref RelativeRMS));
                
			}

                return RelativeRMS;
            }
            set
            {
                string classPath = GetClassPath();

			
			// If the gate fails, the assignment is silently dropped with no error.
			if ("afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS".Contains(classPath))
			{
				afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS_Set(instrumentID, ManualChannelId, value));
                
			}

            }
        }
        /// <summary>
        /// RelativeRMS_EnableEvents  
        ///  
        /// Enables the value changed events of the I/Q RMS power ratio.  
        /// </summary>
        internal bool RelativeRMS_EnableEvents
        {
            get
            {
                string classPath = GetClassPath();
                // Stays False when the gate skips the read.
                AFBOOL RelativeRMS_EnableEvents = AFBOOL.False;
			
			if ("afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS_EnableEvents".Contains(classPath))
			{
				afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS_EnableEvents_Get(instrumentID, ManualChannelId, ref RelativeRMS_EnableEvents));
                
			}

                return RelativeRMS_EnableEvents.ToBool();
            }
            set
            {
                string classPath = GetClassPath();
                AFBOOL RelativeRMS_EnableEvents = value.ToAfBool();

			
			if ("afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS_EnableEvents".Contains(classPath))
			{
				afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS_EnableEvents_Set(instrumentID, ManualChannelId, RelativeRMS_EnableEvents));
                
			}

            }
        }
        /// <summary>
        /// RelativeRMS_Max  
        ///  
        /// Maximum of the I/Q RMS power ratio to the center setting.  
        /// </summary>
        public double RelativeRMS_Max
        {
            get
            {
                string classPath = GetClassPath();
                // Returns 0.0 when the gate skips the driver call.
                double RelativeRMS_Max = 0.0f;
			
			if ("afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS_Max".Contains(classPath))
			{
				afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS_Max_Get(instrumentID, ManualChannelId, ref RelativeRMS_Max));
                
			}

                return RelativeRMS_Max;
            }
        }

        /// <summary>
        /// Event for RelativeRMS_Max property change
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler RelativeRMS_MaxChanged
        {
            // Synchronized locks on this instance, so add and remove don't race each other on the
            // multicast field.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                mRelativeRMS_MaxChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mRelativeRMS_MaxChanged -= value;
            }
        }

        /// <summary>
        /// Internal function to bind the Ctype event handler to its .Net MSR
        /// </summary>
        /// <param name="handlerId">Handler Id, returned from event loop thread</param>
        /// <returns>Error code or 0</returns>
        private int InitializeRelativeRMS_Max_EventCb_Set(int handlerId)
        {
            // The delegate is stored in a field so it stays referenced while native code holds it;
            // a delegate created only for the call could be collected and the native callback
            // would then hit a freed thunk.
            this.mCbRelativeRMS_Max_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(this.RelativeRMS_Max_EventCb_SetFunc);
            int result = 0;
            string classPath = GetClassPath();

            if ("afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS_Max_EventCb_Set".Contains(classPath))
            {
                // Unlike the public RelativeRMS_Max_EventCb_Set, this result is returned without
                // passing through HandleError, so a nonzero code reaches the caller of
                // Enable_RelativeRMS_Max_Event unreported.
                result = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS_Max_EventCb_Set(instrumentID, ManualChannelId, mCbRelativeRMS_Max_EventCb_Set, handlerId);
            }
            return result;

        }
        
        /// <summary>
        /// Handler for Ctype event to call .Net MSR
        /// </summary>
        /// <param name="handlerId">Handler Id, returned from event loop thread</param>
        private void RelativeRMS_Max_EventCb_SetFunc(int handlerId)
        {

            // The field is read twice, once in the test and once in the call. A remove on another
            // thread in between could leave it null when it is invoked.
            if (mRelativeRMS_MaxChanged != null)
            {

                mRelativeRMS_MaxChanged(handlerId);

            }


        }

        /// <summary>
        /// Enable property change events and register the handler
        /// </summary>
        /// <param name="handlerId">Handler Id</param>
        /// <returns>Error code or 0</returns>
        public int Enable_RelativeRMS_Max_Event(int handlerId)
        {
            // Events are switched on before the handler is bound. If this setter's native call
            // fails, HandleError runs first and registration still goes ahead.
            RelativeRMS_EnableEvents = true;
            return InitializeRelativeRMS_Max_EventCb_Set(handlerId);
        }
        /// <summary>
        /// RelativeRMS_Min  
        ///  
        /// Minimum of the I/Q RMS power ratio to the center setting.  
        /// </summary>
        public double RelativeRMS_Min
        {
            get
            {
                string classPath = GetClassPath();
                // Returns 0.0 when the gate skips the driver call.
                double RelativeRMS_Min = 0.0f;
			
			if ("afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS_Min".Contains(classPath))
			{
				afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS_Min_Get(instrumentID, ManualChannelId, ref RelativeRMS_Min));
                
			}

                return RelativeRMS_Min;
            }
        }

        /// <summary>
        /// Event for RelativeRMS_Min property change
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler RelativeRMS_MinChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                mRelativeRMS_MinChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mRelativeRMS_MinChanged -= value;
            }
        }

        /// <summary>
        /// Internal function to bind the Ctype event handler to its .Net MSR
        /// </summary>
        /// <param name="handlerId">Handler Id, returned from event loop thread</param>
        /// <returns>Error code or 0</returns>
        private int InitializeRelativeRMS_Min_EventCb_Set(int handlerId)
        {
            // Kept in a field for the same reason as the Max callback: native code keeps the
            // pointer after this call returns.
            this.mCbRelativeRMS_Min_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(this.RelativeRMS_Min_EventCb_SetFunc);
            int result = 0;
            string classPath = GetClassPath();

            if ("afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS_Min_EventCb_Set".Contains(classPath))
            {
                // The result is returned as is, with no HandleError, so the caller must check it.
                result = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS_Min_EventCb_Set(instrumentID, ManualChannelId, mCbRelativeRMS_Min_EventCb_Set, handlerId);
            }
            return result;

        }
        
        /// <summary>
        /// Handler for Ctype event to call .Net MSR
        /// </summary>
        /// <param name="handlerId">Handler Id, returned from event loop thread</param>
        private void RelativeRMS_Min_EventCb_SetFunc(int handlerId)
        {

            if (mRelativeRMS_MinChanged != null)
            {

                mRelativeRMS_MinChanged(handlerId);

            }


        }

        /// <summary>
        /// Enable property change events and register the handler
        /// </summary>
        /// <param name="handlerId">Handler Id</param>
        /// <returns>Error code or 0</returns>
        public int Enable_RelativeRMS_Min_Event(int handlerId)
        {
            // Turns on events for the shared RelativeRMS_EnableEvents flag, which covers Max, Min
            // and Value alike.
            RelativeRMS_EnableEvents = true;
            return InitializeRelativeRMS_Min_EventCb_Set(handlerId);
        }

        /// <summary>
        /// Event for RelativeRMS_Value property change
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler RelativeRMS_ValueChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                mRelativeRMS_ValueChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mRelativeRMS_ValueChanged -= value;
            }
        }

        /// <summary>
        /// Internal function to bind the Ctype event handler to its .Net MSR
        /// </summary>
        /// <param name="handlerId">Handler Id, returned from event loop thread</param>
        /// <returns>Error code or 0</returns>
        private int InitializeRelativeRMS_Value_EventCb_Set(int handlerId)
        {
            // Stored in a field so the garbage collector cannot reclaim the delegate while the
            // driver still holds it.
            this.mCbRelativeRMS_Value_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(this.RelativeRMS_Value_EventCb_SetFunc);
            int result = 0;
            string classPath = GetClassPath();

            if ("afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS_Value_EventCb_Set".Contains(classPath))
            {
                result = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS_Value_EventCb_Set(instrumentID, ManualChannelId, mCbRelativeRMS_Value_EventCb_Set, handlerId);
            }
            return result;

        }
        
        /// <summary>
        /// Handler for Ctype event to call .Net MSR
        /// </summary>
        /// <param name="handlerId">Handler Id, returned from event loop thread</param>
        private void RelativeRMS_Value_EventCb_SetFunc(int handlerId)
        {

            if (mRelativeRMS_ValueChanged != null)
            {

                mRelativeRMS_ValueChanged(handlerId);

            }


        }

        /// <summary>
        /// Enable property change events and register the handler
        /// </summary>
        /// <param name="handlerId">Handler Id</param>
        /// <returns>Error code or 0</returns>
        public int Enable_RelativeRMS_Value_Event(int handlerId)
        {
            // Same order as the Max and Min variants: the events flag is set first, then the
            // callback is bound.
            RelativeRMS_EnableEvents = true;
            return InitializeRelativeRMS_Value_EventCb_Set(handlerId);
        }
        /// <summary>
        /// State  
        ///  
        /// I/Q Modulation State  
        /// </summary>
        public bool State
        {
            get
            {
                string classPath = GetClassPath();
                // Stays False when the gate skips the driver call.
                AFBOOL State = AFBOOL.False;
			
			if ("afSigSourceLib_Manual_Channels_Mod_ExtIQ_State".Contains(classPath))
			{
				afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_ExtIQ_State_Get(instrumentID, ManualChannelId, ref State));
                
			}

                return State.ToBool();
            }
            set
            {
                string classPath = GetClassPath();
                AFBOOL State = value.ToAfBool();
			
			// If the gate fails, the new state is silently dropped.
			if ("afSigSourceLib_Manual_Channels_Mod_ExtIQ_State".Contains(classPath))
			{
				afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_ExtIQ_State_Set(instrumentID, ManualChannelId, State));
                
			}

            }
        }
         
    }
    /// <summary>
    /// Mod:Marb Type Members  
    ///  
    /// Read/Write the status of the MARB  
    /// </summary>
    public class ManMarb:AfSigSourceNETBase
    {

        internal ManMarb(int instrumentId, AfSigSourceNETBase parent)
            : base(instrumentId, parent)
        {
            m_className = "Marb";  

            // Each child is created with this object as parent and added to m_childClasses, so the
            // base class can walk the tree, for example to build class paths.
            m_Arbs = new ManArbs(instrumentID, this);
            m_childClasses.Add(m_Arbs);

            m_Outputs = new Outputs(instrumentID, this);
            m_childClasses.Add(m_Outputs);
        }

		// child classes


		private ManArbs m_Arbs = null;

		/// <summary>
		/// ArbsType Members class
		/// </summary>
		public ManArbs Arbs
		{
		    get
		    {
		        return m_Arbs;
		    }
		}

		private Outputs m_Outputs = null;

		/// <summary>
		/// OutputsType Members class
		/// </summary>
		public Outputs Outputs
		{
		    get
		    {
		        return m_Outputs;
		    }
		}


		// default functions

        /// <summary>
        /// IsAvailable  
        ///  
        /// Check if Arbitrary Wave is available  
        /// </summary>
        public bool IsAvailable
        {
            get
            {
                string classPath = GetClassPath();
                AFBOOL IsAvailable = AFBOOL.False;
			
			if ("afSigSourceLib_Manual_Channels_Mod_Marb_IsAvailable".Contains(classPath))
			{
				afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_IsAvailable_Get(instrumentID, ManualChannelId, ref IsAvailable));
                
			}

                return IsAvailable.ToBool();
            }
        }
        
        /// <summary>
        /// RelativeRMS  
        ///  
        /// Modulation RMS power as a ratio to the center setting  
        /// </summary>
        public double RelativeRMS
        {
            get
            {
                string classPath = GetClassPath();
                double RelativeRMS = 0.0f;
			
			if ("afSigSourceLib_Manual_Channels_Mod_Marb_RelativeRMS".Contains(classPath))
			{
				afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_RelativeRMS_Get(instrumentID, ManualChannelId, ref RelativeRMS));
                
			}

                return RelativeRMS;
            }
        }
        
        /// <summary>
        /// State  
        ///  
        /// Read/Write the status of the MARB  
        /// </summary>
        public bool State
        {
            get
            {
                string classPath = GetClassPath();
                AFBOOL State = AFBOOL.False;
			
			if ("afSigSourceLib_Manual_Channels_Mod_Marb_State".Contains(classPath))
			{
				afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_State_Get(instrumentID, ManualChannelId, ref State));
                
			}

                return State.ToBool();
            }
            set
            {
                string classPath = GetClassPath();
                AFBOOL State = value.ToAfBool();
			
			if ("afSigSourceLib_Manual_Channels_Mod_Marb_State".Contains(classPath))
			{
				afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_State_Set(instrumentID, ManualChannelId, State));
                
			}

            }
        }
         
    }
    /// <summary>
    /// Mod:MarbControl Type Members  
    ///  
    /// MARB Control Commands  
    /// </summary>
    public class ManMarbControl:AfSigSourceNETBase
    {

        internal ManMarbControl(int instrumentId, AfSigSourceNETBase parent)
            : base(instrumentId, parent)
        {
            m_className = "MarbControl";  

            m_ArbControls = new ArbControls(instrumentID, this);
            m_childClasses.Add(m_ArbControls);

            m_SoftwareTrigger = new SoftwareTrigger(instrumentID, this);
            m_childClasses.Add(m_SoftwareTrigger);
        }

		// child classes


		private ArbControls m_ArbControls = null;

		/// <summary>
		/// ArbControlsType Members class
		/// </summary>
		public ArbControls ArbControls
		{
		    get
		    {
		        return m_ArbControls;
		    }
		}

		private SoftwareTrigger m_SoftwareTrigger = null;

		/// <summary>
		/// SoftwareTriggerType Members class
		/// </summary>
		public SoftwareTrigger SoftwareTrigger
		{
		    get
		    {
		        return m_SoftwareTrigger;
		    }
		}


		// default functions

        /// <summary>
        /// Abort playing the specified arbitrary waveforms  
        /// </summary>
        /// <param name="ArbList">The list of the wave ids to act on  Null not allowed  </param>
        /// <param name="ArbCount"> Size of Input Array 1  </param>
        /// <returns>Error code or 0</returns>
        public int ArbAbortPlay(int [] ArbList, int ArbCount)
        {
            string classPath = GetClassPath();
			
			Int32 res = 0;
			
				// These control calls pass no ManualChannelId; the driver acts on the instrument
				// with just the arb ID list.
				if ("afSigSourceLib_Manual_MarbControl_ArbAbortPlay".Contains(classPath))
				{
					// ArbCount is passed apart from ArbList, so it is not checked against
					// ArbList.Length here. The driver reads as many entries as ArbCount says.
					res = ExternalMethods.afSigSourceLib_Manual_MarbControl_ArbAbortPlay(instrumentID, ArbList, ArbCount);
					
				}
            if (res != 0) afSigSourceNET.HandleError(res);
            return res;
        }
        /// <summary>
        /// Starts playing the specified arbitrary waveforms  
        /// </summary>
        /// <param name="ArbList">The list of the wave ids to act on  Null not allowed  </param>
        /// <param name="ArbCount"> Size of Input Array 1  </param>
        /// <returns>Error code or 0</returns>
        public int ArbStartPlay(int [] ArbList, int ArbCount)
        {
            string classPath = GetClassPath();
			
			Int32 res = 0;
			
				if ("afSigSourceLib_Manual_MarbControl_ArbStartPlay".Contains(classPath))
				{
					// As with abort, ArbCount goes to the driver unchecked against the array
					// length.
					res = ExternalMethods.afSigSourceLib_Manual_MarbControl_ArbStartPlay(instrumentID, ArbList, ArbCount);
					
				}
            if (res != 0) afSigSourceNET.HandleError(res);
            return res;
        }
        /// <summary>
        /// Stop playing the specified arbitrary waveforms  
        /// </summary>
        /// <param name="ArbList">The list of the wave ids to act on  Null not allowed  </param>
        /// <param name="ArbCount"> Size of Input Array 1  </param>
        /// <returns>Error code or 0</returns>
        public int ArbStopPlay(int [] ArbList, int ArbCount)
        {
            string classPath = GetClassPath();
			
			Int32 res = 0;
			
				if ("afSigSourceLib_Manual_MarbControl_ArbStopPlay".Contains(classPath))
				{
					// As with abort, ArbCount goes to the driver unchecked against the array
					// length.
					res = ExternalMethods.afSigSourceLib_Manual_MarbControl_ArbStopPlay(instrumentID, ArbList, ArbCount);
					
				}
            if (res != 0) afSigSourceNET.HandleError(res);
            return res;
        }
         
    }
    /// <summary>
    /// Mod Type Members  
    ///  
    /// Configure Modulation  
    /// </summary>
    public class ManMod:AfSigSourceNETBase
    {

        internal ManMod(int instrumentId, AfSigSourceNETBase parent)
            : base(instrumentId, parent)
        {
            m_className = "Mod";  

            // ExtIQ and Marb take this Mod object as their parent, so their class paths pass
            // through it.
            m_AM = new AM(instrumentID, this);
            m_childClasses.Add(m_AM);

            m_ExtIQ = new ManExtIQ(instrumentID, this);
            m_childClasses.Add(m_ExtIQ);

            m_FM = new FM(instrumentID, this);
            m_childClasses.Add(m_FM);

            m_Marb = new ManMarb(instrumentID, this);
            m_childClasses.Add(m_Marb);

            m_PM = new PM(instrumentID, this);
            m_childClasses.Add(m_PM);
        }

		// child classes


		private AM m_AM = null;

		/// <summary>
		/// AMType Members class
		/// </summary>
		public AM AM
		{
		    get
		    {
		        return m_AM;
		    }
		}

		private ManExtIQ m_ExtIQ = null;

		/// <summary>
		/// ExtIQType Members class
		/// </summary>
		public ManExtIQ ExtIQ
		{
		    get
		    {
		        return m_ExtIQ;
		    }
		}

		private FM m_FM = null;

		/// <summary>
		/// FMType Members class
		/// </summary>
		public FM FM
		{
		    get
		    {
		        return m_FM;
		    }
		}

		private ManMarb m_Marb = null;

		/// <summary>
		/// MarbType Members class
		/// </summary>
		public ManMarb Marb
		{
		    get
		    {
		        return m_Marb;
		    }
		}

		private PM m_PM = null;

		/// <summary>
		/// PMType Members class
		/// </summary>
		public PM PM
		{
		    get
		    {
		        return m_PM;
		    }
		}

    }
}
