namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Provides lookup for values of ACC BURS TYPE information.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ACC_BURS_TYPETable
    {
        /// <summary>
        /// The lookup table for values of the ACC BURS TYPE information.
        /// </summary>
        private static Dictionary<uint, string> table;

        /// <summary>
        /// Looks up the textual description for a value of the ACC BURS TYPE information.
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
        /// Initializes the static data fields of the <see cref="ACC_BURS_TYPETable"/> type.
        /// </summary>
        static ACC_BURS_TYPETable()
        {
            Dictionary<uint, string> tempTable = new Dictionary<uint, string>();
            tempTable.Add(0, "Normal random access burst");
            tempTable.Add(1, "User data handover access burst");
            table = tempTable;
        }
    }
}
