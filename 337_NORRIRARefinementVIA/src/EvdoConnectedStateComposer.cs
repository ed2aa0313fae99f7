/*
 * Derives the EVDO connected state from VIA CLC L3 state-change spy responses, which OnActivate
 * receives next to the base composer task. The handler casts the raw CspState to
 * ViaClcL3StateCspState. It then maps Disabled, Enabled and HoldingActive to Inactive, Close and
 * Open.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.VIA;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.VIA
{
	[ComposerDependency(MessageIdentity.ViaCpClcL3StateChangeSpyRsp)]
	[ComposerProducerIdentity(ProducerIdentity.VIA)]
	public class EvdoConnectedStateComposer : Shared.EvdoConnectedStateComposer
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
			return new EvdoConnectedStateComposer();
		}

		private void OnViaCpClcL3StateChangeSpyRsp(ViaCpClcL3StateChangeSpyRsp msg)
		{
			// A message that fails to decode is dropped with no output; CreateOutOfContext is not
			// called here.
			if (!msg.TryDecodeMessage())
				return;

			// Any CspState outside the three cases falls through and emits nothing.
			switch ((ViaClcL3StateCspState)msg.CspState)
			{
				case ViaClcL3StateCspState.Disabled:
					CreateIfChanged(msg.UtcTime, EvdoConnectedStateValue.Inactive);
					break;
				case ViaClcL3StateCspState.Enabled:
					CreateIfChanged(msg.UtcTime, EvdoConnectedStateValue.Close);
					break;
				case ViaClcL3StateCspState.HoldingActive:
					CreateIfChanged(msg.UtcTime, EvdoConnectedStateValue.Open);
					break;
			}
		}
	}
}
