namespace NORRIRA.Decoder.Messages.NMEA
{
    using System;

    /// <summary>
    /// Container for NMEA manufacturer lookups
    /// </summary>
    internal static class ManufacturerLookup
    {
        /// <summary>
        /// Converts the three manufacturer bytes to the manufacturer identifier enumeration
        /// </summary>
        /// <returns>the manufacturer ID enumeration</returns>
        /// <param name="key">the three bytes of the manufacturer code, first letter first</param>
        internal static ManufacturerIdentifier GetManufacturerIdentifier(byte[] key)
        {
            // The enumeration holds the first letter in the lowest byte, as TalkerLookup reads the talker.
            return (ManufacturerIdentifier)((key[2] << 16) + (key[1] << 8) + key[0]);
        }
    }
}
