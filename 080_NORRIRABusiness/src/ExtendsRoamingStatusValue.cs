using System.Collections.Generic;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    public static class ExtendsRoamingStatusValue
    {
        private static readonly Dictionary<RoamingStatusValue, string> LookupTable;

        static ExtendsRoamingStatusValue()
        {
            // Use standard syntax for indentifying enum such as "PropertyType.IMSI"
            // For some enum values the desription already exist for other enum types. Use sharesstrings if that makes
            // sense in the current context. 
            LookupTable = new Dictionary<RoamingStatusValue, string>
            {
                {RoamingStatusValue.NotRegistered, Messages.RoamingStatusValue_Property_NotRegistered},
                {RoamingStatusValue.HomeNetwork, Messages.RoamingStatusValue_Property_HomeNetwork},
                {RoamingStatusValue.Roaming, Messages.RoamingStatusValue_Property_Roaming}
            };
        }

        public static string StringValue(this RoamingStatusValue value)
        {
            string str;
            LookupTable.TryGetValue(value, out str);
            return str ?? string.Empty;
        }
    }
}
