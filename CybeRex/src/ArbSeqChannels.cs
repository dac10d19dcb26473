/*
 * Keeps one ArbSeqChannel per index behind the "Channel" indexer, creating and caching it on first
 * read. Every read sets this collection's ArbSeqChannelId to the index before the lookup, so a
 * newly made channel copies that index along with all other ids this collection holds.
 * ArbSeqChannel.RelativeRms later passes that copied ArbSeqChannelId to the native call.
 */
using System.Collections;

namespace CybeRex
{
    public class ArbSeqChannels :AfSigSourceNETBase
    {
          private System.Collections.Hashtable m_classHT = new System.Collections.Hashtable();				

          internal ArbSeqChannels(int instrumentId, AfSigSourceNETBase parent)
			: base(instrumentId, parent)
		{
           m_className = "Channels";
		}

        private ArbSeqChannel ArbSeqChannelEx(int index)
        {
            // Overwritten on every read, so it holds the last index asked for: reading [2] and
            // then [0] leaves it at 0.
            this.ArbSeqChannelId = index;
                
            ArbSeqChannel ArbSeqChannel = (ArbSeqChannel)m_classHT[index];
            if ( ArbSeqChannel == null)
            {
                ArbSeqChannel = new ArbSeqChannel(instrumentID,this);
            	ArbSeqChannel.ArbSeqChannelId = ArbSeqChannelId;
            	ArbSeqChannel.ArbSeqChannelArbId = ArbSeqChannelArbId;
            	ArbSeqChannel.MarkerId = MarkerId;
            	ArbSeqChannel.HoppingChannelId = HoppingChannelId;
            	ArbSeqChannel.AMModulatorId = AMModulatorId;
            	ArbSeqChannel.FMModulatorId = FMModulatorId;
            	ArbSeqChannel.HopArbId = HopArbId;
            	ArbSeqChannel.PMModulatorId = PMModulatorId;
            	ArbSeqChannel.ManualChannelId = ManualChannelId;
            	ArbSeqChannel.ManArbId = ManArbId;
            	ArbSeqChannel.OutputId = OutputId;
            	ArbSeqChannel.ArbControlId = ArbControlId;
            	ArbSeqChannel.ResourceId = ResourceId;
            	ArbSeqChannel.SubSystemId = SubSystemId;
                // Add is reached only after the lookup missed, so the same index is never added
                // twice.
                m_classHT.Add(index, ArbSeqChannel); 
            }
            return ArbSeqChannel;
        }


        [System.Runtime.CompilerServices.IndexerName("Channel")]
        public ArbSeqChannel this[int index]
        {
            get{return ArbSeqChannelEx(index);}
            set { this.ArbSeqChannelId = index; }
        }
    }
}
