using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CdmaGoodFramesTable
    {
        private static Dictionary<UInt32, String> table;

        public static String Lookup(UInt32 key)
        {
            String retval = String.Empty;

            // Try to find the value in the table
            if (table.TryGetValue(key, out retval)) return retval;

            // No match in the table
            retval = String.Empty;

            return retval;
        }

        static CdmaGoodFramesTable()
        {
            Dictionary<UInt32, String> mapping = new Dictionary<UInt32, String>();
            // Regular data
            mapping.Add(0, "Regular Data");

            // FT data
            mapping.Add(1, "FT Data");

            // Unknown
            mapping.Add(255, "Unknown");

            table = mapping;
        }
    } // end class CdmaGoodFramesTable

}
