namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaTraceCodingScheme_v1Table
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

        static NokiaTraceCodingScheme_v1Table()
        {
            table = new Dictionary<uint, string>
            {
                {1, "CS-1"},
                {2, "CS-2"},
                {3, "CS-3"},
                {4, "CS-4"},
                {5, "MCS-5_(NB)"},
                {6, "MCS-5_(AB)"},
                {7, "MCS-5_(NB-AB)"},
                {8, "MCS-6_(NB)"},
                {9, "MCS-6_(AB)"},
                {10,"MCS-6_(NB-AB)"},
                {11,"MCS-7"},
                {12,"MCS-8"},
                {13,"MCS-9"},
            };
        }
    }
}
