namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MAC_modeTable
    {
        private readonly static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string value;
            if (!table.TryGetValue(key, out value))
            {
                return "Undefined";
            }
            return value;
        }

        static MAC_modeTable()
        {
            table = new Dictionary<uint, string>
            {
                {0, "Dedicated_mode"},
                {1, "Common_E-UL_mode"},
                {2, "Per-TIP_E-UL"},
                {4, "Common_HS-USCH"},
                {255, "MAC-d_flow"},
            };
        }
    }
}
