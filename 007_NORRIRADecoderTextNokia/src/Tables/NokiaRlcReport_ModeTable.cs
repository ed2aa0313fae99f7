namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaRlcReport_ModeTable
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

        static NokiaRlcReport_ModeTable()
        {
            table = new Dictionary<uint, string>
            {
                {0, "Stall avoidance"},
                {1, "RLC buffer level"},
                {2, "No preference"},
            };
        }
    }
}
