/*
 * Wraps one modulator of the afSigSourceLib native library for .NET callers. Every property and
 * method asks GetClassPath for the current path and calls the ExternalMethods export whose fixed
 * name contains that path, choosing between hopping and manual-channel forms and between
 * AMModulatorId, FMModulatorId and PMModulatorId. Manual-channel exports also take
 * ManualChannelId; hopping exports do not. Status codes from reads and writes go to
 * afSigSourceNET.HandleError. Event subscription takes two steps: an Enable_* method turns on the
 * matching EnableEvents property, then an Initialize* method stores a delegate in a field,
 * registers it natively, and that delegate raises the public event.
 */
using System.Runtime.CompilerServices;

namespace CybeRex
{
    /// <summary>
    /// Functions and queries pertaining to AM Modulator control
    /// </summary>
    public class AMModulator : AfSigSourceNETBase
    {
        /// <summary>
        /// This event is called whenever the Depth, Max value has changed.
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler Depth_MaxChanged;
        /// <summary>
        /// Holds the delegate that InitializeDepth_Max_EventCb_Set hands to the native library.
        /// Keeping it in a field ties its lifetime to this object. A delegate passed only as a
        /// temporary argument could be garbage-collected while native code still holds its function
        /// pointer, and a later callback would then jump into freed memory.
        /// </summary>
        private afSigSourceNETEnum.vcValueChangedType_t mCbDepth_Max_EventCb_Set;
        /// <summary>
        /// This event is called whenever the Depth, Min value has changed.
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler Depth_MinChanged;
        /// <summary>
        /// Delegate registered by InitializeDepth_Min_EventCb_Set. It is kept here for the same
        /// lifetime reason as the Depth max field. It points at Depth_Min_EventCb_SetFunc, which
        /// raises Depth_MinChanged.
        /// </summary>
        private afSigSourceNETEnum.vcValueChangedType_t mCbDepth_Min_EventCb_Set;
        /// <summary>
        /// This event is called whenever the Depth, Value value has changed.
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler Depth_ValueChanged;
        /// <summary>
        /// Delegate registered by InitializeDepth_Value_EventCb_Set and kept alive through this
        /// instance. When native code invokes it, Depth_Value_EventCb_SetFunc forwards the handler
        /// id to Depth_ValueChanged.
        /// </summary>
        private afSigSourceNETEnum.vcValueChangedType_t mCbDepth_Value_EventCb_Set;
        /// <summary>
        /// This event is called whenever the IntSrc_Rate, Max value has changed.
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler IntSrc_Rate_MaxChanged;
        /// <summary>
        /// Delegate for the internal-source rate maximum callback. It is assigned in
        /// InitializeIntSrc_Rate_Max_EventCb_Set, and that method can pass it to an AM, FM or PM
        /// export depending on the path.
        /// </summary>
        private afSigSourceNETEnum.vcValueChangedType_t mCbIntSrc_Rate_Max_EventCb_Set;
        /// <summary>
        /// This event is called whenever the IntSrc_Rate, Min value has changed.
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler IntSrc_Rate_MinChanged;
        /// <summary>
        /// Delegate for the internal-source rate minimum callback. It is stored by
        /// InitializeIntSrc_Rate_Min_EventCb_Set before registration so that the same instance that
        /// is registered stays referenced.
        /// </summary>
        private afSigSourceNETEnum.vcValueChangedType_t mCbIntSrc_Rate_Min_EventCb_Set;
        /// <summary>
        /// This event is called whenever the IntSrc_Rate, Value value has changed.
        /// </summary>
        public event ExternalMethods.RangedPropertyChangedHandler IntSrc_Rate_ValueChanged;
        /// <summary>
        /// Delegate for the internal-source rate value callback. It is stored by
        /// InitializeIntSrc_Rate_Value_EventCb_Set and invokes IntSrc_Rate_Value_EventCb_SetFunc.
        /// </summary>
        private afSigSourceNETEnum.vcValueChangedType_t mCbIntSrc_Rate_Value_EventCb_Set;

