using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AlternativeEftaMultislotClassTable
    {
        private static Dictionary<uint,string> table = new Dictionary<uint, string> 
        { 
             {0,"No Alternative EFTA multislot class is indicated. Use (DTM) EGPRS (high) multislot class only"}, {1,"Alternative EFTA multislot class 1"}, {2,"Alternative EFTA multislot class 2"}, {3,"Alternative EFTA multislot class 3"},  
        };
        public static string Lookup(uint key)
        {
            string retString = string.Empty;
            if (!table.TryGetValue(key, out retString))
            {
                retString = "(Treated as) (0) No Alternative EFTA multislot class is indicated";
            }
            return retString;
        }
    }
}
