/*
 * Maps SubModuleTypes members to display strings from resources, through a nine-entry dictionary
 * that the static constructor builds and StringValue reads.
 */
namespace NORRIRA.Equipment.Frames.Garterio.Enums
{
    using System.Collections.Generic;
    using NORRIRA.Equipment.Frames.Garterio.Properties;

    public static class ExtendsSubModuleTypes
    {
        private static Dictionary<SubModuleTypes, string> subModuleTypeStrings;

        /// <summary>
        /// Only the nine listed values match exactly; any other value, such as an integer cast to
        /// SubModuleTypes, returns string.Empty.
        /// </summary>
        public static string StringValue(this SubModuleTypes value)
        {
            string stringValue;
            subModuleTypeStrings.TryGetValue(value, out stringValue);
            return stringValue ?? string.Empty;
        }

        static ExtendsSubModuleTypes()
        {
            // A duplicate key here makes the collection initializer's Add throw, so the type
            // cannot be initialized and every StringValue call then fails.
            subModuleTypeStrings = new Dictionary<SubModuleTypes, string>
            {
                { SubModuleTypes.GSM,     Resources.EnumSubModuleTypeGSM },
                { SubModuleTypes.WCDMA,   Resources.EnumSubModuleTypeWCDMA },
                { SubModuleTypes.IS95,    Resources.EnumSubModuleTypeIS95 },
                { SubModuleTypes.IS856,   Resources.EnumSubModuleTypeIS856 },
                { SubModuleTypes.IS2000,  Resources.EnumSubModuleTypeIS2000 },
                { SubModuleTypes.WLAN,    Resources.EnumSubModuleTypeWLAN },
                { SubModuleTypes.WIMAX,   Resources.EnumSubModuleTypeWIMAX },
                { SubModuleTypes.TDSCDMA, Resources.EnumSubModuleTypeTDSCDMA },
                { SubModuleTypes.LTE,     Resources.EnumSubModuleTypeLTE },
            };
        }
    }
}
