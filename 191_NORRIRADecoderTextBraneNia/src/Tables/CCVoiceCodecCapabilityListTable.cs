namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Defines the <see cref="CCVoiceCodecCapabilityListTable" />.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CCVoiceCodecCapabilityListTable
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
            var str = string.Empty; if (!CCVoiceCodecCapabilityListTable.table.TryGetValue(key, out str)) str = "UNKNOWN";
            return str;
        }

        /// <summary>
        /// Initializes static members of the <see cref="CCVoiceCodecCapabilityListTable"/> class.
        /// </summary>
        static CCVoiceCodecCapabilityListTable()
        {
            CCVoiceCodecCapabilityListTable.table = new Dictionary<uint, string>();
            CCVoiceCodecCapabilityListTable.table.Add(0u, "Dav1");
            CCVoiceCodecCapabilityListTable.table.Add(1u, "GsmFR");
            CCVoiceCodecCapabilityListTable.table.Add(2u, "GsmHR");
            CCVoiceCodecCapabilityListTable.table.Add(3u, "AMR_NB_Full");
            CCVoiceCodecCapabilityListTable.table.Add(4u, "AMR_NB_Half");
            CCVoiceCodecCapabilityListTable.table.Add(5u, "AMR_WB");
            CCVoiceCodecCapabilityListTable.table.Add(6u, "G711_A_law");
            CCVoiceCodecCapabilityListTable.table.Add(7u, "G711_U_law");
            CCVoiceCodecCapabilityListTable.table.Add(8u, "G729");
            CCVoiceCodecCapabilityListTable.table.Add(9u, "G722");
            CCVoiceCodecCapabilityListTable.table.Add(10u, "G722_1");
            CCVoiceCodecCapabilityListTable.table.Add(11u, "G722_2");
            CCVoiceCodecCapabilityListTable.table.Add(12u, "G726_32");
            CCVoiceCodecCapabilityListTable.table.Add(13u, "G726_24_16");
        }
    }
}
