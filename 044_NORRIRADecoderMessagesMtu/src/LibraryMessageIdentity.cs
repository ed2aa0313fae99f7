namespace NORRIRA.Decoder.Messages.Mtu
{
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The values under which the MTU messages hang in the hierarchy: the report family that MtuBaseMessage picks,
    /// and the producer identity by which MtuInternalMessage picks its reports.
    /// </summary>
    public static class LibraryMessageIdentity
    {
        /// <summary>The family of the internal (replayed PSQM log) messages.</summary>
        public const int MtuReplayMessage = (int)MtuBaseMessageType.Internal;

        /// <summary>The internal test node log.</summary>
        public const int MtuInternal = (int)ProducerIdentity.PsqmTestNodeLog;
    }
}
