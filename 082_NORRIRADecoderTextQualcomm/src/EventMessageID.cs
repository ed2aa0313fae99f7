namespace NORRIRA.Decoder.Text.Qualcomm
{
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Written: the event identities that the event formatters (allFormatMethods.cs) give as EventMessageID; it stood
    /// nowhere. Each member is the <see cref="MessageIdentity"/> of the 210 event message class it names.
    /// </summary>
    internal static class EventMessageID
    {
        internal const MessageIdentity QualcommLteRrcCellReselStartedEvent = MessageIdentity.QualcommLteRrcCellReselStartedEvent;
        internal const MessageIdentity QualcommEmbmsQosWarningIndicationEvent = (MessageIdentity)20032;
        internal const MessageIdentity QualcommEmbmsInterestIndication = (MessageIdentity)20038;
        internal const MessageIdentity QualcommDsMmStateEvent = (MessageIdentity)20026;
        internal const MessageIdentity QualcommMultipartEvent = (MessageIdentity)20478;
        internal const MessageIdentity QualcommGsmTimerExpiredEvent = (MessageIdentity)19980;
        internal const MessageIdentity QualcommLteRrcOutOfServiceEvent = (MessageIdentity)19996;
        internal const MessageIdentity QualcommImsRegStart = (MessageIdentity)19971;
        internal const MessageIdentity QualcommLteRrcStateChangeEvent = (MessageIdentity)20022;
    }
}
