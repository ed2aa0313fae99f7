namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    ///
    /// Class representing Value table "DeliveryOrder NwToMs"
    /// 
    /// EMP:ConstructorId=31001
    /// EMP:RepresentationId=37507
    ///

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class DeliveryOrder_NwToMsTable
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
            { 0u, "Reserved" },
            { 1u, "With delivery order ('yes')" },
            { 2u, "Without delivery order ('no')" },
            { 3u, "Reserved" },
        };
    }
}
