#region using

using System.CodeDom.Compiler;
using System.Collections.Generic;

#endregion

namespace NORRIRA.Decoder.Text.Norvelio.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SmModuleStateTable
    {
        private static Dictionary<uint, string> table;

        static SmModuleStateTable()
        {
            table = new Dictionary<uint, string>
            {
                 { 0, "DS_N0" }
                ,{ 1, "DS_N1" }
                ,{ 2, "DS_N2" }
                ,{ 3, "DS_N3" }
                ,{ 4, "DS_N4" }
                ,{ 5, "DS_N5" }
                ,{ 6, "DS_N6" }
                ,{ 7, "DS_N7" }
            };
        }

        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "n/a";
            }

            return value;
        }
    }
}
