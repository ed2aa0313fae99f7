namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    ///
    /// Class representing Value table "ReliabilityClass NwToMs"
    /// 
    /// EMP:ConstructorId=30601
    /// EMP:RepresentationId=38707
    ///

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ReliabilityClass_NwToMsTable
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
                value = "(Treated as) Unacknowledged GTP and LLC; Acknowledged RLC, Protected data";
            }

            return value;
        }

        /// Dictionary containing structure member values
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0u, "Reserved" },
            { 1u, "(Treated as) Unacknowledged GTP; Acknowledged LLC and RLC, Protected data" },
            { 2u, "Unacknowledged GTP; Acknowledged LLC and RLC, Protected data" },
            { 3u, "Unacknowledged GTP and LLC; Acknowledged  RLC, Protected data" },
            { 4u, "Unacknowledged GTP, LLC and RLC, Protected data" },
            { 5u, "Unacknowledged GTP, LLC and RLC, Unprotected data" },
            { 7u, "Reserved" },
        };
    }
}
