/*
 * Indexed collection that hands out one cached HoppingChannel per index, each a child of this
 * object carrying a copy of its id fields.
 */
using System;

namespace CybeRex
{
    using AFInt32 = System.Int32;
    using AFHandle = System.IntPtr;

    public class HoppingChannels : AfSigSourceNETBase
    {
        #region Constructors
        internal HoppingChannels(int instrumentId, AfSigSourceNETBase parent) : base(instrumentId, parent)
        {
            m_className = "Channels";
        }
        #endregion

        #region indexors

        /// <summary>
        /// Cache keyed by the boxed index; entries are added on first access and never removed
        /// here.
        /// </summary>
        private System.Collections.Hashtable m_classHT = new System.Collections.Hashtable();

        /// <summary>
        /// IndexerName makes the indexer appear as Channel to languages that use named indexed
        /// properties.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Channel")]
        public HoppingChannel this[AFInt32 index]
        {
            get
            {
                // The collection's own HoppingChannelId is set to index on every access, cached or
                // not. On first access for an index the new channel copies every id field, so they
                // reflect this collection's ids at that moment; later accesses return the cached
                // object without recopying. E.g. after [2] then [5], asking [2] again sets
                // HoppingChannelId to 2 here and returns the first object, its ids unchanged.
                HoppingChannelId = index;
                HoppingChannel myClass = m_classHT[index] as HoppingChannel;
                if (myClass == null)
                {
                    myClass = new HoppingChannel(instrumentID, this);
                    myClass.ArbSeqChannelId = ArbSeqChannelId;
                    myClass.ArbSeqChannelArbId = ArbSeqChannelArbId;
                    myClass.MarkerId = MarkerId;
                    myClass.HoppingChannelId = HoppingChannelId;
                    myClass.AMModulatorId = AMModulatorId;
                    myClass.FMModulatorId = FMModulatorId;
                    myClass.HopArbId = HopArbId;
                    myClass.PMModulatorId = PMModulatorId;
                    myClass.ManualChannelId = ManualChannelId;
                    myClass.ManArbId = ManArbId;
                    myClass.OutputId = OutputId;
                    myClass.ArbControlId = ArbControlId;
                    myClass.ResourceId = ResourceId;
                    myClass.SubSystemId = SubSystemId;
                    m_classHT.Add(index, myClass);
                }
                return myClass;
            }
            // Only records index as HoppingChannelId; the assigned object is not stored.
            set
            {
                HoppingChannelId = index;
            }
        }
        #endregion


    }
}
