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
    public static class timingIndTable
    {
        private static Dictionary<global::NORRIRA.Decoder.Messages.Qualcomm.timingInd, string> table;

        /// <summary>
        /// Lookup a "timingInd".
        /// </summary>
        /// <param name="key">The key to lookup.</param>
        /// <returns>The corresponding value.</returns>
        public static string Lookup(global::NORRIRA.Decoder.Messages.Qualcomm.timingInd key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = (Enum.IsDefined(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.timingInd), key)) ? Enum.GetName(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.timingInd), key) : "Unknown";
            return value;
        }

        static timingIndTable()
        {
            Dictionary<global::NORRIRA.Decoder.Messages.Qualcomm.timingInd, string> localTable = new Dictionary<global::NORRIRA.Decoder.Messages.Qualcomm.timingInd, string>();
            localTable.Add(global::NORRIRA.Decoder.Messages.Qualcomm.timingInd.InSync, "In Sync");
            localTable.Add(global::NORRIRA.Decoder.Messages.Qualcomm.timingInd.OutOfSync, "Out Of Sync");
            table = localTable;
        }

    }
}
