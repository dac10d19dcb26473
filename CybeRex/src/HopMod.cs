namespace CybeRex
{
    /// <summary>
    /// HopMod class which wraps up all of the frequency hopping modulation functionaltiy
    /// Reference class to afSigSource::Hop::Mod
    /// </summary>

    public class HopMod : AfSigSourceNETBase
    {
        private AM m_AM=null;
        private HopExtIQ m_ExtIQ = null;
        private FM m_FM = null;
        private HopMarb m_Marb = null;
        private PM m_PM = null;

        /// <summary>
        /// Constructor for this class
        /// </summary>
        /// <param name="instrumentId">Instrument reference value for all callbacks</param>
        /// <param name="parent">Parent container class</param>
        internal HopMod(int instrumentId, AfSigSourceNETBase parent)
            : base(instrumentId, parent)
        {
            // This name becomes this level's part of the class path that children build their own
            // paths from, so it must match the native naming.
            m_className = "Mod";

            // Each child receives this instance as parent, so its class path is built beneath
            // "Mod"; the children must be created after m_className is set.
            m_AM = new AM(instrumentID, this);
            // Registering in m_childClasses lets the base class reach every child; a child created
            // but not added is left out of that.
            m_childClasses.Add(m_AM);
            m_ExtIQ = new HopExtIQ(instrumentID, this);
            m_childClasses.Add(m_ExtIQ);
            m_FM = new FM(instrumentID, this);
            m_childClasses.Add(m_FM);
            m_Marb = new HopMarb(instrumentID, this);
            m_childClasses.Add(m_Marb);
            m_PM = new PM(instrumentID, this);
            m_childClasses.Add(m_PM);
        }

        /// <summary>
        /// MOD.AM : contains parameters used to control amplitude modulation.
        /// </summary>
        public AM AM
        {
            // The accessors return the instances made in the constructor and never null or replace
            // them, so callers can keep the references.
            get
            {
                return m_AM;
            }
        }

        /// <summary>
        /// MOD.EXTIQ : contains parameters for uploading external IQ waveforms into ARB memory and selecting which ARB to output.
        /// </summary>
        public HopExtIQ ExtIQ
        {
            get
            {
                return m_ExtIQ;
            }
        }

        /// <summary>
        /// MOD.FM : contains parameters used to control frequency modulation.
        /// </summary>
        public FM FM
        {
            get
            {
                return m_FM;
            }
        }

        /// <summary>
        /// MOD.MARB : contains parameters for usage of the optional MARB module.
        /// </summary>
        public HopMarb Marb
        {
            get
            {
                return m_Marb;
            }
        }

        /// <summary>
        /// MOD.PM : contains parameters used to control phase modulation.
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
