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

        /// <summary>
        /// The producer of the data only equipment's (050) data channels: the data reports (a guess).
        /// </summary>
        public const ProducerIdentity Equipment = ProducerIdentity.DataReport;

        // The producers that 311 RefinementShared's composers name through this class (guesses: each is the producer of
        // its name in ProducerIdentity).
        public const ProducerIdentity EnterOrExitWhiteListComposer = ProducerIdentity.EnterOrExitWhiteListComposer;
        public const ProducerIdentity Shared = ProducerIdentity.Shared;
        public const ProducerIdentity Internal = ProducerIdentity.Internal;
        public const ProducerIdentity Producer65521 = ProducerIdentity.Producer65521;
        public const ProducerIdentity NorriraCalculation = ProducerIdentity.NorriraCalculation;

        // 363's NMEA position composers' name for the producer of the NMEA sentences they read (guess: matched by use).
        public const ProducerIdentity Norrira = ProducerIdentity.NMEA;

        // 277's AqmEventComposer's name (Producers.Decoder) for the producer of the quality measurement messages (119's decoder).
        public const ProducerIdentity Decoder = ProducerIdentity.AudioQuality;

        // The producer of the Quavilor refinement's (104) composers: the producer of 123's Quavilor frames (a guess).
        public const ProducerIdentity Quavilor_RefinementProducer = ProducerIdentity.QuavilorDiagnostic;

        // The producer of the LG refinement's (175) composers: the producer of 148's LG frames (a guess).
        public const ProducerIdentity Lg = ProducerIdentity.LGAirInterface;

        // The producer of the Rohde & Schwarz refinement's (097) MIMO composers: the scan producer 031 decodes.
        public const ProducerIdentity RohdeSchwarz = ProducerIdentity.RohdeSchwarzScan;

        // The producers that 064 Refinement's (MIVOTO) composers name through this class: the EMP/MIVOTO composers'
        // producer (4083, as ProducerIdentity.Emp; guesses).
        public const ProducerIdentity SonyEricssonBase = ProducerIdentity.Emp;
        public const ProducerIdentity SpeechCodecControlComposer = ProducerIdentity.Emp;
        public const ProducerIdentity TargetHandoverComposer = ProducerIdentity.Emp;

        // The producers of the PCTEL refinement's (088) composers: the scanner's producers of the frames each reads
        // (guesses by their messages: the EX scan frames and the API object frames), and the LANSARO scanner's.
        public const ProducerIdentity ASPCTELComposer = ProducerIdentity.PctelScan;
        public const ProducerIdentity PctelExIdentityId = ProducerIdentity.PctelScan;
        public const ProducerIdentity PctelIdentityId = ProducerIdentity.PctelApiScan;
        public const ProducerIdentity Lansaro = ProducerIdentity.Lansaro;
        // 069 (the on-device HTTP IP service information and FTP upload setup composers): the on-device producer.
        public const ProducerIdentity HttpIpServiceInformationComposerIdentity = ProducerIdentity.OnDevice;
        public const ProducerIdentity OnDevice = ProducerIdentity.OnDevice;
    }
}
