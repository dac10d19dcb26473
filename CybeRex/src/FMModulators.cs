/*
 * Gives out FMModulator children by integer index and caches each one in a Hashtable, so asking
 * again for the same index returns the same object. A new child copies the parent's current
 * channel, arb, modulator, output and resource ids when it is created.
 */
namespace CybeRex
{
    public class FMModulators : AfSigSourceNETBase
    {
        System.Collections.Hashtable m_classHT = new System.Collections.Hashtable();
        internal FMModulators(int instrumentId,AfSigSourceNETBase  parent)
            : base(instrumentId, parent)
        {
            this.m_className = "Modulators";
        }
        [System.Runtime.CompilerServices.IndexerName("Modulator")]
        public FMModulator this[int index]
        {
            get
            {
                // This is stored before the lookup so that a new child copies the index as its
                // FMModulatorId. It changes the parent's id even when the child is already cached.
                this.FMModulatorId = index;
                FMModulator child = (FMModulator)this.m_classHT[index];
                if (child == null)
                {
                    child = new FMModulator(this.instrumentID, this);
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

                    this.m_classHT.Add(index, child);
                }
                return (FMModulator)child;
            }
            // The assigned value is discarded. The setter only records the index as FMModulatorId.
            set { this.FMModulatorId = index; }
        }
    }
}
