namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    /// <summary>
    /// You should never modify the code in this file because it is auto generated
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RrcRelaseCauseTypeTable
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
        /// Create the lookup table for RrcRelaseCauseTypeTable
        /// </summary>
        static RrcRelaseCauseTypeTable()
        {
            Dictionary<uint, string> temp = new Dictionary<uint, string>();
            
            temp.Add(0, StringDecryptor.Decrypt("", 36861));
            temp.Add(1, StringDecryptor.Decrypt("", 12106));
            temp.Add(2, StringDecryptor.Decrypt("", 7861));
            temp.Add(3, StringDecryptor.Decrypt("", 51689));
            temp.Add(4, StringDecryptor.Decrypt("", 35457));
            temp.Add(5, StringDecryptor.Decrypt("", 43642));
            temp.Add(6, StringDecryptor.Decrypt("", 4183));
            table = temp;
        }
    }
}
