using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RlcMode_tableTable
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
        static RlcMode_tableTable()
        {
            Dictionary<uint, string> aTable = new Dictionary<uint, string>();
            
            aTable.Add(0, gnga8s.qfuvok("ɗɘɚɗɏɘɞʉʆʆʈʇɔɒɓɔɔɒʄɞɞɖɗɜɝɗɖɞɜɛəɚ())", 62029));
            aTable.Add(1, gnga8s.qfuvok("ɗɘɚɗɏɘɞʉʆʆʈʇɔɒɓɔɔɒʄɜɜəɘɜɞɚɕɗɚʂʄʄʄ)", 40774));
            
            table = aTable;
        }
    }
}
