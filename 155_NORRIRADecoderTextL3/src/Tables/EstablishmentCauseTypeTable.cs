using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EstablishmentCauseTypeTable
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
                {0xA0, "Emergency"},
                {0xC0, "Call re-establishment"},
                {0x00, "Location Update"},
                {0x10, "Other SDCCH procedures including IMSI Detach, SMS, SS, paging response"},
                {0x20, "Paging response (TCH/F needed)"},
                {0x30, "Paging response (TCH/F or TCH/H needed)"},
                {0x80, "Paging response (any channel needed)"},
                {0x40, "Originating speech call from dual-rate mobile station when TCH/H is sufficient"},
                {0x50, "Originating data call from dual-rate mobile station when TCH/H is sufficient"},
                {0xE0, "Originating speech call and TCH/F is needed"},
                {0xF0, "Originating data call and TCH/F is needed"},
            };
    }
}
