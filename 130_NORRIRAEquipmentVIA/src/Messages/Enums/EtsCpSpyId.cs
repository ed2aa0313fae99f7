namespace NORRIRA.Equipment.VIA.Messages.Enums
{
    /// <summary>
    /// Specifies SPY ids
    /// </summary>
    public enum EtsCpSpyId : int
    {
        /// <summary>
        /// All off
        /// </summary>
        AllOff = 0,

        /// <summary>
        /// AFC search results active spy
        /// </summary>
        CpSearchResultsActiveSpy = 144,

        /// <summary>
        /// Network info spy
        /// </summary>
        CpValNetworkInfoDataSpy = 464,

        /// <summary>
        /// RLP Event stats spy
        /// </summary>
        CpRlpEventStatsSpy = 532,

        /// <summary>
        /// Access procedure engine delivers Tr140 message
        /// </summary>
        CpPeEngAccessProcTr140Spy = 1064,

        /// <summary>
        /// PE ENG LAYER 2 TR 1313 ACC SPY
        /// </summary>
        CpPeEngLayer2Tr1313Spy = 1351,

        /// <summary>
        /// PE ENG LAYER 2 TR 1315 SPD SPY
        /// </summary>
        CpPeEngLayer2Tr1315Spy = 1353,

        /// <summary>
        /// Peec ready to send Tr1357
        /// </summary>
        CpPeEngLayer2Tr1357Spy = 1395,

        /// <summary>
        /// Peec paging engine Tr2052 spy
        /// </summary>
        CpPeEngPageTr2052Spy = 1631,

        /// <summary>
        /// PEEC retry time control engine Tr2934 spy
        /// </summary>
        CpPeEngRtcTr2934Spy = 2043,

        /// <summary>
        /// CP Protocol State Engines SPY
        /// </summary>
        CpPsStatusSpy = 4064,

        /// <summary>
        /// SPY on SLC sub-type state, uses CP_SLC_SCC_STATE_SPY_T
        /// </summary>
        CpSlcStateSpy = 6240,

        /// <summary>
        /// CC substate change spy
        /// </summary>
        CpClcL3StateChangeSpy = 6272,

        /// <summary>
        /// Sector info available
        /// </summary>
        CpRmcSrchSectorInfoSpy = 6339,

        /// <summary>
        /// FMP_FNG position message
        /// </summary>
        CpRmcFmpFngPositionSpy = 6369,

        /// <summary>
        /// FMP MAC position message
        /// </summary>
        CpRmcFmpMacPositionSpy = 6370,

        /// <summary>
        /// Searcher status
        /// </summary>
        CpRmcRupSearcherStatusSpy = 6387,

        /// <summary>
        /// OTA message from FCP
        /// </summary>
        CpFcpOtaMessageSpy = 6400,

        /// <summary>
        /// OHD message from FCP
        /// </summary>
        CpFcpOhdMessageSpy = 6401,

        /// <summary>
        /// DRC table
        /// </summary>
        CpFcpDrcTableSpy = 6419,

        /// <summary>
        /// FCP performance statistics
        /// </summary>
        CpFcpPerfStatSpy = 6453,

        /// <summary>
        /// DPA RLP performance statistics (Pre-Rev A)
        /// </summary>
        CpFcpPafDpaRlpStatSpy = 6456,

        /// <summary>
        /// MFPA RLP performance statistics (Pre-Rev A)
        /// </summary>
        CpFcpPafMfpaRlpStatSpy = 6457,

        /// <summary>
        /// RCP MFPA statistics
        /// </summary>
        CpRcpParMfpaRlpStatSpy = 6482,

        /// <summary>
        /// RTM3 packet performance statistics (Rev A)
        /// </summary>
        CpRcpRtm3PacketPerfStatesSpy = 6502,

        /// <summary>
        /// OTA message from RCP (Rev A)
        /// </summary>
        CpRcpOtaMessageSpy = 6515
    }

    /// <summary>
    /// Specifies Trace ids
    /// </summary>
    public enum EtsCpTraceId : int
    {
        /// <summary>
        /// All off
        /// </summary>
        AllOff = 0,

        /// <summary>
        /// Freq channel trace
        /// </summary>
        CpFreqChannelTrace = 513,

        /// <summary>
        /// CpReportEventTrace
        /// </summary>
        CpReportEventTrace = 4886,

        /// <summary>
        /// HO preview trace
        /// </summary>
        CpHoPrevTrace = 5359
    }
}
