/*
 * Reports the EVDO session state from decoded Qualcomm 1x EVDO state messages, adding a receive
 * handler for that message to the inherited base task. Only messages whose AtState is at least 2
 * are used, and each listed session state is passed with the message time to CreateIfChanged.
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
	public class EvdoSessionStateComposer : global::NORRIRA.Refinement.Shared.EvdoSessionStateComposer
	{
		protected override IComposerTask OnActivate()
		{
			var tasks = new IComposerTask[2];
			tasks[0] = BaseComposerTask;
			tasks[1] = ComposerTaskBuilder.Receive<Qualcomm1xEvdoState>(msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoState), OnQualcomm1xEvdoState);
			return ComposerTaskBuilder.Choice(tasks);
		}

		protected override IComposer OnCreateDefault()
		{
			return new EvdoSessionStateComposer();
		}

		private void OnQualcomm1xEvdoState(Qualcomm1xEvdoState msg)
		{
			// Unlike the other EVDO composers here, a decode failure or an AtState below 2 is
			// dropped silently, with no out-of-context mark.
			if (msg.TryDecodeMessage() && msg.AtState >= 2)
			{
				var state = msg.SessionState;
				switch (state)
				{
					case Qualcomm1xEvdoState.EvdoSessionState.AddressManagement:
						CreateIfChanged(msg.UtcTime, EvdoSessionStateValue.AddressManagement);
						break;
					case Qualcomm1xEvdoState.EvdoSessionState.ClosedRequester:
						CreateIfChanged(msg.UtcTime, EvdoSessionStateValue.ClosedRequester);
						break;
					case Qualcomm1xEvdoState.EvdoSessionState.ClosedResponder:
						CreateIfChanged(msg.UtcTime, EvdoSessionStateValue.ClosedResponder);
						break;
					case Qualcomm1xEvdoState.EvdoSessionState.Established:
						CreateIfChanged(msg.UtcTime, EvdoSessionStateValue.Established);
						break;
					// The message's None state is reported as the Null value; the other five map
					// by name, and any unlisted state falls to the default branch with no output.
					case Qualcomm1xEvdoState.EvdoSessionState.None:
						CreateIfChanged(msg.UtcTime, EvdoSessionStateValue.Null);
						break;
					case Qualcomm1xEvdoState.EvdoSessionState.Opening:
						CreateIfChanged(msg.UtcTime, EvdoSessionStateValue.Opening);
						break;
					default:
						break;
				}
			}
		}
	}
}
