/*
 * Gives cached, indexed access to Marker children: reading an index records it as MarkerId and
 * returns one Marker per index, built on first use from this node's identifiers.
 */
using System.Runtime.CompilerServices;

namespace CybeRex
{
	/// <summary>
	/// Class: Markers
	/// 
	/// </summary>
	public class Markers : AfSigSourceNETBase
	{
		internal Markers(int instrumentId, AfSigSourceNETBase parent) : 
				base(instrumentId, parent)
		{
			m_className = "Markers";
		}

		System.Collections.Hashtable m_classHT = new System.Collections.Hashtable();
		[IndexerName("Marker")]
		public CybeRex.Marker this[int index] 
		{
			get 
			{ 
				MarkerId = index;
				CybeRex.Marker found = (CybeRex.Marker)m_classHT[index];
				if (found == null)
				{
					// On a miss, the new Marker copies every identifier as it is now, MarkerId
					// included; later reads of that index return this cached instance without
					// copying again.
					Marker item = new Marker(instrumentID, this);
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
			// The setter ignores the assigned value and only stores the index as MarkerId.
			set 
			{ MarkerId = index; }
		}
	}
}
