/*
 * Indexed collection of HopArb children. The first access to an index builds a HopArb, copies the
 * parent's current ids into it with HopArbId set to that index, and caches it in a Hashtable.
 * Later accesses return the cached instance, and its ids are not refreshed.
 */
namespace CybeRex
{
    public class HopArbs : AfSigSourceNETBase
    {
        System.Collections.Hashtable m_classHT = new System.Collections.Hashtable();
        internal HopArbs(int instrumentId, AfSigSourceNETBase parent)
            : base(instrumentId, parent)
        {
            this.m_className = "Arbs";
        }
        [System.Runtime.CompilerServices.IndexerName("Arb")]
        public HopArb this[int index]
        {
            get
            {
                // This is set first so the new child's HopArbId copy below picks up the index.
                // HopArb's hopping native calls take HopArbId.
                this.HopArbId = index;
                HopArb child = (HopArb)this.m_classHT[index];
                if (child == null)
                {
                    child = new HopArb(this.instrumentID, this);
                    child.ArbSeqChannelId = this.ArbSeqChannelId;
                    child.ArbSeqChannelArbId = this.ArbSeqChannelArbId;
                    child.MarkerId = this.MarkerId;
                    child.HoppingChannelId = this.HoppingChannelId;
                    child.AMModulatorId = this.AMModulatorId;
                    child.FMModulatorId = this.FMModulatorId;
                    child.HopArbId = this.HopArbId;
                    child.PMModulatorId = this.PMModulatorId;
                    child.ManualChannelId = this.ManualChannelId;
                    child.ManArbId = this.ManArbId;
                    child.OutputId = this.OutputId;
                    child.ArbControlId = this.ArbControlId;
                    child.ResourceId = this.ResourceId;
                    child.SubSystemId = this.SubSystemId;

                    // This is only reached after a lookup miss, so Add never sees a duplicate key
                    // here.
                    this.m_classHT.Add(index, child);
                }
                return (HopArb)child;
            }
            set { this.HopArbId = index; }
        }
    }
}
