/*
 * Derives the radio technology from Altair RRC state messages: a decoded message carrying an RRC
 * state sets LTE, and one without clears the value. Other input is left to the shared base
 * composer task.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

using C = NORRIRA.Refinement.Composer.ComposerTaskBuilder;
using NORRIRA.Decoder.Messages.Altair;
using NORRIRA.Business;
namespace NORRIRA.Refinement.Altair.UeState
{
	[ComposerProducerIdentity(ProducerIdentity.AltairMessagePackaging)]
	[ComposerDependency(MessageIdentity.RrcStateAltair)]
	public class RadioTechnologyComposer : Shared.RadioTechnologyComposer
	{
		protected override IComposerTask OnActivate()
		{
			return C.Choice(
				C.Receive<AltairRrcStateMessage>(msg => msg.IsMessage(MessageIdentity.RrcStateAltair), OnAltairRrcStateMessage),
				BaseComposerTask
				);
		}

		protected override IComposer OnCreateDefault()
		{
			return new RadioTechnologyComposer();
		}

		void OnAltairRrcStateMessage(AltairRrcStateMessage msg)
		{
			// A message that fails to decode leaves the current value unchanged.
			if (msg.TryDecodeMessage())
			{
				// Any RRC state value counts as LTE.
				if (msg.RrcStateValue.HasValue)
				{
					SetValue(RadioTechnology.LTE);
				}
				else
				{
					ClearValue();
				}
			}
		}
	}
}
