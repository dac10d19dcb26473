/*
 * Keeps one ArbSeqChannelArb per index and hands it out through the "Arb" indexer, creating it on
 * first access. Each read of the indexer first stores the index as this collection's own
 * ArbSeqChannelArbId. A new child then copies every id this collection holds, so it carries its
 * own index plus the channel and other ids inherited from above.
 */
using System.Collections;

namespace CybeRex 
{
    public class ArbSeqChannelArbs : AfSigSourceNETBase
    {
        /// <summary>
        /// Maps an int index to its cached child; a missing key reads as null, which triggers
        /// creation.
        /// </summary>
        private System.Collections.Hashtable m_classHT = new System.Collections.Hashtable();				



        internal ArbSeqChannelArbs(int instrumentId, AfSigSourceNETBase parent)
			: base(instrumentId, parent)
		{
		   m_className = "Arbs";
		}

        private ArbSeqChannelArb ArbSeqChannelArbEx(int index)
        {
            // This id is overwritten on every read, so it reflects the last index asked for: after
            // reading [3] and then [1], it is 1.
            this.ArbSeqChannelArbId = index;
                
            // A child built earlier is returned as is, so its ids are the ones copied at creation,
            // not the collection's current ones.
            ArbSeqChannelArb ArbSeqChannelArb = (ArbSeqChannelArb)m_classHT[index];
            if ( ArbSeqChannelArb == null)
            {
                ArbSeqChannelArb = new ArbSeqChannelArb(instrumentID,this);
            	ArbSeqChannelArb.ArbSeqChannelId = ArbSeqChannelId;
            	ArbSeqChannelArb.ArbSeqChannelArbId = ArbSeqChannelArbId;
            	ArbSeqChannelArb.MarkerId = MarkerId;
            	ArbSeqChannelArb.HoppingChannelId = HoppingChannelId;
            	ArbSeqChannelArb.AMModulatorId = AMModulatorId;
            	ArbSeqChannelArb.FMModulatorId = FMModulatorId;
            	ArbSeqChannelArb.HopArbId = HopArbId;
            	ArbSeqChannelArb.PMModulatorId = PMModulatorId;
            	ArbSeqChannelArb.ManualChannelId = ManualChannelId;
            	ArbSeqChannelArb.ManArbId = ManArbId;
            	ArbSeqChannelArb.OutputId = OutputId;
            	ArbSeqChannelArb.ArbControlId = ArbControlId;
            	ArbSeqChannelArb.ResourceId = ResourceId;
            	ArbSeqChannelArb.SubSystemId = SubSystemId;
                m_classHT.Add(index, ArbSeqChannelArb); 
            }
            return ArbSeqChannelArb;
        }


        [System.Runtime.CompilerServices.IndexerName("Arb")]
        public ArbSeqChannelArb this[int index]
        {
            get{return ArbSeqChannelArbEx(index);}
            set { this.ArbSeqChannelArbId = index; }
        }
    }
}
