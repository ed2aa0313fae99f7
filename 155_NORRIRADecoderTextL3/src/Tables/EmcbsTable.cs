using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EmcbsTable
    {
        private static Dictionary<uint,string> table = new Dictionary<uint, string> 
        { 
             {0,"Emergency bearer services in Iu mode and A/Gb mode not supported"}, {1,"Emergency bearer services supported in Iu mode, but not supported in A/Gb mode"},  
        };
        public static string Lookup(uint key)
        {
            string retString = string.Empty;
            if (!table.TryGetValue(key, out retString))
            {
                retString = "Undefined value";
            }
            return retString;
        }
    }
}
