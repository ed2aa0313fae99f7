using System.CodeDom.Compiler;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.Mtr.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class BssRecordStringTable
    {
        private static Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string text = string.Empty;
            if (!table.TryGetValue(key, out text))
            {
                text = gnga8s.qfuvok("", 12481);
            }
            return text;
        }
        static BssRecordStringTable()
        {
            Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
            dictionary.Add(0u, gnga8s.qfuvok("", 25814));
            dictionary.Add(1u, gnga8s.qfuvok("", 58551));
            dictionary.Add(2u, gnga8s.qfuvok("", 50877));
            table = dictionary;
        }
    }
}
