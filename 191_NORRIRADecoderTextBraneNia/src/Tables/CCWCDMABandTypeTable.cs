namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Defines the <see cref="CCWCDMABandTypeTable" />.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CCWCDMABandTypeTable
    {
        /// <summary>
        /// Defines the table.
        /// </summary>
        private static Dictionary<uint, string> table;

        /// <summary>
        /// Lookups the specified key.
        /// </summary>
        /// <param name="key">The key<see cref="uint"/>.</param>
        /// <returns>The <see cref="string"/>.</returns>
        public static string Lookup(uint key)
        {
            var str = string.Empty; if (!CCWCDMABandTypeTable.table.TryGetValue(key, out str)) str = "UNKNOWN";
            return str;
        }

        /// <summary>
        /// Initializes static members of the <see cref="CCWCDMABandTypeTable"/> class.
        /// </summary>
        static CCWCDMABandTypeTable()
        {
            CCWCDMABandTypeTable.table = new Dictionary<uint, string>();
            CCWCDMABandTypeTable.table.Add(1u, "BAND_I_1920_2170");
            CCWCDMABandTypeTable.table.Add(2u, "BAND_II_1850_1910");
            CCWCDMABandTypeTable.table.Add(3u, "BAND_III_1710_1785");
            CCWCDMABandTypeTable.table.Add(4u, "BAND_IV_1710_1755");
            CCWCDMABandTypeTable.table.Add(5u, "BAND_V_824_849");
            CCWCDMABandTypeTable.table.Add(6u, "BAND_VI_830_840");
            CCWCDMABandTypeTable.table.Add(7u, "BAND_VII_2500_2570");
            CCWCDMABandTypeTable.table.Add(8u, "BAND_VIII_880_915");
            CCWCDMABandTypeTable.table.Add(9u, "BAND_IX_1749_1784");
            CCWCDMABandTypeTable.table.Add(10u, "BAND_X_1710_1770");
        }
    }
}
