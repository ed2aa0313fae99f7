namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.Qualcomm;

    /// <summary>
    /// Extension class for the CarrierIndexTwoBitsTable table
    /// </summary>
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class CarrierIndexTwoBitsTable
    {
        /// <summary>
        /// The dictionary based lookup table
        /// </summary>
        private static Dictionary<CarrierIndexTwoBits, string> table;

        /// <summary>
        /// Initializes the lookup table
        /// </summary>
        static CarrierIndexTwoBitsTable()
        {
            table = new Dictionary<CarrierIndexTwoBits, string>
            {
                { (CarrierIndexTwoBits)0, "" },
                { (CarrierIndexTwoBits)1, "" },
                { (CarrierIndexTwoBits)2, "" }
            };
        }

        #region Static Methods

        /// <summary>
        /// Performs table lookup to find the corresponding value given a key
        /// </summary>
        /// <param name="key">Key to use for lookup</param>
        /// <returns>Value that corresponds to the provided key</returns>
        public static string Lookup(CarrierIndexTwoBits key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (!System.Enum.IsDefined(typeof(CarrierIndexTwoBits), key))
                {
                    value = "UNKNOWN";
                }
                else
                {
                    value = System.Enum.GetName(typeof(CarrierIndexTwoBits), key);
                }
            }

            return value;
        }

        #endregion
    }
}
