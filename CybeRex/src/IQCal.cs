using System;

namespace CybeRex
{
    /// <summary>
    /// IQ Calibration Adjustment driver implementation class
    /// </summary>
    public class IQCal: AfSigSourceNETBase
    {
        /// <summary>
        /// The class path set up by the base constructor from m_className is what every member
        /// below tests against its native entry name.
        /// </summary>
        internal IQCal(int instrumentId, AfSigSourceNETBase parent) : base(instrumentId, parent) { m_className = "IQCal"; }
        #region Methods
        /// <summary>
        /// Initiates an Adjustment routine on all uncalibrated ARB playback bands for the current modulation type.
        /// </summary>
        /// <returns>Return an integer status value. See man page for details</returns>
        public int AllBandAdjust()
        {
            // The support test is a substring check of the entry name against this class path, so
            // a path that is not a substring leaves the native call unmade.
            string className = this.GetClassPath();
            // Status starts at 0 so an unsupported call is reported as success and HandleError is
            // never called.
            int status = 0;
            if ("afSigSourceLib_Instrument_RfUtilities_IQCal_AllBandAdjust".Contains(className)) // Check the presence of signature only if it is supported
            {
                status = ExternalMethods.afSigSourceLib_Instrument_RfUtilities_IQCal_AllBandAdjust(instrumentID);
            }			
            // Only a non-zero status reaches HandleError; the same status is still returned, so
            // callers see the code whatever HandleError does with it.
            if (status != 0) // If failed, handle error
                afSigSourceNET.HandleError(status);
            return status;
        }
        /// <summary>
        /// Initiates the Adjustment routine to compute calibration parameters for the specified ARB frequency band.
        /// </summary>
        /// <param name="band">Input: 32-bit integer frequency band.</param>
        /// <returns>Return an integer status value. See man page for details</returns>
        public int FrequencyBandAdjust(int band)
        {
            // The same substring test gates this call; an unsupported entry returns 0 without
            // starting any adjustment.
            string className = this.GetClassPath();
            int status = 0;
            if ("afSigSourceLib_Instrument_RfUtilities_IQCal_FrequencyBandAdjust".Contains(className)) // Check the presence of signature only if it is supported
            {
                // The band number goes to the driver unchanged; no range check is made here
                // against GetFrequencyBandCount.
                status = ExternalMethods.afSigSourceLib_Instrument_RfUtilities_IQCal_FrequencyBandAdjust(instrumentID, band);
            }			
            if (status != 0) // If failed, handle error
                afSigSourceNET.HandleError(status);
            return status;
        }
        /// <summary>
        /// Returns the number of individual ARB frequency bands to calibrate.
        /// </summary>
        /// <param name="pBandCount">Output: 32-bit integer where the number of frequency bands is written.</param>
        /// <returns>Return an integer status value. See man page for details</returns>
        public int GetFrequencyBandCount(ref int pBandCount)
        {
            // If the entry is unsupported, pBandCount keeps whatever value the caller passed in
            // and the method returns 0.
            string className = this.GetClassPath();
            int status = 0;
            if ("afSigSourceLib_Instrument_RfUtilities_IQCal_GetFrequencyBandCount".Contains(className)) // Check the presence of signature only if it is supported
            {
                // The driver writes straight into the caller's variable through the ref parameter.
                status = ExternalMethods.afSigSourceLib_Instrument_RfUtilities_IQCal_GetFrequencyBandCount(instrumentID, ref pBandCount);
            }			
            if (status != 0) // If failed, handle error
                afSigSourceNET.HandleError(status);
            return status;
        }
        /// <summary>
        /// Returns information for the specified ARB carrier frequency band.
        /// </summary>
        /// <param name="band">Input: 32-bit integer band to query.</param>
        /// <param name="pStartFreq">Output: 64-bit float where the start carrier frequency (in Hz) for this band is written.</param>
        /// <param name="pStopFreq">Output: 64-bit float where the stop carrier frequency (in Hz) for this band is written.</param>
        /// <returns>Return an integer status value. See man page for details</returns>
        public int GetFrequencyBandInfo(int band, ref double pStartFreq, ref double pStopFreq)
        {
            // When unsupported, both frequency outputs keep the caller's values, so a 0 status
            // alone does not prove they were filled in.
            string className = this.GetClassPath();
            int status = 0;
            if ("afSigSourceLib_Instrument_RfUtilities_IQCal_GetFrequencyBandInfo".Contains(className)) // Check the presence of signature only if it is supported
            {
                // Start and stop frequencies are written through ref only by the native call.
                status = ExternalMethods.afSigSourceLib_Instrument_RfUtilities_IQCal_GetFrequencyBandInfo(instrumentID, band, ref pStartFreq, ref pStopFreq);
            }			
            if (status != 0) // If failed, handle error
                afSigSourceNET.HandleError(status);
            return status;
        }
        /// <summary>
        /// Set a callback for IQCAL progress events.
        /// </summary>
        /// <param name="progressCb">Input: Callback to fire with the current adjustment progress.</param>
        /// <param name="handlerId">Input: An optional, user defined, 32-bit integer ID that will be passed into your callback.</param>
        /// <returns>Return an integer status value. See man page for details</returns>
        public int Progress_EventCb_Set(afSigSourceNETEnum.IqCalProgressCb_t progressCb, int handlerId)
        {
            // The delegate is handed to native code; nothing here keeps a reference to it, so the
            // caller must keep it alive while progress events can fire.
            string className = this.GetClassPath();
            int status = 0;
            if ("afSigSourceLib_Instrument_RfUtilities_IQCal_Progress_EventCb_Set".Contains(className)) // Check the presence of signature only if it is supported
            {
                // handlerId is passed through untouched and comes back in each callback.
                status = ExternalMethods.afSigSourceLib_Instrument_RfUtilities_IQCal_Progress_EventCb_Set(instrumentID, progressCb, handlerId);
            }			
            // A failed registration is reported but not undone here.
            if (status != 0) // If failed, handle error
                afSigSourceNET.HandleError(status);
            return status;
        }
        /// <summary>
        /// Restores calibrations from the specified file.
        /// </summary>
        /// <param name="pFileName">Input: Fully qualified ASCII filename for the data to restore.</param>
        /// <returns>Return an integer status value. See man page for details</returns>
        public int RestoreBandedCalFromFile(string pFileName)
        {
            // The file name is passed as given; no path or existence check is made here.
            string className = this.GetClassPath();
            int status = 0;
            if ("afSigSourceLib_Instrument_RfUtilities_IQCal_RestoreBandedCalFromFile".Contains(className)) // Check the presence of signature only if it is supported
            {
                status = ExternalMethods.afSigSourceLib_Instrument_RfUtilities_IQCal_RestoreBandedCalFromFile(instrumentID, pFileName);
            }			
            if (status != 0) // If failed, handle error
                afSigSourceNET.HandleError(status);
            return status;
        }
        /// <summary>
        /// Restores a single-frequency calibration for the current carrier frequency and modulate type from the specified file.
        /// </summary>
        /// <param name="pFileName">Input: Fully qualified ASCII filename for the data to restore.</param>
        /// <returns>Return an integer status value. See man page for details</returns>
        public int RestoreSingleFreqCalFromFile(string pFileName)
        {
            // This restore applies to the current carrier frequency and modulation type, so those
            // should be set before calling.
            string className = this.GetClassPath();
            int status = 0;
            if ("afSigSourceLib_Instrument_RfUtilities_IQCal_RestoreSingleFreqCalFromFile".Contains(className)) // Check the presence of signature only if it is supported
            {
                status = ExternalMethods.afSigSourceLib_Instrument_RfUtilities_IQCal_RestoreSingleFreqCalFromFile(instrumentID, pFileName);
            }			
            if (status != 0) // If failed, handle error
                afSigSourceNET.HandleError(status);
            return status;
        }
        /// <summary>
        /// Initiates an Adjustment routine for the current carrier frequency and modulation type.
        /// </summary>
        /// <returns>Return an integer status value. See man page for details</returns>
        public int SingleFrequencyAdjust()
        {
            // An unsupported entry skips the adjustment and still returns 0.
            string className = this.GetClassPath();
            int status = 0;
            if ("afSigSourceLib_Instrument_RfUtilities_IQCal_SingleFrequencyAdjust".Contains(className)) // Check the presence of signature only if it is supported
            {
                status = ExternalMethods.afSigSourceLib_Instrument_RfUtilities_IQCal_SingleFrequencyAdjust(instrumentID);
            }			
            if (status != 0) // If failed, handle error
                afSigSourceNET.HandleError(status);
            return status;
        }
        /// <summary>
        /// Stores the calibration data for all calibrated bands to the specified file.
        /// </summary>
        /// <param name="pFileName">Input: Fully qualified ASCII filename where the calibration data should be stored.</param>
        /// <returns>Return an integer status value. See man page for details</returns>
        public int StoreBandedCalToFile(string pFileName)
        {
            // The file name is passed to the driver without checks; write failures come back only
            // as the status code.
            string className = this.GetClassPath();
            int status = 0;
            if ("afSigSourceLib_Instrument_RfUtilities_IQCal_StoreBandedCalToFile".Contains(className)) // Check the presence of signature only if it is supported
            {
                status = ExternalMethods.afSigSourceLib_Instrument_RfUtilities_IQCal_StoreBandedCalToFile(instrumentID, pFileName);
            }			
            if (status != 0) // If failed, handle error
                afSigSourceNET.HandleError(status);
            return status;
        }
        /// <summary>
        /// Stores the calibration data for a single-frequency to the specified file.
        /// </summary>
        /// <param name="pFileName">Input: Fully qualified ASCII filename where the calibration data should be stored.</param>
        /// <returns>Return an integer status value. See man page for details</returns>
        public int StoreSingleFreqCalToFile(string pFileName)
        {
            // Like the other store and restore calls, this does nothing and returns 0 when the
            // entry is unsupported.
            string className = this.GetClassPath();
            int status = 0;
            if ("afSigSourceLib_Instrument_RfUtilities_IQCal_StoreSingleFreqCalToFile".Contains(className)) // Check the presence of signature only if it is supported
            {
                status = ExternalMethods.afSigSourceLib_Instrument_RfUtilities_IQCal_StoreSingleFreqCalToFile(instrumentID, pFileName);
            }			
            if (status != 0) // If failed, handle error
                afSigSourceNET.HandleError(status);
            return status;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Read-only boolean indicating whether IQCal Adjustment is available for the current SigSource driver state.
        /// </summary>
        /// <returns>boolean</returns>
        public bool IsAvailable
        {
            get
            {
                string className = this.GetClassPath();
                // Defaults to False, so an unsupported entry reads as not available.
                AFBOOL val = AFBOOL.False;
                if ("afSigSourceLib_Instrument_RfUtilities_IQCal_IsAvailable".Contains(className)) // Check the presence of signature only if it is supported
                {
                    // The status is passed to HandleError even when it is 0, unlike the methods,
                    // which only pass non-zero codes.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_RfUtilities_IQCal_IsAvailable_Get(instrumentID, ref val));
                }
		        return val.ToBool();
            }
        }
        /// <summary>
        /// Boolean indicating whether IQ Cal progress updates are generated.  If enabled, the [IQCal::Progress_EventCb_Set] callback will be fired with the progress.
        /// </summary>
        /// <returns>boolean</returns>
        public bool Progress_EnableEvents
        {
            get 
            {
                // An unsupported entry makes the getter return false rather than signal an error.
                string className = this.GetClassPath();
                AFBOOL val = AFBOOL.False;
                // Getter and setter test the same entry name, so both are supported or neither is.
                if ("afSigSourceLib_Instrument_RfUtilities_IQCal_Progress_EnableEvents".Contains(className)) // Check the presence of signature only if it is supported
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_RfUtilities_IQCal_Progress_EnableEvents_Get(instrumentID, ref val));
                }
		        return val.ToBool();
            }
            set 
            {
                string className = this.GetClassPath();
                // The value is converted before the support test, but it is only sent when the
                // entry is supported; otherwise the set is silently dropped.
                AFBOOL afValue = value.ToAfBool();
                if ("afSigSourceLib_Instrument_RfUtilities_IQCal_Progress_EnableEvents".Contains(className)) // Check the presence of signature only if it is supported
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_RfUtilities_IQCal_Progress_EnableEvents_Set(instrumentID, afValue));
                }
            }
        }
        #endregion
    } // End of IQCal class
} // End of namespace CybeRex
