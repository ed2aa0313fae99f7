namespace NORRIRA.IdentityRepository
{
    // The names the Rohde & Schwarz refinement's (097) MIMO composers give the identities of 031's messages they receive.
    public static partial class MessageIdentities
    {
        public const MessageIdentity RohdeSchwarzLteMeasurementResultIdentity = MessageIdentity.RohdeSchwarzLteMeasurementResult;
        public const MessageIdentity RohdeSchwarzStartSignalScan = MessageIdentity.RohdeSchwarzStartSignalScan;
        public const MessageIdentity RohdeSchwarzStopSignalScan = MessageIdentity.RohdeSchwarzStopSignalScan;
    }
}
