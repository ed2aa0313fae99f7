namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System;
    using System.Collections.Generic;
    

    /// <summary>
    /// Table containing Tvp Header MobilityType and matching description string.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpHeaderMTTypeTable
    {
        /// <summary>
        /// Table containing Tvp Header HeaderType Mobilitytype and matching description string.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>() 
        { 
            { 0, "InValid" },
            { 1, "GSM-3G" },
            { 2, "CDMA-HRPD" },
            { 3, "Intra-RAT" },
            { 4, "P-RTT" },
            { 5, "P-WLAN" },
            { 6, "Normal" },
            { 7, "Unknown" },
        };

        /// <summary>
        /// Lookup method for string values of Tvp Header MobilityType.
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
