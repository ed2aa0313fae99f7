namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Serving_band
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Serving_bandTable
    {
        /// <summary>
        /// Hash table of ENUMs Serving_band
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0x00, "UMTS FDD mode" },
            { 0x01, "UMTS TDD mode" },
            { 0x02, "TD-SCDMA mode" },
            { 0x03, "Currently not camped" },
        };

        /// <summary>
        /// Looks up a value in the ENUM table Serving_band
        /// </summary>
        /// <param name='key'>
        /// This is the key to look up.
        /// </param>
        /// <returns>
        /// The value from the ENUM table if found; otherwise the string 'Unknown'.
        /// </returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                value = "Unknown";
            }

            return value;
        }
    }
}
