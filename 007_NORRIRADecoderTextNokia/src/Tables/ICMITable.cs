namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Provides lookup for values of ICM information.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ICMITable
    {
        /// <summary>
        /// The lookup table for values of the ICM information.
        /// </summary>
        private static Dictionary<uint, string> table;

        /// <summary>
        /// Looks up the textual description for a value of the ICM information.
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
        /// Initializes the static data fields of the <see cref="ICMITable"/> type.
        /// </summary>
        static ICMITable()
        {
            Dictionary<uint, string> tempTable = new Dictionary<uint, string>();
            tempTable.Add(0, "Terminal indicates that MS (Mobile Station) data volume is small \r\nand byte alignment of uplink PDU data is possible.");
            tempTable.Add(1, "Terminal indicates that byte alignment of uplink PDU data is not possible.");
            table = tempTable;
        }
    }
}
