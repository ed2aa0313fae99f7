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
    public static class BandTable
    {
        private static Dictionary<global::NORRIRA.Decoder.Messages.Qualcomm.Band, string> table;

        /// <summary>
        /// Lookup a "Band".
        /// </summary>
        /// <param name="key">The key to lookup.</param>
        /// <returns>The corresponding value.</returns>
        public static string Lookup(global::NORRIRA.Decoder.Messages.Qualcomm.Band key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = (Enum.IsDefined(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.Band), key)) ? Enum.GetName(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.Band), key) : "Unknown";
            return value;
        }

        static BandTable()
        {
            Dictionary<global::NORRIRA.Decoder.Messages.Qualcomm.Band, string> localTable = new Dictionary<global::NORRIRA.Decoder.Messages.Qualcomm.Band, string>();
            localTable.Add(global::NORRIRA.Decoder.Messages.Qualcomm.Band.A, "Band A");
            localTable.Add(global::NORRIRA.Decoder.Messages.Qualcomm.Band.F, "Band F");
            table = localTable;
        }

    }
}
