namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Contains methods for retrieving an unsigned integer value's textual representation.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TP_NumberingPlanIdTable
    {
        #region Fields

        /// <summary>
        /// The table used to resolve a value from a key.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            {0x00, "Unknown"}, {0x01, "ISDN/telephone numbering plan (E.164/E.163)"}, {0x03, "Data numbering plan (X.121)"}, {0x04, "Telex numbering plan"}, {0x08, "National numbering plan"}, {0x09, "Private numbering plan"}, {0x0A, "ERMES numbering plan (ETSI DE/PS 3 01-3)"}, {0x0F, "Reserved for extension"}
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
