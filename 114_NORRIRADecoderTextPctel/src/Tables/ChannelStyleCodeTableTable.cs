using System;
using System.Collections.Generic; 

namespace NORRIRA.Decoder.Text.Pctel.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ChannelStyleCodeTableTable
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
{0, "Normal (Wide Type 1)" },
{1, "CW" },
{2, "Wide Type 2" },
{3, "Wide Type 3" },
{4, "Wide Type 4" },
{5, "Wide Type 5" },
{6, "Wide Type 6" },
};
    }
}
