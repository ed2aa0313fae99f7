namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    ///
    /// Class representing Value table "MeanThroughput MsToNw"
    /// 
    /// EMP:ConstructorId=29801
    /// EMP:RepresentationId=31107
    ///

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class MeanThroughput_MsToNwTable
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
                value = "(Treated as) Best effort";
            }

            return value;
        }

        /// Dictionary containing structure member values
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0u, "Subscribed mean throughput" },
            { 1u, "100 octets/h" },
            { 2u, "200 octets/h" },
            { 3u, "500 octets/h" },
            { 4u, "1 000 octets/h" },
            { 5u, "2 000 octets/h" },
            { 6u, "5 000 octets/h" },
            { 7u, "10 000 octets/h" },
            { 8u, "20 000 octets/h" },
            { 9u, "50 000 octets/h" },
            { 10u, "100 000 octets/h" },
            { 11u, "200 000 octets/h" },
            { 12u, "500 000 octets/h" },
            { 13u, "1 000 000 octets/h" },
            { 14u, "2 000 000 octets/h" },
            { 15u, "5 000 000 octets/h" },
            { 16u, "10 000 000 octets/h" },
            { 17u, "20 000 000 octets/h" },
            { 18u, "50 000 000 octets/h" },
            { 30u, "Reserved" },
            { 31u, "Best effort" },
        };
    }
}
