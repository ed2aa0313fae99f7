/*
 * Adds a StringValue extension to AqmSynchFailureValue that looks the value up in a table filled
 * once by the static constructor.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    public static class ExtendsAqmSynchFailureValue
    {
        private static readonly Dictionary<AqmSynchFailureValue, string> AqmSynchFailureValueStrings;

        public static string StringValue(this AqmSynchFailureValue value)
        {
            string empty;
            // TryGetValue leaves the out variable null for a value not in the table, such as an
            // undefined enum number. The ?? then turns that null into string.Empty, so the method
            // never returns null.
            AqmSynchFailureValueStrings.TryGetValue(value, out empty);
            return empty ?? string.Empty;
        }

        static ExtendsAqmSynchFailureValue()
        {
            // Dictionary.Add throws on a duplicate key, so each enum member can appear only once
            // in this table.
            Dictionary<AqmSynchFailureValue, string> dictionary = new Dictionary<AqmSynchFailureValue, string>();
            dictionary.Add(AqmSynchFailureValue.None, "");
            dictionary.Add(AqmSynchFailureValue.L1SynchFailed, "");
            dictionary.Add(AqmSynchFailureValue.L2SynchFailed, "");
            dictionary.Add(AqmSynchFailureValue.L3SynchFailed, "");
            AqmSynchFailureValueStrings = dictionary;
        }
    }
}
