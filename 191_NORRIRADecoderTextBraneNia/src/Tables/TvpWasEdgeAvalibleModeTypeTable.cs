namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System;
    using System.Collections.Generic;
    

    /// <summary>
    /// Table containing tvpMS WasEdgeAvalibleMode state and matching description string.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpWasEdgeAvalibleModeTypeTable
    {
        /// <summary>
        /// Table containing tvpMS WasEdgeAvalibleMode state and matching description string.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>() 
        { 
            { 0, "Not available" },
            { 1, "Available" },
         };

        /// <summary>
        /// Lookup method for string values of tvpMS wasEdgeAvalibleMode state.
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
