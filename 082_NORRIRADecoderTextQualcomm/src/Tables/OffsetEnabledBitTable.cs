namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.Qualcomm;

    /// <summary>
    /// Extension class for the OffsetEnabledBitTable table
    /// </summary>
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class OffsetEnabledBitTable
    {
        /// <summary>
        /// The dictionary based lookup table
        /// </summary>
        private static Dictionary<OffsetEnabledBit, string> table;

        /// <summary>
        /// Initializes the lookup table
        /// </summary>
        static OffsetEnabledBitTable()
        {
            table = new Dictionary<OffsetEnabledBit, string>
            {
                { (OffsetEnabledBit)0, "" },
                { (OffsetEnabledBit)1, "" }
            };
        }

        #region Static Methods

        /// <summary>
        /// Performs table lookup to find the corresponding value given a key
        /// </summary>
        /// <param name="key">Key to use for lookup</param>
        /// <returns>Value that corresponds to the provided key</returns>
        public static string Lookup(OffsetEnabledBit key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (!System.Enum.IsDefined(typeof(OffsetEnabledBit), key))
                {
                    value = "UNKNOWN";
                }
                else
                {
                    value = System.Enum.GetName(typeof(OffsetEnabledBit), key);
                }
            }

            return value;
        }

        #endregion
    }
}
