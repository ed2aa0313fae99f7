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
    public static class Low2InclTable
    {
        private static Dictionary<global::NORRIRA.Decoder.Messages.Qualcomm.Low2Incl, string> table;

        /// <summary>
        /// Lookup a "Low2Incl".
        /// </summary>
        /// <param name="key">The key to lookup.</param>
        /// <returns>The corresponding value.</returns>
        public static string Lookup(global::NORRIRA.Decoder.Messages.Qualcomm.Low2Incl key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = (Enum.IsDefined(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.Low2Incl), key)) ? Enum.GetName(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.Low2Incl), key) : "Unknown";
            return value;
        }

        static Low2InclTable()
        {
            Dictionary<global::NORRIRA.Decoder.Messages.Qualcomm.Low2Incl, string> localTable = new Dictionary<global::NORRIRA.Decoder.Messages.Qualcomm.Low2Incl, string>();
            localTable.Add(global::NORRIRA.Decoder.Messages.Qualcomm.Low2Incl._0, "Available");
            table = localTable;
        }

    }
}
