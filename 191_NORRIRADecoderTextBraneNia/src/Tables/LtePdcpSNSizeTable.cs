namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.BraneNia;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LtePdcpSNSizeTable
    {
        private static Dictionary<LtePdcpSNSize, string> table;

        public static string Lookup(LtePdcpSNSize key)
        {
            string descr = string.Empty;
            if (!table.TryGetValue(key, out descr))
            {
                if (System.Enum.IsDefined(typeof(LtePdcpSNSize), key))
                {
                    descr = System.Enum.GetName(typeof(LtePdcpSNSize), key);
                }
                else
                {
                    descr = "Unknown";
                }
            }
            return descr;
        }

        static LtePdcpSNSizeTable()
        {
            table = new Dictionary<LtePdcpSNSize, string>() {
                { (LtePdcpSNSize)5, "NOT_USED" },
                { (LtePdcpSNSize)7, "NOT_AVAILABLE" },
                { (LtePdcpSNSize)12, "NOT_APPLICABLE" },
            };
        }
    }
}
