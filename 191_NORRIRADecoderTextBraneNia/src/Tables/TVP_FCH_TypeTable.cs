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
    public static class TVP_FCH_TypeTable
    {
        /// <summary>
        /// The dictionary that is a Key-Value pairing
        /// </summary>
        private static System.Collections.Generic.Dictionary<uint, string> table;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:System.Object"/> class.
        /// </summary>
        static TVP_FCH_TypeTable()
        {
            var tableInit = new System.Collections.Generic.Dictionary<uint, string>();
            tableInit.Add(0, "FCH");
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
                str = "Reserved";
            }

            return str;
        }
    }
}
