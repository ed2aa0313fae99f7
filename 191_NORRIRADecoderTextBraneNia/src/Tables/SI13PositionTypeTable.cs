namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.CodeDom.Compiler;

    /// <summary>
    /// A Lookup Table for mapping Enums to their name counterpart
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SI13PositionTypeTable
    {
        /// <summary>
        /// The dictionary that is a Key-Value pairing
        /// </summary>
        private static System.Collections.Generic.Dictionary<uint, string> table;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:System.Object"/> class.
        /// </summary>
        static SI13PositionTypeTable()
        {
            var tableInit = new Dictionary<uint, string>
            {
                { 0, "After all SI" },
                { 1, "Before SI13 and SI13alt" },
                { 2, "Non specified" }
            };
            table = tableInit;
        }

        /// <summary>
        /// A function to provide a name string for a value passed into it
        /// </summary>
        /// <returns>The name as a string</returns>
        /// <param name="key">The value to look up</param>
        public static string Lookup(uint key)
        {
            string str = string.Empty;
            if (!table.TryGetValue(key, out str))
            {
                str = "Unknown value";
            }

            return str;
        }
    }
}
