namespace NORRIRA.ZalleRa.Shared
{
    /// <summary>
    /// The ue command request id.
    /// </summary>
    public enum UeCommandRequestId
    {
        /// <summary>
        /// The cell quality info.
        /// </summary>
        CellQualityInfo = 0x201, 

        /// <summary>
        ///  The pusch grant info.
        /// </summary>
        PuschGrantInfo = 0x202, 

        /// <summary>
        /// The pusch power info.
        /// </summary>
        PuschPowerInfo = 0x203, 

        /// <summary>
        /// The power headroom info.
        /// </summary>
        PowerHeadroomInfo = 0x204, 

        /// <summary>
        ///  The pucch info.
        /// </summary>
        PucchInfo = 0x205, 

        /// <summary>
        /// The cce info.
        /// </summary>
        CceInfo = 0x206, 

        /// <summary>
        /// The srs power info.
        /// </summary>
        SrsPowerInfo = 0x219, 

        /// <summary>
        /// The dsch bler info.
        /// </summary>
        DschBlerInfo = 0x207, 

        /// <summary>
        /// DSCH HARQ BLER
        /// </summary>
        DschHarqBlerInfo = 520, 

        /// <summary>
        /// PUSCH HARQ BLER
        /// </summary>
        PuschHarqBlerInfo = 533, 

        /// <summary>
        /// The downlink throughput info.
        /// </summary>
        PhyDlThroughputInfo = 0x20b,

        /// <summary>
        /// The uplink throughput info.
        /// </summary>
        PhyUlThroughputInfo = 0x218,

        /// <summary>
        /// The dl assignment info.
        /// </summary>
        DlAssignmentInfo = 0x20c, 

        /// <summary>
        /// The ul power grant info.
        /// </summary>
        UlPowerGrantInfo = 534, 

        /// <summary>
        /// The pdcch static info.
        /// </summary>
        PdcchStaticInfo = 535, 

        /// <summary>
        /// The prach info.
        /// </summary>
        PrachInfo = 0x20d, 

        /// <summary>
        /// The cqi info.
        /// </summary>
        CqiInfo = 0x20e, 

        /// <summary>
        /// The ul schedul static info.
        /// </summary>
        UlSchedulStaticInfo = 0x20f, 

        /// <summary>
        /// The dl schedul static info.
        /// </summary>
        DlSchedulStaticInfo = 0x210, 

        /// <summary>
        /// The phich static info.
        /// </summary>
        PhichStaticInfo = 0x213, 

        /// <summary>
        /// The transmission scheme info.
        /// </summary>
        TransmissionSchemeInfo = 0x214, 

        /// <summary>
        /// DL HARQ Retransmission Stat
        /// </summary>
        DlHarqRetransmissionStatisticInfo = 538,     

        /// <summary>
        /// UL HARQ Retransmission Stat
        /// </summary>
        UlHarqRetransmissionStatisticInfo = 539,

        /// <summary>
        /// Command to the Agent for requesting current In-Sync PDCCH identifiers (RNTI).
        /// </summary>
        RntiInfo = 540,

        /// <summary>
        /// PDSCH demodulation info
        /// </summary>
        PdschDemodInfo = 541
    }
}
