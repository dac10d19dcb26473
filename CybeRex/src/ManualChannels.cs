/*
 * Gives indexed access to manual channel objects. Reading an index records it as the current
 * ManualChannelId, then returns the ManualChannel cached for that index, or builds one with this
 * collection as parent, copies the collection's id fields into it and caches it. Writing an index
 * only records it.
 */
using System;

namespace CybeRex
{
    /// <summary>
    /// Class:            ManualChannels
    /// 
    /// Collections:      Channel
    /// </summary>
    public class ManualChannels : AfSigSourceNETBase
    {
        /// <summary>
        /// Cache from channel index to ManualChannel. A missing key reads back as null, which leads
        /// the getter to create the channel.
        /// </summary>
        private System.Collections.Hashtable m_classHT = new System.Collections.Hashtable();
        
        internal ManualChannels(int instrumentId, AfSigSourceNETBase parent) : base(instrumentId, parent)
        {
            m_className = "Channels";
        }

        #region ******Collections******
        /// <summary>
        /// Collection:     Channels
        /// 
        /// Description:    This interface may be used to get/set collection{id} properties from the Manual Channels class.
        ///
        /// Parameters:     index (int) -  Index of the channel to be configured.
        ///
        /// Returns:        ManualChannel (object) - Manual channel object
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Channel")]
        public ManualChannel this[int index]
        {
            get
            {
                // Set first so the copy below gives a new channel a ManualChannelId equal to
                // index; for example, this[3] yields a channel whose ManualChannelId is 3.
                this.ManualChannelId = index;

                ManualChannel manChannel = (ManualChannel)m_classHT[index];

                if (manChannel == null)
                {
                    ManualChannel manualChannel = new ManualChannel(instrumentID, this);

                    // Ids are copied only when the channel is first built. Later reads return the
                    // cached object as it is, without copying again.
                    manualChannel.ArbSeqChannelId = this.ArbSeqChannelId;
                    manualChannel.ArbSeqChannelArbId = this.ArbSeqChannelArbId;
                    manualChannel.MarkerId = this.MarkerId;
                    manualChannel.HoppingChannelId = this.HoppingChannelId;
                    manualChannel.AMModulatorId = this.AMModulatorId;
                    manualChannel.FMModulatorId = this.FMModulatorId;
                    manualChannel.HopArbId = this.HopArbId;
                    manualChannel.PMModulatorId = this.PMModulatorId;
                    manualChannel.ManualChannelId = this.ManualChannelId;
                    manualChannel.ManArbId = this.ManArbId;
                    manualChannel.OutputId = this.OutputId;
                    manualChannel.ArbControlId = this.ArbControlId;
                    manualChannel.ResourceId = this.ResourceId;
                    manualChannel.SubSystemId = this.SubSystemId;

                    m_classHT.Add(index, manualChannel);

                    manChannel = manualChannel;
                }

                return manChannel;
            }
            set
            {
                // Only the index is recorded as the current ManualChannelId; the cache is not
                // touched.
                this.ManualChannelId = index;
            }
        }
        #endregion ******Collections******
    }
}
