namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Provides lookup for GPRS registration status values
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RegistrationStatusTableTable
    {
        /// <summary>
        /// The lookup table for GPRS registration status values
        /// </summary>
        private static Dictionary<uint, string> table;

        /// <summary>
        /// Looks up the textual description for the GPRS registration status
        /// </summary>
        /// <param name="key">
        /// A <code>System.UInt32</code> value.
        /// </param>
        /// <returns>
        /// The textual description of the GPRS registration status. If the value is undefined
        /// (e.g. it is a value that is out of the defined range) then a default description is
        /// returned.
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
        /// Initializes the static data fields of the RegistrationStatusTableTable type
        /// </summary>
        static RegistrationStatusTableTable()
        {
            Dictionary<uint, string> tempTable = new Dictionary<uint, string>();
            tempTable.Add(0, "OK");
            tempTable.Add(2, "NOT_REGISTERED");
            tempTable.Add(255, "UNDEFINED");
            tempTable.Add(1, "REGISTERED");
            table = tempTable;
        }
    }
}
