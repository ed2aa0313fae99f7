using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DataTestDirectionTable
    {
        private static Dictionary<UInt32, String> table;

        public static String Lookup(UInt32 key)
        {
            String retval = String.Empty;
            if (!table.TryGetValue(key, out retval))
            {
                retval = "Unknown";
            }

            return retval;
        }

        static DataTestDirectionTable()
        {
            Dictionary<UInt32, String> mapping = new Dictionary<UInt32, String>();
            mapping.Add(0, "Downlink");
            mapping.Add(1, "Uplink (FTP Only)");

            table = mapping;
        }
    } // end class DataTestDirectionTable

}
