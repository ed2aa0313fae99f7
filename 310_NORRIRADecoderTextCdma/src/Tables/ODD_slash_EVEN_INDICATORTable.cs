namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ODD_slash_EVEN_INDICATORTable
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
        
        static ODD_slash_EVEN_INDICATORTable()
        {
            table = new Dictionary<uint,string>
            {
                {0, "ODD"},
                {1, "EVEN"}
            };
        }
    }
}
