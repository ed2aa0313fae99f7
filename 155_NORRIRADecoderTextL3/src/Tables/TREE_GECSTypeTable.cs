using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TREE_GECSTypeTable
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
                {0x00, "UTRAN classmark change message shall note be sent with the Early classmark sending"},
                {0x01, "The sending of UTRAN Classmark Sending messages is controlled by the Early Classmark Sending Control parameter"},
            };
    }
}
