namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.Qualcomm;

    /// <summary>
    /// Extension class for the AgcModeTable table
    /// </summary>
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class AgcModeTable
    {
        /// <summary>
        /// The dictionary based lookup table
        /// </summary>
        private static Dictionary<AgcMode, string> table;

        /// <summary>
        /// Initializes the lookup table
        /// </summary>
        static AgcModeTable()
        {
            table = new Dictionary<AgcMode, string>
            {
                { (AgcMode)0, "" },
                { (AgcMode)1, "" },
                { (AgcMode)2, "" },
                { (AgcMode)3, "" },
                { (AgcMode)4, "" },
                { (AgcMode)5, "" },
                { (AgcMode)6, "" },
                { (AgcMode)7, "" },
                { (AgcMode)8, "" },
                { (AgcMode)9, "" },
                { (AgcMode)10, "" },
                { (AgcMode)11, "" },
                { (AgcMode)15, "" }
            };
        }

        #region Static Methods

        /// <summary>
        /// Performs table lookup to find the corresponding value given a key
        /// </summary>
        /// <param name="key">Key to use for lookup</param>
        /// <returns>Value that corresponds to the provided key</returns>
        public static string Lookup(AgcMode key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (!System.Enum.IsDefined(typeof(AgcMode), key))
                {
                    value = "UNKNOWN";
                }
                else
                {
                    value = System.Enum.GetName(typeof(AgcMode), key);
                }
            }

            return value;
        }

        #endregion
    }
}
