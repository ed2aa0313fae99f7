namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Provides lookup for GMM States
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class GMMStateTableTable
    {
        /// <summary>
        /// The lookup table for GMM States
        /// </summary>
        private static Dictionary<uint, string> table;

        /// <summary>
        /// Looks up the textual description for a value a GMM State
        /// </summary>
        /// <param name="key">
        /// A GMM State.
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
        /// Initializes the static data fields of the GMMStateTableTable type
        /// </summary>
        static GMMStateTableTable()
        {
            Dictionary<uint, string> tempTable = new Dictionary<uint, string>();
            tempTable.Add(0, "GMM_NULL");
            tempTable.Add(1, "GMM_DEREGISTERED");
            tempTable.Add(2, "GMM_REGISTERED_INITIATED");
            tempTable.Add(3, "GMM_REGISTERED");
            tempTable.Add(4, "GMM_DEREGISTERED_INITIATED");
            tempTable.Add(10, "GMM_DEREGISTERED_ORIGINAL");
            table = tempTable;
        }
    }
}
