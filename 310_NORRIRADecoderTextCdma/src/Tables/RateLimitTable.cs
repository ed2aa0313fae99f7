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
    public static class RateLimitTable
    {
        static RateLimitTable()
        {
            table = new Dictionary<NORRIRA.Decoder.Messages.Cdma.RateLimit, string>
        {
            { NORRIRA.Decoder.Messages.Cdma.RateLimit.Rate153p6, "Maximum Rate Limit" },
            { NORRIRA.Decoder.Messages.Cdma.RateLimit.Rate76p8, "High Rate Limit" },
            { NORRIRA.Decoder.Messages.Cdma.RateLimit.Rate38p4, "Medium Rate Limit" },
            { NORRIRA.Decoder.Messages.Cdma.RateLimit.Rate19p2, "Low Rate Limit" },
            { NORRIRA.Decoder.Messages.Cdma.RateLimit.Rate9p6, "Minimum Rate Limit" },
            { NORRIRA.Decoder.Messages.Cdma.RateLimit.Rate0, "Zero Rate Limit" }
        };
        }

        /// <summary>
        /// <para>Lookup the value using an <paramref name="key"/>imported table</para>
        /// <para>or use the enumeration name, or a default, if there is no match.</para>
        /// </summary>
        /// <param name="key">An index to the table provided</param>
        /// <returns>The matching string value from the table</returns>
        public static string Lookup(NORRIRA.Decoder.Messages.Cdma.RateLimit key)
        {
            string value = String.Empty;
            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Cdma.RateLimit), key))
                {
                    value = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Cdma.RateLimit), key);
                }
                else
                {
                    value = "Undefined";
                }
            }
            return value;
        }

        private static Dictionary<NORRIRA.Decoder.Messages.Cdma.RateLimit, string> table;
    }
}
