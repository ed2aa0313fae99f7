namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// Provides methods regarding PSI_CHANGE_FIELD.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class PSI_CHANGE_FIELDTable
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
                value = "Unknown, interpreted as 'Update of unknown SI message type'.";
            }

            return value;
        }

        /// <summary>
        /// The lookup (key/value) table.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
            {
                {0, "Update of unspecified PSI message(s);"},
                {1, "Unknown"},
                {2, "PSI2 updated"},
                {3, "PSI3/PSI3bis/PSI3ter/PSI3quater updated"},
                {4, "PSI4 updated"},
                {5, "PSI5 updated"},
                {6, "PSI6 updated"},
                {7, "PSI7 updated"},
                {8, "PSI8 updated"},
            };
    }
}
