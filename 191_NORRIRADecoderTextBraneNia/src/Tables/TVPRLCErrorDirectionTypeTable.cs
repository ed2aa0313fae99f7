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
    public static class TVPRLCErrorDirectionTypeTable
    {
        #region Private Fields
        private static System.Collections.Generic.Dictionary<uint, string> table;
        #endregion Private Fields

        #region Constructors
        /// <summary>
        /// Fills the internal table.
        /// </summary>
        static TVPRLCErrorDirectionTypeTable()
        {
            System.Collections.Generic.Dictionary<uint, string> newTable = new System.Collections.Generic.Dictionary<uint, string>();
            newTable.Add(0u, "");
            newTable.Add(1u, "");
            newTable.Add(255u, "");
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
                returnTable = "";    // Could not be found, unknown
            }

            return returnTable;
        }
        #endregion
    }
}
