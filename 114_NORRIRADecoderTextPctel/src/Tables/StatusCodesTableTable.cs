using System;
using System.Collections.Generic; 

namespace NORRIRA.Decoder.Text.Pctel.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class StatusCodesTableTable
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
{0, "Normal-OK" },
{1, "Invalid Channel/Frequency" },
{2, "Color Code Not Detected" },
{3, "Signal Below Threshold" },
{4, "Reserved" },
{5, "Invalid Channel Style/Measurement Bandwidth" },
{6, "Invalid Pilot Number" },
{128, "Input Power Too High" },
{133, "No GPS Time Alignment" },
{134, "RF Attenuation Active" },
{135, "Detected Number of Antenna differs from requested to scan" },
{136, "Detected Number of Cell specific signals differs from requested to scan" },
{137, "Detected Cyclic Prefix differs from requested to scan " },
{138, "Input Value Adjusted" },
{147, "Carrier RSSI Below Threshold" },
{148, "Antenna Power Imbalance" },
{149, "Frequency Offset Too Large" },
{252, "Color code scan CRC Failed" },
{253, "Color code scan SCH not found" },
{254, "Color code scan FCCH not found" },
};
    }
}
