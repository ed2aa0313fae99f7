/*
 * Derives the EVDO overhead message state from decoded Qualcomm 1x EVDO state messages,
 * registering a handler for that message together with the inherited base task. Recognised states
 * go with the message time to CreateIfChanged and unrecognised ones are dropped. A decode failure
 * marks the composer out of context.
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
	/// <summary>
	/// Composer which finds out the state of overhead message
	/// </summary>
	[ComposerProducerIdentityAttribute(ProducerIdentity.GenericProducer)]
	[ComposerDependencyAttribute(MessageIdentity.Qualcomm1xEvdoState)]
	public class EvdoOverheadMessageStateComposer : global::NORRIRA.Refinement.Shared.EvdoOverheadMessageStateComposer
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
			return new EvdoOverheadMessageStateComposer();
		}

		private void OnQualcomm1xEvdoState(Qualcomm1xEvdoState msg)
		{
			if (msg.TryDecodeMessage())
			{
				var state = msg.OvhdMsgState;
				// Most cases map to the value of the same name; EvdoLteActive is the exception and
				// is reported as NetworkLost.
				switch (state)
				{
					case Qualcomm1xEvdoState.OverheadMessageState.EvdoLteActive:
						CreateIfChanged(msg.UtcTime, EvdoOverheadMessageStateValue.NetworkLost);
						break;
					case Qualcomm1xEvdoState.OverheadMessageState.NotAcquired:
						CreateIfChanged(msg.UtcTime, EvdoOverheadMessageStateValue.NotAcquired);
						break;
					case Qualcomm1xEvdoState.OverheadMessageState.Updated:
						CreateIfChanged(msg.UtcTime, EvdoOverheadMessageStateValue.Updated);
						break;
					case Qualcomm1xEvdoState.OverheadMessageState.Updating:
						CreateIfChanged(msg.UtcTime, EvdoOverheadMessageStateValue.Updating);
						break;
					case Qualcomm1xEvdoState.OverheadMessageState.UpdateFailure:
						CreateIfChanged(msg.UtcTime, EvdoOverheadMessageStateValue.UpdateFailure);
						break;
					case Qualcomm1xEvdoState.OverheadMessageState.Value5:
						CreateIfChanged(msg.UtcTime, EvdoOverheadMessageStateValue.Value5);
						break;
					// States outside the six cases decode fine but produce no output and no
					// out-of-context mark.
					default:
						break;
				}
			}
			else
			{
				// Reached only when decoding fails; this composer then reports out of context at
				// the message time.
				CreateOutOfContext(msg.UtcTime);
			}
		}
	}
}
