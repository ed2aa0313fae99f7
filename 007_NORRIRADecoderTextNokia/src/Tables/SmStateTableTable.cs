namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Service_command
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SmStateTableTable
    {
        /// <summary>
        /// Hash table of ENUMs SmState
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0x00, "NONE" },
            { 0x01, "ORIGINATION_ACTIVE" },
            { 0x02, "PAGING ACTIVE" },
            { 0x03, "CALL_ACTIVE" },
        };

        /// <summary>
        /// Looks up a value in the ENUM table SmState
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
