namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// Named message identities that frame code hands to its frames.
    /// </summary>
    public static class MessageIdentities
    {
        /// <summary>
        /// Quality measurement audio MOS result of the downlink (56832, as its decoder message is registered).
        /// </summary>
        public const MessageIdentity AudioMosDownlink = MessageIdentity.AudioMosDownlink;

        /// <summary>
        /// Quality measurement audio MOS result of the uplink (56833).
        /// </summary>
        public const MessageIdentity AudioMosUplink = MessageIdentity.AudioMosUplink;

        /// <summary>
        /// Quality measurement session started or stopped (56834).
        /// </summary>
        public const MessageIdentity SessionStatus = MessageIdentity.SessionStatus;

        /// <summary>
        /// Quality measurement periodic audio synchronization status (56835).
        /// </summary>
        public const MessageIdentity PeriodicSyncStatus = MessageIdentity.PeriodicSyncStatus;

        /// <summary>
        /// Quality measurement MT block (56836).
        /// </summary>
        public const MessageIdentity MtBlock = MessageIdentity.MtBlock;

        /// <summary>
        /// Quality measurement speech interruption of the downlink (56837).
        /// </summary>
        public const MessageIdentity SpeechInterruptionDownlink = MessageIdentity.SpeechInterruptionDownlink;
    }
}
