/*
 * Turns MmCauseValue enum members into readable text for display. The static constructor fills a
 * private dictionary once, before the class is first used, and StringValue then only reads it, so
 * lookups never change shared state. Each mapped member gets one fixed English phrase. Any member
 * without an entry, including an integer cast to the enum, yields an empty string rather than null
 * or an exception, so callers can concatenate the result directly.
 */
using System.Collections.Generic;

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// Provides the way in which MmCause parameter of AssignmentFailure can be 
    /// accessed for string conversion
    /// </summary>
    public static class ExtendsMmCause
    {
        /// <summary>
        /// Backing store for MmCauseValueStrings.
        /// </summary>
        private static Dictionary<MmCauseValue, string> MmCauseValueStrings;

        /// <summary>
        /// Initializes static members of the ExtendsMmCause class.
        /// </summary>
        static ExtendsMmCause()
        {
            // Define the cause strings.
            Dictionary<MmCauseValue, string> mmCauseValueStrings = new Dictionary<MmCauseValue, string>();

            // Dictionary.Add throws ArgumentException on a repeated key, so each enum member may
            // be listed only once. A duplicate here would make the static constructor fail, and
            // every later use of this class would then throw TypeInitializationException.
            mmCauseValueStrings.Add(MmCauseValue.ImsiUnknownInHlr, "IMSI unknown in HLR");
            mmCauseValueStrings.Add(MmCauseValue.IllegalMs, "Illegal MS");
            mmCauseValueStrings.Add(MmCauseValue.ImsiUnknownInVlr, "IMSI unknown in VLR");
            mmCauseValueStrings.Add(MmCauseValue.ImeiNotAccepted, "IMEI not accepted");
            mmCauseValueStrings.Add(MmCauseValue.IllegalMe, "Illegal ME");
            mmCauseValueStrings.Add(MmCauseValue.GsmAuthenticationUnacceptable, "GSM authentication unacceptable");
            mmCauseValueStrings.Add(MmCauseValue.MacFailure, "MAC failure");
            mmCauseValueStrings.Add(MmCauseValue.SynchFailure, "Synch failure");
            mmCauseValueStrings.Add(MmCauseValue.Congestion, "Congestion");
            mmCauseValueStrings.Add(MmCauseValue.PlmnNotAllowed, "PLMN not allowed");
            mmCauseValueStrings.Add(MmCauseValue.LocationAreaNotAllowed, "Location area not allowed");
            mmCauseValueStrings.Add(MmCauseValue.RoamingNotAllowedInThisLocationArea, "Roaming not allowed in this location area");
            mmCauseValueStrings.Add(MmCauseValue.ServiceOptionNotSupported, "Service option not supported");
            mmCauseValueStrings.Add(MmCauseValue.RequestedServiceOptionNotSubscribed, "Requested service option not subscribed");
            mmCauseValueStrings.Add(MmCauseValue.ServiceOptionTemporarilyOutOfOrder, "Service option temporarily out of order");
            mmCauseValueStrings.Add(MmCauseValue.CallCannotBeIdentified, "Call cannot be identified");
            mmCauseValueStrings.Add(MmCauseValue.NoSuitableCellsInLocationArea, "No suitable cells in location area");
            mmCauseValueStrings.Add(MmCauseValue.RetryUponEntryIntoNewCell, "Retry upon entry into a new cell");
            mmCauseValueStrings.Add(MmCauseValue.SemanticallyIncorrectMessage, "Semantically incorrect message");
            mmCauseValueStrings.Add(MmCauseValue.InvalidMandatoryInformation, "Invalid mandatory information");
            mmCauseValueStrings.Add(MmCauseValue.MessageTypeNonexistentOrNotImplemented, "Message type non-existent or not implemented");
            mmCauseValueStrings.Add(MmCauseValue.MessageTypeNotCompatibleWithTheProtocolState, "Message type not compatible with the protocol state");
            mmCauseValueStrings.Add(MmCauseValue.InformationElementNonexistentOrNotImplemented, "Information element non-existent or not implemented");
            mmCauseValueStrings.Add(MmCauseValue.ConditionalIeError, "Conditional IE error");
            mmCauseValueStrings.Add(MmCauseValue.MessageNotCompatibleWithTheProtocolState, "Message not compatible with the protocol state");
            mmCauseValueStrings.Add(MmCauseValue.NetworkFailure, "Network failure");
            mmCauseValueStrings.Add(MmCauseValue.ProtocolErrorUnspecified, "Protocol error, unspecific cause");

            // The table is published to the static field only after every entry has been added, so
            // StringValue never sees a partly filled dictionary.
            MmCauseValueStrings = mmCauseValueStrings;
        }

        /// <summary>
        /// Provides a way to extend cause parameter value 
        /// with string representation of enumerated value.
        /// </summary>
        /// <param name="value">The cause.</param>
        /// <returns>Returns the string containing the string representation of the cause value.</returns>
        public static string StringValue(this MmCauseValue value)
        {            
            string description;
            // When the key is absent, TryGetValue sets description to null and returns false. The
            // return value is ignored because the null check below handles the miss. For example,
            // (MmCauseValue)9999 has no entry and leaves description null.
            ExtendsMmCause.MmCauseValueStrings.TryGetValue(value, out description);
            
            // Both a missing entry (null) and an empty mapped string end in string.Empty, so the
            // method never returns null.
            if (!string.IsNullOrEmpty(description))
            {
                return description;
            }
            return string.Empty;
        }
    }
}
