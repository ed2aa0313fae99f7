namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.Qualcomm;

    /// <summary>
    /// Extension class for the SrchSysSyncEnumTable table
    /// </summary>
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class SrchSysSyncEnumTable
    {
        /// <summary>
        /// The dictionary based lookup table
        /// </summary>
        private static Dictionary<SrchSysSyncEnum, string> table;

        /// <summary>
        /// Initializes the lookup table
        /// </summary>
        static SrchSysSyncEnumTable()
        {
            table = new Dictionary<SrchSysSyncEnum, string>
            {
                { (SrchSysSyncEnum)0, "" },
                { (SrchSysSyncEnum)1, "" }
            };
        }

        #region Static Methods

        /// <summary>
        /// Performs table lookup to find the corresponding value given a key
        /// </summary>
        /// <param name="key">Key to use for lookup</param>
        /// <returns>Value that corresponds to the provided key</returns>
        public static string Lookup(SrchSysSyncEnum key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (!System.Enum.IsDefined(typeof(SrchSysSyncEnum), key))
                {
                    value = "UNKNOWN";
                }
                else
                {
                    value = System.Enum.GetName(typeof(SrchSysSyncEnum), key);
                }
            }

            return value;
        }

        #endregion
    }
}
