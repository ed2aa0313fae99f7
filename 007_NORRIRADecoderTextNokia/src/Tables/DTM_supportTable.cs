using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    /// <summary>
    /// Enumeration table ported from C++ Decoder 8.3.1.102. For internal NORRIRA use only.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DTM_supportTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string decoding = String.Empty;
            
            if(! table.TryGetValue(key,out decoding ))
            {
                decoding = "N/A";
            }
            
            return decoding;
        }

        static DTM_supportTable()
        {
            table = new Dictionary<uint, string>();
            table.Add(0, "Not Supported");
            table.Add(1, "Supported");
        }
    }
}
