using System;
using System.Linq;

namespace CybeRex
{
    /// <summary>
    /// HopMarbControl class which wraps up all of the hopping functionaltiy related to the optional MARB ARB memory
    /// Reference class to afSigSource::Hop::MarbControl
    /// </summary>
    public class HopMarbControl : AfSigSourceNETBase
    {
        /// <summary>
        /// Constructor for this class
        /// </summary>
        /// <param name="instrumentId">Instrument reference value for all callbacks</param>
        /// <param name="parent">Parent container class</param>
        internal HopMarbControl(int instrumentId, AfSigSourceNETBase parent)
            : base(instrumentId, parent)
        {
            m_className = "MarbControl";
        }
		/// <summary>
        /// MARB : Set the currently selected ARB waveforms. The ARB ID’s can be supplied in any order, and they will be played sequentially in the MARB waveform. Once the ARB ID’s have been set using this function, they can be ‘armed’ with the asmArbStartMode_t setting. This parameter can be set at any time.
        /// </summary>
        /// <param name="arbList">An array containing the IDs of the ARB’s previously uploaded and configured, and which to add to the MARB waveform</param>
        /// <param name="arbCount">Number of ARB’ID’s in the array</param>
        public int SetSelectedArbs(int[] arbList, int arbCount)
        {
            string classPath = GetClassPath();
            int errorCode = 0;
                
            // The native call runs only when the class path is a substring of this literal export
            // name; otherwise errorCode stays 0 and nothing is reported.
            if("afSigSourceLib_Hopping_MarbControl_SetSelectedArbs".Contains(classPath))
            {
                // The array and count are passed separately, so arbCount must not exceed
                // arbList.Length; the native side reads arbCount entries.
                errorCode = ExternalMethods.afSigSourceLib_Hopping_MarbControl_SetSelectedArbs(instrumentID, arbList, arbCount);
            }

            // Zero means success, so only a nonzero code goes to the shared handler, and the code
            // is still returned to the caller.
            if(errorCode != 0)
                afSigSourceNET.HandleError(errorCode);

            return errorCode;
        }

        /// <summary>
        /// MARB : This must be set to asmOnTrigger, asmImmediate or asmContinuousL.
        ///  
        /// The current selected ARB’s are played either immediately, or on a trigger, or continuously. 
        ///  
        /// asmOnTrigger : Plays the current selected ARB’s waveforms on trigger. 
        /// asmImmediate : Plays the current selected ARB’s waveforms immediately. 
        /// asmContinuousLoop: Plays the current selected ARB’s waveforms continuously.
        /// </summary>
        public afSigSourceNETEnum.asmArbStartMode_t ArbStartMode
        {
            get
            {
                // This default is returned unchanged if the path check fails, so a skipped read
                // reads as asmOnTrigger.
                afSigSourceNETEnum.asmArbStartMode_t value = afSigSourceNETEnum.asmArbStartMode_t.asmOnTrigger;
                string classPath = GetClassPath();

                if("afSigSourceLib_Hopping_MarbControl_ArbStartMode".Contains(classPath))
                {
                    // Unlike SetSelectedArbs, the result is handed to the handler even when it is
                    // zero, so the handler must accept zero.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_MarbControl_ArbStartMode_Get(instrumentID, ref value));
                }

                return value;
            }
            set
            {
                string classPath = GetClassPath();

                // The same path check as the getter; when it fails the assignment is silently
                // dropped.
                if("afSigSourceLib_Hopping_MarbControl_ArbStartMode".Contains(classPath))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_MarbControl_ArbStartMode_Set(instrumentID, value));
                }
            }
        }
    }
}
