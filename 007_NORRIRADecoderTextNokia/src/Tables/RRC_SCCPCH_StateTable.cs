namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Provides lookup for values of RRC and SCCPCH states.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RRC_SCCPCH_StateTable
    {
        /// <summary>
        /// The lookup table for values of the RRC and SCCPCH states.
        /// </summary>
        private static Dictionary<uint, string> table;

        /// <summary>
        /// Looks up the textual description for a value of either RRC or SCCPCH states.
        /// </summary>
        /// <param name="key">
        /// A <code>System.UInt32</code> value.
        /// </param>
        /// <returns>
        /// The textual description of the value. If the value is undefined (e.g. it is a value
        /// that is out of the defined range) then the string <code>"Unknown value"</code> is
        /// returned.
        /// </returns>
        public static string Lookup(uint key)
        {
            string result = string.Empty;
            if (table.TryGetValue(key, out result) == false)
            {
                result = "Unknown value";
            }

            return result;
        }

        /// <summary>
        /// Initializes the static data fields of the <see cref="RRC_SCCPCH_StateTable"/> type.
        /// </summary>
        static RRC_SCCPCH_StateTable()
        {
            Dictionary<uint, string> tempTable = new Dictionary<uint, string>();
            tempTable.Add(0, "Idle");
            tempTable.Add(2, "Connected");
            tempTable.Add(1, "Cell_DCH");
            table = tempTable;
        }
    }
}
