namespace NORRIRA.IdentityRepository.Identities
{
    /// <summary>
    /// Named identities that decoders compare messages with.
    /// </summary>
    public static class IdentityConstants
    {
        /// <summary>
        /// A message that carries the raw bytes of a frame, not decoded into fields.
        /// </summary>
        public const MessageIdentity RawData = MessageIdentity.RawData;
    }
}
