namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.Qualcomm;

    /// <summary>
    /// Extension class for the SrsEnabledBitTable table
    /// </summary>
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class SrsEnabledBitTable
    {
        /// <summary>
        /// The dictionary based lookup table
        /// </summary>
        private static Dictionary<SrsEnabledBit, string> table;

        /// <summary>
        /// Initializes the lookup table
        /// </summary>
        static SrsEnabledBitTable()
        {
            table = new Dictionary<SrsEnabledBit, string>
            {
                { (SrsEnabledBit)1, "" },
                { (SrsEnabledBit)0, "" }
            };
        }

        #region Static Methods

        /// <summary>
        /// Performs table lookup to find the corresponding value given a key
        /// </summary>
        /// <param name="key">Key to use for lookup</param>
        /// <returns>Value that corresponds to the provided key</returns>
        public static string Lookup(SrsEnabledBit key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (!System.Enum.IsDefined(typeof(SrsEnabledBit), key))
                {
                    value = "UNKNOWN";
                }
                else
                {
                    value = System.Enum.GetName(typeof(SrsEnabledBit), key);
                }
            }

            return value;
        }

        #endregion
    }
}
