namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.Qualcomm;
    /// <summary>
    /// Extension class for the DensityPer10ms table
    /// </summary>
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class DensityPer10msTable
    {
        /// <summary>
        /// The dictionary based lookup table
        /// </summary>
        private static Dictionary<DensityPer10ms, string> table;

        /// <summary>
        /// Initializes the lookup table
        /// </summary>
        static DensityPer10msTable()
        {
            table = new Dictionary<DensityPer10ms, string>
            {
                { (DensityPer10ms)0, "" },
                { (DensityPer10ms)1, "" },
                { (DensityPer10ms)2, "" },
                { (DensityPer10ms)3, "" },
                { (DensityPer10ms)4, "" },
                { (DensityPer10ms)5, "" },
                { (DensityPer10ms)6, "" },
                { (DensityPer10ms)7, "" }
            };
        }

        #region Static Methods

        /// <summary>
        /// Performs table lookup to find the corresponding value given a key
        /// </summary>
        /// <param name="key">Key to use for lookup</param>
        /// <returns>Value that corresponds to the provided key</returns>
        public static string Lookup(DensityPer10ms key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (!System.Enum.IsDefined(typeof(DensityPer10ms), key))
                {
                    value = "UNKNOWN";
                }
                else
                {
                    value = System.Enum.GetName(typeof(DensityPer10ms), key);
                }
            }

            return value;
        }

        #endregion
    }
}
