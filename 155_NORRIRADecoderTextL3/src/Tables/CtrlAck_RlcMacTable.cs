namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// Provides methods regarding CtrlAck_RlcMac.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class CtrlAck_RlcMacTable
    {
        /// <summary>
        /// Gets the (text) value that corresponds to the specified key. If no such value can be
        /// provided a default (text) value is returned.
        /// </summary>
        /// <param name="key">The key that is used to lookup the (text) value.</param>
        /// <returns>The (text) value that corresponds to the specified key.</returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "Reserved";
            }

            return value;
        }

        /// <summary>
        /// The lookup (key/value) table.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
            {
                {1, "The MS received an RLC/MAC control block addressed to itself and with RBSN=1, and did not receive an RLC/MAC control block with the same RTI value and RBSN=0"},
                {2, "The MS received an RLC/MAC control block addressed to itself and with RBSN=0, and did not receive an RLC/MAC control block with the same RTI value and RBSN=1"},
                {3, "The MS received two RLC/MAC control blocks with the same RTI value, one with RBSN=0 and the other with RBSN=1"},
            };
    }
}
