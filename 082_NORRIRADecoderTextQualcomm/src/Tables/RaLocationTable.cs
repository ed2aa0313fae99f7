namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.Qualcomm;
    /// <summary>
    /// Extension class for the RaLocationTable table
    /// </summary>
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class RaLocationTable
    {
        /// <summary>
        /// The dictionary based lookup table
        /// </summary>
        private static Dictionary<RaLocation, string> table;

        /// <summary>
        /// Initializes the lookup table
        /// </summary>
        static RaLocationTable()
        {
            table = new Dictionary<RaLocation, string>
            {
                { (RaLocation)0, "" },
                { (RaLocation)1, "" }
            };
        }

        #region Static Methods

        /// <summary>
        /// Performs table lookup to find the corresponding value given a key
        /// </summary>
        /// <param name="key">Key to use for lookup</param>
        /// <returns>Value that corresponds to the provided key</returns>
        public static string Lookup(RaLocation key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (!System.Enum.IsDefined(typeof(RaLocation), key))
                {
                    value = "UNKNOWN";
                }
                else
                {
                    value = System.Enum.GetName(typeof(RaLocation), key);
                }
            }

            return value;
        }

        #endregion
    }
}
