/*
 * Maps VIA CLC L3 state-change spy responses onto the EVDO idle state of the shared base composer.
 * OnActivate offers a receiver for that message alongside the base task. The handler decodes the
 * message, casts the raw IdpState to ViaClcL3StateIdpState and passes the matching
 * EvdoIdleStateValue to CreateIfChanged. A decode failure goes to CreateOutOfContext instead.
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
	public class EvdoIdleStateComposer : Shared.EvdoIdleStateComposer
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
			return new EvdoIdleStateComposer();
		}

		private void OnViaCpClcL3StateChangeSpyRsp(ViaCpClcL3StateChangeSpyRsp msg)
		{
			if (!msg.TryDecodeMessage())
			{
				CreateOutOfContext(msg.UtcTime);
				return;
			}
			// Eight states are mapped. Any other IdpState value falls through and emits nothing,
			// not even an out-of-context entry.
			switch ((ViaClcL3StateIdpState)msg.IdpState)
			{
				case ViaClcL3StateIdpState.Connected:
					CreateIfChanged(msg.UtcTime, EvdoIdleStateValue.Connected);
					break;
				case ViaClcL3StateIdpState.Init:
					CreateIfChanged(msg.UtcTime, EvdoIdleStateValue.Init);
					break;
				case ViaClcL3StateIdpState.Inactive:
					CreateIfChanged(msg.UtcTime, EvdoIdleStateValue.Inactive);
					break;
				// The open request and response states map to the Coort_Req and Coort_Rsp values,
				// and SystemAcquisition maps to SysAcq further down.
				case ViaClcL3StateIdpState.OpenRequest:
					CreateIfChanged(msg.UtcTime, EvdoIdleStateValue.Coort_Req);
					break;
				case ViaClcL3StateIdpState.OpenResponse:
					CreateIfChanged(msg.UtcTime, EvdoIdleStateValue.Coort_Rsp);
					break;
				case ViaClcL3StateIdpState.Disabled:
					CreateIfChanged(msg.UtcTime, EvdoIdleStateValue.Disabled);
					break;
				case ViaClcL3StateIdpState.Enabled:
					CreateIfChanged(msg.UtcTime, EvdoIdleStateValue.Enabled);
					break;
				case ViaClcL3StateIdpState.SystemAcquisition:
					CreateIfChanged(msg.UtcTime, EvdoIdleStateValue.SysAcq);
					break;
			}
		}
	}
}
