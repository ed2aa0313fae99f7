/*
 * Tracks the ESM bearer context state of each LTE bearer from Qualcomm messages and reports all
 * known bearers together. Each decoded message updates one entry of a per-instance map keyed by
 * bearer id, and the whole map is then passed to CreateFromDictionary. Going out of context
 * empties the map.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Business;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Qualcomm
{
	[ComposerDependencyAttribute(MessageIdentity.LteNasEsmBearerContextState_Message)]
	[ComposerProducerIdentityAttribute(ProducerIdentity.GenericProducer)]
	public class EpsSmStateComposer : global::NORRIRA.Refinement.Shared.EpsSmStateComposer
	{
		/// <summary>
		/// Maps raw bearer states to reported values. Deactivate reports Inactive. Bearer states not
		/// listed here are ignored and change nothing.
		/// </summary>
		private static Dictionary<LteBearerState, EpsSmStateValue> lookUpTable;
		/// <summary>
		/// Holds the last mapped state per bearer id; entries are overwritten, never removed one by
		/// one, so a Deactivate leaves the bearer in the map as Inactive until the map is cleared.
		/// </summary>
		private Dictionary<int, EpsSmStateValue> stateValues = new Dictionary<int, EpsSmStateValue>();

		static EpsSmStateComposer()
		{
			var table = new Dictionary<LteBearerState, EpsSmStateValue>();
			table.Add(LteBearerState.EstablishRequest, EpsSmStateValue.Setup);
			table.Add(LteBearerState.Originated, EpsSmStateValue.Setup);
			table.Add(LteBearerState.EstablishAccepted, EpsSmStateValue.Active);
			table.Add(LteBearerState.Deactivate, EpsSmStateValue.Inactive);
			lookUpTable = table;
		}

		protected override IComposerTask OnActivate()
		{
			var tasks = new IComposerTask[2];
			tasks[0] = BaseComposerTask;
			tasks[1] = ComposerTaskBuilder.Receive<QualcommLteNasEsmBearerContextState>(msg => msg.IsMessage(MessageIdentity.LteNasEsmBearerContextState_Message), OnQualcommLteNasEsmBearerContextState);
			return ComposerTaskBuilder.Choice(tasks);
		}

		protected override void OnOutOfContext(NORRIRA.Domain.Refinement.InformationElement informationElement)
		{
			base.OnOutOfContext(informationElement);
			// Clearing after the base handling makes the next report start from an empty map, with
			// no bearers kept from before.
			stateValues.Clear();
		}

		protected override IComposer OnCreateDefault()
		{
			return new EpsSmStateComposer();
		}

		#region Handlers

		private void OnQualcommLteNasEsmBearerContextState(QualcommLteNasEsmBearerContextState msg)
		{
			if (msg.TryDecodeMessage() && msg.OptionalVersion1 != null)
			{
				var bearer = msg.OptionalVersion1.BearerId;
				EpsSmStateValue state;
				// Unmapped bearer states return with no change. Example: bearer 5
				// EstablishRequest, then bearer 6 EstablishAccepted, reports {5: Setup, 6:
				// Active}.
				if (lookUpTable.TryGetValue(msg.OptionalVersion1.BearerState, out state))
				{
					stateValues[bearer] = state;
					CreateFromDictionary(msg.UtcTime, stateValues);
				}
			}
		}

		#endregion
	}
}
