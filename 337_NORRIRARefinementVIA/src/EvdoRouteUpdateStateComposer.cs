/*
 * Maps VIA CLC L3 state-change spy responses onto the EVDO route-update state, receiving them
 * beside the base composer task set up in OnActivate. The handler decodes the message, casts the
 * raw RupState to ViaClcL3StateRupState and passes the matching EvdoRouteUpdateStateValue to
 * CreateIfChanged. A failed decode calls CreateOutOfContext.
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
	public class EvdoRouteUpdateStateComposer : Shared.EvdoRouteUpdateStateComposer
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
			return new EvdoRouteUpdateStateComposer();
		}

		private void OnViaCpClcL3StateChangeSpyRsp(ViaCpClcL3StateChangeSpyRsp msg)
		{
			if (!msg.TryDecodeMessage())
			{
				CreateOutOfContext(msg.UtcTime);
				return;
			}
			// Three states are mapped, and any other RupState value falls through with nothing
			// emitted.
			switch ((ViaClcL3StateRupState)msg.RupState)
			{
				case ViaClcL3StateRupState.RouteUpdate:
					CreateIfChanged(msg.UtcTime, EvdoRouteUpdateStateValue.RouteUpdate);
					break;
				// Synchronized maps to the shorter Sync value, while the other two keep their
				// names.
				case ViaClcL3StateRupState.Synchronized:
					CreateIfChanged(msg.UtcTime, EvdoRouteUpdateStateValue.Sync);
					break;
				case ViaClcL3StateRupState.RouteUpdateWr:
					CreateIfChanged(msg.UtcTime, EvdoRouteUpdateStateValue.RouteUpdateWr);
					break;
			}
		}
	}
}
