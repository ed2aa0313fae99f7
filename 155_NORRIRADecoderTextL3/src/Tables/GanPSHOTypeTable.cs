using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class GanPSHOTypeTable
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
                {0x0, "The MS does not support PS handover to/from GAN mode"},
                {0x1, "The MS support PS handover to/from GAN mode"},
            };
    }
}
