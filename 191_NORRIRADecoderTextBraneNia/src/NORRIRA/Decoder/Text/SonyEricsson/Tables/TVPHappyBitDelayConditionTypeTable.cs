namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    /// <summary>
    /// You should never modify the code in this file because it is auto generated
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TVPHappyBitDelayConditionTypeTable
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
        /// Create the lookup table for TVPHappyBitDelayConditionTypeTable
        /// </summary>
        static TVPHappyBitDelayConditionTypeTable()
        {
            Dictionary<uint, string> temp = new Dictionary<uint, string>();
            
            temp.Add(0, StringDecryptor.Decrypt("", 46247));
            temp.Add(1, StringDecryptor.Decrypt("", 19127));
            temp.Add(2, StringDecryptor.Decrypt("", 14059));
            temp.Add(3, StringDecryptor.Decrypt("", 35915));
            temp.Add(4, StringDecryptor.Decrypt("", 33525));
            temp.Add(5, StringDecryptor.Decrypt("", 41788));
            temp.Add(6, StringDecryptor.Decrypt("", 2178));
            temp.Add(7, StringDecryptor.Decrypt("", 11559));
            table = temp;
        }
    }
}
