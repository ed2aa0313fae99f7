namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// Named producer identities that frame and equipment code hands to its frames.
    /// </summary>
    public static class ProducerIdentities
    {
        /// <summary>
        /// No producer.
        /// </summary>
        public const ProducerIdentity None = ProducerIdentity.None;

        /// <summary>
        /// Frames made by the PESQ service equipment (log index and error frames). No number for it is
        /// given in the code; it is taken as the PSQM block's PESQ producer.
        /// </summary>
        public const ProducerIdentity EQUIPMENT_PESQ_SERVICE = ProducerIdentity.PsqmPesq;

        /// <summary>
        /// Frames of the quality measurement equipment: the audio quality producer that 119's decoder identifies.
        /// </summary>
        public const ProducerIdentity QualityAudioClass = ProducerIdentity.AudioQuality;

        /// <summary>
        /// The DRT scanner's producers that the DRT text decoder (129) registers: the four that 158's decoder takes. Which
        /// name stands for which of them is a guess.
        /// </summary>
        public const ProducerIdentity IntelDrt = ProducerIdentity.DrtScan;
        public const ProducerIdentity IntelDrt1 = ProducerIdentity.DrtWimaxScanReport;
        public const ProducerIdentity IntelDrt2 = ProducerIdentity.DrtLteScanReport;
        public const ProducerIdentity IntelDrtLegacy = ProducerIdentity.DrtPosition;

        /// <summary>
        /// The TCP decoders whose FTP messages 272's FTP filter reads: the IP sniffer's (a guess).
        /// </summary>
        public const ProducerIdentity CHART_ASYNC_TCP_DECODER = ProducerIdentity.IPSniffer;
        public const ProducerIdentity ASYNC_TCP_IP_DECODER = ProducerIdentity.IPSniffer;
    }
}
