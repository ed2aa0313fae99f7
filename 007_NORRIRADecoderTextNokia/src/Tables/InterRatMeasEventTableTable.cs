namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Inter-RAT Measurement Event
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class InterRatMeasEventTableTable
    {
        /// <summary>
        /// Hash table of ENUMs Inter_rat_meas_event
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0x00, "Eventx" },
            { 0x01, "Periodical" },
            { 0x02, "without Report" },
            { 0x03, "Eventy" },
        };

        /// <summary>
        /// Looks up a value in the ENUM table Inter_rat_meas_event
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
