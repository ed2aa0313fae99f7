namespace NORRIRA.IdentityRepository.Probe.Core
{
    /// <summary>
    /// The message identities that the Datang formatters name through this class (written: it stood nowhere); each is the
    /// identity of the message class in 181 that the formatter formats.
    /// </summary>
    public static class Messages
    {
        public const MessageIdentity DatangControlChannelUplinkMessage = MessageIdentity.DatangControlChannelUplinkMessage;

        public const MessageIdentity DatangReport = MessageIdentity.Datang_Report;
    }
}
