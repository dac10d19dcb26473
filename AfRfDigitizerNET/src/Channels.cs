using System;

namespace AfRfDigitizerNET
{
    /// <summary>
    /// This class acts as a container for the Channel instances.
    /// </summary>
    public class Channels : AfRfDigitizerNETBase
    {
        /// <summary>
        /// The base constructor receives the instrument id and parent, so each channel shares the
        /// id of the instrument that created this container.
        /// </summary>
        internal Channels(Int32 instrumentId, AfRfDigitizerNETBase parent) : base(instrumentId, parent)
        {
            this.m_className = "Channels";
        }

        /// <summary>
        /// This indexer will return information about the specified channel.
        /// </summary>
        /// <value>This index is zero based.</value>
        /// <returns>The channel instance.</returns>
        [System.Runtime.CompilerServices.IndexerNameAttribute("Channel")]
        public Channel this[int index]
        {
            get
            {
                // The getter records the index as the current channel even when a cached instance
                // is returned, so reading any channel changes ChannelId on this container.
                this.ChannelId = index;
                // A Hashtable returns null for a missing key, which is what triggers lazy
                // creation; one Channel per index is created and then reused for later reads.
                Channel existingClass = (Channel)m_classHT[index];
                if (existingClass == null)
                {
                    Channel newClass = new Channel(this.instrumentID, this);

                    // The new channel copies the container's ids at creation time only; later
                    // changes to ResourceId or SubSystemId here do not reach cached channels.
                    newClass.ChannelId = this.ChannelId;
                    newClass.ResourceId = this.ResourceId;
                    newClass.SubSystemId = this.SubSystemId;

                    m_classHT.Add(index, newClass);
                    existingClass = newClass;
                }
                return existingClass;
            }
            set
            {
                // Assigning through the indexer only selects the channel index; the value assigned
                // is ignored.
                this.ChannelId = index;
            }
        }

        private System.Collections.Hashtable m_classHT = new System.Collections.Hashtable();
    }
}
