/*
 * Turns decoded Quavilor uplink info messages into the share of uplink resource blocks in use. The
 * share is a percentage of the total blocks implied by the latest serving cell uplink bandwidth.
 * The bandwidth handler stores the newest element in a field that the uplink handler reads, so a
 * percentage needs a valid bandwidth to have arrived earlier. The RRC state comes from the shared
 * base composer.
 */
namespace NORRIRA.Refinement.Quavilor
{
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.InformationElement;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.Quavilor;
	using NORRIRA.Refinement.Utility;
	using NORRIRA.Refinement.Shared;

	[ComposerProducerIdentity(ProducerIdentity.Quavilor)]
	[ComposerDependency(InformationElementIdentity.EpsServingCellUplinkBandwidth)]
	[ComposerDependency(MessageIdentity.QuavilorLl1UplinkInfoMessage)]
	public class EpsPuschResourceBlocksPercentageComposer : NORRIRA.Refinement.Shared.EpsPuschResourceBlocksPercentageComposer
	{
		/// <summary>
		/// Latest uplink bandwidth element. It stays null until one is received, and each new one
		/// replaces the previous.
		/// </summary>
		private EpsServingCellUplinkBandwidth m_LatestEpsServingCellUplinkBandwidth;
		
		public EpsPuschResourceBlocksPercentageComposer()
		{
		}
		
		protected override IComposerTask OnActivate()
		{ 
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<QuavilorLl1UplinkInfoMessage>(
					msg => msg.IsMessage(MessageIdentity.QuavilorLl1UplinkInfoMessage),
					OnQuavilorLl1UplinkInfoMessage),
				ComposerTaskBuilder.Receive<EpsServingCellUplinkBandwidth>(
					ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellUplinkBandwidth),
					OnEpsServingCellUplinkBandwidth),
				base.BaseComposerTask);
		}

		protected override IComposer OnCreateDefault()
		{
			return new EpsPuschResourceBlocksPercentageComposer();
		}

		private void OnQuavilorLl1UplinkInfoMessage(QuavilorLl1UplinkInfoMessage msg)
		{
			// Nothing is emitted unless decoding succeeds and the RRC state is in service.
			if (msg.TryDecodeMessage() && NORRIRA.InformationElement.EpsRrcState.IsInService(base.LatestEpsRrcState))
			{
				// total stays 0 whenever any later check fails, which sends the message to the
				// out-of-context branch below.
				uint total = 0;
				// A missing or invalid bandwidth produces no output at all, not an out-of-context
				// marker.
				if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(m_LatestEpsServingCellUplinkBandwidth))
				{
					if (base.LatestEpsRrcState.Value == EpsRrcStateValue.Connected)
					{
						if (msg.ResourceBlockNumber >= 1)
						{
							if (msg.ResourceBlockNumber <= 110)
							{
								EpsBandwidth bandwidth = m_LatestEpsServingCellUplinkBandwidth.Value;
								// Maps each bandwidth to its resource block count. A value not
								// listed here leaves total at 0.
								switch (bandwidth)
								{
										case EpsBandwidth.Bandwidth1p4MHz:
											total = 6;
											break;
										case EpsBandwidth.Bandwidth3MHz:
											total = 15;
											break;
										case EpsBandwidth.Bandwidth5MHz:
											total = 25;
											break;
										case EpsBandwidth.Bandwidth10MHz:
											total = 50;
											break;
										case EpsBandwidth.Bandwidth15MHz:
											total = 75;
											break;
										case EpsBandwidth.Bandwidth20MHz:
											total = 100;
											break;
								}
							}
						}
					}
					if (total > 0)
					{
						// Computed in double to keep fractions: for example, 30 blocks on 10 MHz
						// gives 30 * 100 / 50 = 60 percent.
						base.Create(msg.UtcTime, ((double)msg.ResourceBlockNumber * 100) / total);
					}
					else
					{
						// Reached when the state is not Connected, the block count is outside 1 to
						// 110, or the bandwidth is unmapped.
						base.CreateOutOfContext(msg.UtcTime);
					}
				}
			}
		}
		
		private void OnEpsServingCellUplinkBandwidth(EpsServingCellUplinkBandwidth ie)
		{
			this.m_LatestEpsServingCellUplinkBandwidth = ie;
		}
	}
}
