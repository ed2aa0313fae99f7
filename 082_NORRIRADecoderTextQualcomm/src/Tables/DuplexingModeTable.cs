namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.Qualcomm;

    /// <summary>
    /// Extension class for the DuplexingModeTable table
    /// </summary>
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class DuplexingModeTable
    {
        /// <summary>
        /// The dictionary based lookup table
        /// </summary>
        private static Dictionary<DuplexingMode, string> table;

        /// <summary>
        /// Initializes the lookup table
        /// </summary>
        static DuplexingModeTable()
        {
            table = new Dictionary<DuplexingMode, string>
            {
                { (DuplexingMode)0, "" },
                { (DuplexingMode)1, "" },
                { (DuplexingMode)2, "" },
                { (DuplexingMode)3, "" }
            };
        }

        #region Static Methods

        /// <summary>
        /// Performs table lookup to find the corresponding value given a key
        /// </summary>
        /// <param name="key">Key to use for lookup</param>
        /// <returns>Value that corresponds to the provided key</returns>
        public static string Lookup(DuplexingMode key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (!System.Enum.IsDefined(typeof(DuplexingMode), key))
                {
                    value = "UNKNOWN";
                }
                else
                {
                    value = System.Enum.GetName(typeof(DuplexingMode), key);
                }
            }

            return value;
        }

        #endregion
    }
}
