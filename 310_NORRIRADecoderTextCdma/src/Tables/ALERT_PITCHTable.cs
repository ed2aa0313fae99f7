namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ALERT_PITCHTable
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
        
        static ALERT_PITCHTable()
        {
            table = new Dictionary<uint,string>
            {
                {0, "Low"},
                {1, "Medium"},
                {2, "High"},
                {3, "Reserved"}
            };
        }
    }
}
