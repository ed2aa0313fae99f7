/*
 * Turns decoded Qualcomm LTE NAS EMM state messages into EPS EMM substate text, adding a receive
 * handler for that message beside the inherited shared task. The handler takes whichever substate
 * field the message carries and converts it to text through the matching table lookup. It then
 * passes that text with the message time to CreateIfChanged, or calls CreateOutOfContext if no
 * text results.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using System.Linq;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Qualcomm
{
	[ComposerProducerIdentityAttribute(ProducerIdentity.GenericProducer)]
	[ComposerDependencyAttribute(MessageIdentity.QualcommLteNasEmmState)]
	public class EpsEmmSubstateComposer : global::NORRIRA.Refinement.Shared.EpsEmmSubstateComposer
	{
		protected override IComposerTask OnActivate()
		{
			var tasks = new IComposerTask[2];
			tasks[0] = SharedComposerTask;
			tasks[1] = ComposerTaskBuilder.Receive<QualcommLteNasEmmState>(msg => msg.IsMessage(MessageIdentity.QualcommLteNasEmmState), OnQualcommLteNasEmmState);
			return ComposerTaskBuilder.Choice(tasks);
		}

		protected override IComposer OnCreateDefault()
		{
			return new EpsEmmSubstateComposer();
		}

		private void OnQualcommLteNasEmmState(QualcommLteNasEmmState msg)
		{
			// A failed decode or a missing version 1 payload ends handling silently, with neither
			// a value nor an out-of-context mark.
			if (msg.TryDecodeMessage() && msg.OptionalVersion1 != null)
			{
				var subState = string.Empty;
				var canCreateInElement = false;

				// Fields are tested in a fixed order and only the first one present is used; if
				// all five are null, the flag stays false.
				if (msg.OptionalVersion1.OptionalEmmSubstateDeregistered != null)
				{
					canCreateInElement = TryGetValue(msg.OptionalVersion1.OptionalEmmSubstateDeregistered.Value, out subState);
				}
				else if (msg.OptionalVersion1.OptionalEmmSubstateRegistered != null)
				{
					canCreateInElement = TryGetValue(msg.OptionalVersion1.OptionalEmmSubstateRegistered.Value, out subState);
				}
				else if (msg.OptionalVersion1.OptionalEmmSubstateRegisteredInitiated != null)
				{
					canCreateInElement = TryGetValue(msg.OptionalVersion1.OptionalEmmSubstateRegisteredInitiated.Value, out subState);
				}
				else if (msg.OptionalVersion1.OptionalEmmSubstateServiceRequestInitiated != null)
				{
					canCreateInElement = TryGetValue(msg.OptionalVersion1.OptionalEmmSubstateServiceRequestInitiated.Value, out subState);
				}
				else if (msg.OptionalVersion1.OptionalEmmSubstateTrackingAreaUpdatingInitiated != null)
				{
					canCreateInElement = TryGetValue(msg.OptionalVersion1.OptionalEmmSubstateTrackingAreaUpdatingInitiated.Value, out subState);
				}

				// Null or empty lookup text also leaves the flag false, so an unknown substate
				// code is reported as out of context rather than as an empty value.
				if (canCreateInElement)
				{
					CreateIfChanged(msg.UtcTime, subState);
				}
				else
				{
					CreateOutOfContext(msg.UtcTime);
				}
			}
		}

		/// <summary>
		/// Each overload reads its own table and succeeds only on text that is neither null nor
		/// empty; the text is still returned through the out parameter either way.
		/// </summary>
		private static bool TryGetValue(EmmSubstateDeregistered subState, out string subStateString)
		{
			subStateString = EmmSubstateDeregisteredTable.Lookup(subState);
			return !string.IsNullOrEmpty(subStateString);
		}

		private static bool TryGetValue(EmmSubstateRegistered subState, out string subStateString)
		{
			subStateString = EmmSubstateRegisteredTable.Lookup(subState);
			return !string.IsNullOrEmpty(subStateString);
		}

		private static bool TryGetValue(EmmSubstateRegisteredInitiated subState, out string subStateString)
		{
			subStateString = EmmSubstateRegisteredInitiatedTable.Lookup(subState);
			return !string.IsNullOrEmpty(subStateString);
		}

		private static bool TryGetValue(EmmSubstateServiceRequestInitiated subState, out string subStateString)
		{
			subStateString = EmmSubstateServiceRequestInitiatedTable.Lookup(subState);
			return !string.IsNullOrEmpty(subStateString);
		}

		private static bool TryGetValue(EmmSubstateTrackingAreaUpdatingInitiated subState, out string subStateString)
		{
			subStateString = EmmSubstateTrackingAreaUpdatingInitiatedTable.Lookup(subState);
			return !string.IsNullOrEmpty(subStateString);
		}
	}
}
