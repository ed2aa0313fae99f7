/*
 * Turns each RrcEstablishmentCauseValue into a readable label through the StringValue extension
 * method. A static constructor fills a lookup table once, before the type is first used.
 * StringValue only reads that table and never changes it. Values with no entry in the table come
 * back as an empty string, never as null.
 */
using System.Collections.Generic;

namespace NORRIRA.InformationElement
{
	public static class ExtendsRrcEstablishmentCauseValue
	{
		/// <summary>
		/// Filled only by the static constructor and not changed afterwards. Keys are enum values
		/// and values are their display labels.
		/// </summary>
		private static readonly Dictionary<RrcEstablishmentCauseValue, string> RrcEstablishmentCauseValueStrings;

		/// <summary>
		/// Callable as value.StringValue(); the result is never null.
		/// </summary>
		public static string StringValue(this RrcEstablishmentCauseValue value)
		{
			string result;
			// The boolean from TryGetValue is ignored. On a miss, result is left null, and the
			// next line handles that case.
			RrcEstablishmentCauseValueStrings.TryGetValue(value, out result);
			// For example, a number cast to RrcEstablishmentCauseValue that has no table entry
			// yields string.Empty.
			return result ?? string.Empty;
		}

		static ExtendsRrcEstablishmentCauseValue()
		{
			// Built in a local and assigned to the field only when complete. Dictionary.Add throws
			// on a repeated key, which would fail type initialization and make every later
			// StringValue call throw TypeInitializationException.
			var values = new Dictionary<RrcEstablishmentCauseValue, string>();
			values.Add(RrcEstablishmentCauseValue.originatingHighPrioritySignalling, "Originating High Priority Signalling");
			values.Add(RrcEstablishmentCauseValue.terminatingStreamingCall, "Terminating Streaming Call");
			values.Add(RrcEstablishmentCauseValue.terminatingLowPrioritySignalling, "Terminating Low Priority Signalling");
			values.Add(RrcEstablishmentCauseValue.originatingBackgroundCall, "Originating Background Call");
			values.Add(RrcEstablishmentCauseValue.originatingInteractiveCall, "Originating Interactive Call");
			values.Add(RrcEstablishmentCauseValue.terminatingConversationalCall, "Terminating Conversational Call");
			// Spare entries map to their own names rather than to descriptive text.
			values.Add(RrcEstablishmentCauseValue.Spare9, "Spare9");
			values.Add(RrcEstablishmentCauseValue.terminatingInteractiveCall, "Terminating Interactive Call");
			values.Add(RrcEstablishmentCauseValue.emergencyCall, "Emergency Call");
			values.Add(RrcEstablishmentCauseValue.interRAT_CellReselection, "InterRAT Cell Reselection");
			values.Add(RrcEstablishmentCauseValue.interRAT_CellChangeOrder, "InterRAT Cell Change Order");
			values.Add(RrcEstablishmentCauseValue.registration, "Registration");
			values.Add(RrcEstablishmentCauseValue.detach, "Detach");
			values.Add(RrcEstablishmentCauseValue.originatingLowPrioritySignalling, "Originating Low Priority Signalling");
			values.Add(RrcEstablishmentCauseValue.callRe_establishment, "Call Re-Establishment");
			values.Add(RrcEstablishmentCauseValue.terminatingHighPrioritySignalling, "Terminating High Priority Signalling");
			values.Add(RrcEstablishmentCauseValue.terminatingCauseUnknown, "Terminating Cause Unknown");
			values.Add(RrcEstablishmentCauseValue.Spare6, "Spare6");
			values.Add(RrcEstablishmentCauseValue.mbms_Reception, "MBMS Reception");
			values.Add(RrcEstablishmentCauseValue.mbms_PTP_RB_Request, "MBMS PTP RB Request");
			values.Add(RrcEstablishmentCauseValue.delayTolerantAccess, "Delay Tolerant Access");
			values.Add(RrcEstablishmentCauseValue.terminatingBackgroundCall, "Terminating Background Call");
			values.Add(RrcEstablishmentCauseValue.originatingConversationalCall, "Originating Conversational Call");
			values.Add(RrcEstablishmentCauseValue.originatingSubscribedTrafficCall, "Originating Subscribed Traffic Call");
			values.Add(RrcEstablishmentCauseValue.Spare5, "Spare5");
			values.Add(RrcEstablishmentCauseValue.Spare4, "Spare4");
			values.Add(RrcEstablishmentCauseValue.Spare3, "Spare3");
			values.Add(RrcEstablishmentCauseValue.Spare2, "Spare2");
			values.Add(RrcEstablishmentCauseValue.Spare1, "Spare1");
			values.Add(RrcEstablishmentCauseValue.originatingStreamingCall, "Originating Streaming Call");
			values.Add(RrcEstablishmentCauseValue.Spare8, "Spare8");
			values.Add(RrcEstablishmentCauseValue.Spare7, "Spare7");
			RrcEstablishmentCauseValueStrings = values;
		}
	}
}
