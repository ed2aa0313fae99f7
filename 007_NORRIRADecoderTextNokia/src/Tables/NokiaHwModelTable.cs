namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaHwModelTable
    {
        private readonly static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string value;
            if (!table.TryGetValue(key, out value))
            {
                return "Unknown";
            }
            return value;
        }

        static NokiaHwModelTable()
        {
            table = new Dictionary<uint, string>
            {
                {64, "Nemo Outdoor Lite"},
                {32, "Nemo Pocket touch"},
                {16, "Nemo Pocket"},
                {8, "Nemo Outdoor"},
                {0, "Nemo Pocket"},
            };
        }
    }
}
