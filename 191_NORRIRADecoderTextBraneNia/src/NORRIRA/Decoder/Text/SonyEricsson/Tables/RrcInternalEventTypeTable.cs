namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    /// <summary>
    /// You should never modify the code in this file because it is auto generated
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RrcInternalEventTypeTable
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
				value = StringDecryptor.Decrypt("", 22833);
            }
            
            return value;
        }
        
        /// <summary>
        /// Create the lookup table for RrcInternalEventTypeTable
        /// </summary>
        static RrcInternalEventTypeTable()
        {
            Dictionary<uint, string> temp = new Dictionary<uint, string>();
            
            temp.Add(0, StringDecryptor.Decrypt("", 57165));
            temp.Add(1, StringDecryptor.Decrypt("", 14758));
            temp.Add(2, StringDecryptor.Decrypt("", 19289));
            temp.Add(3, StringDecryptor.Decrypt("", 11408));
            temp.Add(4, StringDecryptor.Decrypt("", 20975));
            temp.Add(5, StringDecryptor.Decrypt("", 24652));
            table = temp;
        }
    }
}
