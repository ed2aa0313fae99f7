namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// Provides methods regarding LinkQualityMeasMode.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class LinkQualityMeasModeTable
    {
        /// <summary>
        /// Gets the (text) value that corresponds to the specified key. If no such value can be
        /// provided a default (text) value is returned.
        /// </summary>
        /// <param name="key">The key that is used to lookup the (text) value.</param>
        /// <returns>The (text) value that corresponds to the specified key.</returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "Report mean BEP on each allocated TS. Also report interference measurements (g values) for up to 4 timeslots, alternating 0-3 and 4-7";
            }

            return value;
        }

        /// <summary>
        /// The lookup (key/value) table.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
            {
                {0, "No interference measurements (g values), no per slot BEP measurements"},
                {1, "Report available interference measurements (g values). No per slot mean BEP measurements"},
                {2, "Report mean BEP on each allocated TS. No interference measurements (g values) shall be reported"},
            };
    }
}
