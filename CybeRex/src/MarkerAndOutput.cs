/*
 * Exposes boolean marker and output settings of a native signal-source library as .NET properties.
 * Each accessor asks the object for its class path and calls the native getter or setter whose
 * name contains that path. It passes the instrument id and the channel, marker or output ids from
 * the base, and sends the returned status through afSigSourceNET.HandleError. Values cross the
 * native boundary as AFBOOL and are converted with ToBool and ToAfBool.
 */
namespace CybeRex
{
	using System;

	/// <summary>
	/// Switches marker generation on or off for an arbitrary-sequence, manual or hopping channel,
	/// chosen by the class path.
	/// </summary>
	public class Marker : AfSigSourceNETBase
    {
        /// <summary>
        /// Internal, so markers are only built inside this assembly and attached to a parent that
        /// supplies the channel ids.
        /// </summary>
        internal Marker(int instrumentId, AfSigSourceNETBase parent) : base(instrumentId, parent) { }

        /// <summary>
        /// Gets/sets the state of marker signal generation
        /// </summary>
        public bool Enable
        {
            get
            {
                string classPath = this.GetClassPath();
                AFBOOL state = AFBOOL.False;

                // The test asks whether the class path occurs inside the literal name, so a path
                // such as "afSigSourceLib_ArbSeq_Channels_Markers" selects this branch. An empty
                // path matches the first branch.
                if ("afSigSourceLib_ArbSeq_Channels_Markers_Enable".Contains(classPath))
                {
                    // The status code goes to HandleError before state is read, so a failing
                    // native call is handled there rather than returning a stale value.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_Channels_Markers_Enable_Get(instrumentID, this.ArbSeqChannelId, this.MarkerId, ref state));
                }
                else if ("afSigSourceLib_Manual_Channels_Markers_Enable".Contains(classPath))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Markers_Enable_Get(instrumentID, this.ManualChannelId, this.MarkerId, ref state));
                }
                else if ("afSigSourceLib_Hopping_Channels_Markers_Enable".Contains(classPath))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Channels_Markers_Enable_Get(instrumentID, this.HoppingChannelId, this.MarkerId, ref state));
                }

                // If no branch matched, no native call ran and the preset False is returned.
                return state.ToBool();
            }

            set
            {
                string classPath = this.GetClassPath();
                AFBOOL state = value.ToAfBool();
				
                // Uses the same branch order as the getter, so a path that reads from one channel
                // kind also writes to it. If nothing matches, the value is dropped without an
                // error.
                if ("afSigSourceLib_ArbSeq_Channels_Markers_Enable".Contains(classPath))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_Channels_Markers_Enable_Set(instrumentID, this.ArbSeqChannelId, this.MarkerId, state));
                }
                else if ("afSigSourceLib_Manual_Channels_Markers_Enable".Contains(classPath))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Markers_Enable_Set(instrumentID, this.ManualChannelId, this.MarkerId, state));
                }
                else if ("afSigSourceLib_Hopping_Channels_Markers_Enable".Contains(classPath))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Channels_Markers_Enable_Set(instrumentID, this.HoppingChannelId, this.MarkerId, state));
                }
            }
        }
	}

	/// <summary>
	/// Supports only the manual-channel modulation output path. Any other class path makes the
	/// getter return false and the setter do nothing.
	/// </summary>
	public class Output : AfSigSourceNETBase
    {
        internal Output(int instrumentId, AfSigSourceNETBase parent) : base(instrumentId, parent) { }

		public bool IQCorrectionState
        {
            get
            {
                string classPath = this.GetClassPath();
                AFBOOL state = AFBOOL.False;

                if ("afSigSourceLib_Manual_Channels_Mod_Marb_Outputs_IQCorrectionState".Contains(classPath))
                {
                    // OutputId from the base picks which output of the manual channel is queried.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Outputs_IQCorrectionState_Get(instrumentID, this.ManualChannelId, this.OutputId, ref state));
                }

                return state.ToBool();
            }

            set
            {
                string classPath = this.GetClassPath();
                AFBOOL state = value.ToAfBool();
				
                if ("afSigSourceLib_Manual_Channels_Mod_Marb_Outputs_IQCorrectionState".Contains(classPath))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Outputs_IQCorrectionState_Set(instrumentID, this.ManualChannelId, this.OutputId, state));
				}
            }
        }
		
		/// <summary>
		/// Same pattern as IQCorrectionState, but aimed at the output's on/off state entry points.
		/// </summary>
		public bool State
        {
            get
            {
                string classPath = this.GetClassPath();
                AFBOOL state = AFBOOL.False;

                if ("afSigSourceLib_Manual_Channels_Mod_Marb_Outputs_State".Contains(classPath))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Outputs_State_Get(instrumentID, this.ManualChannelId, this.OutputId, ref state));
                }

                return state.ToBool();
            }

            set
            {
                string classPath = this.GetClassPath();
                AFBOOL state = value.ToAfBool();
				
                if ("afSigSourceLib_Manual_Channels_Mod_Marb_Outputs_State".Contains(classPath))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_Marb_Outputs_State_Set(instrumentID, this.ManualChannelId, this.OutputId, state));
				}
            }
        }		
	}
}
