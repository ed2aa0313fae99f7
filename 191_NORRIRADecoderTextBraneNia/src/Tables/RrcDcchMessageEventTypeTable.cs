using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.BraneNia.Tables;
namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System.Collections.Generic;

    /// <summary>
    /// This class serves as a table for looking up values given keys.
    /// Use the Lookup method to get values from the table. The values
    /// are stored as strings.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class RrcDcchMessageEventTypeTable
    {
        #region Private Fields
        private static System.Collections.Generic.Dictionary<uint, string> table;
        #endregion Private Fields

        #region Constructors
        /// <summary>
        /// Fills the internal table.
        /// </summary>
        static RrcDcchMessageEventTypeTable()
        {
            System.Collections.Generic.Dictionary<uint, string> newTable = new System.Collections.Generic.Dictionary<uint, string>();
            newTable.Add(1u, "");
            newTable.Add(2u, "");
            newTable.Add(3u, "");
            newTable.Add(4u, "");
            newTable.Add(5u, "");
            newTable.Add(6u, "");
            newTable.Add(7u, "");
            newTable.Add(8u, "");
            newTable.Add(9u, "");
            newTable.Add(10u, "");
            newTable.Add(11u, "");
            newTable.Add(12u, "");
            newTable.Add(13u, "");
            newTable.Add(14u, "");
            newTable.Add(15u, "");
            newTable.Add(16u, "");
            newTable.Add(17u, "");
            newTable.Add(18u, "");
            newTable.Add(19u, "");
            newTable.Add(20u, "");
            newTable.Add(21u, "");
            newTable.Add(22u, "");
            newTable.Add(23u, "");
            newTable.Add(24u, "");
            newTable.Add(25u, "");
            newTable.Add(26u, "");
            newTable.Add(27u, "");
            table = newTable;
        }
        #endregion Constructors

        #region Public Methods and Operators
        /// <summary>
        /// Lookup is used to lookup a value from the internal table.
        /// </summary>
        /// <param name="key">key This is the key used for lookups in the table</param>
        /// <returns>Value found in the table</returns>
        public static string Lookup(uint key)
        {
            string returnTable = string.Empty;

            if (!table.TryGetValue(key, out returnTable))
            {
                returnTable = "";
            }

            return returnTable;
        }
        #endregion
    }
}
