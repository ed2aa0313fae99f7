using System.Collections.Generic;

namespace NORRIRA.Decoder.Messages.Altair.Enums
{
    /// <summary>
    /// This is the class for providing a string representation of sinr channel ids
    /// </summary>
    public static class ExtendsSinrChannelId
    {
        /// <summary>
        /// Quick lookup of sinr channel id display strings
        /// </summary>
        private static Dictionary<SinrChannelId, string> sinrChannelIdStrings = new Dictionary<SinrChannelId, string>
        {
            {SinrChannelId.TxId0ToRxId0, "Tx0 to Rx0"},
            {SinrChannelId.TxId1ToRxId0, "Tx1 to Rx0"},
            {SinrChannelId.TxId0ToRxId1, "Tx0 to Rx1"},
            {SinrChannelId.TxId1ToRxId1, "Tx1 to Rx1"},
        };

        /// <summary>
        /// Extends the SinrChannelId enum to provide a string representation
        /// </summary>
        /// <param name="value">The sinr channel id to stringify</param>
        /// <returns>The string version of the sinr channel id.  If not found, returns empty string </returns>
        public static string StringValue(this SinrChannelId value)
        {
            string stringValue;
            sinrChannelIdStrings.TryGetValue(value, out stringValue);

            if (stringValue != null)
            {
                return stringValue;
            }

            return string.Empty;
        }
    }
}
