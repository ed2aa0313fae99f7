#pragma warning disable 1591
#pragma warning disable 1573

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Decoder.Messages.Qualcomm;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SsTpcSymbolsEnumTable
    {
        private static Dictionary<global::NORRIRA.Decoder.Messages.Qualcomm.SsTpcSymbolsEnum, string> table;

        /// <summary>
        /// Lookup a "SsTpcSymbolsEnum".
        /// </summary>
        /// <param name="key">The key to lookup.</param>
        /// <returns>The corresponding value.</returns>
        public static string Lookup(global::NORRIRA.Decoder.Messages.Qualcomm.SsTpcSymbolsEnum key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = (Enum.IsDefined(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.SsTpcSymbolsEnum), key)) ? Enum.GetName(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.SsTpcSymbolsEnum), key) : "Unknown";
            return value;
        }

        static SsTpcSymbolsEnumTable()
        {
            Dictionary<global::NORRIRA.Decoder.Messages.Qualcomm.SsTpcSymbolsEnum, string> localTable = new Dictionary<global::NORRIRA.Decoder.Messages.Qualcomm.SsTpcSymbolsEnum, string>();
            localTable.Add(global::NORRIRA.Decoder.Messages.Qualcomm.SsTpcSymbolsEnum.pattern, "Pattern");
            localTable.Add(global::NORRIRA.Decoder.Messages.Qualcomm.SsTpcSymbolsEnum.tpc, "Tpc");
            localTable.Add(global::NORRIRA.Decoder.Messages.Qualcomm.SsTpcSymbolsEnum.fbi, "Fbi");
            table = localTable;
        }

    }
}
