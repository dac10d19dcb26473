/*
 * Hands out modulator objects by integer index, creating each one on first access and caching it
 * in a hash table, so later reads of the same index return the same object. Before the lookup, the
 * indexer stores the index as this collection's own PMModulatorId. A newly created child then
 * copies every id field from this collection, so it carries the whole id path down to itself.
 */
using System.Collections;
using CybeRex ;

namespace CybeRex
{
    public class PMModulators :AfSigSourceNETBase
    {

        Hashtable m_classHT = new Hashtable() ;

        internal PMModulators(int instrumentId, AfSigSourceNETBase parent)
            : base(instrumentId, parent)
        {
            m_className= "Modulators" ;

        }

        [System.Runtime.CompilerServices.IndexerName("Modulator")]
        public PMModulator this[int index]
        {
            get
            {
                // Must run before the copy block below, because the new child takes its
                // PMModulatorId from this object.
                PMModulatorId = index ;
                 PMModulator classInstance =(PMModulator) m_classHT[ index ];
                 if ( null == classInstance )
                {
                    classInstance = new PMModulator(instrumentID, this);
                    classInstance.ArbSeqChannelId = ArbSeqChannelId;
                    classInstance.ArbSeqChannelArbId = ArbSeqChannelArbId;
                    classInstance.MarkerId = MarkerId;
                    classInstance.HoppingChannelId = HoppingChannelId;
                    classInstance.AMModulatorId = AMModulatorId;
                    classInstance.FMModulatorId = FMModulatorId;
                    classInstance.HopArbId = HopArbId;
                    classInstance.PMModulatorId = PMModulatorId;
                    classInstance.ManualChannelId = ManualChannelId;
                    classInstance.ManArbId = ManArbId;
                    classInstance.OutputId = OutputId;
                    classInstance.ArbControlId = ArbControlId;
                    classInstance.ResourceId = ResourceId;
                    classInstance.SubSystemId = SubSystemId;
                    // The Add is reached only for a missing key, so it never hits a duplicate.
                    m_classHT.Add( index, classInstance);
                }
                return classInstance;
            }
            set
            {
                // The assigned value is discarded; a set only records index as the current
                // PMModulatorId.
                PMModulatorId = index ;
            }
        }
    }
}
