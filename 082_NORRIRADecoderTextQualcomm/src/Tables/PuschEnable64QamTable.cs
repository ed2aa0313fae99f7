namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.Qualcomm;

    /// <summary>
    /// Extension class for the PuschEnable64QamTable table
    /// </summary>
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class PuschEnable64QamTable
    {
        /// <summary>
        /// The dictionary based lookup table
        /// </summary>
        private static Dictionary<PuschEnable64Qam, string> table;

        /// <summary>
        /// Initializes the lookup table
        /// </summary>
        static PuschEnable64QamTable()
        {
            table = new Dictionary<PuschEnable64Qam, string>
            {
                { (PuschEnable64Qam)0, "" },
                { (PuschEnable64Qam)1, "" }
            };
        }

        #region Static Methods

        /// <summary>
        /// Performs table lookup to find the corresponding value given a key
        /// </summary>
        /// <param name="key">Key to use for lookup</param>
        /// <returns>Value that corresponds to the provided key</returns>
        public static string Lookup(PuschEnable64Qam key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (!System.Enum.IsDefined(typeof(PuschEnable64Qam), key))
                {
                    value = "UNKNOWN";
                }
                else
                {
                    value = System.Enum.GetName(typeof(PuschEnable64Qam), key);
                }
            }

            return value;
        }

        #endregion
    }
}
