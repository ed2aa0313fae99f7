using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class VocoderModeTableTable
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

        static VocoderModeTableTable()
        {
            Dictionary<UInt32, String> mapping = new Dictionary<UInt32, String>();
            mapping.Add(3, "FR");
            mapping.Add(4, "EFR");
            mapping.Add(5, "AMR");
            mapping.Add(7, "HR");
            mapping.Add(11, "FR/HR");
            table = mapping;
        }
    } // end class VocoderModeTableTable

}
