namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Cell_setTable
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

        static Cell_setTable()
        {
            table = new Dictionary<uint, string>
            {
                {0, "Active_set"},
                {1, "Monitored_set"},
                {2, "Virtual_active_set"},
                {3, "Detected_set"},
            };
        }
    }
}
