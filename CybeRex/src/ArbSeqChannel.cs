/*
 * Represents one channel of an arb sequence. Its constructor builds the Arbs, Markers and RF
 * children and registers each in the base class's child list. RelativeRms reads a value from the
 * native library for this instrument and channel.
 */
using System;

namespace CybeRex
{
    public class ArbSeqChannel :AfSigSourceNETBase
    {
          private ArbSeqChannelArbs m_Arbs = null;
          private Markers m_Markers = null;
          private RF m_RF = null;

          internal ArbSeqChannel(int instrumentId, AfSigSourceNETBase parent)
			: base(instrumentId, parent)
		{
			m_Arbs = new ArbSeqChannelArbs(instrumentID, this);
			m_childClasses.Add(m_Arbs);
			m_Markers = new Markers(instrumentID, this);
			m_childClasses.Add(m_Markers);
			m_RF = new RF(instrumentID, this);
			m_childClasses.Add(m_RF);
		}

        public ArbSeqChannelArbs Arbs
        {
            get { return m_Arbs; }
        }

        public Markers Markers
        {
            get { return m_Markers; }
        }

        public RF RF
        {
            get { return m_RF; }
        }
        public double RelativeRms
        {
            get
            {
                string classPath = this.GetClassPath();
                double pRelativeRms = 0;
                if (("afSigSourceLib_ArbSeq_Channels_RelativeRms").Contains (classPath))
                {
                    // ArbSeqChannelId was copied in by the owning ArbSeqChannels collection when
                    // this object was created. If the class path is not part of the function name,
                    // the call is skipped and 0 is returned.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_Channels_RelativeRms_Get(instrumentID, ArbSeqChannelId,ref pRelativeRms));
                }
                return pRelativeRms;
            }
        }
    }
}
