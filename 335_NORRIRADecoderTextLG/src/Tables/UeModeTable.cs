#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.LG.Tables
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.LG;
    using NORRIRA.Decoder.Text.Internal;
    using NORRIRA.Decoder.Text.L3Eps;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class UeModeTable
    {
        private static Dictionary<UeMode, string> table = new Dictionary<UeMode, string>
        {
            { UeMode.Connected, "CONNECTED" },
            { UeMode.Idle, "IDLE" }
        };

        public static string Lookup(UeMode key)
        {
            string name = string.Empty;

            if (!table.TryGetValue(key, out name))
            {
                name = Enum.IsDefined(typeof(UeMode), key) ? Enum.GetName(typeof(UeMode), key) : "Reserved";
            }

            return name;
        }
    }
}
