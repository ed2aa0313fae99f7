/*
 * Feeds the shared EVDO hybrid-mode composer from VIA CLC L3 state-change spy responses, which are
 * received beside the base task set up in OnActivate.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.VIA;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.VIA
{
	[ComposerDependency(MessageIdentity.ViaCpClcL3StateChangeSpyRsp)]
	[ComposerProducerIdentity(ProducerIdentity.VIA)]
	public class EvdoHybridModeComposer : Shared.EvdoHybridModeComposer
	{
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				BaseComposerTask,
				ComposerTaskBuilder.Receive<ViaCpClcL3StateChangeSpyRsp>(
					msg => msg.IsMessage(MessageIdentity.ViaCpClcL3StateChangeSpyRsp),
					OnViaCpClcL3StateChangeSpyRsp
					)
				);
		}


		protected override IComposer OnCreateDefault()
		{
			return new EvdoHybridModeComposer();
		}

		private void OnViaCpClcL3StateChangeSpyRsp(ViaCpClcL3StateChangeSpyRsp msg)
		{
			if (!msg.TryDecodeMessage())
				return;

			// The value passed on is the string form of HybridState, so every decoded message
			// reaches CreateIfChanged. Messages that fail to decode are dropped with no output.
			CreateIfChanged(msg.UtcTime, msg.HybridState.ToString());
		}
	}
}
