using System;
using System.Collections.Generic; 

namespace NORRIRA.Decoder.Text.Pctel.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class AntennaTableTable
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
{0, "Not installed" },
{1, "RF1" },
{2, "RF2" },
{3, "RF3" },
{4, "RF4" },
};
    }
}
