/*
 * Gives cached, indexed access to Output children: reading an index stores it as OutputId and
 * returns one Output per index, created on first use from this node's identifiers.
 */
using System.Runtime.CompilerServices;

namespace CybeRex
{
	/// <summary>
	/// Class: Outputs
	/// 
	/// </summary>
	public class Outputs : AfSigSourceNETBase
	{
		internal Outputs(int instrumentId, AfSigSourceNETBase parent) : 
				base(instrumentId, parent)
		{
			m_className = "Outputs";
		}

		System.Collections.Hashtable m_classHT = new System.Collections.Hashtable();
		[IndexerName("Output")]
		public CybeRex.Output this[int index] 
		{
			get 
			{ 
				OutputId = index;
				CybeRex.Output found = (CybeRex.Output)m_classHT[index];
				if (found == null)
				{
					// A new Output takes a snapshot of every identifier, OutputId included; later
					// reads of the same index reuse this cached instance and copy nothing.
					Output item = new Output(instrumentID, this);
					// Updates the properties higher up in the class hierachy
					item.ArbSeqChannelId = this.ArbSeqChannelId;
					item.ArbSeqChannelArbId = this.ArbSeqChannelArbId;
					item.MarkerId = this.MarkerId;
					item.HoppingChannelId = this.HoppingChannelId;
					item.AMModulatorId = this.AMModulatorId;
					item.FMModulatorId = this.FMModulatorId;
					item.HopArbId = this.HopArbId;
					item.PMModulatorId = this.PMModulatorId;
					item.ManualChannelId = this.ManualChannelId;
					item.ManArbId = this.ManArbId;
					item.OutputId = this.OutputId;
					item.ArbControlId = this.ArbControlId;
					item.ResourceId = this.ResourceId;
					item.SubSystemId = this.SubSystemId;
					m_classHT.Add(index, item);
					found = item;
				}
				return found;
			}
			// The setter discards the assigned value and only records the index as OutputId.
			set 
			{ OutputId = index; }
		}
	}
}
