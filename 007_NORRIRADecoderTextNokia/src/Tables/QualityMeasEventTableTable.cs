namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Quality Measurement Event Type
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualityMeasEventTableTable
    {
        /// <summary>
        /// Hash table of ENUMs Qualitymeasevent
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0x00, "No quality measurement reporting event (periodic reporting)" },
        };

        /// <summary>
        /// Looks up a value in the ENUM table Qualitymeasevent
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
