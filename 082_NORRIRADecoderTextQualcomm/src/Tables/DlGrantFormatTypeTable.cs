namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.Qualcomm;

    /// <summary>
    /// Extension class for the DlGrantFormatTypeTable table
    /// </summary>
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class DlGrantFormatTypeTable
    {
        /// <summary>
        /// The dictionary based lookup table
        /// </summary>
        private static Dictionary<DlGrantFormatType, string> table;

        /// <summary>
        /// Initializes the lookup table
        /// </summary>
        static DlGrantFormatTypeTable()
        {
            table = new Dictionary<DlGrantFormatType, string>
            {
                { (DlGrantFormatType)0, "" },
                { (DlGrantFormatType)1, "" },
                { (DlGrantFormatType)2, "" },
                { (DlGrantFormatType)3, "" },
                { (DlGrantFormatType)4, "" },
                { (DlGrantFormatType)5, "" },
                { (DlGrantFormatType)6, "" },
                { (DlGrantFormatType)7, "" },
                { (DlGrantFormatType)8, "" },
                { (DlGrantFormatType)9, "" },
                { (DlGrantFormatType)10, "" }
            };
        }

        #region Static Methods

        /// <summary>
        /// Performs table lookup to find the corresponding value given a key
        /// </summary>
        /// <param name="key">Key to use for lookup</param>
        /// <returns>Value that corresponds to the provided key</returns>
        public static string Lookup(DlGrantFormatType key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (!System.Enum.IsDefined(typeof(DlGrantFormatType), key))
                {
                    value = "UNKNOWN";
                }
                else
                {
                    value = System.Enum.GetName(typeof(DlGrantFormatType), key);
                }
            }

            return value;
        }

        #endregion
    }
}
