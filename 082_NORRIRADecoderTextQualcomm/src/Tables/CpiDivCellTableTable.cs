namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class CpiDivCellTableTable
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
        static CpiDivCellTableTable()
        {
            System.Collections.Generic.Dictionary<uint, string> dictionary = new System.Collections.Generic.Dictionary<uint, string>();
            dictionary.Add(0U, "Cell 0");
            dictionary.Add(1U, "Cell 1");
            dictionary.Add(2U, "Cell 2");
            dictionary.Add(3U, "Cell 3");
            table = dictionary;
        }
    }
}
