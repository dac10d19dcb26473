using System;

namespace CybeRex
{
    /// <summary>
    /// Summary description for ArbControl.
    /// </summary>
    public class ArbControl : AfSigSourceNETBase
    {
        /// <summary>
        /// Construktor
        /// </summary>
        /// <param name="instrumentId">Session To instrument</param>
        /// <param name="parent">Parent session</param>
        internal ArbControl(int instrumentId, AfSigSourceNETBase parent)
            : base(instrumentId, parent)
        {
        }
        /// <summary>
        /// The ArbPlayStatus property indicates the playback state of the arb.
        /// </summary>
        public afSigSourceNETEnum.apsArbPlayStatusType_t PlayStatus
        {
            get
            {
                // The driver is called only when this class path is contained in the literal name
                // below.
                string className = GetClassPath();

                // Returned unchanged when the path check fails and no driver call is made.
                afSigSourceNETEnum.apsArbPlayStatusType_t returnValue = afSigSourceNETEnum.apsArbPlayStatusType_t.apsNotPlaying;
                if ("afSigSourceLib_Manual_MarbControl_ArbControls_PlayStatus".Contains(className))
                {
                    // The driver writes the state into returnValue, and HandleError receives the
                    // status code it returns.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_MarbControl_ArbControls_PlayStatus_Get(instrumentID, ArbControlId, ref returnValue));
                }
                return returnValue;
            }
        }
        /// <summary>
        /// The ArbTriggerDelay property determines the time from when an arb trigger is received to the actual start of the arb waveform generation. This programmable time delay allows the trigger to be issued in advance, taking advantage of any dead time between when the trigger is received and arb hardware operation.
        /// </summary>
        public double TriggerDelay
        {
            get
            {
                string className = GetClassPath();

                double returnValue = 0;
                // Same path check as PlayStatus. When it fails, the getter returns 0 without
                // reporting an error.
                if ("afSigSourceLib_Manual_MarbControl_ArbControls_TriggerDelay".Contains(className))
                {
                    // ArbControlId picks the arb, and it was copied from the parent when the
                    // indexer created this object.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_MarbControl_ArbControls_TriggerDelay_Get(instrumentID, ArbControlId, ref returnValue));
                }
                return returnValue;
            }
            set
            {
                string className = GetClassPath();
                // When the path check fails, the value is dropped with no driver call and no
                // error.
                if ("afSigSourceLib_Manual_MarbControl_ArbControls_TriggerDelay".Contains(className))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_MarbControl_ArbControls_TriggerDelay_Set(instrumentID, ArbControlId, value));
                }
            }
        }
        /// <summary>
        /// The ArbTriggerExternal property sets or gets whether and how the analog modulation input port BNC is configured as an external playback trigger input channel.
        /// </summary>
        public afSigSourceNETEnum.etmExternTriggerMode_t TriggerExternal
        {
            get
            {
                string className = GetClassPath();

                // Default returned when the path check fails.
                afSigSourceNETEnum.etmExternTriggerMode_t returnValue = afSigSourceNETEnum.etmExternTriggerMode_t.etmTriggerExternNone;
                if ("afSigSourceLib_Manual_MarbControl_ArbControls_TriggerExternal".Contains(className))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_MarbControl_ArbControls_TriggerExternal_Get(instrumentID, ArbControlId, ref returnValue));
                }
                return returnValue;
            }
            set
            {
                string className = GetClassPath();
                // When the path check fails, the mode is not applied and no error is raised.
                if ("afSigSourceLib_Manual_MarbControl_ArbControls_TriggerExternal".Contains(className))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_MarbControl_ArbControls_TriggerExternal_Set(instrumentID, ArbControlId, value));
                }
            }
        }
        /// <summary>
        /// The ArbTriggerMode property determines how the occurrence of a trigger condition requests a restart of the arb; both the frequency of occurrence and the amount of waveform to the end of the waveform is affected.
        /// </summary>
        public afSigSourceNETEnum.atmTriggerMode_t TriggerMode
        {
            get
            {
                string className = GetClassPath();

                // Default returned when the path check fails.
                afSigSourceNETEnum.atmTriggerMode_t returnValue = afSigSourceNETEnum.atmTriggerMode_t.atmTriggerModeGate;
                if ("afSigSourceLib_Manual_MarbControl_ArbControls_TriggerMode".Contains(className))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_MarbControl_ArbControls_TriggerMode_Get(instrumentID, ArbControlId, ref returnValue));
                }
                return returnValue;
            }
            set
            {
                string className = GetClassPath();
                // When the path check fails, the mode is not applied and no error is raised.
                if ("afSigSourceLib_Manual_MarbControl_ArbControls_TriggerMode".Contains(className))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_MarbControl_ArbControls_TriggerMode_Set(instrumentID, ArbControlId, value));
                }
            }
        }
        /// <summary>
        /// The ArbTriggerTerminationMode property determines the disposition of a trigger event received while an ARB waveform is under playback.
        /// </summary>
        public afSigSourceNETEnum.ttmTermTriggerMode_t TriggerTerminationMode
        {
            get
            {
                string className = GetClassPath();

                // Default returned when the path check fails.
                afSigSourceNETEnum.ttmTermTriggerMode_t returnValue = afSigSourceNETEnum.ttmTermTriggerMode_t.ttmTriggerTermModeImmediate;
                if ("afSigSourceLib_Manual_MarbControl_ArbControls_TriggerTerminationMode".Contains(className))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_MarbControl_ArbControls_TriggerTerminationMode_Get(instrumentID, ArbControlId, ref returnValue));
                }
                return returnValue;
            }
            set
            {
                string className = GetClassPath();
                // When the path check fails, the mode is not applied and no error is raised.
                if ("afSigSourceLib_Manual_MarbControl_ArbControls_TriggerTerminationMode".Contains(className))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_MarbControl_ArbControls_TriggerTerminationMode_Set(instrumentID, ArbControlId, value));
                }
            }
        }
    }
}
