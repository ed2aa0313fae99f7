namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    /// <summary>
    /// Event header payload length flag lookup table
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EventHeaderPayloadLengthFlagTable
    {
        private static Dictionary<uint, string> table;
        /// <summary>
        /// Return the value of the specified key
        /// </summary>
        /// <param name="key">Lookup key</param>
        /// <returns>Lookup value as string.</returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "reserved";
            }
            return value;
        }
        static EventHeaderPayloadLengthFlagTable()
        {
            table = new Dictionary<uint, string> { { 0, "0 (no payload)" }, { 1, "1 byte"}, {2, "5 bytes" }, {3, "reserved"} };
        }
    }
}
