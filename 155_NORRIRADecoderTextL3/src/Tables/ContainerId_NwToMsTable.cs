namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Contains methods for retrieving an unsigned integer value's textual representation.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ContainerId_NwToMsTable
    {
        #region Fields

        /// <summary>
        /// The table used to resolve a value from a key.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            {0x0001, "P-CSCF Address"}, {0x0002, "IM CN Subsystem Signaling Flag"}, {0x0003, "DNS Server Address"}, {0x0004, "Policy Control rejection code"}, {0x0005, "Selected Bearer Control Mode"}, {0x0006, "Reserved"}, {0x0007, "DSMIPv6 Home Agent Address"}, {0x0008, "DSMIPv6 Home Network Prefix"}, {0x0009, "DSMIPv6 IPv4 Home Agent Address"}, {0x000A, "Reserved"}, {0x000B, "Reserved"}, {0x000C, "P-CSCF IPv4 Address"}, {0x000D, "DNS Server IPv4 Address"}, {0x000E, "MSISDN"}, {0x000F, "IFOM-Support"}, {0x0010, "IPv4 Link MTU"}, {0x0011, "Network support of Local address in TFT indicator"}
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
                value = "Undefined value";
            }

            return value;
        }
        #endregion
    }
}
