/*
 * Turns an EvdoSessionFailureValue into a short display label by looking it up in a fixed
 * two-entry table.
 */
namespace NORRIRA.Refinement.Utility.Event.Misc
{
    using System.Collections.Generic;

    public static class ExtendsEvdoSessionFailureValue
    {
        private static Dictionary<EvdoSessionFailureValue, string> evdoSessionFailureValueStrings = new Dictionary<EvdoSessionFailureValue, string>()
        {
             { EvdoSessionFailureValue.NoUatiAssignment, "No UATI Assignment" },
             { EvdoSessionFailureValue.ReceivedUatiAssignment, "Rcvd UATI Assignment" },
        };

        public static string StringValue(this EvdoSessionFailureValue value)
        {
            string retStr;
            evdoSessionFailureValueStrings.TryGetValue(value, out retStr);
            // TryGetValue leaves retStr null for a value outside the table, so such values yield
            // an empty string.
            return retStr ?? string.Empty;
        }
    }
}
