namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SITable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint,string>
        {
            {0, "Serving System"},
            {1, "NEGATIVE System"},
            {2, "Ok"},
            {3, "Map to older system"}
        };
    
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "[Key Not Found]";
            }
            return value;
        }
    }
}
