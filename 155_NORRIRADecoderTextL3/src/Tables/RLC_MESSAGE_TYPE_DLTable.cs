namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// Provides methods regarding RLC_MESSAGE_TYPE_DL.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class RLC_MESSAGE_TYPE_DLTable
    {
        /// <summary>
        /// Gets the (text) value that corresponds to the specified key. If no such value can be
        /// provided a default (text) value is returned.
        /// </summary>
        /// <param name="key">The key that is used to lookup the (text) value.</param>
        /// <returns>The (text) value that corresponds to the specified key.</returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "Unknown message type";
            }

            return value;
        }

        /// <summary>
        /// The lookup (key/value) table.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
            {
                {33, "Packet Access Reject"},
                {1, "Packet Cell Change Order"},
                {2, "Packet Downlink Assignment"},
                {3, "Packet Measurement Order"},
                {34, "Packet Paging Request"},
                {35, "Packet PDCH Release"},
                {4, "Packet Polling Request"},
                {5, "Packet Power Control/Timing Advance"},
                {36, "Packet PRACH Parameters"},
                {6, "Packet Queueing Notification"},
                {7, "Packet Timeslot Reconfigure"},
                {8, "Packet TBF Release"},
                {9, "Packet Uplink Ack/Nack"},
                {10, "Packet Uplink Assignment"},
                {11, "Packet Cell Change Continue"},
                {12, "Packet Neighbor Cell Data"},
                {13, "Packet Serving Cell Data"},
                {14, "Packet DBPSCH Assignment"},
                {15, "Multiple TBF Downlink Assignment"},
                {16, "Multiple TBF Uplink Assignment"},
                {17, "Multiple TBF Timeslot Reconfigure"},
                {37, "Packet Downlink Dummy Control Block"},
                {49, "PSI1"},
                {50, "PSI2"},
                {51, "PSI3"},
                {52, "PSI3 bis"},
                {53, "PSI4"},
                {54, "PSI5"},
                {48, "PSI6"},
                {56, "PSI7"},
                {57, "PSI8"},
                {55, "PSI13"},
                {58, "PSI14"},
                {60, "PSI3 ter"},
                {61, "PSI3 quater"},
                {62, "PSI15"},
                {40, "PSI16"},
            };
    }
}
