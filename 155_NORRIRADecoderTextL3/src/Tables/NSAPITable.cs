namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    ///
    /// Class representing Value table "NSAPI Table"
    /// 
    /// EMP:ConstructorId=25801
    /// EMP:RepresentationId=26007
    ///

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class NSAPITable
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
            { 5u, "NSAPI 5" },
            { 6u, "NSAPI 6" },
            { 7u, "NSAPI 7" },
            { 8u, "NSAPI 8" },
            { 9u, "NSAPI 9" },
            { 10u, "NSAPI 10" },
            { 11u, "NSAPI 11" },
            { 12u, "NSAPI 12" },
            { 13u, "NSAPI 13" },
            { 14u, "NSAPI 14" },
            { 15u, "NSAPI 15" },
        };
    }
}
