/*
 * Builds and sends voice frame error rate elements, keeping the last one sent so later calls can
 * decide whether a new element is needed.
 */
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.TdscdmaVoiceFrameErrorRate)]
	public abstract class TdscdmaVoiceFrameErrorRateComposer : Composer
	{
		private TdscdmaVoiceFrameErrorRate m_informationElement;
		
		protected TdscdmaVoiceFrameErrorRate LatestTdscdmaVoiceFrameErrorRate
		{
			get { return m_informationElement; }
			private set { m_informationElement = value; }
		}

		protected void Create(DataModel.UtcTime utcTime, PercentageValue value)
		{
			LatestTdscdmaVoiceFrameErrorRate = new TdscdmaVoiceFrameErrorRate(utcTime, ProviderInstanceIdentity, value);
			Send(LatestTdscdmaVoiceFrameErrorRate);
		}

		protected void CreateOutOfContext(DataModel.UtcTime utcTime)
		{
			// Only an in-context latest element is replaced, so repeated calls send one element
			// without a value.
			if (LatestTdscdmaVoiceFrameErrorRate != null && LatestTdscdmaVoiceFrameErrorRate.InContext)
			{
				LatestTdscdmaVoiceFrameErrorRate = new TdscdmaVoiceFrameErrorRate(utcTime, ProviderInstanceIdentity);
				Send(LatestTdscdmaVoiceFrameErrorRate);
			}
		}

		protected void CreateIfChanged(DataModel.UtcTime utcTime, PercentageValue value)
		{
			// Creates when nothing was sent yet, when the latest element is out of context, or
			// when CompareTo reports a difference. For example, a latest value of 2.5 followed by
			// 2.5 sends nothing, while 3 sends a new element.
			if (LatestTdscdmaVoiceFrameErrorRate == null || !LatestTdscdmaVoiceFrameErrorRate.InContext || LatestTdscdmaVoiceFrameErrorRate.Value.CompareTo(value) != 0)
			{
				Create(utcTime, value);
			}
		}
	}
}
