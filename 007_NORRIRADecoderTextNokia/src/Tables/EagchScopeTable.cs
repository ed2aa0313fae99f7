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
    public static class EagchScopeTable
    {
        private static Dictionary<EagchScope, string> table;

        public static string Lookup(EagchScope key)
        {
            string result = String.Empty;
            if (!table.TryGetValue(key, out result))
            {
                if (Enum.IsDefined(typeof(EagchScope), key))
                {
                    result = Enum.GetName(typeof(EagchScope), key);
                }
                else
                {
                    result = "(N/A)";
                }
            }
            return result;
        }

        static EagchScopeTable()
        {
            table = new Dictionary<EagchScope, string>();
            table.Add((EagchScope)0, "IMSI-Based Paging");
            table.Add((EagchScope)1, "RRC Connection Release");
        }
    }
}
