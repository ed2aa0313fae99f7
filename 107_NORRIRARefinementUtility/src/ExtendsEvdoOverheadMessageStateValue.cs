/*
 * Adds a StringValue extension that maps an EvdoOverheadMessageStateValue to a label from a table
 * built once in the static constructor. Values missing from the table yield an empty string. Some
 * labels differ from the enum member names; for example, AccessHandoffInProgress maps to
 * "RequestAccessHandoff".
 */
using System.Collections.Generic;
namespace NORRIRA.Refinement.Utility
{
    public static class ExtendsEvdoOverheadMessageStateValue
    {
        private static Dictionary<EvdoOverheadMessageStateValue, string> evdoOverheadMessageStateValueStrings;
 
        public static string StringValue(this EvdoOverheadMessageStateValue value)
        {
            string valueString;
            // On a miss, TryGetValue leaves valueString null, and the check below turns that into
            // an empty string.
            evdoOverheadMessageStateValueStrings.TryGetValue(value, out valueString);
            if (valueString == null)
            {
                return string.Empty;
            }
            return valueString;
        }

        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so each value can appear only once; the table
        /// is assigned to the field only after it is fully filled.
        /// </summary>
        static ExtendsEvdoOverheadMessageStateValue()
        {
            Dictionary<EvdoOverheadMessageStateValue, string> evdoOverheadMessageStateValues = new Dictionary<EvdoOverheadMessageStateValue, string>();

            evdoOverheadMessageStateValues.Add(EvdoOverheadMessageStateValue.Inactive, "Inactive");
            evdoOverheadMessageStateValues.Add(EvdoOverheadMessageStateValue.AccessHandoffInProgress, "RequestAccessHandoff");
            evdoOverheadMessageStateValues.Add(EvdoOverheadMessageStateValue.ProcessAllMessages, "ProcessAllMessages");
            evdoOverheadMessageStateValues.Add(EvdoOverheadMessageStateValue.Sleep, "Sleep");
            evdoOverheadMessageStateValues.Add(EvdoOverheadMessageStateValue.WaitforLink, "WaitforLink");
            evdoOverheadMessageStateValues.Add(EvdoOverheadMessageStateValue.FrequencyChangeInProgress, "FrequencyChangeInProgress");

            evdoOverheadMessageStateValueStrings = evdoOverheadMessageStateValues;
        }
    }
}
