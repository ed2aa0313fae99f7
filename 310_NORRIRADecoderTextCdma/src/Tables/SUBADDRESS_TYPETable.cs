namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SUBADDRESS_TYPETable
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
        
        static SUBADDRESS_TYPETable()
        {
            table = new Dictionary<uint,string>
            {
                {0, "NSAP(X.213/ISO8348AD2)"},
                {2, "User specified"}
            };
        }
    }
}
