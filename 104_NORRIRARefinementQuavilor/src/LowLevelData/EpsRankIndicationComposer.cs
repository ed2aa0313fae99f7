/*
 * Emits the rank indication from decoded Quavilor channel quality info messages, combining that
 * receiver with the base's SharedComposerTask. No RRC state or bandwidth is checked, so only
 * decoding and the value range decide the outcome.
 */
namespace NORRIRA.Refinement.Quavilor.LowLevelData
{
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Messages.Quavilor;
	using NORRIRA.Refinement.Shared;

	[ComposerDependency(MessageIdentity.QuavilorLphyChannelQualityInfoMessage)]
	[ComposerProducerIdentity(ProducerIdentity.Quavilor)]
	public class EpsRankIndicationComposer : NORRIRA.Refinement.Shared.EpsRankIndicationComposer
	{
		protected override IComposerTask OnActivate()
		{ 
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<QuavilorLphyChannelQualityInfoMessage>(
					msg => msg.IsMessage(MessageIdentity.QuavilorLphyChannelQualityInfoMessage),
					OnQuavilorLphyChannelQualityInfoMessage),
				base.SharedComposerTask);
		}
		
		protected override IComposer OnCreateDefault()
		{
			return new EpsRankIndicationComposer();
		}
		
		private void OnQuavilorLphyChannelQualityInfoMessage(QuavilorLphyChannelQualityInfoMessage msg)
		{
			if (msg.TryDecodeMessage())
			{
				// Ranks 1 to 4 go to CreateIfChanged. Any other value, such as 0 or 5, produces an
				// out-of-context marker.
				if (msg.Ri >= 1 && msg.Ri <= 4)
				{
					base.CreateIfChanged(msg.UtcTime, msg.Ri);
				}
				else
				{
					base.CreateOutOfContext(msg.UtcTime);
				}
			}
		}

	}
}
