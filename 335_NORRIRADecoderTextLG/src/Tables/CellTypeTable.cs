using System.Collections.Generic;
using NORRIRA.Decoder.Messages.LG;

namespace NORRIRA.Decoder.Text.LG.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class CellTypeTable
    {
        private static Dictionary<CellType, string> table;

        static CellTypeTable()
        {
            table = new Dictionary<CellType, string>()
            {
                { CellType.Macro, "Macro" },
                { CellType.Small, "Small" },
                { CellType.Relay, "Relay" }
            };
        }

        public static string Lookup(CellType key)
        {
            string result = string.Empty;
            if (!table.TryGetValue(key, out result))
            {
                if (System.Enum.IsDefined(typeof(CellType), key))
                    result = System.Enum.GetName(typeof(CellType), key);
                else
                    result = "Unknown";
            }
            return result;
        }
    }
}
