/*
 * Names the direction of a PS channel type switch, with alias names that share the two underlying
 * values, and maps each value to a display string through an extension method. StringValue returns
 * string.Empty for any value outside the table.
 */
using System.Collections.Generic;

namespace NORRIRA.Refinement.Utility.Event.Misc {
    public enum PsChannelTypeSwitchType {
        CommonToDedicated,

        DedicatedToCommon,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        DchToFach = DedicatedToCommon,
        /// <summary>
        /// FachToDch equals CommonToDedicated and DchToFach equals DedicatedToCommon. StringValue
        /// therefore returns "CommonToDedicated" or "DedicatedToCommon" for the aliases, and which
        /// name Enum.ToString reports is not fixed.
        /// </summary>
        FachToDch = CommonToDedicated,
    }

    public static class ExtendsPsChannelTypeSwitchType {
        private static Dictionary<PsChannelTypeSwitchType, string> PsChannelTypeSwitchTypeStrings;

        static ExtendsPsChannelTypeSwitchType() {
            // Only the two distinct values can be keys here, because adding an alias would repeat
            // a key and make Dictionary.Add throw.
            PsChannelTypeSwitchTypeStrings = new Dictionary<PsChannelTypeSwitchType, string>() {
                { PsChannelTypeSwitchType.CommonToDedicated, "CommonToDedicated" },
                { PsChannelTypeSwitchType.DedicatedToCommon, "DedicatedToCommon" },
            };
        }

        public static string StringValue(this PsChannelTypeSwitchType value) {
            string result;

            PsChannelTypeSwitchTypeStrings.TryGetValue(value, out result);
            if (result != null) return result;
            return string.Empty;
        }
    }
}
