namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3Eps;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TypeOfSecurityContextTable
    {
        private static Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string result = string.Empty;
            if (table.TryGetValue(key, out result))
                return result;
            else
                result = "";
            return result;
        }
        static TypeOfSecurityContextTable()
        {
            Dictionary<uint, string> result = new Dictionary<uint, string>();
            result.Add(0U, "native security context (for KSIASME)");
            result.Add(1U, "mapped security context (for KSIASME)");
            table = result;
        }
    }
}
