namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System;
    using System.Collections.Generic;
    

    /// <summary>
    /// Table containing CCs WCDMA Hsda Capability and matching description string.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CCWCDMAHSPACapabilityTypeTable
    {
        /// <summary>
        /// Table containing CCs WCDMA Hsda Capability and matching description string.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>() 
        { 
            { 0, "No SF/2" },
            { 1, "SF/2 and SF/4" },
            { 2, "SF/2 and 2xSF/4 and 2xSF/2 and 2xSF/4" },
        };

        /// <summary>
        /// Lookup method for string values of CCs WCDMA Hsda Capability.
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
