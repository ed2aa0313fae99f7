namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Extension class for the UlCpValuesTable table
    /// </summary>
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class UlCpValuesTable
    {
        /// <summary>
        /// The dictionary based lookup table
        /// </summary>
        private static Dictionary<uint, string> table;

        /// <summary>
        /// Initializes the lookup table
        /// </summary>
        static UlCpValuesTable()
        {
            table = new Dictionary<uint, string>
            {
                { 0u, "" },
                { 1u, "" }
            };
        }

        #region Static Methods

        /// <summary>
        /// Performs table lookup to find the corresponding value given a key
        /// </summary>
        /// <param name="key">Key to use for lookup</param>
        /// <returns>Value that corresponds to the provided key</returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                value = "UNKNOWN";
            }

            return value;
        }

        #endregion
    }
}
