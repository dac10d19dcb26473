/*
 * Builds a tree of wrapper objects over native signal-source functions reached through
 * ExternalMethods. Each node keeps an instrument number, a parent link, a list of child nodes and
 * a set of integer handle IDs. Setting a handle ID on a node copies it down through every
 * registered descendant, so the whole subtree shares the same handles. Wrapper members build a
 * path from the node's chain of class names and call the native function only when that path
 * occurs inside the function's fixed name string. Non-zero native results are passed to
 * afSigSourceNET.HandleError.
 */
using System;
using System.Runtime.InteropServices;
namespace CybeRex
{
    /// <summary>
    /// This class is a base class used by all the other classes in the AF_Sig_Source
    /// .Net Wrapper. 
    /// </summary>
    public class AfSigSourceNETBase
    {
        /// <summary>
        /// Handle IDs held by every node. Each is read through the internal property of the same
        /// name, and its setter pushes the value into all descendants.
        /// </summary>
        private int m_ArbSeqChannelId;
        private int m_ArbSeqChannelArbId;
        private int m_MarkerId;
        private int m_HoppingChannelId;
        private int m_AMModulatorId;
        private int m_FMModulatorId;
        private int m_HopArbId;
        private int m_PMModulatorId;
        private int m_ManualChannelId;
        private int m_ManArbId;
        private int m_OutputId;
        private int m_ArbControlId;
        private int m_ResourceId;
        private int m_SubSystemId;
        /// <summary>
        /// Instrument number passed as the first argument of every native call made by a derived
        /// wrapper.
        /// </summary>
        internal int instrumentID = 0;
        /// <summary>
        /// Parent node used by GetClassPath to build the path. It is null for a root made with the
        /// parameterless constructor.
        /// </summary>
        internal AfSigSourceNETBase m_parent = null;
        /// <summary>
        /// Name this node adds to the class path. It is left empty in the base class, so a node
        /// that never sets it adds nothing to its children's paths.
        /// </summary>
        internal string m_className = string.Empty;
        /// <summary>
        /// Nodes that receive every handle-ID assignment made on this node. Derived constructors
        /// add their sub-objects here, so a child gets only the values set after it was added.
        /// </summary>
        protected System.Collections.ArrayList m_childClasses = null;
        public AfSigSourceNETBase(int Id, AfSigSourceNETBase parent)
        {
            instrumentID = Id;
            m_parent = parent;
            m_childClasses = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Creates a root node with instrument number 0, no parent and an empty child list.
        /// </summary>
        public AfSigSourceNETBase()
        {
            instrumentID = 0;
            m_parent = null;
            m_childClasses = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Builds the path by recursing to the root first and then appending each non-empty class
        /// name followed by "_". For example, a root with an empty name, a parent named "X" and a
        /// node named "AM" gives "X_AM_". A node whose whole chain has empty names gives an empty
        /// string.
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
        internal int ArbSeqChannelId
        {
            get { return this.m_ArbSeqChannelId; }
            // Stores the value here first and then assigns it to each child through the same
            // property. The call repeats down the tree until a node has no children. The other
            // handle-ID setters below follow the same pattern.
            set {
                this.m_ArbSeqChannelId = value;
                foreach (AfSigSourceNETBase classes in this.m_childClasses)
                {
                    classes.ArbSeqChannelId = value;
                }
            }
        }

        internal int ArbSeqChannelArbId
        {
            get { return this.m_ArbSeqChannelArbId; }
            set {
                this.m_ArbSeqChannelArbId = value;
                foreach (AfSigSourceNETBase classes in this.m_childClasses)
                {
                    classes.ArbSeqChannelArbId = value;
                }
            }
        }

        internal int MarkerId
        {
            get { return this.m_MarkerId; }
            set {
                this.m_MarkerId = value;
                foreach (AfSigSourceNETBase classes in this.m_childClasses)
                {
                    classes.MarkerId = value;
                }
            }
        }

        internal int HoppingChannelId
        {
            get { return this.m_HoppingChannelId; }
            set {
                this.m_HoppingChannelId = value;
                foreach (AfSigSourceNETBase classes in this.m_childClasses)
                {
                    classes.HoppingChannelId = value;
                }
            }
        }

        internal int AMModulatorId
        {
            get { return this.m_AMModulatorId; }
            set {
                this.m_AMModulatorId = value;
                foreach (AfSigSourceNETBase classes in this.m_childClasses)
                {
                    classes.AMModulatorId = value;
                }
            }
        }

        internal int FMModulatorId
        {
            get { return this.m_FMModulatorId; }
            set {
                this.m_FMModulatorId = value;
                foreach (AfSigSourceNETBase classes in this.m_childClasses)
                {
                    classes.FMModulatorId = value;
                }
            }
        }

        internal int HopArbId
        {
            get { return this.m_HopArbId; }
            set {
                this.m_HopArbId = value;
                foreach (AfSigSourceNETBase classes in this.m_childClasses)
                {
                    classes.HopArbId = value;
                }
            }
        }

        internal int PMModulatorId
        {
            get { return this.m_PMModulatorId; }
            set {
                this.m_PMModulatorId = value;
                foreach (AfSigSourceNETBase classes in this.m_childClasses)
                {
                    classes.PMModulatorId = value;
                }
            }
        }

        internal int ManualChannelId
        {
            get { return this.m_ManualChannelId; }
            set {
                this.m_ManualChannelId = value;
                foreach (AfSigSourceNETBase classes in this.m_childClasses)
                {
                    classes.ManualChannelId = value;
                }
            }
        }

        internal int ManArbId
        {
            get { return this.m_ManArbId; }
            set {
                this.m_ManArbId = value;
                foreach (AfSigSourceNETBase classes in this.m_childClasses)
                {
                    classes.ManArbId = value;
                }
            }
        }

        internal int OutputId
        {
            get { return this.m_OutputId; }
            set {
                this.m_OutputId = value;
                foreach (AfSigSourceNETBase classes in this.m_childClasses)
                {
                    classes.OutputId = value;
                }
            }
        }

        internal int ArbControlId
        {
            get { return this.m_ArbControlId; }
            set {
                this.m_ArbControlId = value;
                foreach (AfSigSourceNETBase classes in this.m_childClasses)
                {
                    classes.ArbControlId = value;
                }
            }
        }

        internal int ResourceId
        {
            get { return this.m_ResourceId; }
            set {
                this.m_ResourceId = value;
                foreach (AfSigSourceNETBase classes in this.m_childClasses)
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
                foreach (AfSigSourceNETBase classes in this.m_childClasses)
                {
                    classes.SubSystemId = value;
                }
            }
        }

    }

    /// <summary>
    /// Reference section 5.9.2.1
    /// Provides a method to obtain Read Only access to direction of the 
    /// trigger paths
    /// </summary>
    public class AddressLink : AfSigSourceNETBase
    {
        /// <summary>
        /// Sets "AddressLink" as this node's path segment. The parent chain supplies the rest of
        /// the path checked by each member.
        /// </summary>
        internal AddressLink(int instrumentId, AfSigSourceNETBase parent) :
            base(instrumentId, parent)
        {
            m_className = "AddressLink";
        }
        /// <summary>
        /// Reference section 5.9.2.1
        /// This method configures an address link between two ports.The destination is defined by the rfsAddressLink enumeration
        /// reference rfsAddressLink. The direction of the link is determined by the destination port.
        /// </summary>
        /// <param name="RfsAddressLink">Identifies the RF sources destination trigger port.</param>
        /// <param name="MarbAddressLink">Identifies the marker blanker source trigger port.</param>
        /// <returns>Zero if successful or an error code otherwise.</returns>
        public int Configure(afSigSourceNETEnum.lalListAddressLink_t RfsAddressLink, afSigSourceNETEnum.lalListAddressLink_t MarbAddressLink)
        {
            // The native call runs only if this path is a substring of the fixed name. An
            // AddressLink under an unnamed root has the path "AddressLink_", which matches. An
            // empty path always matches.
            string ClassPath = GetClassPath();
            // Stays 0 when the path check fails, so the method returns 0 without calling the
            // native library.
            int v = 0;
            if ("afSigSourceLib_Instrument_AddressLink_Configure".Contains(ClassPath))
            {
                v = ExternalMethods.afSigSourceLib_Instrument_AddressLink_Configure(instrumentID, RfsAddressLink, MarbAddressLink);
            }

            // HandleError is reached only for a non-zero native result. The same code is still
            // returned to the caller.
            if (v != 0)
                afSigSourceNET.HandleError(v);
            return v;
        }
        /// <summary>
        /// Reference section 5.9.2.2
        /// Reference section 5.9.2.4
        /// This method gets the direction after a successful configure.
        /// </summary>
        /// <returns>.</returns>
        public afSigSourceNETEnum.laldListAddressLinkDir_t LinkDirection
        {
            get
            {
                string ClassPath = GetClassPath();
                
                // Returned unchanged if the path check skips the native call. Otherwise the native
                // getter writes into it through the ref argument.
                afSigSourceNETEnum.laldListAddressLinkDir_t tempVal = afSigSourceNETEnum.laldListAddressLinkDir_t.laldNotLinked;
                if ("afSigSourceLib_Instrument_AddressLink_LinkDirection".Contains(ClassPath))
                {
                    // Unlike Configure, this passes the native result to HandleError whether or
                    // not it is zero.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_AddressLink_LinkDirection_Get(instrumentID, ref tempVal));
                }
                return tempVal;
            }
        }
        /// <summary>
        /// Reference section 5.9.2.3
        /// </summary>
        /// <returns>.</returns>
        public afSigSourceNETEnum.lalListAddressLink_t MarbAddressLink
        {
            get
            {
                
                string ClassPath = GetClassPath();
                
                // Returned when the path check fails. Otherwise the native getter fills it through
                // the ref argument before HandleError receives the result code.
                afSigSourceNETEnum.lalListAddressLink_t tempVal = afSigSourceNETEnum.lalListAddressLink_t.lalPXI_TRIG_0;
                if ("afSigSourceLib_Instrument_AddressLink_MarbAddressLink".Contains(ClassPath))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_AddressLink_MarbAddressLink_Get(instrumentID, ref tempVal));
                }
                return tempVal;
            }
        }
        /// <summary>
        /// Reference section 5.9.2.4
        /// </summary>
        /// <returns>.</returns>
        public afSigSourceNETEnum.lalListAddressLink_t RfsAddressLink
        {
            get
            {
                
                string ClassPath = GetClassPath();
                
                // Returned when the path check fails. Otherwise the native getter fills it through
                // the ref argument, which works the same way as MarbAddressLink above.
                afSigSourceNETEnum.lalListAddressLink_t tempVal = afSigSourceNETEnum.lalListAddressLink_t.lalPXI_TRIG_0;
                if ("afSigSourceLib_Instrument_AddressLink_RfsAddressLink".Contains(ClassPath))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_AddressLink_RfsAddressLink_Get(instrumentID, ref tempVal));
                }
                return tempVal;
            }
        }
    }
    /// <summary>
    /// Reference section 5.8.2.1
    /// </summary>
    public class AM : AfSigSourceNETBase
    {
        /// <summary>
        /// Sub-object created once in the constructor and returned on every read of Modulators, so
        /// callers always get the same instance.
        /// </summary>
        private AMModulators m_Modulators = null;
        internal AM(int instrumentId, AfSigSourceNETBase parent) :
            base(instrumentId, parent)
        {
            m_className = "AM";
            // The base constructor has already run at this point, so instrumentID holds the
            // constructor argument. Passing this as the parent gives the sub-object a path that
            // starts with this node's "AM_" segment.
            m_Modulators = new AMModulators(instrumentID, this);
            // Registering the sub-object here lets later handle-ID assignments on this node reach
            // it. Values set before this line are not copied into it.
            m_childClasses.Add(m_Modulators);
        }
        /// <summary>
        /// Provides access to the AM modulation source commands.
        /// Reference section 5.8.2.1
        /// </summary>
        /// <returns>.</returns>
        public CybeRex.AMModulators Modulators
        {
            get
            {
                return m_Modulators;
            }
        }
    }
}
