/*
 * Maps the EVDO initialisation state from decoded Qualcomm 1x EVDO state messages onto the shared
 * EvdoInitStateValue, offering a handler for that message alongside the inherited base task. Each
 * recognised state is passed with the message time to CreateIfChanged, and a message that fails to
 * decode is marked out of context.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Qualcomm
{
	[ComposerProducerIdentityAttribute(ProducerIdentity.GenericProducer)]
	[ComposerDependencyAttribute(MessageIdentity.Qualcomm1xEvdoState)]
	public class EvdoInitStateComposer : global::NORRIRA.Refinement.Shared.EvdoInitStateComposer
	{
		protected override IComposerTask OnActivate()
		{
			var tasks = new IComposerTask[2];
			tasks[0] = ComposerTaskBuilder.Receive<Qualcomm1xEvdoState>(msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoState), OnQualcomm1xEvdoState);
			tasks[1] = BaseComposerTask;
			return ComposerTaskBuilder.Choice(tasks);
		}

		protected override IComposer OnCreateDefault()
		{
			return new EvdoInitStateComposer();
		}

		private void OnQualcomm1xEvdoState(Qualcomm1xEvdoState msg)
		{
			if (msg.TryDecodeMessage())
			{
				var state = msg.InitState;
				// The six listed init states map one to one by name; any other value falls to the
				// default branch and produces no output.
				switch (state)
				{
					case Qualcomm1xEvdoState.EvdoInitState.AcquiringPilot:
						CreateIfChanged(msg.UtcTime, EvdoInitStateValue.AcquiringPilot);
						break;
					case Qualcomm1xEvdoState.EvdoInitState.ColorCodeSync:
						CreateIfChanged(msg.UtcTime, EvdoInitStateValue.ColorCodeSync);
						break;
					case Qualcomm1xEvdoState.EvdoInitState.Inactive:
						CreateIfChanged(msg.UtcTime, EvdoInitStateValue.Inactive);
						break;
					case Qualcomm1xEvdoState.EvdoInitState.OverheadMessagesAcquisition:
						CreateIfChanged(msg.UtcTime, EvdoInitStateValue.OverheadMessagesAcquisition);
						break;
					case Qualcomm1xEvdoState.EvdoInitState.Sleeping:
						CreateIfChanged(msg.UtcTime, EvdoInitStateValue.Sleeping);
						break;
					case Qualcomm1xEvdoState.EvdoInitState.SyncAndSleepInit:
						CreateIfChanged(msg.UtcTime, EvdoInitStateValue.SyncAndSleepInit);
						break;
					default:
						break;
				}
			}
			else
			{
				// Only a failed decode reaches this branch, so an unlisted state that decodes fine
				// does not mark the composer out of context.
				CreateOutOfContext(msg.UtcTime);
			}
		}
	}
}
