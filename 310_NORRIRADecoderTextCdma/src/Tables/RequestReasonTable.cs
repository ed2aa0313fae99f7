namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Collections.Generic;

    /// <summary>
    /// A local lookup table of strings using an index
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RequestReasonTable
    {
        static RequestReasonTable()
        {
            table = new Dictionary<uint, string>
                                {
                                    { 0, "StandAlone" },
                                    { 1, "Multi Mode"}
                                };
        }

        /// <summary>
        /// <para>Lookup the value using an <paramref name="key"/>imported table</para>
        /// <para>or use a default if there is no match.</para>
        /// </summary>
        /// <param name="key">An index to the table provided</param>
        /// <returns>The matching string value from the table</returns>
        public static string Lookup(uint key)
        {
            string value = String.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "Undefined";
            }
            return value;
        }

        private static Dictionary<uint, string> table;
    }
}
