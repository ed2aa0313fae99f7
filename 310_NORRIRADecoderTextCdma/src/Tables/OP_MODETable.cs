namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OP_MODETable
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
        
        static OP_MODETable()
        {
            table = new Dictionary<uint,string>
            {
                {0, "SPECIFIED"},
                {1, "SAME"},
                {2, "HYBRID"},
                {3, "JTAC"},
                {4, "ALTERNATE_JTAC"}
            };
        }
    }
}
