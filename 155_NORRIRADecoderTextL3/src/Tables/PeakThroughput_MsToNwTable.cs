namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    ///
    /// Class representing Value table "PeakThroughput MsToNw"
    /// 
    /// EMP:ConstructorId=29701
    /// EMP:RepresentationId=30107
    ///

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class PeakThroughput_MsToNwTable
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
                value = "(Treated as) Up to 1 000 octets/s";
            }

            return value;
        }

        /// Dictionary containing structure member values
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0u, "Subscribed peak throughput" },
            { 1u, "Up to 1 000 octets/s" },
            { 2u, "Up to 2 000 octets/s" },
            { 3u, "Up to 4 000 octets/s" },
            { 4u, "Up to 8 000 octets/s" },
            { 5u, "Up to 16 000 octets/s" },
            { 6u, "Up to 32 000 octets/s" },
            { 7u, "Up to 64 000 octets/s" },
            { 8u, "Up to 128 000 octets/s" },
            { 9u, "Up to 256 000 octets/s" },
            { 15u, "Reserved" },
        };
    }
}
