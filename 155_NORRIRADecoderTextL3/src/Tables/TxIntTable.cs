namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// Provides methods regarding TxInt.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TxIntTable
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
                value = "50 slots used to spread transmission";
            }

            return value;
        }

        /// <summary>
        /// The lookup (key/value) table.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
            {
                {0, "2 slots used to spread transmission"},
                {1, "3 slots used to spread transmission"},
                {2, "4 slots used to spread transmission"},
                {3, "5 slots used to spread transmission"},
                {4, "6 slots used to spread transmission"},
                {5, "7 slots used to spread transmission"},
                {6, "8 slots used to spread transmission"},
                {7, "9 slots used to spread transmission"},
                {8, "10 slots used to spread transmission"},
                {9, "12 slots used to spread transmission"},
                {10, "14 slots used to spread transmission"},
                {11, "16 slots used to spread transmission"},
                {12, "20 slots used to spread transmission"},
                {13, "25 slots used to spread transmission"},
                {14, "32 slots used to spread transmission"},
            };
    }
}
