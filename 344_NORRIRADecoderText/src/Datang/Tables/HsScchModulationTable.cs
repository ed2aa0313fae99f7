namespace NORRIRA.Decoder.Text.Datang.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HsScchModulationTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string result;
            return (table.TryGetValue(key, out result) ? result : ResourceStrings.Get("", 35263));
        }

        static HsScchModulationTable()
        {
            table = new Dictionary<uint, string>();
            table.Add(0, ResourceStrings.Get("", 16736));
            table.Add(1, ResourceStrings.Get("", 19149));
        }
    }
}
