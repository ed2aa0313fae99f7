namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3Eps;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class L3EpsMmServiceTypeValueTable
    {
        private static Dictionary<L3EpsMmServiceTypeValue, string> table;
        public static string Lookup(L3EpsMmServiceTypeValue key)
        {
            string result = string.Empty;
            if (table.TryGetValue(key, out result))
                return result;
            else
            if (Enum.IsDefined(typeof(L3EpsMmServiceTypeValue), key))
                result = Enum.GetName(typeof(L3EpsMmServiceTypeValue), key);
            else
                result = "";
            return result;
        }
        static L3EpsMmServiceTypeValueTable()
        {
            Dictionary<L3EpsMmServiceTypeValue, string> result = new Dictionary<L3EpsMmServiceTypeValue,
                string>();
            table = result;
        }
    }
}
