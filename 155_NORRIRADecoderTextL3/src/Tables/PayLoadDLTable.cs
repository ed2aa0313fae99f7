namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.Collections.Generic;
    using System.Text;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Represents the table for PayLoadDL
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PayLoadDLTable
    {
        /// <summary>
        /// Lookup table for PayLoadDL
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        { 
            { 0, "RLC/MAC block contains an RLC data block" }, 
            { 1, "RLC/MAC block contains an RLC control block that does not include the optional octets of the RLC/MAC control header" }, 
            { 2, "RLC/MAC block contains an RLC control block that includes the optional first octet of the RLC/MAC control header" }, 
        };

        /// <summary>
        /// Looks up the specified value in the table.
        /// </summary>
        /// <param name="key">The value to look up.</param>
        /// <returns>The text associated with the value.</returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!PayLoadDLTable.table.TryGetValue(key, out value))
            {
                value = "Reserved";
            }

            return value;
        }
    }
}
