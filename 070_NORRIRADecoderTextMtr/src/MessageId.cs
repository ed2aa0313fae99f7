namespace NORRIRA.Decoder.Text.Mtr
{
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The message identities that the MTR formatters name as MessageId.Mtr.X. It stood nowhere and is written from them:
    /// each names the identity of the 218 message class of that name.
    /// </summary>
    internal static class MessageId
    {
        internal static class Mtr
        {
            public const MessageIdentity AdministrativeType2 = MessageIdentity.MtrAdministrativeType2;
            public const MessageIdentity EventData = MessageIdentity.MtrEventData;
            public const MessageIdentity EventDataAdditional = MessageIdentity.MtrEventDataAdditional;
        }
    }
}
