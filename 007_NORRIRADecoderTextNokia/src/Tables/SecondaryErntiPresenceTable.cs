using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

using NORRIRA.Decoder.Messages.Nokia;

namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    /// <summary>
    /// Enumeration table ported from C++ Decoder 8.3.1.102. For internal NORRIRA use only.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SecondaryErntiPresenceTable
    {
        private static Dictionary<SecondaryErntiPresence, string> table;

        public static string Lookup(SecondaryErntiPresence key)
        {
            string result = String.Empty;
            if (!table.TryGetValue(key, out result))
            {
                if (Enum.IsDefined(typeof(SecondaryErntiPresence), key))
                {
                    result = Enum.GetName(typeof(SecondaryErntiPresence), key);
                }
                else
                {
                    result = "(N/A)";
                }
            }
            return result;
        }

        static SecondaryErntiPresenceTable()
        {
            table = new Dictionary<SecondaryErntiPresence, string>();
            table.Add((SecondaryErntiPresence)0, "Secondary E-RNTI not in use");
            table.Add((SecondaryErntiPresence)1, "Secondary E-RNTI in use");
        }
    }
}
