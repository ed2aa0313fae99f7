/*
 * Turns decoded Quavilor uplink info messages into PUSCH modulation and coding scheme values,
 * using the latest RRC state held by the shared base composer. OnActivate offers the base task
 * first and then a receiver for the uplink message. Each decoded message yields either an MCS
 * value or an out-of-context marker.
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
	[ComposerDependency(MessageIdentity.QuavilorLl1UplinkInfoMessage)]
	public class EpsPuschModulationCodingSchemeComposer : NORRIRA.Refinement.Shared.EpsPuschModulationCodingSchemeComposer
	{
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				base.BaseComposerTask,
				ComposerTaskBuilder.Receive<QuavilorLl1UplinkInfoMessage>(
					msg => msg.IsMessage(MessageIdentity.QuavilorLl1UplinkInfoMessage),
					OnQuavilorLl1UplinkInfoMessage)
				);
		}
		
		protected override IComposer OnCreateDefault()
		{
			return new EpsPuschModulationCodingSchemeComposer();
		}

		private void OnQuavilorLl1UplinkInfoMessage(QuavilorLl1UplinkInfoMessage msg)
		{
			if (msg.TryDecodeMessage())
			{
				// When the RRC state is missing or out of context, the message is dropped and
				// nothing is emitted, unlike the other failure branches below.
				if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(base.LatestEpsRrcState))
				{
					if (base.LatestEpsRrcState.Value == EpsRrcStateValue.Connected)
					{
						// Levels above 31, for example 40, produce an out-of-context marker
						// instead of a value.
						if (msg.McsLevel <= 31)
						{
							base.CreateIfChanged(msg.UtcTime, msg.McsLevel);
						}
						else
						{
							base.CreateOutOfContext(msg.UtcTime);
						}
					}
					else
					{
						// Any RRC state other than Connected, such as idle, marks the value out of
						// context.
						base.CreateOutOfContext(msg.UtcTime);
					}
				}
			}
		}
	}
}
