using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    /// <summary>
    /// Enumeration table ported from C++ Decoder 8.3.1.102. For internal NORRIRA use only.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HS_SCCH_sub_frame_statusTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string result = String.Empty;

            if (table.TryGetValue(key, out result))
            {
                return result;
            }
            else

            //In the NORRIRA C++ implementation, tables used to throw a connection terminating 
            //exception when the provided value did not match any known element. Instead of throwing
            //an exception, let's return a (N/A)
            {
                return "N/A";
            }
        }

        static HS_SCCH_sub_frame_statusTable()
        {
            table = new Dictionary<uint, string>(){
                {0, "Dummy slot/sub-frame"},
                {1, "Valid slot present"}
            };
        }
    }
}
