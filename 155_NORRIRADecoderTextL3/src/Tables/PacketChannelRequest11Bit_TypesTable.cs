namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// Provides methods regarding PacketChannelRequest11Bit_Types.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class PacketChannelRequest11Bit_TypesTable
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
                value = "Unspecified";
            }

            return value;
        }

        /// <summary>
        /// The lookup (key/value) table.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
            {
                {0, "One Phase Access Request"},
                {4, "Short Access Request"},
                {48, "Two Phase Access Request"},
                {49, "Page Response"},
                {50, "Cell Update"},
                {51, "MM Procedure"},
                {52, "Single Block Without TBF Establishment"},
                {53, "One Phase Access Request in RLC unack mode"},
                {54, "Dedicated channel request"},
                {55, "Emergency call"},
                {56, "Single block MBMS access"},
            };
    }
}
