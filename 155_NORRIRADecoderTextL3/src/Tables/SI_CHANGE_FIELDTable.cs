namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// Provides methods regarding SI_CHANGE_FIELD.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class SI_CHANGE_FIELDTable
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
                value = "UNKNOWN: interpreted as 'update of unknown SI message type'";
            }

            return value;
        }

        /// <summary>
        /// The lookup (key/value) table.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
            {
                {0, "Update of unspecified SI message or SI messages"},
                {1, "Update of SI1 message"},
                {2, "Update of SI2, SI2 bis or SI2 ter message"},
                {3, "Update of SI3, SI4, SI7 or SI8 message"},
                {4, "Update of SI9 message"},
            };
    }
}
