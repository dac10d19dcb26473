/*
 * Gives indexed, cached access to ArbControl children under one instrument session. Reading an
 * index records it as the current arb control id, then looks it up in a hashtable. If no entry is
 * found, a new child is built with this collection as parent and given a copy of every id this
 * collection holds. Writing an index only records it as the current id.
 */
namespace CybeRex
{
    /// <summary>
    /// Summary description for ArbControls.
    /// </summary>
    public class ArbControls : AfSigSourceNETBase
    {
        // Hash table for child classes
        private System.Collections.Hashtable m_classHT = new System.Collections.Hashtable();

        /// <summary>
        /// Construktor
        /// </summary>
        /// <param name="instrumentId">Session To instrument</param>
        /// <param name="parent">Parent session</param>
        internal ArbControls(int instrumentId, AfSigSourceNETBase parent)
            : base(instrumentId, parent)
        {
            m_className = "ArbControls";
        }
        /// <summary>
        /// Indexer child class
        /// </summary>
        /// <param name="index">Id of Child class</param>
        /// <returns>Class referens</returns>
        [System.Runtime.CompilerServices.IndexerName("ArbControl")]
        public ArbControl this[int index]
        {
            get
            {
                ArbControlId = index;
                // Hashtable indexing returns null for an absent key, and that null is the signal
                // to create the child below.
                ArbControl child = (ArbControl)m_classHT[index];
                if (child == null)
                {
                    ArbControl newChild = new ArbControl(instrumentID, this);
                    // Set the newChild properties
                    newChild.ArbSeqChannelId = ArbSeqChannelId;
                    newChild.ArbSeqChannelArbId = ArbSeqChannelArbId;
                    newChild.MarkerId = MarkerId;
                    newChild.HoppingChannelId = HoppingChannelId;
                    newChild.AMModulatorId = AMModulatorId;
                    newChild.FMModulatorId = FMModulatorId;
                    newChild.HopArbId = HopArbId;
                    newChild.PMModulatorId = PMModulatorId;
                    newChild.ManualChannelId = ManualChannelId;
                    newChild.ManArbId = ManArbId;
                    newChild.OutputId = OutputId;
                    // Holds index, because the getter assigned ArbControlId above. For example,
                    // reading [3] gives the new child ArbControlId 3.
                    newChild.ArbControlId = ArbControlId;
                    newChild.ResourceId = ResourceId;
                    newChild.SubSystemId = SubSystemId;

                    // Add would throw on a duplicate key, but it runs only when the lookup found
                    // no entry for this index.
                    m_classHT.Add(index, (ArbControl)newChild);
                    child = newChild;
                }

                return (ArbControl)child;
            }
            // The assigned value is not stored; only index becomes the current arb control id.
            set { ArbControlId = index; }
        }
    }
}
