namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CCN_supportTable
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

        static CCN_supportTable()
        {
            table = new Dictionary<uint, string>
            {
                {0, "Not_supported"},
                {1, "Supported"},
            };
        }
    }
}
