namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System;
    using System.Collections.Generic;
    

    /// <summary>
    /// Table containing Tvp Header HeaderType processorType and matching description string.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpHeaderProcessorTypeTable
    {
        /// <summary>
        /// Table containing Tvp Header HeaderType processorType and matching description string.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>() 
        { 
            { 0, "None" },
            { 1, "C5213" },
            { 2, "8400/8250" },
            { 3, "E712" },
        };

        /// <summary>
        /// Lookup method for string values of Tvp Header HeaderType processorType and matching description string.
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
