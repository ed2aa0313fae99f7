using System.Collections.Generic;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// This static class provides methods to extends the functionalities provided by the type <see cref="GsmRrCauseValue"/>.
    /// </summary>
    public static class ExtendsGsmRrCause
    {
        /// <summary>
        /// Collection used to read string values from the Enum type <see cref="GsmRrCauseValue"/>.
        /// </summary>
        private static Dictionary<GsmRrCauseValue, string> RrCauseValueStrings;

        /// <summary>
        /// Returns the string value for the given enum value.
        /// </summary>
        /// <param name="value">The type to be used.</param>
        /// <returns>The string presentation or string.Empty if value was not found in the collection.</returns>
        public static string StringValue(this GsmRrCauseValue value)
        {
            string result;
            RrCauseValueStrings.TryGetValue(value, out result);
            return result ?? string.Empty;
        }

        /// <summary>
        /// Initializes static members of the <see cref="ExtendsGsmRrCause"/> class.
        /// </summary>
        static ExtendsGsmRrCause()
        {
            // Fill the reader values collection
            RrCauseValueStrings = new Dictionary<GsmRrCauseValue, string>
            {
                { GsmRrCauseValue.NormalEvent, "Normal Event" },
                { GsmRrCauseValue.AbnormalReleaseUnspecified, "Abnormal Release - unspecified" },
                { GsmRrCauseValue.AbnormalReleaseChannelUnacceptable, "Abnormal Release - channel unacceptable" },
                { GsmRrCauseValue.AbnormalReleaseTimerExpired, "Abnormal Release - timer expired" },
                { GsmRrCauseValue.AbnormalReleaseNoActivityOnTheRadioPath, "Abnormal Release - no activity on the radio path" },
                { GsmRrCauseValue.PreemptiveRelease, "Preemptive Release" },
                { GsmRrCauseValue.HandoverImpossibleTimingAdvanceOutOfRange, "Handover impossible, timing advance out of range" },
                { GsmRrCauseValue.ChannelModeUnacceptable, "Channel mode unacceptable" },
                { GsmRrCauseValue.FrequencyNotImplemented, "Frequency not implemented" },
                { GsmRrCauseValue.OriginatorOrTalkerLeavingGroupCallArea, "Originator or talker leaving group call area" },
                { GsmRrCauseValue.LowerLayerFailure, "Lower layer failure" },
                { GsmRrCauseValue.CallAlreadyCleared, "Call already cleared" },
                { GsmRrCauseValue.SemanticallyIncorrectMessage, "Semantically incorrect message" },
                { GsmRrCauseValue.InvalidMandatoryInformation, "Invalid mandatory information" },
                { GsmRrCauseValue.MessageTypeNonexistentOrNotImplemented, "Message type non-existent or not implemented" },
                { GsmRrCauseValue.MessageTypeNotCompatibleWithProtocolState, "Message type not compatible with protocol state" },
                { GsmRrCauseValue.ConditionalIeError, "Conditional information element error" },
                { GsmRrCauseValue.NoCellAllocationAvailable, "No cell allocation available" },
                { GsmRrCauseValue.ProtocolErrorUnspecified, "Protocol error - unspecified" },
                { GsmRrCauseValue.UtranConfigurationUnknown, "UTRAN configuration unknown" }
            };
        }
    }
}
