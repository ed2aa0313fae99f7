namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// CC_TIMER
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CcTimerTableTable
    {
        /// <summary>
        /// Hash table of ENUMs CcTimer
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0x00, "Idle" },
            { 0x01, "Setup" },
            { 0x02, "Call Confirmed" },
            { 0x03, "Connected" },
            { 0x04, "Release Request" },
            { 0x0a, "No Established Call (ie reset by CW command or pump)" },
            { 0x0b, "MTC Over THO" },
        };

        /// <summary>
        /// Looks up a value in the ENUM table CcTimer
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
