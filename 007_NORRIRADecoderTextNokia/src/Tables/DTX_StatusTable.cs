namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Provides lookup for values of DTX Status
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DTX_StatusTable
    {
        /// <summary>
        /// The lookup table for values of DTX Status
        /// </summary>
        private static Dictionary<uint, string> table;

        /// <summary>
        /// Looks up the textual description for a value of DTX Status
        /// </summary>
        /// <param name="key">
        /// A <code>System.UInt32</code> value.
        /// </param>
        /// <returns>
        /// The textual description of the DTX Status value. If the value is undefined
        /// (e.g. it is a value that is out of the defined range) then the
        /// string <code>"Unknown value"</code> is returned.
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
        /// Initializes the static data fields of the <see cref="DTX_StatusTable"/> type.
        /// </summary>
        static DTX_StatusTable()
        {
            Dictionary<uint, string> tempTable = new Dictionary<uint, string>();
            tempTable.Add(2, "Bad");
            tempTable.Add(6, "Good");
            table = tempTable;
        }
    }
}
