namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    /// <summary>
    /// You should never modify the code in this file because it is auto generated
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpBooleanTable
    {
        /// <summary>
        /// A static field that is used as a lookup table
        /// </summary>
        private static Dictionary<uint, string> table;

        /// <summary>
        /// Try to decode the value through a lookup table
        /// </summary>
        /// <param name="key">The value to decode</param>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
				value = StringDecryptor.Decrypt("", 43559);
            }
            
            return value;
        }
        
        /// <summary>
        /// Create the lookup table for TvpBooleanTable
        /// </summary>
        static TvpBooleanTable()
        {
            table = new Dictionary<uint, string>
            {
				{ 0, StringDecryptor.Decrypt("ĢĥĨķġ", 356) },
				{ 1, StringDecryptor.Decrypt("", 37616) },
            };
        }
    }
}
