using System;
using System.Collections.Generic; 

namespace NORRIRA.Decoder.Text.Pctel.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class DeviceTypeCodeTableTable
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
{147, "SeeGull LX Receiver" },
{163, "SeeGull EX Receiver" },
{179, "SeeGull MX Receiver" },
{195, "SeeGull CX Receiver" },
{211, "SeeGull NGx Receiver" },
{227, "SeeGull IBflexTM Receiver" },
{243, "SeeGull EXflex Receiver" },
{218, "Reserved for SeeGull DF Antenna Roof Top" },
{223, "Reserved for DF Antenna Handheld" },
};
    }
}
