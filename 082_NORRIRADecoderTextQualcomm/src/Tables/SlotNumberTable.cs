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
    public static class SlotNumberTable
    {
        private static Dictionary<global::NORRIRA.Decoder.Messages.Qualcomm.SlotNumber, string> table;

        /// <summary>
        /// Lookup a "SlotNumber".
        /// </summary>
        /// <param name="key">The key to lookup.</param>
        /// <returns>The corresponding value.</returns>
        public static string Lookup(global::NORRIRA.Decoder.Messages.Qualcomm.SlotNumber key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = (Enum.IsDefined(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.SlotNumber), key)) ? Enum.GetName(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.SlotNumber), key) : "Unknown";
            return value;
        }

        static SlotNumberTable()
        {
            Dictionary<global::NORRIRA.Decoder.Messages.Qualcomm.SlotNumber, string> localTable = new Dictionary<global::NORRIRA.Decoder.Messages.Qualcomm.SlotNumber, string>();
            localTable.Add(global::NORRIRA.Decoder.Messages.Qualcomm.SlotNumber.zero, "0");
            localTable.Add(global::NORRIRA.Decoder.Messages.Qualcomm.SlotNumber.one, "1");
            localTable.Add(global::NORRIRA.Decoder.Messages.Qualcomm.SlotNumber.two, "2");
            localTable.Add(global::NORRIRA.Decoder.Messages.Qualcomm.SlotNumber.three, "3");
            localTable.Add(global::NORRIRA.Decoder.Messages.Qualcomm.SlotNumber.four, "4");
            localTable.Add(global::NORRIRA.Decoder.Messages.Qualcomm.SlotNumber.five, "5");
            localTable.Add(global::NORRIRA.Decoder.Messages.Qualcomm.SlotNumber.six, "6");
            localTable.Add(global::NORRIRA.Decoder.Messages.Qualcomm.SlotNumber.seven, "7");
            table = localTable;
        }

    }
}
