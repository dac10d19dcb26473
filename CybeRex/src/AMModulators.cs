/*
 * Gives indexed, cached access to AMModulator children. Reading an index records it as the current
 * AM modulator id and returns the child for that index. On first use the child is created with a
 * copy of this collection's ids.
 */
namespace CybeRex
{
/// <summary>
/// Summary description for AMModulators.
/// </summary>
public class AMModulators : AfSigSourceNETBase
{
	// Hash table for child classes
	private System.Collections.Hashtable m_classHT = new System.Collections.Hashtable();	

	internal AMModulators(int instrumentId, AfSigSourceNETBase parent)
	: base(instrumentId, parent)
	{
		m_className = "Modulators";
	}

	[System.Runtime.CompilerServices.IndexerName("Modulator")]
	public AMModulator this [int index]
	{
		get 
		{
			// Recorded before the lookup so that the id copied into a new child below equals
			// index.
			AMModulatorId = index;
			AMModulator child = (AMModulator)m_classHT[index];
			if (child == null)
			{
				AMModulator newChild = new AMModulator(instrumentID, this);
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
				newChild.ArbControlId = ArbControlId;
				newChild.ResourceId = ResourceId;
				newChild.SubSystemId = SubSystemId;
					
				// Cached so later reads of the same index return this instance, whose ids stay as
				// copied here.
				m_classHT.Add(index,(AMModulator)newChild);
				child = newChild;
			}

			return (AMModulator) child;
		}
		set { AMModulatorId = index;}
	}
}
}
