/*
 * Maps each DataModeValue to a short display string through a fixed lookup table.
 */
using System.Collections.Generic;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public static class ExtendsDataModeValue
    {
        /// <summary>
        /// Holds four entries; any value not listed here has no string of its own.
        /// </summary>
        private static readonly Dictionary<DataModeValue, string> DataModeValueStrings = new Dictionary<DataModeValue, string>
        {
 
            {DataModeValue.None, string.Empty},
            {DataModeValue.Edge, "E"},
            {DataModeValue.Csd, "C"},
            {DataModeValue.Gprs, "G"}
        };

        public static string StringValue(this DataModeValue value)
        {
            string key;
            // The result is ignored: on a miss, TryGetValue leaves key null.
            DataModeValueStrings.TryGetValue(value, out key);
            
            // None and any unlisted value both give string.Empty.
            return key ?? string.Empty;
        }
    }
}
