namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Provides lookup for serving cell response to assisted handover request
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AssistedHoResponseTable
    {
        /// <summary>
        /// The lookup table for serving cell response to assisted handover request
        /// </summary>
        private static Dictionary<uint, string> table;

        /// <summary>
        /// Looks up the textual description for a serving cell response code
        /// </summary>
        /// <param name="key">
        /// A serving cell response code.
        /// </param>
        /// <returns>
        /// The textual description of the value. If the value is undefined (e.g. it is a value
        /// that is out of the defined range) then a default description is returned.
        /// </returns>
        public static string Lookup(uint key)
        {
            string result = string.Empty;
            if (table.TryGetValue(key, out result) == false)
            {
                result = TextConstants.NoDescriptionFound;
            }

            return result;
        }

        /// <summary>
        /// Initializes the static data fields of the AssistedHoResponseTable type
        /// </summary>
        static AssistedHoResponseTable()
        {
            Dictionary<uint, string> tempTable = new Dictionary<uint, string>();
            tempTable.Add(0, "SUCCESS");
            tempTable.Add(1, "DUPLICATE");
            tempTable.Add(2, "NO TCH");
            tempTable.Add(3, "NO DL-CH");
            tempTable.Add(4, "TRAFFIC CHANNEL REASON");
            tempTable.Add(5, "NO ASSIGN");
            tempTable.Add(255, "UNKNOWN");
            table = tempTable;
        }
    }
}
