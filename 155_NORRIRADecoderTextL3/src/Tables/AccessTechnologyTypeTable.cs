using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AccessTechnologyTypeTable
    {
        private static Dictionary<uint,string> table = new Dictionary<uint, string> 
        { 
             {0,"GSM P"}, {1,"GSM E"}, {2,"GSM R"}, {3,"GSM 1800"}, {4,"GSM 1900"}, {5,"GSM 450"}, {6,"GSM 480"}, {7,"GSM 850"}, {8,"GSM 750"}, {9,"GSM T 380"}, {10,"GSM T 410"}, {11,"GSM T 900 (Obsolete)"}, {12,"GSM 710"}, {13,"GSM T 810"}, {15,"Indicates the presence of a list of Additional access technologies"},  
        };
        public static string Lookup(uint key)
        {
            string retString = string.Empty;
            if (!table.TryGetValue(key, out retString))
            {
                retString = "Unknown";
            }
            return retString;
        }
    }
}
