using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    /// <summary>
    /// Table definition and lookup
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Q_GsmLayer1_GprsCodingSchemeTable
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
        static Q_GsmLayer1_GprsCodingSchemeTable()
        {
            Dictionary<uint, string> aTable = new Dictionary<uint, string>();
            aTable.Add(1, gnga8s.qfuvok("‗̷̷̷̷̷̷̱̰̰̰̼̪̲̱̦̱̰̼̲̼̪̰̰̼̦̪̱̱̼̪̲̼̱̪̼̲̱", 41843));
            aTable.Add(2, gnga8s.qfuvok("‗̷̷̷̷̷̷̱̰̰̰̼̪̲̱̦̱̰̼̲̼̪̰̰̼̦̪̱̱̼̪̲̼̱̪̼̲̰", 28224));
            aTable.Add(3, gnga8s.qfuvok("‗̷̷̷̷̷̷̱̰̰̰̼̪̲̱̦̱̰̼̲̼̪̰̰̼̦̪̱̱̼̪̲̼̱̪̼̲̱", 46105));
            aTable.Add(4, gnga8s.qfuvok("‗̷̷̷̷̷̷̱̰̰̰̼̪̲̱̦̱̰̼̲̼̪̰̰̼̦̪̱̱̼̪̲̼̱̪̼̲̰", 15362));
            aTable.Add(5, gnga8s.qfuvok("‗̷̷̷̷̷̷̱̰̰̰̼̪̲̱̦̱̰̼̲̼̪̰̰̼̦̪̱̱̼̪̲̼̱̪̼̲̰", 16024));
            aTable.Add(6, gnga8s.qfuvok("‗̷̷̷̷̷̷̱̰̰̰̼̪̲̱̦̱̰̼̲̼̪̰̰̼̦̪̱̱̼̪̲̼̱̪̼̲̱", 48539));
            aTable.Add(7, gnga8s.qfuvok("‗̷̷̷̷̷̷̱̰̰̰̼̪̲̱̦̱̰̼̲̼̪̰̰̼̦̪̱̱̼̪̲̼̱̪̼̲̰", 38842));
            aTable.Add(8, gnga8s.qfuvok("‗̷̷̷̷̷̷̱̰̰̰̼̪̲̱̦̱̰̼̲̼̪̰̰̼̦̪̱̱̼̪̲̼̱̪̼̲̱", 22465));
            aTable.Add(9, gnga8s.qfuvok("‗̷̷̷̷̷̷̱̰̰̰̼̪̲̱̦̱̰̼̲̼̪̰̰̼̦̪̱̱̼̪̲̼̱̪̼̲̰", 38383));
            aTable.Add(10, gnga8s.qfuvok("‗̷̷̷̷̷̷̱̰̰̰̼̪̲̱̦̱̰̼̲̼̪̰̰̼̦̪̱̱̼̪̲̼̱̪̼̲̰", 53841));
            
            aTable.Add(11, gnga8s.qfuvok("‗̷̷̷̷̷̷̱̰̰̰̼̪̲̱̦̱̰̼̲̼̪̰̰̼̦̪̱̱̼̪̲̼̱̪̼̲̱", 19972));
            aTable.Add(12, gnga8s.qfuvok("‗̷̷̷̷̷̷̱̰̰̰̼̪̲̱̦̱̰̼̲̼̪̰̰̼̦̪̱̱̼̪̲̼̱̪̼̲̰", 18682));
            aTable.Add(13, gnga8s.qfuvok("‗̷̷̷̷̷̷̱̰̰̰̼̪̲̱̦̱̰̼̲̼̪̰̰̼̦̪̱̱̼̪̲̼̱̪̼̲̰", 55637));
            aTable.Add(14, gnga8s.qfuvok("‗̷̷̷̷̷̷̱̰̰̰̼̪̲̱̦̱̰̼̲̼̪̰̰̼̦̪̱̱̼̪̲̼̱̪̼̲̰", 42375));
            aTable.Add(15, gnga8s.qfuvok("‗̷̷̷̷̷̷̱̰̰̰̼̪̲̱̦̱̰̼̲̼̪̰̰̼̦̪̱̱̼̪̲̼̱̪̼̲̰", 11402));
            
            table = aTable;
        }
    }
}
