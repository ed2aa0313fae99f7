namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Contains methods for retrieving an unsigned integer value's textual representation.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ResidualBER_MsToNwTable
    {
        #region Fields

        /// <summary>
        /// The table used to resolve a value from a key.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            {0x00, "Subscribed residual BER"}, {0x01, "5*10E-2"}, {0x02, "1*10E-2"}, {0x03, "5*10E-3"}, {0x04, "4*10E-3"}, {0x05, "1*10E-3"}, {0x06, "1*10E-4"}, {0x07, "1*10E-5"}, {0x08, "1*10E-6"}, {0x09, "6*10E-8"}, {0x0F, "Reserved"}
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
                value = "The network shall return a negotiated value which is explicitly defined in this version of this protocol";
            }

            return value;
        }
        #endregion
    }
}
