namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System;
    using System.Collections.Generic;
    

    /// <summary>
    /// Table containing tpvMM MM State and matching description string.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MMMStateTypeTable
    {
        /// <summary>
        /// Table containing tpvMM MM State and matching description string.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>() 
        { 
            { 0, "Over" },
            { 1, "Locating" },
            { 4, "Locating-Left-Edge" },
            { 9, "Exchange-Info" },
            { 11, "Left-Edge" },
            { 12, "Wait-For-Release" },
            { 17, "Normal" },
        };

        /// <summary>
        /// Lookup method for string values of tpvMM MM State.
        /// </summary>
        /// <param name="key">Key.</param>
        /// <returns>String value description of key.</returns>
        public static String Lookup(uint key)
        {
            String keyValue = string.Empty;
            if (table.TryGetValue(key, out keyValue))
            {
                return keyValue;
            }
            
            keyValue = DecoderConstants.UnknownTableValue;
            return keyValue;
        }
    }
}
