/*
 * Adds a StringValue extension that maps an EvdoRouteUpdateStateValue to a label from a table
 * built once in the static constructor, with an empty string for values missing from the table.
 */
using System.Collections.Generic;
namespace NORRIRA.Refinement.Utility
{
    public static class ExtendsEvdoRouteUpdateStateValue
    {
        private static Dictionary<EvdoRouteUpdateStateValue, string> evdoRouteUpdateStateValueStrings;
 
        public static string StringValue(this EvdoRouteUpdateStateValue value)
        {
            string valueString;
            // A miss leaves valueString null, which is returned as an empty string instead.
            evdoRouteUpdateStateValueStrings.TryGetValue(value, out valueString);
            if (valueString == null)
            {
                return string.Empty;
            }
            return valueString;
        }

        static ExtendsEvdoRouteUpdateStateValue()
        {
            Dictionary<EvdoRouteUpdateStateValue, string> evdoRouteUpdateStateValues = new Dictionary<EvdoRouteUpdateStateValue, string>();

            evdoRouteUpdateStateValues.Add(EvdoRouteUpdateStateValue.Inactive, "Inactive");
            evdoRouteUpdateStateValues.Add(EvdoRouteUpdateStateValue.Idle, "Idle");
            evdoRouteUpdateStateValues.Add(EvdoRouteUpdateStateValue.Connected, "Connected");
            // These two labels are not the member names: ConnectionSetup reads "PageResponse" and
            // SynchronizeConnectionSetup reads "OrigAttempt", so callers that match on the strings
            // must use these labels.
            evdoRouteUpdateStateValues.Add(EvdoRouteUpdateStateValue.ConnectionSetup, "PageResponse");
            evdoRouteUpdateStateValues.Add(EvdoRouteUpdateStateValue.SynchronizeConnectionSetup, "OrigAttempt");

            evdoRouteUpdateStateValueStrings = evdoRouteUpdateStateValues;
        }
    }
}
