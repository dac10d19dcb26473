/*
 * Declares callback delegate types for ranged property changes and for signal source errors, and
 * an FM node in a tree of signal source objects. The FM node creates its modulators child when it
 * is constructed and adds it to the inherited child list. Its noise mode properties choose a
 * native call by checking whether the path from GetClassPath occurs inside the full native
 * function name. In this way the same class serves both the hopping branch and the manual channel
 * branch.
 */
using System;

namespace CybeRex
{
    public partial class ExternalMethods
    {
        //Define the event handler delegate

        public delegate void RangedPropertyChangedHandler(int handlerId);

        public delegate void afSigSourceErrorWarningEventHandler_t(int handlerId, int status, string msg);
    }

    #region C3XX Signal Source

    public class FM : AfSigSourceNETBase
    {
        private FMModulators m_Modulators = null;

        #region Construction

        internal FM(int instrumentId, AfSigSourceNETBase parent) : base(instrumentId, parent)
        {
            m_className = "FM";
            // Held here and also added to the inherited child list, so Modulators returns this
            // same instance on every call.
            m_Modulators = new FMModulators(instrumentID, this);
            m_childClasses.Add(m_Modulators);
        }

        #endregion

        #region Properties

        public FMModulators Modulators
        {
            get { return m_Modulators; }
        }

        public afSigSourceNETEnum.anmActiveNoiseMode_t ActiveNoiseMode
        {
            get
            {
                var classPath = GetClassPath();

                // Wideband is returned unchanged when the class path matches neither branch,
                // because no native call is then made.
                afSigSourceNETEnum.anmActiveNoiseMode_t mode = afSigSourceNETEnum.anmActiveNoiseMode_t.anmWideband;
                if ("afSigSourceLib_Hopping_Mod_FM_ActiveNoiseMode".Contains(classPath))
                {
                    // The native call's status goes to HandleError, and mode is filled only
                    // through the ref argument.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_ActiveNoiseMode_Get(instrumentID, ref mode));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_FM_ActiveNoiseMode".Contains(classPath))
                {
                    // The manual channel branch also passes ManualChannelId to select a channel,
                    // while the hopping branch needs only the instrument.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_ActiveNoiseMode_Get(instrumentID, ManualChannelId, ref mode));
                }

                return mode;
            }
        }

        public afSigSourceNETEnum.nmNoiseMode_t NoiseMode
        {
            get
            {
                var classPath = GetClassPath();

                afSigSourceNETEnum.nmNoiseMode_t mode = afSigSourceNETEnum.nmNoiseMode_t.nmWideband;

                // The literal is the receiver of Contains, so this matches whenever the class path
                // is any substring of the hopping function name, not only the full name.
                if ("afSigSourceLib_Hopping_Mod_FM_NoiseMode".Contains(classPath))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_NoiseMode_Get(instrumentID, ref mode));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_FM_NoiseMode".Contains(classPath))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_NoiseMode_Get(instrumentID, ManualChannelId, ref mode));
                }

                return mode;
            }
            set
            {
                // A path that matches neither branch makes the setter do nothing, and no error is
                // reported.
                var classPath = GetClassPath();

                if ("afSigSourceLib_Hopping_Mod_FM_NoiseMode".Contains(classPath))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_NoiseMode_Set(instrumentID, value));
                }
                else if ("afSigSourceLib_Manual_Channels_Mod_FM_NoiseMode".Contains(classPath))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_NoiseMode_Set(instrumentID, ManualChannelId, value));
                }
            }
        }

        #endregion
    }

    #endregion
}
