using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    /// <summary>
    /// Provides mapping between values and names of TLAC_OneX_LogicalChannel_Downlink enum.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TlacOnexLogicalChannelDownlinkTable
    {
        static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0, "Traffic channel for this assigned 1X PDU Session" },
            { 1, "Dedicated signaling channel for initial access" } 
        };
        
        /// <summary>
        /// Looks up a string representation for the specified table key.
        /// </summary>
        /// <param name="key">The key of the value to get.</param>
        /// <returns>A string representation for the specified table key if it is known, otherwise a text marking the value as invalid.</returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                value = "(invalid value)";
            }

            return value;
        }
    }
}
