namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Static helper class for retrieving textual information for common Cpp enum types for L3 signaling messages
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpEnoughPowerToTransmitAtHigherRateTypeTable
    {
        /// <summary>
        /// Repository for enum string table.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>() { { 0, "The UE does not have sufficient power headroom" }, { 1, "Enough power headroom to transmit at higher rate" } };

        /// <summary>
        /// This method looks up the given enum value and returns its textual string.
        /// </summary>
        /// <param name="key">Enum value</param>
        /// <returns>It returns the corresponding enum string</returns>
        public static string Lookup(uint key)
        {
            string enumString = string.Empty;
            // Get, look up the enum string from the dictionary
            if (!table.TryGetValue(key, out enumString)) // Not already existing
            {
                enumString = "Unknown";
            }
            return enumString;
        }
    }
}
