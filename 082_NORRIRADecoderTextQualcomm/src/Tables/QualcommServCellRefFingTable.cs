namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommServCellRefFingTable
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
        static QualcommServCellRefFingTable()
        {
            System.Collections.Generic.Dictionary<uint, string> dictionary = new System.Collections.Generic.Dictionary<uint, string>();
            dictionary.Add(0U, "fing0");
            dictionary.Add(1U, "fing1");
            table = dictionary;
        }
    }
}
