/*
 * Maps each NetworkModeOfOperationValue to a readable name such as "Network Mode of Operation II".
 * The static constructor fills the dictionary once, and StringValue returns the mapped name or an
 * empty string when the value has no entry.
 */
using System.Collections.Generic;

namespace NORRIRA.InformationElement
{
    public static class ExtendsNetworkModeOfOperationValue
    {
        private static Dictionary<NetworkModeOfOperationValue, string> NetworkModeOfOperationValueStrings;

        public static string StringValue(this NetworkModeOfOperationValue value)
        {
            string result;
            if (ExtendsNetworkModeOfOperationValue.NetworkModeOfOperationValueStrings.TryGetValue(value, out result))
            {
                return result;
            }
            return string.Empty;
        }
        static ExtendsNetworkModeOfOperationValue()
        {
            Dictionary<NetworkModeOfOperationValue, string> dictionary = new Dictionary<NetworkModeOfOperationValue, string>();
            // Entries are added in the order I, III, II, and lookups do not depend on that order;
            // Add throws if a key is added twice.
            dictionary.Add(NetworkModeOfOperationValue.NetworkModeOfOperation1, "Network Mode of Operation I");
            dictionary.Add(NetworkModeOfOperationValue.NetworkModeOfOperation3, "Network Mode of Operation III");
            dictionary.Add(NetworkModeOfOperationValue.NetworkModeOfOperation2, "Network Mode of Operation II");
            // The field is assigned only after every entry has been added.
            ExtendsNetworkModeOfOperationValue.NetworkModeOfOperationValueStrings = dictionary;
        }
    }
}
