namespace NORRIRA.Decoder.Messages.NMEA
{
    /// <summary>The name under which the NMEA message identification decoder is registered.</summary>
    public static class NMEADefines
    {
        public const string Name = "NMEA";
    }
}
