namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// Written: the Qualcomm LTE message identities under the class name QualcommMessages that some of 082's formatters
    /// give; it stood nowhere. Each member is the <see cref="MessageIdentity"/> of the 210 message class it names (the
    /// value that class's [Message] gives).
    /// </summary>
    public static class QualcommMessages
    {
        public const MessageIdentity QualcommLteMacDlTransportBlock = MessageIdentity.QualcommLteMacDlTransportBlock;
        public const MessageIdentity QualcommLteLlRandomAccessResponse = MessageIdentity.QualcommLteLlRandomAccessResponse;
        public const MessageIdentity QualcommLteRadioLinkMonitoring = (MessageIdentity)43658;
        public const MessageIdentity QualcommLteRlcDownlinkAmControlPdu = (MessageIdentity)0xa983;
        public const MessageIdentity QualcommLteLl1ServingCellMeasurementResults = (MessageIdentity)0xaa16;
    }
}
