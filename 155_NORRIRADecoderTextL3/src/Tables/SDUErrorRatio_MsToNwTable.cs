namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    ///
    /// Class representing Value table "SduErrorRatio MsToNw"
    /// 
    /// EMP:ConstructorId=31801
    /// EMP:RepresentationId=32107
    ///

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class SDUErrorRatio_MsToNwTable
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
                value = "The network shall return a negotiated value which is explicitly defined in this version of this protocol";
            }

            return value;
        }

        /// Dictionary containing structure member values
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0u, "Subscribed SDU error ratio" },
            { 1u, "1*10E-2" },
            { 2u, "7*10E-3" },
            { 3u, "1*10E-3" },
            { 4u, "1*10E-4" },
            { 5u, "1*10E-5" },
            { 6u, "1*10E-6" },
            { 7u, "1*10E-1" },
            { 15u, "Reserved" },
        };
    }
}
