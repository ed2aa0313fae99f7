namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Provides lookup for valid values of the unknown reason.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaFtdFailureReasonTable
    {
        /// <summary>
        /// The lookup table for the valid values of the unknown reason.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 2, "Incomplete PRIBENIA request." },
        };

        /// <summary>
        /// Looks up the textual description for a valid value of the unknown reason.
        /// </summary>
        /// <param name="key">
        /// An unknown reason.
        /// </param>
        /// <returns>
        /// The textual description of the key, or "&lt;null&gt;" if a description has not been
        /// defined for the key.
        /// </returns>
        public static string Lookup(uint key)
        {
            string result = string.Empty;
            if (table.TryGetValue(key, out result) == false)
            {
                result = "<null>";
            }

            return result;
        }
    }
}
