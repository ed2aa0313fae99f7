 /*
  * Gives each ModuleType a display name from the project resources. The static constructor fills a
  * dictionary of fourteen pairs once, and StringValue only reads it; the resource strings are read
  * when the dictionary is built, so later calls return those same strings.
  */
 namespace NORRIRA.Equipment.Frames.Garterio.Enums
 {
     using System.Collections.Generic;
     using NORRIRA.Equipment.Frames.Garterio.Properties;
 
     public static class ExtendsModuleType
     {
         private static Dictionary<ModuleType, string> moduleTypeStrings;
 
         /// <summary>
         /// A value with no entry, such as one cast from an unnamed integer, returns string.Empty
         /// instead of null.
         /// </summary>
         public static string StringValue(this ModuleType value)
         {
             string stringValue;
             moduleTypeStrings.TryGetValue(value, out stringValue);
             return stringValue ?? string.Empty;
         }
 
         static ExtendsModuleType()
         {
             // Is95, Is856 and Is2000 use resources named Cdma95, Cdma856 and Cdma2000, so keys
             // are paired with resources by hand, not by a naming rule.
             moduleTypeStrings = new Dictionary<ModuleType, string>
             {
                 { ModuleType.CommonNetwork,     Resources.EnumModuleTypeCommonNetwork },
                 { ModuleType.Gsm,               Resources.EnumModuleTypeGsm },
                 { ModuleType.Wcdma,             Resources.EnumModuleTypeWcdma },
                 { ModuleType.Is95,              Resources.EnumModuleTypeCdma95 },
                 { ModuleType.Is856,             Resources.EnumModuleTypeCdma856 },
                 { ModuleType.Is2000,            Resources.EnumModuleTypeCdma2000 },
                 { ModuleType.Wlan,              Resources.EnumModuleTypeWlan },
                 { ModuleType.Wimax,             Resources.EnumModuleTypeWimax },
                 { ModuleType.Tdscdma,           Resources.EnumModuleTypeTdscdma },
                 { ModuleType.FddLte,            Resources.EnumModuleTypeFddLte },
                 { ModuleType.TddLte,            Resources.EnumModuleTypeTddLte },
                 { ModuleType.TddFddLte,         Resources.EnumModuleTypeTddFddLte },
                 { ModuleType.GsmTdscdma,        Resources.EnumModuleTypeGsmTdscdma},
                 { ModuleType.TdscdmaGsmLte,     Resources.EnumModuleTypeTdscdmaGsmLte}
             };
         }
     }
 }
