using System;
using System.Runtime.InteropServices;

namespace afSigGenDll_32Wrapper
{
    /// <summary>
    /// Sets up a Local Oscillator trigger source.
    /// </summary>
    public class afSigGenLOTrigger
    {
        /// <summary>
        /// Handle shared with the owning signal generator. Every LO trigger call targets that
        /// instrument, not a single channel.
        /// </summary>
        private IntPtr m_Id;

        #region Imports
        /// <summary>
        /// The trigger enums are passed as their integer values, so their numbering must match the
        /// driver's.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_LO_Trigger_AddressedSource_Get(IntPtr sigGenId, ref afSigGenDll_tsaTriggerSourceAddressed_t pAddressedSource);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_LO_Trigger_AddressedSource_Set(IntPtr sigGenId, afSigGenDll_tsaTriggerSourceAddressed_t addressedSource);
        /// <summary>
        /// The trigger mode chooses which of the single or addressed source settings the instrument
        /// actually uses.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_LO_Trigger_Mode_Get(IntPtr sigGenId, ref afSigGenDll_lotmTriggerMode_t pTriggerMode);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_LO_Trigger_Mode_Set(IntPtr sigGenId, afSigGenDll_lotmTriggerMode_t triggerMode);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_LO_Trigger_SingleSource_Get(IntPtr sigGenId, ref afSigGenDll_tssTriggerSourceSingle_t pTriggerSourceSingle);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_LO_Trigger_SingleSource_Set(IntPtr sigGenId, afSigGenDll_tssTriggerSourceSingle_t triggerSourceSingle);
        /// <summary>
        /// Channel numbers cross as unsigned 16-bit values, so a value above 65535 cannot be
        /// expressed here.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_LO_Trigger_SingleStartChannel_Get(IntPtr sigGenId, ref UInt16 pSingleStartChannel);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_LO_Trigger_SingleStartChannel_Set(IntPtr sigGenId, UInt16 singleStartChannel);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_LO_Trigger_SingleStopChannel_Get(IntPtr sigGenId, ref UInt16 pSingleStopChannel);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_LO_Trigger_SingleStopChannel_Set(IntPtr sigGenId, UInt16 singleStopChannel);
        #endregion Imports

        /// <summary>
        /// Constructed only by the owner that holds the instrument handle. This class does not
        /// release the handle.
        /// </summary>
        internal afSigGenLOTrigger(IntPtr pId)
        {
            m_Id = pId;
        }

        /// <summary>
        /// Returns which of the addressed sources has been selected.
        /// </summary>
        /// <param name="pAddressedSource">Addressed source being used.</param>
        /// <returns>StatusCode</returns>
        public int AddressedSource_Get(ref afSigGenDll_tsaTriggerSourceAddressed_t pAddressedSource)
        {
            return afSigGenDll_LO_Trigger_AddressedSource_Get(m_Id, ref  pAddressedSource);
        }

        /// <summary>
        /// Sets the local oscillator channel addressed trigger source.
        /// </summary>
        /// <param name="addressedSource">Addressed trigger source.</param>
        /// <returns>StatusCode</returns>
        public int AddressedSource_Set(afSigGenDll_tsaTriggerSourceAddressed_t addressedSource)
        {
            return afSigGenDll_LO_Trigger_AddressedSource_Set(m_Id, addressedSource);
        }

        /// <summary>
        /// Returns the current trigger mode.
        /// </summary>
        /// <param name="pTriggerMode">Current trigger mode used.</param>
        /// <returns>StatusCode</returns>
        public int Mode_Get(ref afSigGenDll_lotmTriggerMode_t pTriggerMode)
        {
            return afSigGenDll_LO_Trigger_Mode_Get(m_Id, ref  pTriggerMode);
        }

