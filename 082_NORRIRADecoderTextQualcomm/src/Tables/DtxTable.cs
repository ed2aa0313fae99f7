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
    public static class DtxTable
    {
        private static Dictionary<global::NORRIRA.Decoder.Messages.Qualcomm.Dtx, string> table;

        /// <summary>
        /// Lookup a "Dtx".
        /// </summary>
        /// <param name="key">The key to lookup.</param>
        /// <returns>The corresponding value.</returns>
        public static string Lookup(global::NORRIRA.Decoder.Messages.Qualcomm.Dtx key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = (Enum.IsDefined(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.Dtx), key)) ? Enum.GetName(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.Dtx), key) : "Unknown";
            return value;
        }

        static DtxTable()
        {
            Dictionary<global::NORRIRA.Decoder.Messages.Qualcomm.Dtx, string> localTable = new Dictionary<global::NORRIRA.Decoder.Messages.Qualcomm.Dtx, string>();
            localTable.Add(global::NORRIRA.Decoder.Messages.Qualcomm.Dtx._0, "No");
            localTable.Add(global::NORRIRA.Decoder.Messages.Qualcomm.Dtx._1, "In Progress");
            table = localTable;
        }

    }
}
