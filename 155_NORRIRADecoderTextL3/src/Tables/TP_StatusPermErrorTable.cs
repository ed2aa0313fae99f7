namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Contains methods for retrieving an unsigned integer value's textual representation.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TP_StatusPermErrorTable
    {
        #region Fields

        /// <summary>
        /// The table used to resolve a value from a key.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            {0x00, "Remote procedure error"}, {0x01, "Incompatible destination"}, {0x02, "Connection rejected by SME"}, {0x03, "Not obtainable"}, {0x04, "Quality of service not available"}, {0x05, "No interworking available"}, {0x06, "SM validity period expired"}, {0x07, "SM deleted by originating SME"}, {0x08, "SM deleted by SC administration"}, {0x09, "SM does not exist"}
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
                value = "Reserved/SC specific";
            }

            return value;
        }
        #endregion
    }
}
