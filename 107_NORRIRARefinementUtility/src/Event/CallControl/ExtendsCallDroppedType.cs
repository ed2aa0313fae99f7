/*
 * Maps each CallDroppedType to a display label through a dictionary filled once in the static
 * constructor; StringValue is the extension method callers use to look a value up.
 */
namespace NORRIRA.Refinement.Utility.Event.CallControl {
    using System.Collections.Generic;

    public static class ExtendsCallDroppedType {
        static readonly Dictionary<CallDroppedType, string> CallDroppedTypeStrings;

        static ExtendsCallDroppedType() {
            Dictionary<CallDroppedType, string> strings = new Dictionary<CallDroppedType, string>();
            strings.Add(CallDroppedType.Unknown, "Unknown");
            strings.Add(CallDroppedType.AbnormalNetwork, "Abnormal Network");
            strings.Add(CallDroppedType.AbnormalRrcConnectionRelease, "Abnormal RRC Connection Release");
            strings.Add(CallDroppedType.T313Expired, "T313 timer Expired");
            strings.Add(CallDroppedType.ReestablishmentFailure, "Reestablishment Failure");
            strings.Add(CallDroppedType.NoService, "No Service");
            CallDroppedTypeStrings = strings;
        }

        public static string StringValue(this CallDroppedType value) {
            string str;
            // TryGetValue leaves str null for a value with no entry, so an unmapped type yields an
            // empty string rather than an exception; for example, T313Expired gives "T313 timer
            // Expired".
            CallDroppedTypeStrings.TryGetValue(value, out str);
            return str ?? string.Empty;
        }
    }
}
