namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// Provides methods regarding InterferenceLevel.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class InterferenceLevelTable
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
                value = "Interference level <= C - 28 dB";
            }

            return value;
        }

        /// <summary>
        /// The lookup (key/value) table.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
            {
                {0, "C < Interference level"},
                {1, "C - 2 dB < Interference level <= C"},
                {2, "C - 4 dB < Interference level <= C - 2 dB"},
                {3, "C - 6 dB < Interference level <= C - 4 dB"},
                {4, "C - 8 dB < Interference level <= C - 6 dB"},
                {5, "C - 10 dB < Interference level <= C - 8 dB"},
                {6, "C - 12 dB < Interference level <= C - 10 dB"},
                {7, "C - 14 dB < Interference level <= C - 12 dB"},
                {8, "C - 16 dB < Interference level <= C - 14 dB"},
                {9, "C - 18 dB < Interference level <= C - 16 dB"},
                {10, "C - 20 dB < Interference level <= C - 18 dB"},
                {11, "C - 22 dB < Interference level <= C - 20 dB"},
                {12, "C - 24 dB < Interference level <= C - 22 dB"},
                {13, "C - 26 dB < Interference level <= C - 24 dB"},
                {14, "C - 28 dB < Interference level <= C - 26 dB"},
            };
    }
}
