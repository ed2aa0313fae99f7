using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    /// <summary>
    /// Enumeration table ported from C++ Decoder 8.3.1.102. For internal NORRIRA use only.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaV42StatusTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string result = string.Empty;

            if (table.TryGetValue(key, out result))
            {
                return result;
            }
            else

            {
                return "(N/A)";
            }

        }

        static NokiaV42StatusTable()
        {
            table = new Dictionary<uint, string>()
            {
                {0, "Not Supported"},
                {1, "Supported"}
            };
        }
    }
}
