using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class GRSTypeTable
    {
        public static string Lookup(UInt32 key)
        {
            String value = String.Empty;
            if (!table.TryGetValue(key, out value))
                value = "Invalid";

            return value;
        }

        static Dictionary<UInt32, String> table =
            new Dictionary<UInt32, String>()
            {
                {0x00, "GSM RR is in IDLE state"},
                {0x01, "GSM RR is in DEDICATED state"},
                {0x02, "UTRAN RRC is in IDLE STATE"},
                {0x03, "UTRAN RRC is in CELL_DCH STATE"},
                {0x04, "UTRAN RRC is in CELL_FACH STATE"},
                {0x05, "UTRAN RRC is in CELL_PCH STATE"},
                {0x06, "UTRAN RRC is in URA_PCH STATE"},
                {0x07, "Unknown"},
            };
    }
}
