using System;
using System.Collections.Generic; 

namespace NORRIRA.Decoder.Text.Pctel.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ProtocolCodeTableTable
    {
        public static string Lookup(UInt32 key)
        {
            string returnValue = string.Empty;
            if(!(table.TryGetValue(key, out returnValue)))
            {
                returnValue = "?";
            }
            return returnValue;
        }
        static Dictionary<UInt32, string> table = 
            new Dictionary<UInt32, string>()
{
{1, "GSM" },
{3, "IS-95 CDMA" },
{4, "3GPP WCDMA" },
{5, "IS-2000 CDMA" },
{6, "IS-856 EVDO" },
{8, "TDSCDMA" },
{10, "LTE" },
{11, "TD-LTE" },
{12, "WiFi" },
};
    }
}
