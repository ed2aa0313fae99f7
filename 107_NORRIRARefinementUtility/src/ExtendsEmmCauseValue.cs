/*
 * Turns an EMM cause value into readable text for display. A static constructor fills a private
 * dictionary once, before the first call to StringValue, and StringValue then only reads from it.
 * Cause values with no entry come back as an empty string instead of throwing.
 */
using System.Collections.Generic;

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// Holds extension methods only; callers write value.StringValue() on any EmmCauseValue.
    /// </summary>
    public static class ExtendsEmmCauseValue
    {
        /// <summary>
        /// Lookup table from cause value to text; filled only in the static constructor and read by
        /// StringValue.
        /// </summary>
        private static Dictionary<EmmCauseValue, string> EmmCauseValueStrings;

        /// <summary>
        /// For example EmmCauseValue.Congestion gives "Congestion", while a value that was never
        /// added gives "".
        /// </summary>
        public static string StringValue(this EmmCauseValue value)
        {
            string returnVal;
            // TryGetValue leaves returnVal null when the key is missing, and its bool result is
            // ignored.
            EmmCauseValueStrings.TryGetValue(value, out returnVal);
            // Turns that null into an empty string so callers never receive null.
            return returnVal ?? string.Empty;
        }

        /// <summary>
        /// Runs once, before the first use of StringValue; the runtime guarantees this order, so no
        /// caller has to initialise the table.
        /// </summary>
        static ExtendsEmmCauseValue()
        {
            // Add throws on a repeated key, which would fail the type initializer and make every
            // later StringValue call throw, so each cause value may appear only once below.
            EmmCauseValueStrings = new Dictionary<EmmCauseValue, string>();
            EmmCauseValueStrings.Add(EmmCauseValue.None, "None");
            EmmCauseValueStrings.Add(EmmCauseValue.ImsiUnknownInHss, "IMSI unknown in HSS");
            EmmCauseValueStrings.Add(EmmCauseValue.IllegalUe, "Illegal UE");
            EmmCauseValueStrings.Add(EmmCauseValue.ImeiNotAccepted, "IMEI not accepted");
            EmmCauseValueStrings.Add(EmmCauseValue.IllegalMe, "Illegal ME");
            EmmCauseValueStrings.Add(EmmCauseValue.EpsServicesNotAllowed, "EPS services not allowed");
            EmmCauseValueStrings.Add(EmmCauseValue.EpsServicesAndNonEpsServicesNotAllowed,
                "EPS services and non-EPS services not allowed");
            EmmCauseValueStrings.Add(EmmCauseValue.UeSecurityCapabilitiesMismatch, "UE security capabilities mismatch");
            EmmCauseValueStrings.Add(EmmCauseValue.SecurityModeRejectedUnspecified, "Security mode rejected, unspecified");
            EmmCauseValueStrings.Add(EmmCauseValue.NotAuthorizedForThisCsg, "Not authorized for this CSG");
            EmmCauseValueStrings.Add(EmmCauseValue.NonEpsAuthenticationUnacceptable, "Non-EPS authentication unacceptable");
            EmmCauseValueStrings.Add(EmmCauseValue.CsFallbackCallEstablishmentNotAllowed,
                "CS fallback call establishment not allowed");
            EmmCauseValueStrings.Add(EmmCauseValue.CsDomainTemporarilyNotAvailable, "CS domain temporarily not available");
            EmmCauseValueStrings.Add(EmmCauseValue.NoEpsBearerContextActivated, "No EPS bearer context activated");
            EmmCauseValueStrings.Add(EmmCauseValue.SemanticallyIncorrectMessage, "Semantically incorrect message");
            EmmCauseValueStrings.Add(EmmCauseValue.InvalidMandatoryInformation, "Invalid mandatory information");
            EmmCauseValueStrings.Add(EmmCauseValue.MessageTypeNonexistentOrNotImplemented,
                "Message type non existent or not implemented");
            EmmCauseValueStrings.Add(EmmCauseValue.MessageTypeNotCompatibleWithTheProtocolState,
                "Message type not compatible with the protocol state");
            EmmCauseValueStrings.Add(EmmCauseValue.InformationElementNonexistentOrNotImplemented,
                "Information element non existent or not implemented");
            EmmCauseValueStrings.Add(EmmCauseValue.ConditionalIeError, "Conditional IE error");
            EmmCauseValueStrings.Add(EmmCauseValue.MessageNotCompatibleWithTheProtocolState,
                "Message not compatible with the protocol state");
            // Insertion order does not matter for lookup, so new entries may go anywhere in this
            // list.
            EmmCauseValueStrings.Add(EmmCauseValue.Timeout, "Timeout");
            EmmCauseValueStrings.Add(EmmCauseValue.ImplicitlyDetached, "Implicitly detached");
            EmmCauseValueStrings.Add(EmmCauseValue.Congestion, "Congestion");
            EmmCauseValueStrings.Add(EmmCauseValue.PlmnNotAllowed, "PLMN not allowed");
            EmmCauseValueStrings.Add(EmmCauseValue.TrackingAreaNotAllowed, "Tracking area not allowed");
            EmmCauseValueStrings.Add(EmmCauseValue.RoamingNotAllowedInThisTrackingArea, "Roaming not allowed in this tracking area");
            EmmCauseValueStrings.Add(EmmCauseValue.EpsServicesNotAllowedInThisPlmn, "EPS services not allowed in this PLMN");
            EmmCauseValueStrings.Add(EmmCauseValue.NoSuitableCellsInTrackingArea, "No suitable cells in tracking area");
            EmmCauseValueStrings.Add(EmmCauseValue.MscTemporarilyNotReachable, "MSC temporarily not reachable");
            EmmCauseValueStrings.Add(EmmCauseValue.NetworkFailure, "Network failure");
            EmmCauseValueStrings.Add(EmmCauseValue.CsDomainNotAvailable, "CS domain not available");
            EmmCauseValueStrings.Add(EmmCauseValue.EsmFailure, "ESM failure");
            EmmCauseValueStrings.Add(EmmCauseValue.MacFailure, "MAC failure");
            EmmCauseValueStrings.Add(EmmCauseValue.SynchFailure, "Synch failure");
            // To give a new cause value its text, add one line here; until then it maps to an
            // empty string.
            EmmCauseValueStrings.Add(EmmCauseValue.UeIdentityCannotBeDerivedByTheNetwork,
                "UE identity cannot be derived by the network");
        }
    }
}
