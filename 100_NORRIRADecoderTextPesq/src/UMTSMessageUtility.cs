namespace NORRIRA.Decoder.Text.Pesq
{
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The identities of the PESQ messages whose formatters are registered by constant: those the PESQ message
    /// decoder gives the same messages.
    /// </summary>
    internal static class UMTSMessageUtility
    {
        internal const MessageIdentity BLOCK_CALL_INDICATION = MessageIdentity.Pesq_PESQ_BLOCK_CALL;
        internal const MessageIdentity CALL_ANALYSIS_READY = MessageIdentity.Pesq_PESQ_CALL_ANALYSIS_READY;
        internal const MessageIdentity DSPAUDIODATA = MessageIdentity.PesqDspAudioMsg;
        internal const MessageIdentity FREQUENT_AQM_READY = MessageIdentity.PesqAqmFreqReadyMsg;
        internal const MessageIdentity PESQLOGINFORMATION = MessageIdentity.Pesq_PESQ_LOGINFO;
        internal const MessageIdentity PESQ_READY_UPLINK = MessageIdentity.PesqAqmReadyMsg;
        internal const MessageIdentity STOP_MEASURE_IN_5_SEC = MessageIdentity.Pesq_PESQ_STOP_MEASURE;
    }
}
