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
    public static class tpcStepSizeTable
    {
        private static Dictionary<global::NORRIRA.Decoder.Messages.Qualcomm.tpcStepSize, string> table;

        /// <summary>
        /// Lookup a "tpcStepSize".
        /// </summary>
        /// <param name="key">The key to lookup.</param>
        /// <returns>The corresponding value.</returns>
        public static string Lookup(global::NORRIRA.Decoder.Messages.Qualcomm.tpcStepSize key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = (Enum.IsDefined(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.tpcStepSize), key)) ? Enum.GetName(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.tpcStepSize), key) : "Unknown";
            return value;
        }

        static tpcStepSizeTable()
        {
            Dictionary<global::NORRIRA.Decoder.Messages.Qualcomm.tpcStepSize, string> localTable = new Dictionary<global::NORRIRA.Decoder.Messages.Qualcomm.tpcStepSize, string>();
            localTable.Add(global::NORRIRA.Decoder.Messages.Qualcomm.tpcStepSize._1dB0, "1 dB");
            localTable.Add(global::NORRIRA.Decoder.Messages.Qualcomm.tpcStepSize._2dB, "2 dB");
            localTable.Add(global::NORRIRA.Decoder.Messages.Qualcomm.tpcStepSize._3dB, "3 dB");
            table = localTable;
        }

    }
}
