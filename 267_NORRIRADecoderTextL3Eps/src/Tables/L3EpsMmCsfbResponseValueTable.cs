namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3Eps;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class L3EpsMmCsfbResponseValueTable
    {
        private static Dictionary<L3EpsMmCsfbResponseValue, string> table;
        public static string Lookup(L3EpsMmCsfbResponseValue key)
        {
            string result = string.Empty;
            if (table.TryGetValue(key, out result))
                return result;
            else
            if (Enum.IsDefined(typeof(L3EpsMmCsfbResponseValue), key))
                result = Enum.GetName(typeof(L3EpsMmCsfbResponseValue), key);
            else
                result = "";
            return result;
        }
        static L3EpsMmCsfbResponseValueTable()
        {
            Dictionary<L3EpsMmCsfbResponseValue, string> result = new Dictionary<L3EpsMmCsfbResponseValue,
                string>();
            result.Add(L3EpsMmCsfbResponseValue.NOT_SUPPORTED, "?");
            result.Add(L3EpsMmCsfbResponseValue.SUPPORTED, "?");
            table = result;
        }
    }
}
