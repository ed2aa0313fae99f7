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
    public static class RlcStateTable
    {
        private static Dictionary<global::NORRIRA.Decoder.Messages.Qualcomm.RlcState, string> table;

        /// <summary>
        /// Lookup a "RlcState".
        /// </summary>
        /// <param name="key">The key to lookup.</param>
        /// <returns>The corresponding value.</returns>
        public static string Lookup(global::NORRIRA.Decoder.Messages.Qualcomm.RlcState key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = (Enum.IsDefined(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.RlcState), key)) ? Enum.GetName(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.RlcState), key) : "Unknown";
            return value;
        }

        static RlcStateTable()
        {
            Dictionary<global::NORRIRA.Decoder.Messages.Qualcomm.RlcState, string> localTable = new Dictionary<global::NORRIRA.Decoder.Messages.Qualcomm.RlcState, string>();
            localTable.Add(global::NORRIRA.Decoder.Messages.Qualcomm.RlcState.Unreleased, "Unreleased");
            localTable.Add(global::NORRIRA.Decoder.Messages.Qualcomm.RlcState.AcknowledgedModeDataOrControl, "Acknowledged Mode Data or Control");
            localTable.Add(global::NORRIRA.Decoder.Messages.Qualcomm.RlcState.AcknowledgedModeError, "Acknowledged Mode Error");
            localTable.Add(global::NORRIRA.Decoder.Messages.Qualcomm.RlcState.AcknowledgedModeReset, "Acknowledged Mode Reset");
            localTable.Add(global::NORRIRA.Decoder.Messages.Qualcomm.RlcState.TransparentModeData, "Transparent Mode Data");
            localTable.Add(global::NORRIRA.Decoder.Messages.Qualcomm.RlcState.UnacknowledgedModeData, "Unacknowledged Mode Data");
            localTable.Add(global::NORRIRA.Decoder.Messages.Qualcomm.RlcState.UnacknowledgedModeError, "Unacknowledged Mode Error");
            localTable.Add(global::NORRIRA.Decoder.Messages.Qualcomm.RlcState.Pending, "Pending");
            localTable.Add(global::NORRIRA.Decoder.Messages.Qualcomm.RlcState.Null, "Null");
            localTable.Add(global::NORRIRA.Decoder.Messages.Qualcomm.RlcState.State9, "RLC State 9");
            table = localTable;
        }

    }
}
