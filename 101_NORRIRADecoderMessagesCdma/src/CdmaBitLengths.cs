namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// Field sizes, in bits, of the CDMA mini messages, as the other decoders of this part read the same fields.
    /// </summary>
    internal static class CdmaBitLengths
    {
        internal const int SizeOfAckReq = 1;
        internal const int SizeOfMiniM_Type = 3;
        internal const int SizeOfRefPn = 9;
        internal const int SizeOfPilotStrength = 6;
        internal const int SizeOfKeep = 1;
        internal const int SizeOfPilotPnPhase = 15;
    }
}
