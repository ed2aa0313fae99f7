namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaTraceCodingScheme_v2Table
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

        static NokiaTraceCodingScheme_v2Table()
        {
            table = new Dictionary<uint, string>
            {
                {1, "CS-1"},
                {2, "CS-2"},
                {3, "CS-3"},
                {4, "CS-4"},
                {5, "CS-4_c32"},
                {6, "CS-4_c31"},
                {7, "CS-4_c30"},
                {8, "MCS-4"},
                {9, "MCS-5_(NB)"},
                {10, "MCS-5_(AB)"},
                {11, "MCS-5_(NB-AB)"},
                {12, "MCS-6_(NB)"},
                {13, "MCS-6_(AB)"},
                {14, "MCS-6_(NB-AB)"},
                {15, "MCS-7"},
                {16, "MCS-8"},
                {17, "MCS-9"},
            };
        }
    }
}
