namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Contains methods for retrieving an unsigned integer value's textual representation.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TP_SM_TypeTable
    {
        #region Fields

        /// <summary>
        /// The table used to resolve a value from a key.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            {0x00, "Short message type 0"}, {0x01, "Replace short message type 1"}, {0x02, "Replace short message type 2"}, {0x03, "Replace short message type 3"}, {0x04, "Replace short message type 4"}, {0x05, "Replace short message type 5"}, {0x06, "Replace short message type 6"}, {0x07, "Replace short message type 7"}, {0x1F, "Return call message"}, {0x3D, "ME Data download"}, {0x3E, "ME De-personalization short message"}, {0x3F, "SIM Data download"}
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
