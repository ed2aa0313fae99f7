using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ModulationBasedMultislotClassSupportTable
    {
        private static Dictionary<uint,string> table = new Dictionary<uint, string> 
        { 
             {0,"'Modulation based multislot class' not supported"}, {1,"'Modulation based multislot class' supported"},  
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
