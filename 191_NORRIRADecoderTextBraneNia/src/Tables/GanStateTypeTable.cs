namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System;
    using System.Collections.Generic;
    

    /// <summary>
    /// Table containing TvpGAN mContext Gan State and matching description string.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class GanStateTypeTable
    {
        /// <summary>
        /// Table containing TvpGAN mContext Gan State and matching description string.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>() 
        { 
            { 0, "IDLE" },
            { 1, "REGISTERING" },
            { 2, "OPERATING" },
            { 3, "DEREGISTERING" },
        };

        /// <summary>
        /// Lookup method for string values of TvpGAN mContext Gan State.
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
