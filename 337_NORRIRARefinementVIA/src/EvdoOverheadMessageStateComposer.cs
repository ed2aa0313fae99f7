/*
 * Maps VIA CLC L3 state-change spy responses onto the EVDO overhead-message state, receiving them
 * beside the base composer task set up in OnActivate. The handler decodes the message, casts the
 * raw OmpState to ViaClcL3StateOmpState and passes Decoding or Inactive to CreateIfChanged.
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
	public class EvdoOverheadMessageStateComposer : Shared.EvdoOverheadMessageStateComposer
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
			return new EvdoOverheadMessageStateComposer();
		}

		private void OnViaCpClcL3StateChangeSpyRsp(ViaCpClcL3StateChangeSpyRsp msg)
		{
			// A message that fails to decode yields CreateOutOfContext at its UTC time.
			if (!msg.TryDecodeMessage())
			{
				CreateOutOfContext(msg.UtcTime);
				return;
			}
			// Only Decoding and Inactive are handled; any other value emits nothing.
			switch ((ViaClcL3StateOmpState)msg.OmpState)
			{
				case ViaClcL3StateOmpState.Decoding:
					CreateIfChanged(msg.UtcTime, EvdoOverheadMessageStateValue.Decoding);
					break;
				case ViaClcL3StateOmpState.Inactive:
					CreateIfChanged(msg.UtcTime, EvdoOverheadMessageStateValue.Inactive);
					break;
			}
		}
	}
}
