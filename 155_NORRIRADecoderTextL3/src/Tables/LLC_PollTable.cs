namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.Collections.Generic;
    using System.Text;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Represents the table for Poll
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LLC_PollTable
    {
        /// <summary>
        /// Lookup table for Poll
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        { 
            { 0, "Response is not requested" }, 
        };

        /// <summary>
        /// Looks up the specified value in the table.
        /// </summary>
        /// <param name="key">The value to look up.</param>
        /// <returns>The text associated with the value.</returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!LLC_PollTable.table.TryGetValue(key, out value))
            {
                value = "Response is polled";
            }

            return value;
        }
    }
}
