namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// The antenna ports count octet of <see cref="IeAntennaInfo"/>: the code of 3GPP TS 36.331 antennaPortsCount (an1, an2,
    /// an4), numbered as 306's IeAntennaInfoCommon.AntennaPortsCount numbers it (260's filter compares the octet with these).
    /// </summary>
    public static class AntennaPortsCount
    {
        public const byte Ants1 = 0;
        public const byte Ants2 = 1;
        public const byte Ants4 = 2;
    }
}
