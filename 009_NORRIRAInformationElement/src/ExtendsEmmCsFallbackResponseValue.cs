/*
 * Maps CS fallback response enumeration values to display text through a table filled once in the
 * static constructor; StringValue is an extension method that never returns null.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using NORRIRA.DataModel;

    public static class ExtendsEmmCsFallbackResponseValue
    {
        public static string StringValue(this EmmCsFallbackResponseValue value)
        {
            string str;
            // On a miss TryGetValue leaves str null, and the coalescing below turns that into an
            // empty string, as for any byte cast to the enumeration beyond the two listed values.
            EmmCsFallbackResponseValueStrings.TryGetValue(value, out str);
            return (str ?? string.Empty);
        }

        static ExtendsEmmCsFallbackResponseValue()
        {
            Dictionary<EmmCsFallbackResponseValue, string> dictionary = new Dictionary<EmmCsFallbackResponseValue, string>();
            dictionary.Add(EmmCsFallbackResponseValue.CsFallbackRejectedByTheUe, "CS Fallback rejected by the UE");
            dictionary.Add(EmmCsFallbackResponseValue.CsFallbackAcceptedByTheUe, "CS Fallback accepted by the UE");
            // The table is assigned only after both entries are added, so readers see the complete
            // two-entry table.
            EmmCsFallbackResponseValueStrings = dictionary;
        }

        private static Dictionary<EmmCsFallbackResponseValue, string> EmmCsFallbackResponseValueStrings { get; set; }
    }
}
