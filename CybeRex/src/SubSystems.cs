/*
 * Gives indexed, cached access to SubSystem objects. Reading this[index] records the index in
 * SubSystemId, then returns the SubSystem stored for that index in a Hashtable or builds one that
 * copies every id field from this container.
 */
using System.Runtime.CompilerServices;
namespace CybeRex
{
    public class SubSystems : AfSigSourceNETBase
    {
        /// <summary>
        /// Maps an int index to a SubSystem. A missing key reads as null, which triggers creation.
        /// </summary>
        private System.Collections.Hashtable m_classHT = new System.Collections.Hashtable();

        internal SubSystems(int instrumentId, AfSigSourceNETBase parent) : base(instrumentId, parent)
        {
            m_className = "SubSystems";
        }

        [IndexerName("SubSystem")]
        public SubSystem    this[int index]    { 
            get     { 
                // Set on every read, cache hit or not, so the container's SubSystemId always
                // reflects the last index used.
                SubSystemId=index;
                SubSystem existingObject = (SubSystem) m_classHT[index];
                if (null == existingObject) 
                {
                    SubSystem newClass = new SubSystem(instrumentID, this);
                    // Ids are copied only at creation. For example, if this[2] was first read
                    // while ResourceId was 0, a later this[2] returns that same object with
                    // ResourceId 0, even after the container's ResourceId has changed.
                    newClass.ArbSeqChannelId = ArbSeqChannelId;
                    newClass.ArbSeqChannelArbId = ArbSeqChannelArbId;
                    newClass.MarkerId = MarkerId;
                    newClass.HoppingChannelId = HoppingChannelId;
                    newClass.AMModulatorId = AMModulatorId;
                    newClass.FMModulatorId = FMModulatorId;
                    newClass.HopArbId = HopArbId;
                    newClass.PMModulatorId = PMModulatorId;
                    newClass.ManualChannelId = ManualChannelId;
                    newClass.ManArbId = ManArbId;
                    newClass.OutputId = OutputId;
                    newClass.ArbControlId = ArbControlId;
                    newClass.ResourceId = ResourceId;
                    newClass.SubSystemId = SubSystemId;
                    m_classHT.Add(index, newClass);
                    return newClass;
                }
                else
                {
                    return existingObject;
                }
            } 
            // The assigned SubSystem is discarded; setting only records the index, as the getter
            // does.
            set
            {
                SubSystemId = index;
            }
        
        }
    }
}
