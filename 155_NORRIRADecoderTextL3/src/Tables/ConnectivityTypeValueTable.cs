namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    ///
    /// Class representing Value table "Connectivity type value Table"
    /// 
    /// EMP:ConstructorId=36201
    /// EMP:RepresentationId=45207
    ///

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ConnectivityTypeValueTable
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
                value = "Treated as 'The PDN connection type is not indicated'";
            }

            return value;
        }

        /// Dictionary containing structure member values
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0u, "The PDN connection type is not indicated" },
            { 1u, "The PDN connection is considered a LIPA PDN connection" },
        };
    }
}
