namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Contains methods for retrieving an unsigned integer value's textual representation.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TP_FailureCauseTable
    {
        #region Fields

        /// <summary>
        /// The table used to resolve a value from a key.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            {0x80, "Telematic interworking not supported"}, {0x81, "Short message type 0 not supported"}, {0x82, "Cannot replace short message"}, {0x8F, "Unspecified TP-PID error"}, {0x90, "Data coding scheme (alphabet) not supported"}, {0x91, "Message class not supported"}, {0x9F, "Unspecified TP-DCS error"}, {0xA0, "Command cannot be actioned"}, {0xA1, "Command unsupported"}, {0xAF, "Unspecified TP-Command error"}, {0xC0, "SC busy"}, {0xC1, "No SC subscription"}, {0xC2, "SC system failure"}, {0xC3, "Invalid SME address"}, {0xC4, "Destination SME barred"}, {0xC5, "SM rejected - duplicate SM"}, {0xC6, "TP-VPF not supported"}, {0xC7, "TP-VP not supported"}, {0xD0, "SIM SMS storage full"}, {0xD1, "No SMS storage capability in SIM"}, {0xD2, "Error in MS"}, {0xD3, "Memory capacity exceeded"}, {0xD4, "SIM application toolkit busy"}, {0xD5, "SIM data download error"}, {0xFF, "Unspecified error cause"}
        };
        #endregion

        #region Methods

        /// <summary>
        /// Retrieves a value's textual representation from a table.
        /// </summary>
        /// <param name="key">The value's key.</param>
        /// <returns>The textual representation of the value.</returns>
        public static string Lookup(uint key)
        {
            string value = String.Empty;

            if (!table.TryGetValue(key, out value))
            {
                value = "Reserved/Application specific";
            }

            return value;
        }
        #endregion
    }
}
