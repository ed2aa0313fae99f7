namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    /// <summary>
    /// GPRS SM/GMM over-the-air log direction lookup table
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommGprsSmGmmOTALogDirectionTable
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
        static QualcommGprsSmGmmOTALogDirectionTable()
        {
            Dictionary<uint, string> values = new Dictionary<uint, string>();
            values.Add(0x00, "UP");
            table = values;
        }
    }
}
