namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    ///
    /// Class representing Value table "ResidualBer NwToMs"
    /// 
    /// EMP:ConstructorId=31901
    /// EMP:RepresentationId=33107
    ///

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ResidualBER_NwToMsTable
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
            { 0u, "Reserved" },
            { 1u, "5*10E-2" },
            { 2u, "1*10E-2" },
            { 3u, "5*10E-3" },
            { 4u, "4*10E-3" },
            { 5u, "1*10E-3" },
            { 6u, "1*10E-4" },
            { 7u, "1*10E-5" },
            { 8u, "1*10E-6" },
            { 9u, "6*10E-8" },
            { 15u, "Reserved" },
        };
    }
}
