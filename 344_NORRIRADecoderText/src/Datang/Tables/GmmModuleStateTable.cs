namespace NORRIRA.Decoder.Text.Datang.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class GmmModuleStateTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string result;
            return (table.TryGetValue(key, out result) ? result : ResourceStrings.Get("", 35263));
        }

        static GmmModuleStateTable()
        {
            table = new Dictionary<uint, string>();
            table.Add(0, ResourceStrings.Get("", 11403));
            table.Add(0x40, ResourceStrings.Get("", 59105));
            table.Add(0x30, ResourceStrings.Get("", 2646));
            table.Add(0x10, ResourceStrings.Get("", 53127));
            table.Add(0x20, ResourceStrings.Get("", 56276));
            table.Add(80, ResourceStrings.Get("", 47004));
            table.Add(0x60, ResourceStrings.Get("", 27813));
            table.Add(0x11, ResourceStrings.Get("", 38780));
            table.Add(0x12, ResourceStrings.Get("", 36089));
            table.Add(0x13, ResourceStrings.Get("", 41346));
            table.Add(0x15, ResourceStrings.Get("", 21508));
            table.Add(0x14, ResourceStrings.Get("", 65330));
            table.Add(0x16, ResourceStrings.Get("", 10425));
            table.Add(0x41, ResourceStrings.Get("", 37605));
            table.Add(0x43, ResourceStrings.Get("", 19603));
            table.Add(0x42, ResourceStrings.Get("", 47226));
            table.Add(0x44, ResourceStrings.Get("", 44385));
            table.Add(0x45, ResourceStrings.Get("", 9407));
            table.Add(70, ResourceStrings.Get("", 32076));
        }
    }
}
