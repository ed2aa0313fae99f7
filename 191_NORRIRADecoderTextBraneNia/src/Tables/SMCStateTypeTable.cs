namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System;
    using System.Collections.Generic;
    

    /// <summary>
    /// Table containing tpvDO MMC LTE State and matching description string.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SMCStateTypeTable
    {
        /// <summary>
        /// Table containing tpvDO MMC LTE State and matching description string.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>() 
        { 
            { 0, "Local-Exit" },
            { 1, "PreAttachIdle" },
            { 2, "Attached" },
            { 3, "Cell-Reselection" },
        };

        /// <summary>
        /// Lookup method for string values of tpvDO MMC LTE State.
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
