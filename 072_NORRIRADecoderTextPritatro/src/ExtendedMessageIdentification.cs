namespace NORRIRA.Decoder.Text.Pritatro
{
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The message identities that some Pritatro formatters name as ExtendedMessageIdentification.X. It stood nowhere and is
    /// written from them: each names the identity that 051 gives the message class its formatter formats.
    /// </summary>
    internal static class ExtendedMessageIdentification
    {
        public const MessageIdentity PRITATRO_DOWNLINK_TRANSPORT_CHANNEL_STATISTICS_REPORT = MessageIdentity.DOWNLINK_TRCH_STATS_REPORT;
        public const MessageIdentity PRITATRO_GSM_3G_CELL_REPORT = (MessageIdentity)0x8206;
        public const MessageIdentity PRITATRO_GSM_DEDICATED_MODE_REPORT = MessageIdentity.GSM_PRITATRO_DEDICATED_MODE_REPORT;
        public const MessageIdentity PRITATRO_GSM_L2_DATA_REPORT = MessageIdentity.GSM_PRITATRO_L2_DATA_REPORT;
        public const MessageIdentity PRITATRO_PDCP_SDU_STATISTICS_REPORT = MessageIdentity.PDCP_SDU_STATS_REPORT;
        public const MessageIdentity PRITATRO_WCDMA_H223_MUX_RX_DATA_REPORT = (MessageIdentity)0x5017;
    }
}
