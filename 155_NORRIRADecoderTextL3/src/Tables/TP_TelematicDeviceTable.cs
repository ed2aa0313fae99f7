namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Contains methods for retrieving an unsigned integer value's textual representation.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TP_TelematicDeviceTable
    {
        #region Fields

        /// <summary>
        /// The table used to resolve a value from a key.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            {0x00, "Implicit"}, {0x01, "Telex"}, {0x02, "Group 3 fax"}, {0x03, "Group 4 fax"}, {0x04, "Voice phone"}, {0x05, "ERMES"}, {0x06, "National paging system"}, {0x07, "Videotex"}, {0x08, "Teletex, carrier unspecified"}, {0x09, "Teletex, in PSPDN"}, {0x0A, "Teletex, in CSPDN"}, {0x0B, "Teletex, in analog PSTN"}, {0x0C, "Teletex, in digital ISDN"}, {0x0D, "UCI"}, {0x10, "Message handling facility"}, {0x11, "Any public X.400-based message handling system"}, {0x12, "Internet Electronic Mail"}, {0x18, "Specific to each SC"}, {0x19, "Specific to each SC"}, {0x1A, "Specific to each SC"}, {0x1B, "Specific to each SC"}, {0x1C, "Specific to each SC"}, {0x1D, "Specific to each SC"}, {0x1E, "Specific to each SC"}, {0x1F, "A GSM mobile station"}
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
