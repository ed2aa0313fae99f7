/*
 * Derives the PUSCH block error rate from decoded Quavilor uplink info messages, using the RRC
 * state from the shared base composer. The uplink receiver is combined with the base's
 * SharedComposerTask. Each decoded message yields either a percentage value or an out-of-context
 * marker.
 */
namespace NORRIRA.Refinement.Quavilor.LowLevelData
{
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.InformationElement;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.Quavilor;
	using NORRIRA.Refinement.Shared;
	using NORRIRA.Refinement.Utility;

	[ComposerDependency(MessageIdentity.QuavilorLl1UplinkInfoMessage)]
	[ComposerProducerIdentity(ProducerIdentity.Quavilor)]
	public class EpsPuschBlockErrorRateComposer : NORRIRA.Refinement.Shared.EpsPuschBlockErrorRateComposer
	{
		protected override IComposerTask OnActivate()
		{ 
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<QuavilorLl1UplinkInfoMessage>(
					msg => msg.IsMessage(MessageIdentity.QuavilorLl1UplinkInfoMessage),
					OnQuavilorLl1UplinkInfoMessage),
				base.SharedComposerTask);
		}
		
		protected override IComposer OnCreateDefault()
		{
			return new EpsPuschBlockErrorRateComposer();
		}
		
		private void OnQuavilorLl1UplinkInfoMessage(QuavilorLl1UplinkInfoMessage msg)
		{
			if (msg.TryDecodeMessage())
			{
				if (NORRIRA.InformationElement.EpsRrcState.IsInService(base.LatestEpsRrcState))
				{
					// The raw field is divided by 100, so 1250 becomes 12.5 percent.
					double phyFer = (double)msg.PuschFer_x100 / (double)100.0;
					// Rates outside 0 to 100 percent are replaced by an out-of-context marker.
					if (phyFer >= (double)0 && phyFer <= (double)100)
					{
						base.CreateEpsPuschBlockErrorRate(msg.UtcTime, new PercentageValue(phyFer, NORRIRA.DataModel.Unit.Percent));
					}
					else
					{
						base.CreateEpsPuschBlockErrorRateOutOfContext(msg.UtcTime);
					}
				}
				else
				{
					// When the RRC state is not in service, an out-of-context marker is emitted
					// rather than the message being dropped.
					base.CreateEpsPuschBlockErrorRateOutOfContext(msg.UtcTime);
				}
			}
		}

	}
}
