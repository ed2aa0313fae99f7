namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Provides lookup for values of BSIC_status
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class BSIC_statusTable
    {
        /// <summary>
        /// The lookup table for values of BSIC_status
        /// </summary>
        private static Dictionary<uint, string> table;

        /// <summary>
        /// Looks up the textual description for a value of the BSIC_status
        /// </summary>
        /// <param name="key">
        /// A <code>System.UInt32</code> value.
        /// </param>
        /// <returns>
        /// The textual description of the BSIC_status. If the value is undefined (e.g. it is a
        /// value that is out of the defined range) then the string
        /// <code>"Unknown value"</code> is returned.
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
        /// Initializes the static data fields of the <see cref="BSIC_statusTable"/> type.
        /// </summary>
        static BSIC_statusTable()
        {
            Dictionary<uint, string> tempTable = new Dictionary<uint, string>();
            tempTable.Add(0, "Data Valid");
            tempTable.Add(1, "Data Not Valid");
            table = tempTable;
        }
    }
}
