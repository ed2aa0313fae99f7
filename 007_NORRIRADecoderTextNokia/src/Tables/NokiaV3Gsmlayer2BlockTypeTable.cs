namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaV3Gsmlayer2BlockTypeTable
    {
        private readonly static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string value;
            if (!table.TryGetValue(key, out value))
            {
                return "Undefined";
            }
            return value;
        }

        static NokiaV3Gsmlayer2BlockTypeTable()
        {
            table = new Dictionary<uint, string>
            {
                {1, "SB"},
                {2, "NB"},
                {3, "AB"},
                {4, "DB"},
                {5, "CS-1"},
                {6, "CS-2"},
                {7, "CS-3"},
                {8, "CS-4"},
                {9, "CS-4_c32"},
                {10,"CS-4_c31"},
                {11,"CS-4_c30"},
            };
        }
    }
}
