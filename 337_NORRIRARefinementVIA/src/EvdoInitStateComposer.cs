/*
 * Maps VIA CLC L3 state-change spy responses onto the EVDO initialization state of the shared base
 * composer. OnActivate registers a receiver for that message next to the base task. The handler
 * casts the raw InspState to ViaClcL3StateInspState and passes the matching EvdoInitStateValue to
 * CreateIfChanged. It calls CreateOutOfContext when decoding fails.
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
	public class EvdoInitStateComposer : Shared.EvdoInitStateComposer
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
			return new EvdoInitStateComposer();
		}

		private void OnViaCpClcL3StateChangeSpyRsp(ViaCpClcL3StateChangeSpyRsp msg)
		{
			if (!msg.TryDecodeMessage())
			{
				CreateOutOfContext(msg.UtcTime);
				return;
			}
			// Six states are mapped, and an InspState value outside them falls through and emits
			// nothing.
			switch ((ViaClcL3StateInspState)msg.InspState)
			{
				case ViaClcL3StateInspState.Complete:
					CreateIfChanged(msg.UtcTime, EvdoInitStateValue.Complete);
					break;
				case ViaClcL3StateInspState.Inactive:
					CreateIfChanged(msg.UtcTime, EvdoInitStateValue.Inactive);
					break;
				// PilotSynced and PilotSyncing map to the underscored Pilot_Sync and Pilot_Syncing
				// values.
				case ViaClcL3StateInspState.PilotSynced:
					CreateIfChanged(msg.UtcTime, EvdoInitStateValue.Pilot_Sync);
					break;
				case ViaClcL3StateInspState.PilotSyncing:
					CreateIfChanged(msg.UtcTime, EvdoInitStateValue.Pilot_Syncing);
					break;
				case ViaClcL3StateInspState.Disabled:
					CreateIfChanged(msg.UtcTime, EvdoInitStateValue.Disabled);
					break;
				case ViaClcL3StateInspState.Enabled:
					CreateIfChanged(msg.UtcTime, EvdoInitStateValue.Enabled);
					break;
			}
		}
	}
}
