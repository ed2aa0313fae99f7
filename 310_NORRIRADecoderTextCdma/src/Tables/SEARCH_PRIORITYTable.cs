namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SEARCH_PRIORITYTable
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
        
        static SEARCH_PRIORITYTable()
        {
            table = new Dictionary<uint,string>
            {
                {0, "MEDIUM"},
                {1, "LOW"},
                {2, "HIGH"},
                {3, "RESERVED"}
            };
        }
    }
}
