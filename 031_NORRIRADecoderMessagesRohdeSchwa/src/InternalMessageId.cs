namespace NORRIRA.Decoder.Messages.RohdeSchwarz
{
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The numbers of this part's messages as the Rohde &amp; Schwarz refinement's (097) scanning composers name them
    /// (cast to MessageIdentity): each is the identity its message is registered under.
    /// </summary>
    public enum InternalMessageId
    {
        RohdeSchwarzLteMeasurementResult = (int)MessageIdentity.RohdeSchwarzLteMeasurementResult,
    }
}
