/*
 * Hands out one ManArb per integer index, creating each on first read and caching it for later
 * reads. Every read first records the index in ManArbId. A new child takes copies of the
 * identifier properties this object holds at that moment, so it keeps the same context plus its
 * own index.
 */
using System.Collections;
using System.Runtime.CompilerServices;

namespace CybeRex
{
    public class ManArbs : AfSigSourceNETBase
    {

        /// <summary>
        /// Entries are added only when a lookup misses, so Add never meets a duplicate key.
        /// </summary>
        private readonly Hashtable m_classHT = new Hashtable();

        internal ManArbs(int instrumentId, AfSigSourceNETBase parent) : base(instrumentId, parent)
        {
            m_className = "Arbs";
        }

        [IndexerName("Arb")]
        public ManArb this[int index]
        {
            get
            {
                // This is set before the child is built, so a new child gets the index as its
                // ManArbId; for example, reading [3] leaves ManArbId at 3.
                ManArbId = index;
                var arb = (ManArb)m_classHT[index];
                if (null == arb)
                {
                    var objArray = new ManArb(instrumentID, this);
                    // Identifiers are copied only when the child is created, so a cached child
                    // keeps the values this object held on that first read.
                    objArray.ArbSeqChannelId = ArbSeqChannelId;
                    objArray.ArbSeqChannelArbId = ArbSeqChannelArbId;
                    objArray.MarkerId = MarkerId;
                    objArray.HoppingChannelId = HoppingChannelId;
                    objArray.AMModulatorId = AMModulatorId;
                    objArray.FMModulatorId = FMModulatorId;
                    objArray.HopArbId = HopArbId;
                    objArray.PMModulatorId = PMModulatorId;
                    objArray.ManualChannelId = ManualChannelId;
                    objArray.ManArbId = ManArbId;
                    objArray.OutputId = OutputId;
                    objArray.ArbControlId = ArbControlId;
                    objArray.ResourceId = ResourceId;
                    objArray.SubSystemId = SubSystemId;
                    m_classHT.Add(index, objArray);
                    arb = objArray;
                }
                return arb;
            }

            set
            {
                ManArbId = index;
            }
        }
    }
}
