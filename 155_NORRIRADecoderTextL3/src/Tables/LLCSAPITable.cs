namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    ///
    /// Class representing Value table "LLC SAPI Table"
    /// 
    /// EMP:ConstructorId=37501
    /// EMP:RepresentationId=43107
    ///

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class LLCSAPITable
    {
        /// 
        /// Returns the value for the given key
        /// 
        /// The value to lookup
        /// The corresponding value text
        public static string Lookup(uint key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                value = "Reserved";
            }

            return value;
        }

        /// Dictionary containing structure member values
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0u, "LLC SAPI not assigned" },
            { 3u, "SAPI 3" },
            { 5u, "SAPI 5" },
            { 9u, "SAPI 9" },
            { 11u, "SAPI 11" },
        };
    }
}
