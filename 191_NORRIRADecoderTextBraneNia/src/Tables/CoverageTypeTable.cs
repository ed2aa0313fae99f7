namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System;
    using System.Collections.Generic;
    

    /// <summary>
    /// Table containing Cool Tester Coverage Type and matching description string.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CoverageTypeTable
    {
        /// <summary>
        /// Table containing Cool Tester Coverage Type and matching description string.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>() 
        { 
            { 0, "Out of service" },
            { 1, "4G" },
            { 2, "3G" },
            { 3, "2G" },
            { 4, "LA" },
         };

        /// <summary>
        /// Lookup method for string values of Cool Tester Coverage Type.
        /// </summary>
        /// <param name="key">Key.</param>
        /// <returns>String value description of key.</returns>
        public static String Lookup(uint key)
        {
            String keyValue = string.Empty;
            if (!table.TryGetValue(key, out keyValue))
            {
                keyValue = DecoderConstants.UnknownTableValue;
            }
            
            return keyValue;
        }
    }
}
