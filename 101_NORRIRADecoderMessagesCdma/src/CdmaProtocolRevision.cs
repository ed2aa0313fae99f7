namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// CDMA protocol revisions (P_REV) that the decoders compare the revision in use against.
    /// </summary>
    public enum CdmaProtocolRevision : byte
    {
        ProtocolRevisionUnknown = 0,
        IS2000ARev0 = 7,
    }

    /// <summary>
    /// CDMA protocol revisions (P_REV) as the pilot decoders name them.
    /// </summary>
    public enum CdmaPilotRevision
    {
        IS95B = 4,
        CDMA2K = 6,
    }
}
