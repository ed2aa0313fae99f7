namespace NORRIRA.Decoder.Messages.Sip
{
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Message identities of the SIP messages. As for the messages that name theirs by number (unrecognized request 56576,
    /// ACK request 56578, SUBSCRIBE request 56602, UPDATE request 56604), a request is 56576 plus twice its
    /// <see cref="RequestMethod"/> value, and its response the next number.
    /// </summary>
    public static class SipMessageIdentities
    {
        public const MessageIdentity NotifyResponse = (MessageIdentity)56591;
        public const MessageIdentity OptionsRequest = (MessageIdentity)56592;
        public const MessageIdentity OptionsResponse = (MessageIdentity)56593;
        public const MessageIdentity PrackRequest = (MessageIdentity)56594;
        public const MessageIdentity PrackResponse = (MessageIdentity)56595;
        public const MessageIdentity PublishRequest = (MessageIdentity)56596;
        public const MessageIdentity PublishResponse = (MessageIdentity)56597;
        public const MessageIdentity ReferRequest = (MessageIdentity)56598;
        public const MessageIdentity ReferResponse = (MessageIdentity)56599;
        public const MessageIdentity RegisterRequest = (MessageIdentity)56600;
        public const MessageIdentity RegisterResponse = (MessageIdentity)56601;

        // The names 272's SIP filter reads the messages it takes contact addresses from by (as SipMessages): the INVITE
        // request and its response (a guess: the requests and responses whose contacts set up a call), BYE, CANCEL and
        // REGISTER requests.
        public const MessageIdentity RequestMessage = (MessageIdentity)56586;
        public const MessageIdentity ResponseMessage = (MessageIdentity)56587;
        public const MessageIdentity ByeMessage = (MessageIdentity)56580;
        public const MessageIdentity CancelMessage = (MessageIdentity)56582;
        public const MessageIdentity RegisterMessage = RegisterRequest;
    }
}
