namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// Provides methods regarding Report_Type.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class Report_TypeTable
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
                value = "Undefined value";
            }

            return value;
        }

        /// <summary>
        /// The lookup (key/value) table.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
            {
                {0, "The MS shall use the PACKET ENHANCED MEASUREMENT REPORT message for (NC) reporting"},
                {1, "The MS shall use the PACKET MEASUREMENT REPORT message for (NC) reporting"},
            };
    }
}
