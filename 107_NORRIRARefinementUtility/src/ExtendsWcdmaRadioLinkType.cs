/*
 * Maps WCDMA radio link type values to display text through a fixed table. A value that isn't
 * listed gives an empty string rather than an exception.
 */
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Refinement.Utility
{
    public static class ExtendsWcdmaRadioLinkType
    {
        /// <summary>
        /// Any new enum member needs an entry here, or its text comes out empty.
        /// </summary>
        private static readonly Dictionary<WcdmaRadioLinkType, string> wcdmaRadioLinkTypeValueStrings =
            new Dictionary<WcdmaRadioLinkType, string>()
            {
                {WcdmaRadioLinkType.Addition, "Addition"},
                {WcdmaRadioLinkType.Removal, "Removal"},
                {WcdmaRadioLinkType.Replacement, "Replacement"},
                {WcdmaRadioLinkType.Invalid, "Invalid"}
            };

        public static string StringValue(this WcdmaRadioLinkType value)
        {
            string result;
            wcdmaRadioLinkTypeValueStrings.TryGetValue(value, out result);
            return result ?? string.Empty;
        }
    }
}
