namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3Eps;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class EpsAttachResultValueTableTable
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
        static EpsAttachResultValueTableTable()
        {
            Dictionary<uint, string> result = new Dictionary<uint, string>();
            result.Add(1U, "EPS attach done");
            result.Add(2U, "Combined EPS/IMSI attach done");
            table = result;
        }
    }
}
