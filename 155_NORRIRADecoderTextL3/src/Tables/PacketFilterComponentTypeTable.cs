namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Contains methods for retrieving an unsigned integer value's textual representation.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PacketFilterComponentTypeTable
    {
        #region Fields

        /// <summary>
        /// The table used to resolve a value from a key.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            {0x10, "IPv4 source address type"}, {0x20, "IPv6 source address type"}, {0x30, "Protocol identifier/Next header type"}, {0x40, "Single destination port type"}, {0x41, "Destination port range type"}, {0x50, "Single source port type"}, {0x51, "Source port range type"}, {0x60, "Security parameter index type"}, {0x70, "Type of service/Traffic class type"}, {0x80, "Flow label type"}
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
                value = "Reserved";
            }

            return value;
        }
        #endregion
    }
}
