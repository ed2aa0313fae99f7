namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TX_AGC_ACCUM_FROZENTable
    {
        private static System.Collections.Generic.Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if ((table.TryGetValue(key, out value) == false))
            {
                value = "N/A";
            }
            return value;
        }
        static TX_AGC_ACCUM_FROZENTable()
        {
            System.Collections.Generic.Dictionary<uint, string> dictionary = new System.Collections.Generic.Dictionary<uint, string>();
            dictionary.Add(0U, "Accumulate TxAGC");
            dictionary.Add(1U, "Not Accumulate TxAGC");
            table = dictionary;
        }
    }
}
