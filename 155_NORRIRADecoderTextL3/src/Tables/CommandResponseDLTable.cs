namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.Collections.Generic;
    using System.Text;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Represents the table for CommandResponseDL
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CommandResponseDLTable
    {
        /// <summary>
        /// Lookup table for CommandResponseDL
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        { 
            { 0, "Response" }, 
            { 1, "Command" }, 
        };

        /// <summary>
        /// Looks up the specified value in the table.
        /// </summary>
        /// <param name="key">The value to look up.</param>
        /// <returns>The text associated with the value.</returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!CommandResponseDLTable.table.TryGetValue(key, out value))
            {
                value = "Undefined value";
            }

            return value;
        }
    }
}