        /// <summary>
        /// Sets the desired trigger mode.
        /// </summary>
        /// <param name="triggerMode">Desired trigger mode.</param>
        /// <returns>StatusCode</returns>
        public int Mode_Set(afSigGenDll_lotmTriggerMode_t triggerMode)
        {
            return afSigGenDll_LO_Trigger_Mode_Set(m_Id, triggerMode);
        }

        /// <summary>
        /// Returns the selected single trigger source.
        /// </summary>
        /// <param name="pTriggerSourceSingle">The selected single trigger source.</param>
        /// <returns>StatusCode</returns>
        public int SingleSource_Get(ref afSigGenDll_tssTriggerSourceSingle_t pTriggerSourceSingle)
        {
            return afSigGenDll_LO_Trigger_SingleSource_Get(m_Id, ref  pTriggerSourceSingle);
        }

        /// <summary>
        /// Sets the desired local oscillator single trigger source.
        /// </summary>
        /// <param name="triggerSourceSingle">Specifies the desired single trigger source of the local oscillator sweep trigger</param>
        /// <returns>StatusCode</returns>
        public int SingleSource_Set(afSigGenDll_tssTriggerSourceSingle_t triggerSourceSingle)
        {
            return afSigGenDll_LO_Trigger_SingleSource_Set(m_Id, triggerSourceSingle);
        }

        /// <summary>
        /// Returns the local oscillator channel where the single start trigger has been configured.
        /// </summary>
        /// <param name="pSingleStartChannel">LO Channel where the single start trigger is configured.</param>
        /// <returns>StatusCode</returns>
        public int SingleStartChannel_Get(ref UInt16 pSingleStartChannel)
        {
            return afSigGenDll_LO_Trigger_SingleStartChannel_Get(m_Id, ref  pSingleStartChannel);
        }

        /// <summary>
        /// "Sets the local oscillator (LO) channel where the single start trigger must be configured. As with any settings that affect the LO, the note applies here as well, that these settings are duplicated on all LO channels. This means that setting the start channel to one LO channel also affects all other channels as well. In this model, the channel selection has no effect."
        /// </summary>
        /// <param name="singleStartChannel">The LO Start Trigger channel.</param>
        /// <returns>StatusCode</returns>
        public int SingleStartChannel_Set(UInt16 singleStartChannel)
        {
            // LO settings are duplicated across all LO channels, so this call is global in effect
            // rather than per channel.
            return afSigGenDll_LO_Trigger_SingleStartChannel_Set(m_Id, singleStartChannel);
        }

        /// <summary>
        /// "Returns the local oscillator channel for the Stop Trigger that has been configured. As with any settings that affect the LO, the note applies here as well, that these settings are duplicated on all LO channels. This means that setting the stop channel to one LO channel also affects all other channels as well. In this model, the channel selection has no effect."
        /// </summary>
        /// <param name="pSingleStopChannel">LO stop trigger channel.</param>
        /// <returns>StatusCode</returns>
        public int SingleStopChannel_Get(ref UInt16 pSingleStopChannel)
        {
            return afSigGenDll_LO_Trigger_SingleStopChannel_Get(m_Id, ref  pSingleStopChannel);
        }

        /// <summary>
        /// "Sets the local oscillator (LO) channel where the single stop trigger must be configured. As with any settings that affect the LO, this note applies here as well, that these settings are duplicated on all LO channels. This means that setting the stop channel on one LO channel also affects all other channels as well. With the 83000, the stop sweep trigger can be configured on any LO channel; the instrument sets the other LO channel to the same frequency as the stop LO channel, making a straddle sweep (Vernier sweep) possible."
        /// </summary>
        /// <param name="singleStopChannel">The LO Stop Trigger channel.</param>
        /// <returns>StatusCode</returns>
        public int SingleStopChannel_Set(UInt16 singleStopChannel)
        {
            // On the 83000 the stop channel matters, because the other LO follows its frequency to
            // allow a straddle sweep. Changing this channel changes which LO leads.
            return afSigGenDll_LO_Trigger_SingleStopChannel_Set(m_Id, singleStopChannel);
        }
    }
}
