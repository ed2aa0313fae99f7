namespace NORRIRA.Decoder.Messages.WiFi
{
    using NORRIRA.IdentityRepository;

    /// <summary>The message identities of the WiFi reports.</summary>
    public static class WiFiEvent
    {
        public const MessageIdentity NorriraWiFiMessage = MessageIdentity.NorriraWiFiMessage;

        public const MessageIdentity NorriraWiFiStateChangeReport = MessageIdentity.NorriraWiFiStateChangeReport;

        public const MessageIdentity NorriraWiFiConnectionInfoReport = MessageIdentity.NorriraWiFiConnectionInfoReport;

        public const MessageIdentity NorriraWiFiScanResultReport = MessageIdentity.NorriraWiFiScanResultReport;
    }

    /// <summary>The producer of the WiFi data frames.</summary>
    public static class FrameProducerIdentity
    {
        public const ProducerIdentity WiFiFrameData = ProducerIdentity.NorriraWiFi;
    }
}
