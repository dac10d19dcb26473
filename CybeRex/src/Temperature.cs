/*
 * Reads and controls temperature data for one subsystem of one resource. Each property calls its
 * native getter or setter with instrumentID, ResourceId and SubSystemId, but only when the
 * function name contains GetClassPath(). Every status, zero included, goes to
 * afSigSourceNET.HandleError. A skipped call leaves the default 0.0 or false. The constructor adds
 * CalRange and Limit children.
 */
using System;
namespace CybeRex
{
    public class Temperature : AfSigSourceNETBase
    {
        private CalRange    m_CalRange= null;
        public CalRange    CalRange    { get     { return m_CalRange; } }

        private Limit    m_Limit= null;
        public Limit    Limit    { get     { return m_Limit; } }

        /// <summary>
        /// Sets m_className before building CalRange and Limit, each with this object as parent and
        /// added to m_childClasses.
        /// </summary>
        internal Temperature(int instrumentId, AfSigSourceNETBase parent) : base(instrumentId, parent)
        {
            m_className = "Temperature";
            m_CalRange = new CalRange(instrumentID, this);
            m_childClasses.Add(m_CalRange);
            m_Limit = new Limit(instrumentID, this);
            m_childClasses.Add(m_Limit);
        }

        public double Actual
        {
            get
            {
                string Path = GetClassPath();
                double value = 0d;
                if ("afSigSourceLib_Resources_SubSystems_Temperature_Actual".Contains(Path))
                {
                    // ResourceId and SubSystemId are the inherited ids of this object, which
                    // SubSystems copies into the owning SubSystem when it is created. value starts
                    // at 0d, so 0.0 is returned if the path check skips the read.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Resources_SubSystems_Temperature_Actual_Get(instrumentID, ResourceId, SubSystemId, ref value));
                }
                return value;
            }
        }

        /// <summary>
        /// Unlike the bool AutoUpdateEnable, this is a double, and only a getter is wrapped.
        /// </summary>
        public double AutoUpdate
        {
            get
            {
                string Path = GetClassPath();
                double value = 0d;
                if ("afSigSourceLib_Resources_SubSystems_Temperature_AutoUpdate".Contains(Path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Resources_SubSystems_Temperature_AutoUpdate_Get(instrumentID, ResourceId, SubSystemId, ref value));
                }
                return value;
            }
        }

        /// <summary>
        /// The only read/write property here. The setter converts to AFBOOL, where True is -1,
        /// before the native set.
        /// </summary>
        public bool AutoUpdateEnable
        {
            get
            {
                string Path = GetClassPath();
                AFBOOL value = AFBOOL.False;
                if ("afSigSourceLib_Resources_SubSystems_Temperature_AutoUpdateEnable".Contains(Path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Resources_SubSystems_Temperature_AutoUpdateEnable_Get(instrumentID, ResourceId, SubSystemId, ref value));
                }
                return BoolExtensions.ToBool(value);
            }
            set
            {
                string Path = GetClassPath();
                AFBOOL afValue = BoolExtensions.ToAfBool(value);
                if ("afSigSourceLib_Resources_SubSystems_Temperature_AutoUpdateEnable".Contains(Path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Resources_SubSystems_Temperature_AutoUpdateEnable_Set(instrumentID, ResourceId, SubSystemId, afValue));
                }
            }
        }

        /// <summary>
        /// Starts at AFBOOL.False, so a skipped call reports false.
        /// </summary>
        public bool AutoUpdateIsAvailable
        {
            get
            {
                string Path = GetClassPath();
                AFBOOL value = AFBOOL.False;
                if ("afSigSourceLib_Resources_SubSystems_Temperature_AutoUpdateIsAvailable".Contains(Path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Resources_SubSystems_Temperature_AutoUpdateIsAvailable_Get(instrumentID, ResourceId, SubSystemId, ref value));
                }
                return BoolExtensions.ToBool(value);
            }
        }

        /// <summary>
        /// Read-only double from native code, or 0.0 when the path check skips the call.
        /// </summary>
        public double ChangeSinceLast
        {
            get
            {
                string Path = GetClassPath();
                double value = 0d;
                if ("afSigSourceLib_Resources_SubSystems_Temperature_ChangeSinceLast".Contains(Path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Resources_SubSystems_Temperature_ChangeSinceLast_Get(instrumentID, ResourceId, SubSystemId, ref value));
                }
                return value;
            }
        }

        /// <summary>
        /// Read-only, with the same AFBOOL-to-bool conversion and false default as
        /// AutoUpdateIsAvailable.
        /// </summary>
        public bool IsAvailable
        {
            get
            {
                string Path = GetClassPath();
                AFBOOL value = AFBOOL.False;
                if ("afSigSourceLib_Resources_SubSystems_Temperature_IsAvailable".Contains(Path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Resources_SubSystems_Temperature_IsAvailable_Get(instrumentID, ResourceId, SubSystemId, ref value));
                }
                return BoolExtensions.ToBool(value);
            }
        }
    }
}
