namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class UeAccessStratumReleaseTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string name = string.Empty;
            if (!table.TryGetValue(key, out name))
            {
                name = gnga8s.qfuvok("", 0xf10f);
            }
            return name;
        }

        static UeAccessStratumReleaseTable()
        {
            Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
            dictionary.Add(1, gnga8s.qfuvok("", 0xf96d));
            dictionary.Add(2, gnga8s.qfuvok("", 0x821d));
            table = dictionary;
        }
    }
}
