namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AUTO_MSG_INTERVALTable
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
        
        static AUTO_MSG_INTERVALTable()
        {
            table = new Dictionary<uint,string>
            {
                {0, "NONE"},
                {1, "RANDOM"},
                {2, "HALFMIN"},
                {3, "SEC2"},
                {4, "SEC5"},
                {5, "SEC10"},
                {6, "MIN1"},
                {7, "MIN2"}
            };
        }
    }
}
