namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    /// <summary>
    /// You should never modify the code in this file because it is auto generated
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TVPDirectionTypeTable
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
				value = StringDecryptor.Decrypt("", 17706);
            }
            
            return value;
        }
        
        /// <summary>
        /// Create the lookup table for TVPDirectionTypeTable
        /// </summary>
        static TVPDirectionTypeTable()
        {
            Dictionary<uint, string> temp = new Dictionary<uint, string>();
            
            temp.Add(0, StringDecryptor.Decrypt("", 54329));
            temp.Add(1, StringDecryptor.Decrypt("", 46357));
            temp.Add(2, StringDecryptor.Decrypt("", 40830));
            table = temp;
        }
    }
}
