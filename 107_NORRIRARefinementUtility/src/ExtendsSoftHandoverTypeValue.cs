/*
 * Translates a soft handover type (unknown, soft or softer) into its resource text through a
 * static dictionary, returning an empty string for any value the dictionary lacks.
 */
using System.Collections.Generic;

namespace NORRIRA.Refinement.Utility
{
    public static class ExtendsSoftHandoverTypeValue
    {
        private static Dictionary<SoftHandoverTypeValue, string> softHandoverTypeValueStrings = 
            new Dictionary<SoftHandoverTypeValue, string> {
                { SoftHandoverTypeValue.Unknown, Resources.UnknownHoType },
                { SoftHandoverTypeValue.Soft, Resources.SoftHoType },
                { SoftHandoverTypeValue.Softer, Resources.SofterHoType }
            };

        public static string StringValue(this SoftHandoverTypeValue value)
        {
            string result;
            softHandoverTypeValueStrings.TryGetValue(value, out result);

            // Covers both a missing key and a null resource entry.
            return result ?? string.Empty;
        }
    }
}
