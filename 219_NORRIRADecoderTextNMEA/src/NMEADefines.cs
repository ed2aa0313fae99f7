namespace NORRIRA.Decoder.Text.NMEA
{
    /// <summary>The name under which the NMEA text decoder is registered.</summary>
    public static class NMEADefines
    {
        public const string Name = "NMEA";
    }
}
