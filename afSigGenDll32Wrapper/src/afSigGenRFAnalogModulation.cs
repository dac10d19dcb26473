using System;

namespace afSigGenDll_32Wrapper
{
    /// <summary>
    ///   <para>Description: This class object represents the Analog Modulation functionality of the Analog RF signal generation 
    ///          module.</para>
    ///   <para>Call this constructor to return an instance of this class, you can then access the member classes from here.</para>
    /// </summary>
    public class afSigGenRFAnalogModulation
    {
		public afSigGenRFAnalogModulationAM AM;
		public afSigGenRFAnalogModulationFM FM;

        private IntPtr m_Id;						//-- instance handle

        #region Constructors
        //----------------------------------------------------------------------    
        internal afSigGenRFAnalogModulation(System.IntPtr pId)
        {
            // The handle must be stored before the AM and FM objects are built, because both
            // receive it.
            m_Id = pId;

            // AM and FM share this single instrument handle rather than each opening its own.
            AM = new afSigGenRFAnalogModulationAM(m_Id);
            FM = new afSigGenRFAnalogModulationFM(m_Id);

        }
        #endregion

    }

}
