namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    ///
    /// Class representing Value table "TrafficHandlingPriority MsToNw"
    /// 
    /// EMP:ConstructorId=30401
    /// EMP:RepresentationId=37207
    ///

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TrafficHandlingPriority_MsToNwTable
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
                value = "Undefined value";
            }

            return value;
        }

        /// Dictionary containing structure member values
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0u, "Subscribed traffic handling priority" },
            { 1u, "Priority level 1" },
            { 2u, "Priority level 2" },
            { 3u, "Priority level 3" },
        };
    }
}
