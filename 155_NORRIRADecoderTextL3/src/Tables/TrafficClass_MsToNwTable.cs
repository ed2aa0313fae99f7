namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    ///
    /// Class representing Value table "Traffic Class MsToNw"
    /// 
    /// EMP:ConstructorId=14301
    /// EMP:RepresentationId=21807
    ///

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TrafficClass_MsToNwTable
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
            { 0u, "Subscribed traffic class" },
            { 1u, "Conversational class" },
            { 2u, "Streaming class" },
            { 3u, "Interactive class" },
            { 4u, "Background class" },
            { 7u, "Reserved" },
        };
    }
}
