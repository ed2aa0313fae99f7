/*
 * Maps each ProtocolType value to a fixed display string through a static lookup table and exposes
 * it as a StringValue extension method on the enum.
 */
using System.Collections.Generic;

namespace NORRIRA.Equipment.Frames.Garterio.Enums
{
    public static class ExtendsProtocolType
    {
      private static Dictionary<ProtocolType, string> protocolTypeStrings = new Dictionary<ProtocolType, string>()
      {
        {
          ProtocolType.Unknown,
          "Unknown"
        },
        {
          ProtocolType.GSM,
          "GSM"
        },
        {
          ProtocolType.IS95,
          "IS95"
        },
        {
          ProtocolType.IS2000,
          "IS2000"
        },
        {
          ProtocolType.IS856,
          "IS856"
        },
        {
          ProtocolType.WCDMA,
          "WCDMA"
        },
        {
          ProtocolType.TDSCDMA,
          "TDSCDMA"
        },
        {
          ProtocolType.WiMAX,
          "WiMAX"
        },
        {
          ProtocolType.TDDLTE,
          "TDDLTE"
        },
        {
          ProtocolType.WLAN,
          "WLAN"
        },
        {
          ProtocolType.FDDLTE,
          "FDDLTE"
        }
      };
      
        public static string StringValue(this ProtocolType value)
        {
            string str;
            // TryGetValue means any ProtocolType value missing from the table yields an empty
            // string rather than throwing KeyNotFoundException.
            return protocolTypeStrings.TryGetValue(value, out str) ? str : string.Empty;
        }
    }
}
