namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    ///
    /// Class representing Value table "DeliveryOfErroneousSdu NwToMs"
    /// 
    /// EMP:ConstructorId=31501
    /// EMP:RepresentationId=34307
    ///

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class DeliveryOfErroneousSDU_NwToMsTable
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
            { 1u, "No detect ('-')" },
            { 2u, "Erroneous SDUs are delivered ('yes')" },
            { 3u, "Erroneous SDUs are not delivered ('no')" },
            { 7u, "Reserved" },
        };
    }
}
