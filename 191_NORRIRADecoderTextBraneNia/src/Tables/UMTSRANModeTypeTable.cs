namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System;
    using System.Collections.Generic;
    

    /// <summary>
    /// Table containing TvpWasRanSm RanMode and matching description string.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class UMTSRANModeTypeTable
    {
        /// <summary>
        /// Table containing TvpWasRanSm RanMode and matching description string.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>() 
        { 
            { 0, "Cell_DCH" },
            { 1, "Cell_FACH" },
            { 2, "Cell_PCH" },
        };

        /// <summary>
        /// Lookup method for string values of TvpWasRanSm RanMode.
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
