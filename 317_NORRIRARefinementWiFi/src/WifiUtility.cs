namespace NORRIRA.Refinement.WiFi
{
    using System.Globalization;
    using NORRIRA.Decoder.Messages.WiFi;

    /// <summary>
    /// Shared utility methods for handling Wifi information.
    /// </summary>
    internal static class WifiUtility
    {
        /// <summary>
        /// Extract mac address string from IeMacAddress.
        /// </summary>
        /// <param name="bssid">IeMacAddress should be Basic Service Set Identification.</param>
        /// <returns>String representation of bssid.</returns>
        internal static string CreateMacAddressString(IeMacAddress bssid)
        {
            return string.Format(CultureInfo.CurrentCulture, "{0:x2}:{1:x2}:{2:x2}:{3:x2}:{4:x2}:{5:x2}", bssid.Byte1, bssid.Byte2, bssid.Byte3, bssid.Byte4, bssid.Byte5, bssid.Byte6);
        }

        /// <summary>
        /// Check if a IeMacAddress is valid, we want non-zeros and thus classify zeros as invalid.
        /// </summary>
        /// <param name="bssid">IeMacAddress should be Basic Service Set Identification.</param>
        /// <returns>True if any byte of the address is non-zero.</returns>
        internal static bool IsValidMacAddress(IeMacAddress bssid)
        {
            return bssid.Byte1 + bssid.Byte2 + bssid.Byte3 + bssid.Byte4 + bssid.Byte5 + bssid.Byte6 > 0;
        }
    }
}
