using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    /// <summary>
    /// Table definition and lookup
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Q_Layer1Burst_FilterUsedTable
    {
        // Abstracted table representation
        private static Dictionary<uint, string> table;

        // Table member lookup method
        public static string Lookup(uint key)
        {
            string lookup = string.Empty;
            
            if (!table.TryGetValue(key, out lookup))
                lookup = gnga8s.qfuvok("children", 57258);
            
            return lookup;
        }
               
        // Table static constructor
        static Q_Layer1Burst_FilterUsedTable()
        {
            Dictionary<uint, string> aTable = new Dictionary<uint, string>();
            
            aTable.Add(0, gnga8s.qfuvok("șġİ", 38908));
            aTable.Add(1, gnga8s.qfuvok("Ě", 41075));
            aTable.Add(2, gnga8s.qfuvok("Ė", 16498));
            
            table = aTable;
        }
    }
}
