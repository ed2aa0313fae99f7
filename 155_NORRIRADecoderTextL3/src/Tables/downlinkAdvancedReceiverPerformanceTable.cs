using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class downlinkAdvancedReceiverPerformanceTable
    {
        private static Dictionary<uint,string> table = new Dictionary<uint, string> 
        { 
             {0,"Downlink Advanced Receiver Performance not supported"}, {1,"Downlink Advanced Receiver Performance - phase I supported"},  
        };
        public static string Lookup(uint key)
        {
            string retString = string.Empty;
            if (!table.TryGetValue(key, out retString))
            {
                retString = "(Treated as) Downlink Advanced Receiver Performance - phase I supported";
            }
            return retString;
        }
    }
}
