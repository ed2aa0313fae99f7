namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    ///
    /// Class representing Value table "Request Type Value"
    /// 
    /// EMP:ConstructorId=36001
    /// EMP:RepresentationId=46607
    ///

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class RequestTypeValueTable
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
            { 1u, "Initial request" },
            { 2u, "Handover" },
            { 3u, "Treated as 'Initial request'" },
            { 4u, "Emergency" },
        };
    }
}
