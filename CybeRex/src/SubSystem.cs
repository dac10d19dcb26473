/*
 * Groups a BuildInfo and a Temperature child for one subsystem, both created with the same
 * instrument id and this object as parent and registered in m_childClasses. It makes no native
 * calls itself.
 */
namespace CybeRex
{
    public class SubSystem : AfSigSourceNETBase
    {
        private BuildInfo    m_BuildInfo= null;
        public BuildInfo    BuildInfo    { get     { return m_BuildInfo; } }

        private Temperature    m_Temperature= null;
        public Temperature    Temperature    { get     { return m_Temperature; } }

        internal SubSystem(int instrumentId, AfSigSourceNETBase parent) : base(instrumentId, parent)
        {
            m_BuildInfo = new BuildInfo(instrumentID, this);
            m_childClasses.Add(m_BuildInfo);
            m_Temperature = new Temperature(instrumentID, this);
            m_childClasses.Add(m_Temperature);
        }
    }
}
