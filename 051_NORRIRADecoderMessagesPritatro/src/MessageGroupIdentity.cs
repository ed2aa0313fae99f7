namespace NORRIRA.Decoder.Messages.Pritatro
{
    /// <summary>
    /// The EMPSL message groups that two Pritatro reports add up to their report ids (group, engine sub-group and
    /// the message's own number); it stood nowhere. The general format's message type of a report is 3, as every
    /// other report of the part is keyed. Guess: the engine group and its sub-groups add nothing to the report id,
    /// as no layout here gives their numbers.
    /// </summary>
    public static class MessageGroupIdentity
    {
        public const ushort EMPSL_NEW_FORMAT = 3;
        public const int EMPSL_ENGINE = 0;
        public const int EMPSL_ENGINE_SUB_LAYER3_SIGNALING = 0;
        public const int EMPSL_ENGINE_SUB_GENERAL_INFORMATION = 0;
    }
}
