using System;

namespace AfRfDigitizerNET
{
    /// <summary>
    /// The base of every class of the AfRfDigitizer .Net wrapper, after the pattern of CybeRex's
    /// AfSigSourceNETBase: the instrument id passed to every native call, the parent, the class
    /// name that GetClassPath joins, and the channel, resource and subsystem ids.
    /// </summary>
    public class AfRfDigitizerNETBase
    {
        private int m_ChannelId;
        private int m_ResourceId;
        private int m_SubSystemId;
        internal int instrumentID = 0;
        internal AfRfDigitizerNETBase m_parent = null;
        internal string m_className = string.Empty;
        protected System.Collections.ArrayList m_childClasses = null;

        public AfRfDigitizerNETBase(int Id, AfRfDigitizerNETBase parent)
        {
            instrumentID = Id;
            m_parent = parent;
            m_childClasses = new System.Collections.ArrayList();
        }

        public AfRfDigitizerNETBase()
        {
            instrumentID = 0;
            m_parent = null;
            m_childClasses = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Builds the path from the root down, adding "Name_" for each level that has a name. A
        /// class without a name (Channel, Resource, SubSystem) adds nothing, so the path stays a
        /// part of its functions' native names and their guards let the calls through.
        /// </summary>
        internal string GetClassPath()
        {
            string ret = string.Empty;
            if (m_parent != null)
                ret = m_parent.GetClassPath();
            if (m_className != "")
            {
                ret = ret + m_className + "_";
            }
            return ret;
        }

        // Setting an identifier pushes it to every child already registered, and recursively to
        // their children.
        internal int ChannelId
        {
            get { return this.m_ChannelId; }
            set {
                this.m_ChannelId = value;
                foreach (AfRfDigitizerNETBase classes in this.m_childClasses)
                {
                    classes.ChannelId = value;
                }
            }
        }

        internal int ResourceId
        {
            get { return this.m_ResourceId; }
            set {
                this.m_ResourceId = value;
                foreach (AfRfDigitizerNETBase classes in this.m_childClasses)
                {
                    classes.ResourceId = value;
                }
            }
        }

        internal int SubSystemId
        {
            get { return this.m_SubSystemId; }
            set {
                this.m_SubSystemId = value;
                foreach (AfRfDigitizerNETBase classes in this.m_childClasses)
                {
                    classes.SubSystemId = value;
                }
            }
        }
    }

    /// <summary>
    /// Build information of a resource subsystem.
    /// </summary>
    public class BuildInfo : AfRfDigitizerNETBase
    {
        internal BuildInfo(int instrumentId, AfRfDigitizerNETBase parent)
            : base(instrumentId, parent)
        {
            m_className = "BuildInfo";
        }
    }

    /// <summary>
    /// Calibration temperature range of a subsystem.
    /// </summary>
    public class CalRange : AfRfDigitizerNETBase
    {
        internal CalRange(int instrumentId, AfRfDigitizerNETBase parent)
            : base(instrumentId, parent)
        {
            m_className = "CalRange";
        }
    }
}
