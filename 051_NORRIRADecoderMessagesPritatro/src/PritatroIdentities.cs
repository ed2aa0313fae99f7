using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    /// <summary>
    /// The identities of the Pritatro RRC report messages, as their classes name them; they stood nowhere and are
    /// the repository's identities of these messages. The RRC message report is keyed under its parent by the
    /// number of the L3 RRC message report's identity.
    /// </summary>
    public static class PritatroIdentities
    {
        public const MessageIdentity L3RrcMessageReport = MessageIdentity.PritatroL3RrcMessageReport;
        public const MessageIdentity RrcMessageReport = MessageIdentity.PritatroRrcMessageReport;
    }
}
