namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// A local lookup table of strings using an index
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CloseReasonTable
    {
        static CloseReasonTable()
        {
            table = new Dictionary<uint, string>
                                {
                                    { 0, "Reserved for future use" },
                                    { 1, "Connection manager"},
                                    { 2, "Packet timeout waiting for call to go active"},
                                    { 3, "Packet timeout waiting for setup accept message"},
                                    { 4, "Packet timeout waiting for assigned channels"},
                                    { 5, "Packet timeout waiting for packet"},
                                    { 6, "Network has closed all sessions and terminated the call"},
                                    { 7, "Unspecified"},
                                    { 8, "No response from multi mode"}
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
            if (table.TryGetValue(key, out value))
            {
                return value;
            }
            value = "Unknown Reason";
            return value;
        }

        private static Dictionary<uint, string> table;
    }
}
