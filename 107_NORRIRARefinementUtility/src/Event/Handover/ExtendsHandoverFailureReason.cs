/*
 * Gives each HandoverFailureReason a readable label through the StringValue extension method,
 * which looks the value up in a static table.
 */
using System.Collections.Generic;

namespace NORRIRA.Refinement.Utility.Event.Handover
{
	public static class ExtendsHandoverFailureReason
	{
		private static Dictionary<HandoverFailureReason, string> HandoverFailureReasonStrings
		= new Dictionary<HandoverFailureReason, string>()
		{
			{ HandoverFailureReason.Unknown, "Unknown" },
			{ HandoverFailureReason.TimerT309Expiry, "Timer T309 Expired" },
			{ HandoverFailureReason.TimerTu3920Expiry, "Timer Tu3920 Expired" },
			{ HandoverFailureReason.TimerTu3904Expiry, "Timer Tu3904 Expired" },
			{ HandoverFailureReason.RegistrationRejected, "Registration Request Rejected" },
			{ HandoverFailureReason.Layer2Failure, "Layer 2 Failure" },
		};
		
		public static string StringValue(this HandoverFailureReason value)
		{
			string stringValue;
			// TryGetValue leaves stringValue null for a reason not in the table, so the check
			// below returns an empty string instead of null.
			HandoverFailureReasonStrings.TryGetValue(value, out stringValue);
			if (stringValue != null)
			{
				return stringValue;
			}
			return string.Empty;
		}
	}
}