        /// <summary>
        /// Adds no state of its own and forwards both arguments to the base. The ids used
        /// throughout this class, such as instrumentID, AMModulatorId and ManualChannelId, are not
        /// declared here and are read from inherited members on every call.
        /// </summary>
        internal AMModulator(int instrumentId, AfSigSourceNETBase parent) : base(instrumentId, parent) { }
        /// <summary>
        /// Registers a callback delegate supplied by the caller instead of the stored field. Only
        /// two exports are checked: hopping AM and manual-channel AM. If neither name contains the
        /// path, no native call happens and 0 is returned. Unlike the Initialize* methods, this
        /// method stores nothing, so keeping the delegate alive is up to the caller.
        /// </summary>
        internal int Depth_Max_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId)
        {
            // The path is fetched fresh on each call rather than cached, so the branch chosen
            // always matches whatever GetClassPath reports at that moment.
            var path = GetClassPath();
            // Stays 0 when no branch matches, which the error check below treats as success.
            var retVal = 0;

            // The test is literal.Contains(path), so the path must be a substring of the export
            // name, not the reverse. If the path were "afSigSourceLib_Hopping_Mod_AM_Modulators",
            // this name contains it and the hopping export runs. A manual-channel path fails this
            // test and falls to the next branch.
            if ("afSigSourceLib_Hopping_Mod_AM_Modulators_Depth_Max_EventCb_Set".Contains(path))
            {
                retVal = ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_Depth_Max_EventCb_Set(instrumentID, AMModulatorId, maxCb, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth_Max_EventCb_Set".Contains(path))
            {
                // The manual-channel form inserts ManualChannelId between the instrument id and
                // the modulator id. The hopping form above omits it.
                retVal = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth_Max_EventCb_Set(instrumentID, ManualChannelId, AMModulatorId, maxCb, handlerId);
            }

            // HandleError is only called for a nonzero status, yet the code is returned either
            // way, so callers can still inspect it after HandleError returns.
            if (retVal != 0) { afSigSourceNET.HandleError(retVal); }

            return retVal;
        }

        /// <summary>
        /// Same dispatch as the Depth max registration, with the minimum export pair. There are two
        /// branches, and the result is 0 with no native call when the path matches neither.
        /// </summary>
        internal int Depth_Min_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId)
        {
            var path = GetClassPath();
            var retVal = 0;

            // The first name that contains the path wins. A path contained in both names would
            // select the hopping export.
            if ("afSigSourceLib_Hopping_Mod_AM_Modulators_Depth_Min_EventCb_Set".Contains(path))
            {
                retVal = ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_Depth_Min_EventCb_Set(instrumentID, AMModulatorId, minCb, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth_Min_EventCb_Set".Contains(path))
            {
                // Manual-channel registration for the Depth minimum callback, passing the caller's
                // delegate through unchanged.
                retVal = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth_Min_EventCb_Set(instrumentID, ManualChannelId, AMModulatorId, minCb, handlerId);
            }

            // Nonzero statuses go to HandleError before being returned. A zero status skips it.
            if (retVal != 0) { afSigSourceNET.HandleError(retVal); }

            return retVal;
        }

        /// <summary>
        /// Registers the caller's delegate for Depth value changes through the hopping or
        /// manual-channel AM export. It returns 0 without any call if neither name contains the
        /// path.
        /// </summary>
        internal int Depth_Value_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId)
        {
            var path = GetClassPath();
            var retVal = 0;

            if ("afSigSourceLib_Hopping_Mod_AM_Modulators_Depth_Value_EventCb_Set".Contains(path))
            {
                // The hopping form takes only the instrument id and AMModulatorId as addressing
                // arguments.
                retVal = ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_Depth_Value_EventCb_Set(instrumentID, AMModulatorId, valueCb, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth_Value_EventCb_Set".Contains(path))
            {
                // Manual-channel variant, which additionally needs ManualChannelId.
                retVal = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth_Value_EventCb_Set(instrumentID, ManualChannelId, AMModulatorId, valueCb, handlerId);
            }

            if (retVal != 0) { afSigSourceNET.HandleError(retVal); }

            return retVal;
        }

        /// <summary>
        /// Unlike the Depth registrations, this one checks six exports: hopping AM, manual AM,
        /// manual FM, manual PM, hopping FM and hopping PM. This lets the same class route a
        /// rate-maximum callback for FM and PM paths, using FMModulatorId or PMModulatorId in place
        /// of AMModulatorId.
        /// </summary>
        internal int IntSrc_Rate_Max_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId)
        {
            var path = GetClassPath();
            var retVal = 0;

            // The branch order matters because the first containing name is used. A path like
            // "afSigSourceLib" is contained in all six names and would pick hopping AM.
            if ("afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(path))
            {
                retVal = ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Max_EventCb_Set(instrumentID, AMModulatorId, maxCb, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(path))
            {
                retVal = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Max_EventCb_Set(instrumentID, ManualChannelId, AMModulatorId, maxCb, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(path))
            {
                // FM branches pass FMModulatorId rather than AMModulatorId. The modulator id
                // argument changes together with the export family.
                retVal = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Max_EventCb_Set(instrumentID, ManualChannelId, FMModulatorId, maxCb, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(path))
            {
                // PM manual-channel branch, paired with PMModulatorId.
                retVal = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Max_EventCb_Set(instrumentID, ManualChannelId, PMModulatorId, maxCb, handlerId);
            }
            else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(path))
            {
                // Hopping FM takes no ManualChannelId, like every other hopping export in this
                // class.
                retVal = ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Max_EventCb_Set(instrumentID, FMModulatorId, maxCb, handlerId);
            }
            else if ("afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(path))
            {
                retVal = ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Max_EventCb_Set(instrumentID, PMModulatorId, maxCb, handlerId);
            }

            // Only nonzero results are sent to HandleError. The raw code is returned whether or
            // not a branch ran.
            if (retVal != 0) { afSigSourceNET.HandleError(retVal); }

            return retVal;
        }

        /// <summary>
        /// Six-way registration for the internal-source rate minimum, with the same branch order
        /// and ids as the maximum variant.
        /// </summary>
        internal int IntSrc_Rate_Min_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId)
        {
            var path = GetClassPath();
            var retVal = 0;

            if ("afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(path))
            {
                retVal = ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Min_EventCb_Set(instrumentID, AMModulatorId, minCb, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(path))
            {
                // Manual AM branch, the second checked. It is reached only when the hopping AM
                // name does not contain the path.
                retVal = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Min_EventCb_Set(instrumentID, ManualChannelId, AMModulatorId, minCb, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(path))
            {
                retVal = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Min_EventCb_Set(instrumentID, ManualChannelId, FMModulatorId, minCb, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(path))
            {
                retVal = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Min_EventCb_Set(instrumentID, ManualChannelId, PMModulatorId, minCb, handlerId);
            }
            else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(path))
            {
                retVal = ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Min_EventCb_Set(instrumentID, FMModulatorId, minCb, handlerId);
            }
            else if ("afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(path))
            {
                // Last branch. If the path is contained in none of the six names, retVal stays 0
                // and nothing is registered.
                retVal = ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Min_EventCb_Set(instrumentID, PMModulatorId, minCb, handlerId);
            }

            if (retVal != 0) { afSigSourceNET.HandleError(retVal); }

            return retVal;
        }

        /// <summary>
        /// Six-way registration for internal-source rate value changes, mirroring the minimum and
        /// maximum variants except for the export names.
        /// </summary>
        internal int IntSrc_Rate_Value_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId)
        {
            var path = GetClassPath();
            var retVal = 0;

            if ("afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(path))
            {
                retVal = ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Value_EventCb_Set(instrumentID, AMModulatorId, valueCb, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(path))
            {
                retVal = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Value_EventCb_Set(instrumentID, ManualChannelId, AMModulatorId, valueCb, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(path))
            {
                // Manual FM branch for rate-value registration, pairing ManualChannelId with
                // FMModulatorId.
                retVal = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Value_EventCb_Set(instrumentID, ManualChannelId, FMModulatorId, valueCb, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(path))
            {
                retVal = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Value_EventCb_Set(instrumentID, ManualChannelId, PMModulatorId, valueCb, handlerId);
            }
            else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(path))
            {
                retVal = ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Value_EventCb_Set(instrumentID, FMModulatorId, valueCb, handlerId);
            }
            else if ("afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(path))
            {
                retVal = ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Value_EventCb_Set(instrumentID, PMModulatorId, valueCb, handlerId);
            }

            // A zero status skips HandleError. Both outcomes return the code to the caller.
            if (retVal != 0) { afSigSourceNET.HandleError(retVal); }

            return retVal;
        }

        /// <summary>
        /// Sets the depth of the AM signal per Modulator.
        /// A -10 dB change in the depth setting translates to a
        /// factor of 10 reduction in the AM power.
        /// </summary>
        public double Depth
        {
            // Reads the depth through one of two AM exports. If neither name contains the path,
            // the getter returns 0 without calling native code or HandleError.
            get
            {
                var path = GetClassPath();
                var retval = 0D;
                // Only hopping and manual-channel AM are checked for depth. There are no FM or PM
                // branches, unlike the IntSrc properties.
                if ("afSigSourceLib_Hopping_Mod_AM_Modulators_Depth".Contains(path))
                {
                    // The native call fills retval by reference. Its status is passed straight to
                    // HandleError, including a zero status, which differs from the EventCb_Set
                    // methods.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_Depth_Get(instrumentID, AMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth_Get(instrumentID, ManualChannelId, AMModulatorId, ref retval));
                }

                // On a non-matching path the initial 0D is returned, so a zero depth can mean
                // either a real reading or no call at all.
                return retval;
            }
            // Writes the depth to the selected AM export. If neither name contains the path, the
            // assignment is silently dropped.
            set
            {
                var path = GetClassPath();
                if ("afSigSourceLib_Hopping_Mod_AM_Modulators_Depth".Contains(path))
                {
                    // The value is passed unchanged. Any range limits are applied on the native
                    // side, whose status goes to HandleError.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_Depth_Set(instrumentID, AMModulatorId, value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth_Set(instrumentID, ManualChannelId, AMModulatorId, value));
                }
            }
        }

        /// <summary>
        /// Internal switch that gates the Depth max, min and value callbacks, which share this
        /// single flag. The Enable_Depth_* methods set it to true before registering. Setting it
        /// false stops all three Depth events at once, as the public docs describe.
        /// </summary>
        internal bool Depth_EnableEvents
        {
            get
            {
                var path = GetClassPath();
                // AFBOOL.False is the fallback reported as false when no branch matches. The
                // native value is converted with ToBool on return.
                var retval = AFBOOL.False;
                if ("afSigSourceLib_Hopping_Mod_AM_Modulators_Depth_EnableEvents".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_Depth_EnableEvents_Get(instrumentID, AMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth_EnableEvents".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth_EnableEvents_Get(instrumentID, ManualChannelId, AMModulatorId, ref retval));
                }

                // The native AFBOOL is converted back to a .NET bool before being returned.
                return retval.ToBool();
            }
            set
            {
                var path = GetClassPath();
                // The bool is converted to AFBOOL once, before branching, so each export receives
                // the same converted value.
                var tValue = value.ToAfBool();
                if ("afSigSourceLib_Hopping_Mod_AM_Modulators_Depth_EnableEvents".Contains(path))
                {
                    // Hopping-path enable flag for depth events. Its status goes to HandleError
                    // like every other setter here.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_Depth_EnableEvents_Set(instrumentID, AMModulatorId, tValue));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth_EnableEvents".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth_EnableEvents_Set(instrumentID, ManualChannelId, AMModulatorId, tValue));
                }
            }
        }

        /// <summary>
        /// AM Depth maximum setting
        /// </summary>
        public double Depth_Max
        {
            // Read-only. It reports the upper depth limit from the hopping or manual-channel AM
            // export, or 0 if the path matches neither.
            get
            {
                var path = GetClassPath();
                var retval = 0D;
                if ("afSigSourceLib_Hopping_Mod_AM_Modulators_Depth_Max".Contains(path))
                {
                    // The maximum is fetched from native code on each read. No value is cached in
                    // this class.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_Depth_Max_Get(instrumentID, AMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth_Max".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth_Max_Get(instrumentID, ManualChannelId, AMModulatorId, ref retval));
                }

                return retval;
            }
        }

        /// <summary>
        /// AM Depth minimum setting
        /// </summary>
        public double Depth_Min
        {
            // Read-only lower depth limit. It uses the same two-branch dispatch and zero fallback
            // as Depth_Max.
            get
            {
                var path = GetClassPath();
                var retval = 0D;
                if ("afSigSourceLib_Hopping_Mod_AM_Modulators_Depth_Min".Contains(path))
                {
                    // Like the maximum, the minimum is queried live from the hopping AM export on
                    // every access.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_Depth_Min_Get(instrumentID, AMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth_Min".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth_Min_Get(instrumentID, ManualChannelId, AMModulatorId, ref retval));
                }

                return retval;
            }
        }

        /// <summary>
        /// Sets the rate of a signal modulator per Modulator.
        /// </summary>
        public double IntSrc_Rate
        {
            // Reads the internal-source rate. Because the six branches cover AM, FM and PM, the
            // same property serves whichever modulator family the path names, and it returns 0
            // when none matches.
            get
            {
                var path = GetClassPath();
                var retval = 0D;
                // The branches are tested top to bottom and only the first match runs. A path
                // contained in several names therefore resolves to the earliest one, hopping AM.
                if ("afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Get(instrumentID, AMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Get(instrumentID, ManualChannelId, AMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate".Contains(path))
                {
                    // For an FM manual-channel path the rate comes from the FM export, addressed
                    // with FMModulatorId.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Get(instrumentID, ManualChannelId, FMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Get(instrumentID, ManualChannelId, PMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Get(instrumentID, FMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Get(instrumentID, PMModulatorId, ref retval));
                }

                // Returns 0D if none of the six names contained the path.
                return retval;
            }
            // Writes the rate to whichever of the six exports first contains the path. With no
            // match, the value is discarded without any native call.
            set
            {
                var path = GetClassPath();
                if ("afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Set(instrumentID, AMModulatorId, value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Set(instrumentID, ManualChannelId, AMModulatorId, value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate".Contains(path))
                {
                    // FM manual-channel write, using FMModulatorId so that the correct modulator
                    // is addressed.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Set(instrumentID, ManualChannelId, FMModulatorId, value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Set(instrumentID, ManualChannelId, PMModulatorId, value));
                }
                else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Set(instrumentID, FMModulatorId, value));
                }
                else if ("afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate".Contains(path))
                {
                    // Hopping PM write, the last branch tested.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Set(instrumentID, PMModulatorId, value));
                }
            }
        }

        /// <summary>
        /// Internal flag shared by the IntSrc rate max, min and value events. Each
        /// Enable_IntSrc_Rate_* method sets it to true first, so turning it off afterwards silences
        /// all three.
        /// </summary>
        internal bool IntSrc_Rate_EnableEvents
        {
            get
            {
                var path = GetClassPath();
                // False is reported when the path matches no export, since retval keeps this
                // default.
                var retval = AFBOOL.False;
                if ("afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_EnableEvents".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_EnableEvents_Get(instrumentID, AMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_EnableEvents".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_EnableEvents_Get(instrumentID, ManualChannelId, AMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_EnableEvents".Contains(path))
                {
                    // FM manual-channel read of the rate event flag, using the FM id.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_EnableEvents_Get(instrumentID, ManualChannelId, FMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_EnableEvents".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_EnableEvents_Get(instrumentID, ManualChannelId, PMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_EnableEvents".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_EnableEvents_Get(instrumentID, FMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_EnableEvents".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_EnableEvents_Get(instrumentID, PMModulatorId, ref retval));
                }

                return retval.ToBool();
            }
            set
            {
                var path = GetClassPath();
                // Converted once to AFBOOL before the six-way dispatch.
                var tValue = value.ToAfBool();
                if ("afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_EnableEvents".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_EnableEvents_Set(instrumentID, AMModulatorId, tValue));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_EnableEvents".Contains(path))
                {
                    // Manual AM branch of the flag write, addressed by ManualChannelId and
                    // AMModulatorId.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_EnableEvents_Set(instrumentID, ManualChannelId, AMModulatorId, tValue));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_EnableEvents".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_EnableEvents_Set(instrumentID, ManualChannelId, FMModulatorId, tValue));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_EnableEvents".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_EnableEvents_Set(instrumentID, ManualChannelId, PMModulatorId, tValue));
                }
                else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_EnableEvents".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_EnableEvents_Set(instrumentID, FMModulatorId, tValue));
                }
                else if ("afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_EnableEvents".Contains(path))
                {
                    // If this last hopping PM test also fails, the flag write does nothing and no
                    // error is raised.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_EnableEvents_Set(instrumentID, PMModulatorId, tValue));
                }
            }
        }

        /// <summary>
        /// AM rate maximum setting
        /// </summary>
        public double IntSrc_Rate_Max
        {
            // Read-only upper limit for the internal-source rate. It checks six export families
            // and returns 0 when none contains the path.
            get
            {
                var path = GetClassPath();
                var retval = 0D;
                if ("afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Max".Contains(path))
                {
                    // Each read is a fresh native query, so the limit reflects the instrument's
                    // current state rather than a stored copy.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Max_Get(instrumentID, AMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Max".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Max_Get(instrumentID, ManualChannelId, AMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Max".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Max_Get(instrumentID, ManualChannelId, FMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Max".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Max_Get(instrumentID, ManualChannelId, PMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Max".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Max_Get(instrumentID, FMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Max".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Max_Get(instrumentID, PMModulatorId, ref retval));
                }

                return retval;
            }
        }

        /// <summary>
        /// AM rate minimum setting
        /// </summary>
        public double IntSrc_Rate_Min
        {
            // Read-only lower limit for the internal-source rate, with the same six-way dispatch
            // and zero fallback as the maximum.
            get
            {
                var path = GetClassPath();
                var retval = 0D;
                if ("afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Min".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Min_Get(instrumentID, AMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Min".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Min_Get(instrumentID, ManualChannelId, AMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Min".Contains(path))
                {
                    // FM manual-channel minimum, read with FMModulatorId.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Min_Get(instrumentID, ManualChannelId, FMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Min".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Min_Get(instrumentID, ManualChannelId, PMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Min".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Min_Get(instrumentID, FMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Min".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Min_Get(instrumentID, PMModulatorId, ref retval));
                }

                return retval;
            }
        }

        /// <summary>
        /// Waveform shape of the internal AM source.
        /// </summary>
        public afSigSourceNETEnum.wWaveform_t IntSrc_Waveform
        {
            // Reads the internal-source waveform. If no export name contains the path, wSine is
            // returned without a native call, so wSine alone does not prove the instrument
            // reported it.
            get
            {
                var path = GetClassPath();
                // Fallback value, overwritten by reference when a branch runs.
                var retval = afSigSourceNETEnum.wWaveform_t.wSine;
                if ("afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Waveform".Contains(path))
                {
                    // Hopping AM read. The enum is filled directly by the native call with no
                    // conversion step, unlike the bool properties.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Waveform_Get(instrumentID, AMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Waveform".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Waveform_Get(instrumentID, ManualChannelId, AMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Waveform".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Waveform_Get(instrumentID, ManualChannelId, FMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Waveform".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Waveform_Get(instrumentID, ManualChannelId, PMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Waveform".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Waveform_Get(instrumentID, FMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Waveform".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Waveform_Get(instrumentID, PMModulatorId, ref retval));
                }

                return retval;
            }
            // Writes the waveform to the first matching export. An unmatched path discards the
            // value silently.
            set
            {
                var path = GetClassPath();
                if ("afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Waveform".Contains(path))
                {
                    // The enum value is passed as is. Whether a given waveform is accepted is
                    // decided natively and reported through HandleError.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Waveform_Set(instrumentID, AMModulatorId, value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Waveform".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Waveform_Set(instrumentID, ManualChannelId, AMModulatorId, value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Waveform".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Waveform_Set(instrumentID, ManualChannelId, FMModulatorId, value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Waveform".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Waveform_Set(instrumentID, ManualChannelId, PMModulatorId, value));
                }
                else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Waveform".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Waveform_Set(instrumentID, FMModulatorId, value));
                }
                else if ("afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Waveform".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Waveform_Set(instrumentID, PMModulatorId, value));
                }
            }
        }

        /// <summary>
        /// Queries whether an AM Modulator is available
        /// </summary>
        public bool IsAvailable
        {
            // Read-only availability query. When the path matches none of the six exports, it
            // returns false, which cannot be told apart from the instrument reporting the
            // modulator unavailable.
            get
            {
                var path = GetClassPath();
                var retval = AFBOOL.False;
                if ("afSigSourceLib_Hopping_Mod_AM_Modulators_IsAvailable".Contains(path))
                {
                    // Hopping AM availability. The AFBOOL result is converted with ToBool at the
                    // end.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IsAvailable_Get(instrumentID, AMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IsAvailable".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IsAvailable_Get(instrumentID, ManualChannelId, AMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IsAvailable".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IsAvailable_Get(instrumentID, ManualChannelId, FMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IsAvailable".Contains(path))
                {
                    // PM manual-channel availability, addressed with ManualChannelId and
                    // PMModulatorId.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IsAvailable_Get(instrumentID, ManualChannelId, PMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_IsAvailable".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IsAvailable_Get(instrumentID, FMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Hopping_Mod_PM_Modulators_IsAvailable".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IsAvailable_Get(instrumentID, PMModulatorId, ref retval));
                }

                // The AFBOOL is converted to bool whichever branch filled it.
                return retval.ToBool();
            }
        }

        /// <summary>
        /// Prior to setting the modulation state, select the source that will modulate
        /// the currently selected Modulator.
        /// </summary>
        public afSigSourceNETEnum.mstModSrcType_t ModSourceType
        {
            // Reads the modulation source type. With no matching path it returns mstExt, the
            // initial value, without consulting native code.
            get
            {
                var path = GetClassPath();
                var retval = afSigSourceNETEnum.mstModSrcType_t.mstExt;
                if ("afSigSourceLib_Hopping_Mod_AM_Modulators_ModSourceType".Contains(path))
                {
                    // The first branch is hopping AM. Later branches only run if this name does
                    // not contain the path.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_ModSourceType_Get(instrumentID, AMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_ModSourceType".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_ModSourceType_Get(instrumentID, ManualChannelId, AMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_ModSourceType".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_ModSourceType_Get(instrumentID, ManualChannelId, FMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_ModSourceType".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_ModSourceType_Get(instrumentID, ManualChannelId, PMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_ModSourceType".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_ModSourceType_Get(instrumentID, FMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Hopping_Mod_PM_Modulators_ModSourceType".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_ModSourceType_Get(instrumentID, PMModulatorId, ref retval));
                }

                return retval;
            }
            // Sets the source type through the first matching export. The summary above asks for
            // this to be done before State is changed.
            set
            {
                var path = GetClassPath();
                if ("afSigSourceLib_Hopping_Mod_AM_Modulators_ModSourceType".Contains(path))
                {
                    // Hopping AM source-type write. Its status is passed to HandleError.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_ModSourceType_Set(instrumentID, AMModulatorId, value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_ModSourceType".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_ModSourceType_Set(instrumentID, ManualChannelId, AMModulatorId, value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_ModSourceType".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_ModSourceType_Set(instrumentID, ManualChannelId, FMModulatorId, value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_ModSourceType".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_ModSourceType_Set(instrumentID, ManualChannelId, PMModulatorId, value));
                }
                else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_ModSourceType".Contains(path))
                {
                    // Hopping FM source-type write, addressed by FMModulatorId only.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_ModSourceType_Set(instrumentID, FMModulatorId, value));
                }
                else if ("afSigSourceLib_Hopping_Mod_PM_Modulators_ModSourceType".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_ModSourceType_Set(instrumentID, PMModulatorId, value));
                }
            }
        }

        /// <summary>
        /// Turn the modulation on or off
        /// </summary>
        public bool State
        {
            // Reads whether modulation is on. An unmatched path yields false, the AFBOOL.False
            // default.
            get
            {
                var path = GetClassPath();
                var retval = AFBOOL.False;
                if ("afSigSourceLib_Hopping_Mod_AM_Modulators_State".Contains(path))
                {
                    // Hopping AM state read into the AFBOOL retval.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_State_Get(instrumentID, AMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_State".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_State_Get(instrumentID, ManualChannelId, AMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_State".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_State_Get(instrumentID, ManualChannelId, FMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_State".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_State_Get(instrumentID, ManualChannelId, PMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_State".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_State_Get(instrumentID, FMModulatorId, ref retval));
                }
                else if ("afSigSourceLib_Hopping_Mod_PM_Modulators_State".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_State_Get(instrumentID, PMModulatorId, ref retval));
                }

                // Converted to bool after whichever branch ran, or from the default if none did.
                return retval.ToBool();
            }
            // Turns modulation on or off via the first matching export. An unmatched path makes
            // the assignment a silent no-op.
            set
            {
                var path = GetClassPath();
                // The AFBOOL conversion happens before the branches, so it runs even when no
                // branch matches.
                var tValue = value.ToAfBool();
                if ("afSigSourceLib_Hopping_Mod_AM_Modulators_State".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_State_Set(instrumentID, AMModulatorId, tValue));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_State".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_State_Set(instrumentID, ManualChannelId, AMModulatorId, tValue));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_State".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_State_Set(instrumentID, ManualChannelId, FMModulatorId, tValue));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_State".Contains(path))
                {
                    // PM manual-channel state write.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_State_Set(instrumentID, ManualChannelId, PMModulatorId, tValue));
                }
                else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_State".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_State_Set(instrumentID, FMModulatorId, tValue));
                }
                else if ("afSigSourceLib_Hopping_Mod_PM_Modulators_State".Contains(path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_State_Set(instrumentID, PMModulatorId, tValue));
                }
            }
        }

        /// <summary>
        /// Use this method to subscribe to the Depth, Max event.
        /// <para>
        /// When you subscribe to this event callback, the Depth_EnableEvents
        /// will be set automatically.  If the Depth_EnableEvents is set
        /// to false at any point in your code, this event callback
        /// will be not be called.  The result is that your event callback
        /// will be deactivated.
        /// </para>
        /// </summary>
        /// <param name="handlerId"> Integer > 0 </param>
        public int Enable_Depth_Max_Event(int handlerId)
        {
            // The shared depth event flag is switched on before registering. Without it the
            // registered callback would not fire, as the summary notes. Enabling any one Depth
            // event sets the flag for all three.
            Depth_EnableEvents = true;
            // Returns the raw native status from registration. The Initialize method does not pass
            // it to HandleError, so the caller must check it; zero is the success value elsewhere
            // in this class.
            return InitializeDepth_Max_EventCb_Set(handlerId);
        }

        /// <summary>
        /// Stores a new delegate in mCbDepth_Max_EventCb_Set and then registers that same stored
        /// instance with the hopping or manual-channel AM export. It returns 0 without registering
        /// if neither name contains the path.
        /// </summary>
        private int InitializeDepth_Max_EventCb_Set(int handlerId)
        {
            // Assigning the method group creates a fresh delegate on each call and replaces any
            // earlier one in the field. The assignment comes first so that the object handed to
            // native code is the one this instance keeps referenced.
            mCbDepth_Max_EventCb_Set = Depth_Max_EventCb_SetFunc;
            var retVal = 0;
            var path = GetClassPath();

            if ("afSigSourceLib_Hopping_Mod_AM_Modulators_Depth_Max_EventCb_Set".Contains(path))
            {
                // The stored field, not a temporary, is passed, so the delegate stays reachable
                // through this object after the call returns.
                retVal = ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_Depth_Max_EventCb_Set(instrumentID, AMModulatorId, mCbDepth_Max_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth_Max_EventCb_Set".Contains(path))
            {
                retVal = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth_Max_EventCb_Set(instrumentID, ManualChannelId, AMModulatorId, mCbDepth_Max_EventCb_Set, handlerId);
            }

            // The status is returned without calling HandleError, unlike the internal
            // Depth_Max_EventCb_Set overload.
            return retVal;
        }

        /// <summary>
        /// Entry point that native code calls for Depth max changes. It forwards the handler id it
        /// receives to Depth_MaxChanged subscribers.
        /// </summary>
        private void Depth_Max_EventCb_SetFunc(int handlerId)
        {
            // With no subscribers the event is null and the callback does nothing.
            if (Depth_MaxChanged != null) { Depth_MaxChanged(handlerId); }
        }
        /// <summary>
        /// Use this method to subscribe to the Depth, Min event.
        /// <para>
        /// When you subscribe to this event callback, the Depth_EnableEvents
        /// will be set automatically.  If the Depth_EnableEvents is set
        /// to false at any point in your code, this event callback
        /// will be not be called.  The result is that your event callback
        /// will be deactivated.
        /// </para>
        /// </summary>
        /// <param name="handlerId"> Integer > 0 </param>
        public int Enable_Depth_Min_Event(int handlerId)
        {
            // Enables the shared depth flag first, then registers the minimum callback. The
            // registration status is passed back to the caller unchanged.
            Depth_EnableEvents = true;
            return InitializeDepth_Min_EventCb_Set(handlerId);
        }

        /// <summary>
        /// Stores Depth_Min_EventCb_SetFunc in its field and registers that instance through one of
        /// two AM exports. It returns 0 with nothing registered if the path matches neither.
        /// </summary>
        private int InitializeDepth_Min_EventCb_Set(int handlerId)
        {
            mCbDepth_Min_EventCb_Set = Depth_Min_EventCb_SetFunc;
            var retVal = 0;
            var path = GetClassPath();

            if ("afSigSourceLib_Hopping_Mod_AM_Modulators_Depth_Min_EventCb_Set".Contains(path))
            {
                // The hopping AM registration receives the stored delegate, so its lifetime
                // follows this object.
                retVal = ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_Depth_Min_EventCb_Set(instrumentID, AMModulatorId, mCbDepth_Min_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth_Min_EventCb_Set".Contains(path))
            {
                retVal = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth_Min_EventCb_Set(instrumentID, ManualChannelId, AMModulatorId, mCbDepth_Min_EventCb_Set, handlerId);
            }

            return retVal;
        }

        /// <summary>
        /// Invoked from native code for Depth min changes. It passes the handler id through to
        /// Depth_MinChanged.
        /// </summary>
        private void Depth_Min_EventCb_SetFunc(int handlerId)
        {
            // Nothing happens when Depth_MinChanged has no subscribers.
            if (Depth_MinChanged != null) { Depth_MinChanged(handlerId); }
        }
        /// <summary>
        /// Use this method to subscribe to the Depth, Value event.
        /// <para>
        /// When you subscribe to this event callback, the Depth_EnableEvents
        /// will be set automatically.  If the Depth_EnableEvents is set
        /// to false at any point in your code, this event callback
        /// will be not be called.  The result is that your event callback
        /// will be deactivated.
        /// </para>
        /// </summary>
        /// <param name="handlerId"> Integer > 0 </param>
        public int Enable_Depth_Value_Event(int handlerId)
        {
            // Sets the shared depth flag, then registers the value-change callback. Calling it
            // again replaces the stored delegate and registers again.
            Depth_EnableEvents = true;
            return InitializeDepth_Value_EventCb_Set(handlerId);
        }

        /// <summary>
        /// Stores a new Depth value delegate and registers it through the hopping or manual-channel
        /// AM export. Its status is returned without calling HandleError.
        /// </summary>
        private int InitializeDepth_Value_EventCb_Set(int handlerId)
        {
            mCbDepth_Value_EventCb_Set = Depth_Value_EventCb_SetFunc;
            var retVal = 0;
            var path = GetClassPath();

            if ("afSigSourceLib_Hopping_Mod_AM_Modulators_Depth_Value_EventCb_Set".Contains(path))
            {
                retVal = ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_Depth_Value_EventCb_Set(instrumentID, AMModulatorId, mCbDepth_Value_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth_Value_EventCb_Set".Contains(path))
            {
                // Manual-channel registration, using the stored field so the delegate stays
                // referenced.
                retVal = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth_Value_EventCb_Set(instrumentID, ManualChannelId, AMModulatorId, mCbDepth_Value_EventCb_Set, handlerId);
            }

            return retVal;
        }

        /// <summary>
        /// Native callback target for Depth value changes. It raises Depth_ValueChanged with the
        /// same handler id.
        /// </summary>
        private void Depth_Value_EventCb_SetFunc(int handlerId)
        {
            // Skips the call when no handler is attached.
            if (Depth_ValueChanged != null) { Depth_ValueChanged(handlerId); }
        }
        /// <summary>
        /// Use this method to subscribe to the IntSrc_Rate, Max event.
        /// <para>
        /// When you subscribe to this event callback, the IntSrc_Rate_EnableEvents
        /// will be set automatically.  If the IntSrc_Rate_EnableEvents is set
        /// to false at any point in your code, this event callback
        /// will be not be called.  The result is that your event callback
        /// will be deactivated.
        /// </para>
        /// </summary>
        /// <param name="handlerId"> Integer > 0 </param>
        public int Enable_IntSrc_Rate_Max_Event(int handlerId)
        {
            // Enables the shared IntSrc rate flag before registration. This single flag also
            // governs the min and value rate events.
            IntSrc_Rate_EnableEvents = true;
            return InitializeIntSrc_Rate_Max_EventCb_Set(handlerId);
        }

        /// <summary>
        /// Stores the rate-maximum delegate, then registers it through the first of six AM, FM or
        /// PM exports whose name contains the path. It returns 0 if none matches.
        /// </summary>
        private int InitializeIntSrc_Rate_Max_EventCb_Set(int handlerId)
        {
            // Replaces any delegate stored by an earlier call, so only the latest one is
            // referenced by this instance.
            mCbIntSrc_Rate_Max_EventCb_Set = IntSrc_Rate_Max_EventCb_SetFunc;
            var retVal = 0;
            var path = GetClassPath();

            if ("afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(path))
            {
                // Hopping AM registration. Later branches run only if this name does not contain
                // the path.
                retVal = ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Max_EventCb_Set(instrumentID, AMModulatorId, mCbIntSrc_Rate_Max_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(path))
            {
                retVal = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Max_EventCb_Set(instrumentID, ManualChannelId, AMModulatorId, mCbIntSrc_Rate_Max_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(path))
            {
                // FM manual-channel registration passes FMModulatorId, so rate events can be
                // hooked for FM paths through this AM class as well.
                retVal = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Max_EventCb_Set(instrumentID, ManualChannelId, FMModulatorId, mCbIntSrc_Rate_Max_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(path))
            {
                retVal = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Max_EventCb_Set(instrumentID, ManualChannelId, PMModulatorId, mCbIntSrc_Rate_Max_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(path))
            {
                retVal = ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Max_EventCb_Set(instrumentID, FMModulatorId, mCbIntSrc_Rate_Max_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(path))
            {
                retVal = ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Max_EventCb_Set(instrumentID, PMModulatorId, mCbIntSrc_Rate_Max_EventCb_Set, handlerId);
            }

            // The status is returned unchecked. Enable_IntSrc_Rate_Max_Event hands it to the
            // caller as is.
            return retVal;
        }

        /// <summary>
        /// Native callback for rate maximum changes. It forwards handlerId to
        /// IntSrc_Rate_MaxChanged subscribers.
        /// </summary>
        private void IntSrc_Rate_Max_EventCb_SetFunc(int handlerId)
        {
            if (IntSrc_Rate_MaxChanged != null) { IntSrc_Rate_MaxChanged(handlerId); }
        }
        /// <summary>
        /// Use this method to subscribe to the IntSrc_Rate, Min event.
        /// <para>
        /// When you subscribe to this event callback, the IntSrc_Rate_EnableEvents
        /// will be set automatically.  If the IntSrc_Rate_EnableEvents is set
        /// to false at any point in your code, this event callback
        /// will be not be called.  The result is that your event callback
        /// will be deactivated.
        /// </para>
        /// </summary>
        /// <param name="handlerId"> Integer > 0 </param>
        public int Enable_IntSrc_Rate_Min_Event(int handlerId)
        {
            // Turns on the shared IntSrc rate flag, then registers the minimum callback and
            // returns its native status.
            IntSrc_Rate_EnableEvents = true;
            return InitializeIntSrc_Rate_Min_EventCb_Set(handlerId);
        }

        /// <summary>
        /// Same six-way registration as the maximum variant, storing
        /// IntSrc_Rate_Min_EventCb_SetFunc first so the registered delegate is kept alive.
        /// </summary>
        private int InitializeIntSrc_Rate_Min_EventCb_Set(int handlerId)
        {
            mCbIntSrc_Rate_Min_EventCb_Set = IntSrc_Rate_Min_EventCb_SetFunc;
            var retVal = 0;
            var path = GetClassPath();

            if ("afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(path))
            {
                retVal = ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Min_EventCb_Set(instrumentID, AMModulatorId, mCbIntSrc_Rate_Min_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(path))
            {
                retVal = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Min_EventCb_Set(instrumentID, ManualChannelId, AMModulatorId, mCbIntSrc_Rate_Min_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(path))
            {
                retVal = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Min_EventCb_Set(instrumentID, ManualChannelId, FMModulatorId, mCbIntSrc_Rate_Min_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(path))
            {
                // PM manual-channel registration with PMModulatorId.
                retVal = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Min_EventCb_Set(instrumentID, ManualChannelId, PMModulatorId, mCbIntSrc_Rate_Min_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(path))
            {
                retVal = ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Min_EventCb_Set(instrumentID, FMModulatorId, mCbIntSrc_Rate_Min_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(path))
            {
                retVal = ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Min_EventCb_Set(instrumentID, PMModulatorId, mCbIntSrc_Rate_Min_EventCb_Set, handlerId);
            }

            return retVal;
        }

        /// <summary>
        /// Native callback for rate minimum changes. It raises IntSrc_Rate_MinChanged with the
        /// handler id.
        /// </summary>
        private void IntSrc_Rate_Min_EventCb_SetFunc(int handlerId)
        {
            if (IntSrc_Rate_MinChanged != null) { IntSrc_Rate_MinChanged(handlerId); }
        }
        /// <summary>
        /// Use this method to subscribe to the IntSrc_Rate, Value event.
        /// <para>
        /// When you subscribe to this event callback, the IntSrc_Rate_EnableEvents
        /// will be set automatically.  If the IntSrc_Rate_EnableEvents is set
        /// to false at any point in your code, this event callback
        /// will be not be called.  The result is that your event callback
        /// will be deactivated.
        /// </para>
        /// </summary>
        /// <param name="handlerId"> Integer > 0 </param>
        public int Enable_IntSrc_Rate_Value_Event(int handlerId)
        {
            // Enables the shared IntSrc rate flag and then registers the value-change callback.
            IntSrc_Rate_EnableEvents = true;
            return InitializeIntSrc_Rate_Value_EventCb_Set(handlerId);
        }

        /// <summary>
        /// Stores the rate-value delegate and registers it through the first of six exports that
        /// contains the path. Nothing is registered and 0 is returned if none do.
        /// </summary>
        private int InitializeIntSrc_Rate_Value_EventCb_Set(int handlerId)
        {
            mCbIntSrc_Rate_Value_EventCb_Set = IntSrc_Rate_Value_EventCb_SetFunc;
            var retVal = 0;
            var path = GetClassPath();

            if ("afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(path))
            {
                retVal = ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Value_EventCb_Set(instrumentID, AMModulatorId, mCbIntSrc_Rate_Value_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(path))
            {
                retVal = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Value_EventCb_Set(instrumentID, ManualChannelId, AMModulatorId, mCbIntSrc_Rate_Value_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(path))
            {
                retVal = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Value_EventCb_Set(instrumentID, ManualChannelId, FMModulatorId, mCbIntSrc_Rate_Value_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(path))
            {
                retVal = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Value_EventCb_Set(instrumentID, ManualChannelId, PMModulatorId, mCbIntSrc_Rate_Value_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(path))
            {
                retVal = ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Value_EventCb_Set(instrumentID, FMModulatorId, mCbIntSrc_Rate_Value_EventCb_Set, handlerId);
            }
            else if ("afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(path))
            {
                // Hopping PM is the last option, addressed with PMModulatorId only.
                retVal = ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Value_EventCb_Set(instrumentID, PMModulatorId, mCbIntSrc_Rate_Value_EventCb_Set, handlerId);
            }

            return retVal;
        }

        /// <summary>
        /// Native callback for rate value changes. It passes the handler id to
        /// IntSrc_Rate_ValueChanged.
        /// </summary>
        private void IntSrc_Rate_Value_EventCb_SetFunc(int handlerId)
        {
            // When there are no subscribers the callback returns without doing anything.
            if (IntSrc_Rate_ValueChanged != null) { IntSrc_Rate_ValueChanged(handlerId); }
        }
    }
}
