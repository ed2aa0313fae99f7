namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    ///
    /// Class representing Value table "DelayClass NwToMs"
    /// 
    /// EMP:ConstructorId=30101
    /// EMP:RepresentationId=37607
    ///

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class DelayClass_NwToMsTable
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
                value = "(Treated as) Delay class 4 (best effort)";
            }

            return value;
        }

        /// Dictionary containing structure member values
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0u, "Reserved" },
            { 1u, "Delay class 1" },
            { 2u, "Delay class 2" },
            { 3u, "Delay class 3" },
            { 4u, "Delay class 4 (best effort)" },
            { 7u, "Reserved" },
        };
    }
}
