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
    public static class ActModeTable
    {
        private static Dictionary<global::NORRIRA.Decoder.Messages.Qualcomm.ActMode, string> table;

        /// <summary>
        /// Lookup a "ActMode".
        /// </summary>
        /// <param name="key">The key to lookup.</param>
        /// <returns>The corresponding value.</returns>
        public static string Lookup(global::NORRIRA.Decoder.Messages.Qualcomm.ActMode key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = (Enum.IsDefined(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.ActMode), key)) ? Enum.GetName(typeof(global::NORRIRA.Decoder.Messages.Qualcomm.ActMode), key) : "Unknown";
            return value;
        }

        static ActModeTable()
        {
            table = new Dictionary<global::NORRIRA.Decoder.Messages.Qualcomm.ActMode, string>
            {
                {global::NORRIRA.Decoder.Messages.Qualcomm.ActMode.active_mode, "Active Mode"},
            };
        }

    }
}
