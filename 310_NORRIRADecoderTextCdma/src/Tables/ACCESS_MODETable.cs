namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ACCESS_MODETable
    {
        private static Dictionary<uint, string> table;
    
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "[Key Not Found]";
            }
            return value;
        }
        
        static ACCESS_MODETable()
        {
            table = new Dictionary<uint,string>
            {
                {0, "SUCCESSIVE_PROBE_RESPONSE"},
                {1, "PILOT_MEASUREMENTS"}
            };
        }
    }
}
