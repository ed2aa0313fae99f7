namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System;
    using System.Collections.Generic;
    

    /// <summary>
    /// Table containing Tvp NW Detach Type and matching description string.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpNwDetachTypeTypeTable
    {
        /// <summary>
        /// Table containing Tvp NW Detach Type and matching description string.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>() 
        { 
            { 1, "Re-attach is required" },
            { 2, "Re-attach is not required" },
            { 3, "IMSI detach" },
        };

        /// <summary>
        /// Lookup method for string values of Tvp NW Detach Type.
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
