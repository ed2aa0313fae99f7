namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Provides lookup for values of PLMN validities.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PlmnValidityTable
    {
        /// <summary>
        /// The lookup table for the values of PLMN validities.
        /// </summary>
        private static Dictionary<uint, string> table;

        /// <summary>
        /// Looks up the textual description for a value of the PLMN validity type.
        /// </summary>
        /// <param name="key">
        /// A value of the PLMN validity type.
        /// </param>
        /// <returns>
        /// The textual description of the PLMN validity. If the value is undefined (e.g. it is a
        /// value that is out of the defined range) then a default description is returned.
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
        /// Initializes the static data fields of the <see cref="PlmnValidityTable"/> type.
        /// </summary>
        static PlmnValidityTable()
        {
            Dictionary<uint, string> tempTable = new Dictionary<uint, string>();
            tempTable.Add(0, "Home Network");
            tempTable.Add(1, "Visited Network");
            table = tempTable;
        }
    }
}
