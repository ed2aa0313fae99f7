using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    /// <summary>
    /// Table definition and lookup
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Q_SearchC_tableTable
    {
        // Abstracted table representation
        private static Dictionary<uint, string> table;

        // Table member lookup method
        public static string Lookup(uint key)
        {
            string lookup = string.Empty;
            
            if (!table.TryGetValue(key, out lookup))
                lookup = gnga8s.qfuvok("children", 37803);
            
            return lookup;
        }
               
        // Table static constructor
        static Q_SearchC_tableTable()
        {
            Dictionary<uint, string> aTable = new Dictionary<uint, string>();

            aTable.Add(0, gnga8s.qfuvok("Ȅŗ", 2142));
            aTable.Add(1, gnga8s.qfuvok("Ȅ", 10241));
            aTable.Add(2, gnga8s.qfuvok("ȇŗ", 58744));
            aTable.Add(3, gnga8s.qfuvok("Ȅ", 10680));
            
            aTable.Add(4, gnga8s.qfuvok("ȆŗĪ", 2189));
            aTable.Add(5, gnga8s.qfuvok("Ȅ", 29272));
            aTable.Add(6, gnga8s.qfuvok("Ȉŗ", 4284));
            aTable.Add(7, gnga8s.qfuvok("Ȅ", 41826));
            
            aTable.Add(8, gnga8s.qfuvok("ȉŗÁ", 29272));
            aTable.Add(9, gnga8s.qfuvok("Ȅ", 4284));
            aTable.Add(10, gnga8s.qfuvok("Ȋ", 22543));
            aTable.Add(11, gnga8s.qfuvok("ȉŗÅ", 19797));
            
            aTable.Add(12, gnga8s.qfuvok("ȉŗÉ", 50007));
            aTable.Add(13, gnga8s.qfuvok("Ȅ", 27494));
            aTable.Add(14, gnga8s.qfuvok("ȋ", 28328));
            aTable.Add(15, gnga8s.qfuvok("Ȅ", 22928));
            
            table = aTable;
        }
    }
}
