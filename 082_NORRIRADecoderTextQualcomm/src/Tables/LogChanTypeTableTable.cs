namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    /// <summary>
    /// Logical channel type lookup table
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LogChanTypeTableTable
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
                value = "Reserved";
            }
            return value;
        }
        static LogChanTypeTableTable()
        {
            Dictionary<uint, string> values = new Dictionary<uint, string>();
            values.Add(0x00, "UL-CCCH");
            values.Add(0x01, "DL-CCCH");
            values.Add(0x02, "DL-DCCH");
            values.Add(0x03, "UL-DCCH");
            values.Add(0x04, "BCCH");
            values.Add(0x05, "PCCH");
            values.Add(0x06, "SRB6");
            values.Add(0x07, "Spare");
            values.Add(0x08, "UT-Specific Signaling");
            values.Add(0x09, "(c)deactivateSCell");
            values.Add(0x0A, "MCCH");
            table = values;
        }
    }
}
