namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// MAC AMR rate
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MacAmrRateTableTable
    {
        /// <summary>
        /// Hash table of ENUMs MacAmrRate
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0x00, "Vocoder not active" },
            { 0x0d, "13-avg" },
            { 0x01, "Amr-8.85" },
            { 0x02, "Amr-12.2" },
            { 0x03, "Amr-7.95" },
            { 0x04, "Amr-7.4" },
            { 0x05, "Amr-6.7" },
            { 0x06, "Amr-5.9" },
            { 0x07, "Amr-5.15" },
            { 0x08, "Amr-4.75" },
            { 0x09, "Sid-update" },
            { 0x0e, "14-avg" },
            { 0x0f, "Silent" },
            { 0x0b, "5-avg" },
            { 0x0c, "7.5-avg" },
            { 0x10, "9.5-avg" },
            { 0x0a, "No transmission" },
        };

        /// <summary>
        /// Looks up a value in the ENUM table MacAmrRate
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
