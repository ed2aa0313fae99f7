namespace NORRIRA.DataReduction.Qualcomm.Properties
{
    /// <summary>
    /// Written: the part's resource texts, lost with its Resources.resx; the class stood nowhere. The reduction
    /// definition's (Settings/QualcommDataReduction) properties are read under these names, and the configurable
    /// reduction looks the setting's name up in them, so each is the name of the setting property it stands for. The two
    /// trace texts are written from the calls that use them.
    /// </summary>
    internal static class Resources
    {
        internal static string MessageIdNotFoundInReductionDefinition { get { return "The reduction definition names {0}, which is no message identity."; } }
        internal static string MessageCorrupted { get { return "A PDSCH demapper configuration message is corrupted ({0}), time {1}."; } }

        internal static string Agc { get { return "Agc_0x4105"; } }
        internal static string AgcNew { get { return "AgcNew_0x4031"; } }
        internal static string AgcVersion2 { get { return "AgcVersion2_0x4165"; } }
        internal static string AgcVersion3 { get { return "AgcVersion3_0x4015"; } }
        internal static string CdmaActiveSet { get { return "CdmaActiveSet_0x1093"; } }
        internal static string EvdoAccessAttempt { get { return "EvdoAccessAttempt_0x106C"; } }
        internal static string EvdoActiveSetPilot { get { return "EvdoActiveSetPilot_0x105F"; } }
        internal static string EvdoAirLinkSummary { get { return "EvdoAirLinkSummary_0x1068"; } }
        internal static string EvdoArqEffectiveReceiveRate { get { return "EvdoArqEffectiveReceiveRate_0x1066"; } }
        internal static string EvdoConnectionAttempt { get { return "EvdoConnectionAttempt_0x106E"; } }
        internal static string EvdoConnectionRelease { get { return "EvdoConnectionRelease_0x1071"; } }
        internal static string EvdoDataRateControlChannelArqBufferVer2 { get { return "EvdoDataRateControlChannelArqBufferVer2_0x108C"; } }
        internal static string EvdoDrcArqDscbuffer { get { return "EvdoDrcArqDscbuffer_0x1282"; } }
        internal static string EvdoFingerVer2 { get { return "EvdoFingerVer2_0x128A"; } }
        internal static string EvdoFwdlinkpktheaderinfo { get { return "EvdoFwdlinkpktheaderinfo_0x1284"; } }
        internal static string EvdoPilotSetsVer2 { get { return "EvdoPilotSetsVer2_0x108B"; } }
        internal static string EvdoPower { get { return "EvdoPower_0x1069"; } }
        internal static string EvdoRevARMac3PacketInfo { get { return "EvdoRevARMac3PacketInfo_0x1280"; } }
        internal static string EvdoRevamufwdstats { get { return "EvdoRevamufwdstats_0x1193"; } }
        internal static string EvdoRevarabupdateinfo { get { return "EvdoRevarabupdateinfo_0x1281"; } }
        internal static string EvdoRevarlpktstatus { get { return "EvdoRevarlpktstatus_0x1286"; } }
        internal static string EvdoRevasufwdstats { get { return "EvdoRevasufwdstats_0x1192"; } }
        internal static string EvdoReverseActivityBits { get { return "EvdoReverseActivityBits_0x1072"; } }
        internal static string EvdoReverseActivityBitsBuffer { get { return "EvdoReverseActivityBitsBuffer_0x106D"; } }
        internal static string EvdoRlpStatistics { get { return "EvdoRlpStatistics_0x1070"; } }
        internal static string EvdoState { get { return "EvdoState_0x107E"; } }
        internal static string EvdoTrafficChannelAssignment { get { return "EvdoTrafficChannelAssignment_0x107B"; } }
        internal static string IS2000StatusResponse { get { return "IS2000StatusResponse_0x70"; } }
        internal static string ListSearchVersion2 { get { return "ListSearchVersion2_0x413F"; } }
        internal static string ListSearchVersion2B { get { return "ListSearchVersion2B_0x414F"; } }
        internal static string ListSearchVersion2C { get { return "ListSearchVersion2C_0x4170"; } }
        internal static string ListSearchVersion3 { get { return "ListSearchVersion3_0x4017"; } }
        internal static string ListSearchVersion5 { get { return "ListSearchVersion5_0x401C"; } }
        internal static string LteAgcTxPowerReport { get { return "LteAgcTxPowerReport_0xB146"; } }
        internal static string LteConnectedModeLteIntraFrequencyMeasurementResults { get { return "LteConnectedModeLteIntraFrequencyMeasurementResults_0xB179"; } }
        internal static string LteDciInformationReport { get { return "LteDciInformationReport_0xB16C"; } }
        internal static string LteGmTxReport { get { return "LteGmTxReport_0xB16D"; } }
        internal static string LteLl1AgcReport { get { return "LteLl1AgcReport_0xB111"; } }
        internal static string LteLl1NeighborCellMeasurementsAndTracking { get { return "LteLl1NeighborCellMeasurementsAndTracking_0xB119"; } }
        internal static string LteLl1PssResults { get { return "LteLl1PssResults_0xB113"; } }
        internal static string LteLl1ServingCellMeasurementResults { get { return "LteLl1ServingCellMeasurementResults_0xB116"; } }
        internal static string LteLl1SrsTxReport { get { return "LteLl1SrsTxReport_0xB140"; } }
        internal static string LteLl1SssResults { get { return "LteLl1SssResults_0xB115"; } }
        internal static string LteLlPcfichDecodingResults { get { return "LteLlPcfichDecodingResults_0xB12A"; } }
        internal static string LteLlPdschDemapperConfiguration { get { return "LteLlPdschDemapperConfiguration_0xB126"; } }
        internal static string LteLlPhichDecodingResult { get { return "LteLlPhichDecodingResult_0xB12C"; } }
        internal static string LteLlPucchCsfLog { get { return "LteLlPucchCsfLog_0xB14D"; } }
        internal static string LteLlPucchTxReport { get { return "LteLlPucchTxReport_0xB13C"; } }
        internal static string LteLlPuschCsfLog { get { return "LteLlPuschCsfLog_0xB14E"; } }
        internal static string LteLlPuschTxReport { get { return "LteLlPuschTxReport_0xB139"; } }
        internal static string LteLlServingCellFrameTiming { get { return "LteLlServingCellFrameTiming_0xB114"; } }
        internal static string LteMacRachAttempt { get { return "LteMacRachAttempt_0xB062"; } }
        internal static string LteMl1ConnectedModeNeighborMeasRequestResponseLogPacket { get { return "LteMl1ConnectedModeNeighborMeasRequestResponseLogPacket_0xB195"; } }
        internal static string LteMl1DownlinkCommonConfiguration { get { return "LteMl1DownlinkCommonConfiguration_0xB160"; } }
        internal static string LteMl1DownlinkDedicatedConfiguration { get { return "LteMl1DownlinkDedicatedConfiguration_0xB161"; } }
        internal static string LteMl1ServingCellMeasurementResultLogPacket { get { return "LteMl1ServingCellMeasurementResultLogPacket_0xB193"; } }
        internal static string LteNasEmmState { get { return "LteNasEmmState_0xB0EE"; } }
        internal static string LtePdschStatIndication { get { return "LtePdschStatIndication_0xB173"; } }
        internal static string LteRrcServingCellInformation { get { return "LteRrcServingCellInformation_0xB0C2"; } }
        internal static string LteServingCellMeasurementsAndEvaluation { get { return "LteServingCellMeasurementsAndEvaluation_0xB17F"; } }
        internal static string LteUplinkPktBuildIndication { get { return "LteUplinkPktBuildIndication_0xB172"; } }
        internal static string OptimizedExtendedMessage { get { return "OptimizedExtendedMessage_CommandCode146"; } }
        internal static string PhoneStateResponse { get { return "PhoneStateResponse_0x3F"; } }
        internal static string PnPacket { get { return "PnPacket_0x4185"; } }
        internal static string SearcherAndFinger { get { return "SearcherAndFinger_0x102D"; } }
        internal static string SearcherAndFingerInfoVer2 { get { return "SearcherAndFingerInfoVer2_0x10C4"; } }
        internal static string SrchTngGeneralStatus { get { return "SrchTngGeneralStatus_0x119C"; } }
        internal static string WcdmaAgcEdition2 { get { return "WcdmaAgcEdition2_0x4176"; } }
        internal static string WcdmaPnSearchLogPacketEdition2 { get { return "WcdmaPnSearchLogPacketEdition2_0x4179"; } }
    }
}
