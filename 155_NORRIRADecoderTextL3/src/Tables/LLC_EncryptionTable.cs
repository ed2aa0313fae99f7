namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.Collections.Generic;
    using System.Text;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Represents the table for Encryption
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LLC_EncryptionTable
    {
        /// <summary>
        /// Lookup table for Encryption
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        { 
            { 0, "Encryption not used" }, 
        };

        /// <summary>
        /// Looks up the specified value in the table.
        /// </summary>
        /// <param name="key">The value to look up.</param>
        /// <returns>The text associated with the value.</returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!LLC_EncryptionTable.table.TryGetValue(key, out value))
            {
                value = "Encryption used";
            }

            return value;
        }
    }
}
