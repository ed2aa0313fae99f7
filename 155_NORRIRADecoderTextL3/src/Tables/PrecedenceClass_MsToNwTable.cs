namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    ///
    /// Class representing Value table "PrecedenceClass MsToNw"
    /// 
    /// EMP:ConstructorId=30201
    /// EMP:RepresentationId=36107
    ///

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class PrecedenceClass_MsToNwTable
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
                value = "(Treated as) Normal priority";
            }

            return value;
        }

        /// Dictionary containing structure member values
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0u, "Subscribed precedence" },
            { 1u, "High priority" },
            { 2u, "Normal priority" },
            { 3u, "Low priority" },
            { 7u, "Reserved" },
        };
    }
}
