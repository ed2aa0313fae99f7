namespace NORRIRA.Decoder.Text.Sip
{
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Message identities of the SIP messages whose formatters name them here: the numbers that 269's message
    /// classes carry (a request is 56576 plus twice its method, its response the next number; 55040 the
    /// unrecognized message).
    /// </summary>
    public static class SipMessageIdentity
    {
        public const MessageIdentity SipUnrecognizedMessage = (MessageIdentity)55040;
        public const MessageIdentity SipUnrecognizedRequestMessage = (MessageIdentity)56576;
        public const MessageIdentity SipUnrecognizedResponseMessage = (MessageIdentity)56577;
        public const MessageIdentity SipRegisterResponseMessage = Messages.Sip.SipMessageIdentities.RegisterResponse;
        public const MessageIdentity SipSubscribeRequestMessage = (MessageIdentity)56602;
        public const MessageIdentity SipSubscribeResponseMessage = (MessageIdentity)56603;
        public const MessageIdentity SipUpdateRequestMessage = (MessageIdentity)56604;
    }
}
