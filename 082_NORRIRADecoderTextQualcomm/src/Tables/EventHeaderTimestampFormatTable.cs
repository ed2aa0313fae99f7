namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    /// <summary>
    /// Event header timestamp format lookup table
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EventHeaderTimestampFormatTable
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
        static EventHeaderTimestampFormatTable()
        {
            table = new Dictionary<uint, string>();
            table.Add(0x01, "Unwrapped 48-bit slow clock");
            table.Add(0x00, "Wrapped 15-bit PN-frame offset, 5-bit lower PN-modulo-16 time transfer and 5-bit upper PN-roll");
        }
    }
}
