namespace CybeRex    
{ 


	/// <summary>
	/// MARB class provides control of MARB properties.
	/// </summary>
	public  class HopMarb : AfSigSourceNETBase
	{
		HopArbs m_Arbs = null;
		/// <summary>
		/// The child must be created after base construction, so that instrumentID and this parent
		/// are already set.
		/// </summary>
		internal HopMarb(int instrumentId, AfSigSourceNETBase parent)
            : base(instrumentId, parent)
		{
			m_className = @"Marb";
			m_Arbs = new HopArbs(instrumentID, this);
			// Registered as a child so that the base class can reach it through m_childClasses.
			m_childClasses.Add(m_Arbs);
		}
		public HopArbs Arbs
		{
			get { return m_Arbs;}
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
				// When the path does not match, the getter returns False and the instrument is not
				// asked.
				if (@"solbeTorLib_Hopping_Mod_Marb_IsAvailable".Contains(classPath))
				{
				  afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_Marb_IsAvailable_Get(instrumentID ,ref value ));
				}
				return value.ToBool();;
		    }
		}

		/// <summary>
		/// This attribute returns the RMS level of the active MARB file in use on the next millisecond after the hopping list is loaded.;;This value is the level used in the Peak Follow modulation mode.   This value is used in CalculatedRelativeRMS.[get] 
		/// </summary>
		public double RelativeRms
 		{
			get
			{
				string classPath = GetClassPath();
				double value = 0.00;
				// When the path does not match, the getter returns 0.0 without a native call.
				if (@"solbeTorLib_Hopping_Mod_Marb_RelativeRms".Contains(classPath))
				{
				  afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_Marb_RelativeRms_Get(instrumentID ,ref value ));
				}
				return value;;
		    }
		}

		/// <summary>
		/// Sets the state of MARB modulation in hopping.[get] [set] 
		/// </summary>
		public bool State
 		{
			get
			{
				string classPath = GetClassPath();
				AFBOOL value = AFBOOL.False;
				if (@"solbeTorLib_Hopping_Mod_Marb_State".Contains(classPath))
				{
				  afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_Marb_State_Get(instrumentID ,ref value ));
				}
				return value.ToBool();;
		    }
			set
			{
				string classPath = GetClassPath();
				AFBOOL newValue = value.ToAfBool();
				// When the path does not match, the assignment is silently dropped.
				if (@"solbeTorLib_Hopping_Mod_Marb_State".Contains(classPath))
				{
				  afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_Marb_State_Set(instrumentID , newValue));
				}
			}
		}
	} 

	
}
