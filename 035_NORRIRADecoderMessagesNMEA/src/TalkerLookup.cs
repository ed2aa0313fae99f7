namespace NORRIRA.Decoder.Messages.NMEA
{
    using System;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// Container for NMEA lookups
    /// </summary>
    internal static class TalkerLookup
    {
        /// <summary>
        /// Length of talker key
        /// </summary>
        private const int KeyLength = 2;

        /// <summary>
        /// Converts a key to the talker identifier enumeration
        /// </summary>
        /// <returns>the talker ID enumeration</returns>
        /// <param name="key">value</param>
        internal static TalkerIdentifier GetTalkerIdentifier(short key)
        {
            TalkerIdentifier talkerID = TalkerIdentifier.None;
            try
            {
                // Casting a short to an enum accepts every value. A key with no named
                // TalkerIdentifier member comes back as that raw number, not as None.
                talkerID = (TalkerIdentifier)key;
            }
            catch (InvalidCastException)
            {
                throw;
            }
            return talkerID;
        }
    }


}
