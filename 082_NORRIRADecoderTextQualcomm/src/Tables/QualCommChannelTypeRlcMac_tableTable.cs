namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    /// <summary>
    /// RLC/MAC channel type lookup table
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualCommChannelTypeRlcMac_tableTable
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
                value = "Spare";
            }
            return value;
        }
        static QualCommChannelTypeRlcMac_tableTable()
        {
            Dictionary<uint, string> values = new Dictionary<uint, string>();
            values.Add(1, "DCCH UL");
            values.Add(2, "DCCH DL");
            values.Add(3, "DTCH UL");
            values.Add(4, "DTCH DL");
            values.Add(128, "RLC-MAC UL CTRL");
            values.Add(129, "RLC-MAC DL CTRL");
            values.Add(130, "MAC-E/ES UL CTRL");
            values.Add(131, "MAC-E/ES DL CTRL");
            values.Add(255, "MAC-E/ES DL DATA");
            table = values;
        }
    }
}
