namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    /// <summary>
    /// Channel type lookup table
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualCommChannelType_tableTable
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
        static QualCommChannelType_tableTable()
        {
            Dictionary<uint, string> values = new Dictionary<uint, string>();
            values.Add(0x00, "BCCH");
            values.Add(2, "CCCH");
            values.Add(6, "RB_ID_6");
            values.Add(133, "DL-DTCH");
            values.Add(134, "UL-DTCH");
            values.Add(128, "UL-CCCH");
            values.Add(129, "DL-CCCH");
            values.Add(131, "DL-DCCH");
            values.Add(132, "UL-DCCH");
            values.Add(5, "RB_ID_5");
            values.Add(4, "RB_ID_4");
            table = values;
        }
    }
}
