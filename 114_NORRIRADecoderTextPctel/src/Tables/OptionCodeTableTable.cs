using System;
using System.Collections.Generic; 

namespace NORRIRA.Decoder.Text.Pctel.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class OptionCodeTableTable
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
{65536, "GPS Navigation" },
{196608, "Spectrum Analyzer" },
{327680, "Absolute Time Stamp" },
{393216, "Enhanced Power" },
{458752, "Bluetooth Interface" },
{524288, "Bluetooth USB Adapter" },
{589824, "WiFi USB Adapter" },
{655360, "Recording to SD Card" },
};
    }
}
