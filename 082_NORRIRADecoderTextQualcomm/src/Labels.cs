// Written: the label tables that the formatters read by name (Resources, SR, Strings, Resource, qfuvok, FormatDataItems,
// _FormatMessage, TextDecoderConstants, Constants); they stood nowhere. Each text in its plainest form from its name, or from
// the comment the caller gives beside it (_FormatMessage). Guess: a member that a caller uses as a format gives "{0}";
// the texts of the original tables are not known.
namespace NORRIRA.Decoder.Text.Qualcomm
{
    internal static class Resources
    {
        internal const string BARRED_LIST = "BARRED_LIST";
        internal const string BARRED_LIST_LENGTH = "BARRED_LIST_LENGTH";
        internal const string BLER_TARGET = "BLER_TARGET";
        internal const string BinaryStructureVersion = "BinaryStructureVersion";
        internal const string CURRENT = "CURRENT";
        internal const string DECISION = "DECISION";
        internal const string DEFAULT = "DEFAULT";
        internal const string IeProcStatItem = "IeProcStatItem";
        internal const string IeQualcommTdscdmaFwUlDpchEncodingResultsContentsVersion4 = "IeQualcommTdscdmaFwUlDpchEncodingResultsContentsVersion4";
        internal const string IeQualcommTdscdmaFwUlDpchEncodingResultsContentsVersion4_Tpc = "{0}";
        internal const string IeQualcommTdscdmaL1DpchDlConfigurationContentsVersion1 = "IeQualcommTdscdmaL1DpchDlConfigurationContentsVersion1";
        internal const string IeQualcommTdscdmaMeasurementQualityResultContentsVersion1 = "IeQualcommTdscdmaMeasurementQualityResultContentsVersion1";
        internal const string Key_BlerResult = "Key_BlerResult";
        internal const string Key_CctrchID = "Key_CctrchID";
        internal const string Key_CctrchId = "Key_CctrchId";
        internal const string Key_CctrchNum = "Key_CctrchNum";
        internal const string Key_CctrchTsIndex = "Key_CctrchTsIndex";
        internal const string Key_ChannelsInfo = "Key_ChannelsInfo";
        internal const string Key_DlDpchTsInfo = "Key_DlDpchTsInfo";
        internal const string Key_LenSs = "Key_LenSs";
        internal const string Key_LenTfci = "Key_LenTfci";
        internal const string Key_LenTpc = "Key_LenTpc";
        internal const string Key_MeasId = "Key_MeasId";
        internal const string Key_MidambleAllocMode = "Key_MidambleAllocMode";
        internal const string Key_OffsetTpcBuf = "Key_OffsetTpcBuf";
        internal const string Key_PeriodRptIncl = "Key_PeriodRptIncl";
        internal const string Key_Sir = "Key_Sir";
        internal const string Key_SirResult = "Key_SirResult";
        internal const string Key_Tfci = "Key_Tfci";
        internal const string Key_Tpc = "Key_Tpc";
        internal const string Key_TrchBLER = "Key_TrchBLER";
        internal const string Key_TrchId = "Key_TrchId";
        internal const string Key_TrchNum = "Key_TrchNum";
        internal const string Key_TsNum = "Key_TsNum";
        internal const string Key_Valid = "Key_Valid";
        internal const string Key_actTime = "Key_actTime";
        internal const string Key_addiTpcSsSymbols = "Key_addiTpcSsSymbols";
        internal const string Key_bler_newTx = "Key_bler_newTx";
        internal const string Key_cctrchID = "Key_cctrchID";
        internal const string Key_codeChBitmap = "Key_codeChBitmap";
        internal const string Key_cpi = "Key_cpi";
        internal const string Key_doff = "Key_doff";
        internal const string Key_midambleCfg = "Key_midambleCfg";
        internal const string Key_midambleShift = "Key_midambleShift";
        internal const string Key_modulationtype = "Key_modulationtype";
        internal const string Key_numTs = "Key_numTs";
        internal const string Key_num_1_nack = "Key_num_1_nack";
        internal const string Key_num_1stRtx_ack = "Key_num_1stRtx_ack";
        internal const string Key_num_2_nack = "Key_num_2_nack";
        internal const string Key_num_2ndRtx_ack = "Key_num_2ndRtx_ack";
        internal const string Key_num_3_nack = "Key_num_3_nack";
        internal const string Key_num_3rdRtx_ack = "Key_num_3rdRtx_ack";
        internal const string Key_num_4_nack = "Key_num_4_nack";
        internal const string Key_num_err_newtx = "Key_num_err_newtx";
        internal const string Key_num_err_retx = "Key_num_err_retx";
        internal const string Key_num_new_ack = "Key_num_new_ack";
        internal const string Key_num_newtx = "Key_num_newtx";
        internal const string Key_num_rece_newTx_bits = "Key_num_rece_newTx_bits";
        internal const string Key_num_resRtx_ack = "Key_num_resRtx_ack";
        internal const string Key_num_retx = "Key_num_retx";
        internal const string Key_proc_id = "Key_proc_id";
        internal const string Key_punctLim = "Key_punctLim";
        internal const string Key_repLen = "Key_repLen";
        internal const string Key_repOffset = "Key_repOffset";
        internal const string Key_repPrd = "Key_repPrd";
        internal const string Key_secondIntlvMode = "Key_secondIntlvMode";
        internal const string Key_ssTpcSymbols = "Key_ssTpcSymbols";
        internal const string Key_tfciExistence = "Key_tfciExistence";
        internal const string Key_tfciLen = "Key_tfciLen";
        internal const string Key_timingInd = "Key_timingInd";
        internal const string Key_tpcStepSize = "Key_tpcStepSize";
        internal const string Key_tsNum = "Key_tsNum";
        internal const string Key_tstdInd = "Key_tstdInd";
        internal const string Key_uarfcn = "Key_uarfcn";
        internal const string NotDefined = "NotDefined";
        internal const string PLATFORM = "PLATFORM";
        internal const string PLATFORM_LENGTH = "PLATFORM_LENGTH";
        internal const string Std_Int32 = "{0}";
        internal const string Std_Int32_ValueFormatUnrecognized = "{0}";
    }

    internal static class SR
    {
        internal const string ArrayNamePeakArray = "ArrayNamePeakArray";
        internal const string ArrayNamePeaks = "ArrayNamePeaks";
        internal const string ErrorValueMessageConstants = "ErrorValueMessageConstants";
        internal const string FieldNameCarChannelNumber = "FieldNameCarChannelNumber";
        internal const string FieldNameDcchSlotFormat = "FieldNameDcchSlotFormat";
        internal const string FieldNameDpcchPwrOffset = "FieldNameDpcchPwrOffset";
        internal const string FieldNameEndSearchWcdmaCfn = "FieldNameEndSearchWcdmaCfn";
        internal const string FieldNameFbiLen = "FieldNameFbiLen";
        internal const string FieldNameGapCfn = "FieldNameGapCfn";
        internal const string FieldNameInitTxPwr = "FieldNameInitTxPwr";
        internal const string FieldNameLpqHpq = "FieldNameLpqHpq";
        internal const string FieldNameMaxTxPwr = "FieldNameMaxTxPwr";
        internal const string FieldNameNcInt = "FieldNameNcInt";
        internal const string FieldNameNcnonInt = "FieldNameNcnonInt";
        internal const string FieldNameNonCoherentIntegration = "FieldNameNonCoherentIntegration";
        internal const string FieldNameNumPeak = "FieldNameNumPeak";
        internal const string FieldNameNumberOfPeaks = "FieldNameNumberOfPeaks";
        internal const string FieldNamePca = "FieldNamePca";
        internal const string FieldNamePcpLen = "FieldNamePcpLen";
        internal const string FieldNamePscPosition = "FieldNamePscPosition";
        internal const string FieldNamePunctLim = "FieldNamePunctLim";
        internal const string FieldNameScramblingCode = "FieldNameScramblingCode";
        internal const string FieldNameScramblingCodeType = "FieldNameScramblingCodeType";
        internal const string FieldNameSearchEnergy = "FieldNameSearchEnergy";
        internal const string FieldNameSearchStage = "FieldNameSearchStage";
        internal const string FieldNameSfMin = "FieldNameSfMin";
        internal const string FieldNameStartSearchWcdmaCfn = "FieldNameStartSearchWcdmaCfn";
        internal const string FieldNameTfciPresent = "FieldNameTfciPresent";
        internal const string FieldNameTotalNonCoherentIntegrations = "FieldNameTotalNonCoherentIntegrations";
        internal const string FieldNameTpcStepSize = "FieldNameTpcStepSize";
        internal const string FieldNameVersion = "FieldNameVersion";
        internal const string HigherQualityPath = "HigherQualityPath";
        internal const string LongSpreadingCode = "LongSpreadingCode";
        internal const string LowerQualityPath = "LowerQualityPath";
        internal const string MethodNameToConstructText = "MethodNameToConstructText";
        internal const string Minimum_SF_of_16_24_32_48_64_80_96_128_12_16_24_32 = "Minimum_SF_of_16_24_32_48_64_80_96_128_12_16_24_32";
        internal const string Minimum_SF_of_16_24_32_48_64_80_96_128_160_192 = "Minimum_SF_of_16_24_32_48_64_80_96_128_160_192";
        internal const string Minimum_SF_of_16_24_32_48_64_80_96_128_24_32_48 = "Minimum_SF_of_16_24_32_48_64_80_96_128_24_32_48";
        internal const string Minimum_SF_of_256_384_512_768_1024_1536_2048_4096 = "Minimum_SF_of_256_384_512_768_1024_1536_2048_4096";
        internal const string Minimum_SF_of_32_48_64_96_128_192_256_384 = "Minimum_SF_of_32_48_64_96_128_192_256_384";
        internal const string Minimum_SF_of_4_6_8_12_16_24_32_48_64_80_96_128_3_4_6_8 = "Minimum_SF_of_4_6_8_12_16_24_32_48_64_80_96_128_3_4_6_8";
        internal const string Minimum_SF_of_8_12_16_24_32_48_64_80_96_128_6_8_12_16 = "Minimum_SF_of_8_12_16_24_32_48_64_80_96_128_6_8_12_16";
        internal const string Modulation_16QAM = "Modulation_16QAM";
        internal const string NoTFCIExists = "NoTFCIExists";
        internal const string ShortSpreadingCode = "ShortSpreadingCode";
        internal const string StepDecibel15SizeCommand = "StepDecibel15SizeCommand";
        internal const string StepDecibel1SizeTPCCommand = "StepDecibel1SizeTPCCommand";
        internal const string StepDecibel2SizeTPCCommand = "StepDecibel2SizeTPCCommand";
        internal const string TFCIExists = "TFCIExists";
        internal const string Tfci15 = "Tfci15";
    }

    internal static class Strings
    {
        internal const string IeFiltEnrx401CName = "IeFiltEnrx401CName";
        internal const string IeFiltEnrx401C_FiltEnr2 = "IeFiltEnrx401C_FiltEnr2";
        internal const string IeFiltEnrx401C_FiltEnr3 = "IeFiltEnrx401C_FiltEnr3";
        internal const string IeFinishedTaskExName = "IeFinishedTaskExName";
        internal const string IeHsDecodeStatusSampleElementDetailsName = "IeHsDecodeStatusSampleElementDetailsName";
        internal const string IeHsDecodeStatusSampleElementVersion11_ScchInfo1Name = "IeHsDecodeStatusSampleElementVersion11_ScchInfo1Name";
        internal const string IeHsDecodeStatusSampleElementVersion11_ScchInfo1_BcchIndicator = "IeHsDecodeStatusSampleElementVersion11_ScchInfo1_BcchIndicator";
        internal const string IeHsDecodeStatusSampleElementVersion11_ScchInfo1_ScchOrder = "IeHsDecodeStatusSampleElementVersion11_ScchInfo1_ScchOrder";
        internal const string IeHsDecodeStatusSampleElementVersion11_ScchInfo1_ScchOrder_value = "{0}";
        internal const string IeHsDecodeStatusSampleElementVersion11_ScchInfo1_WinningScchIndex = "IeHsDecodeStatusSampleElementVersion11_ScchInfo1_WinningScchIndex";
        internal const string IeHsDecodeStatusSampleElementVersion11_ScchInfo2Name = "IeHsDecodeStatusSampleElementVersion11_ScchInfo2Name";
        internal const string IeHsDecodeStatusSampleElementVersion11_ScchInfo2_FICodeOffset = "IeHsDecodeStatusSampleElementVersion11_ScchInfo2_FICodeOffset";
        internal const string IeHsDecodeStatusSampleElementVersion11_ScchInfo2_FIModulationScheme = "IeHsDecodeStatusSampleElementVersion11_ScchInfo2_FIModulationScheme";
        internal const string IeHsDecodeStatusSampleElementVersion11_ScchInfo2_FIModulationScheme_value = "{0}";
        internal const string IeHsDecodeStatusSampleElementVersion11_ScchInfo2_FINumberOfCodes = "IeHsDecodeStatusSampleElementVersion11_ScchInfo2_FINumberOfCodes";
        internal const string IeHsDecodeStatusSampleElementVersion11_ScchInfo2_HarqProcessId = "IeHsDecodeStatusSampleElementVersion11_ScchInfo2_HarqProcessId";
        internal const string IeHsDecodeStatusSampleElementVersion11_ScchInfo2_HsScchOrder = "IeHsDecodeStatusSampleElementVersion11_ScchInfo2_HsScchOrder";
        internal const string IeHsDecodeStatusSampleElementVersion11_ScchInfo2_HsScchOrderType = "IeHsDecodeStatusSampleElementVersion11_ScchInfo2_HsScchOrderType";
        internal const string IeHsDecodeStatusSampleElementVersion11_ScchInfo2_NDI = "IeHsDecodeStatusSampleElementVersion11_ScchInfo2_NDI";
        internal const string IeHsDecodeStatusSampleElementVersion11_ScchInfo2_XRV = "IeHsDecodeStatusSampleElementVersion11_ScchInfo2_XRV";
        internal const string IeHsDecodeStatusSampleElement_DschStatusTb1 = "IeHsDecodeStatusSampleElement_DschStatusTb1";
        internal const string IeHsDecodeStatusSampleElement_DschStatusTb1_value = "{0}";
        internal const string IeHsDecodeStatusSampleElement_DschStatusTb2 = "IeHsDecodeStatusSampleElement_DschStatusTb2";
        internal const string IeHsDecodeStatusSampleElement_DschStatusTb2_value = "{0}";
        internal const string IeHsDecodeStatusSampleElement_NoOfTBs = "IeHsDecodeStatusSampleElement_NoOfTBs";
        internal const string IeHsDecodeStatusSampleElement_NoOfTBs_value = "{0}";
        internal const string IeHsDecodeStatusSampleElement_ScchAttempted = "IeHsDecodeStatusSampleElement_ScchAttempted";
        internal const string IeHsDecodeStatusSampleElement_ScchAttempted_value = "{0}";
        internal const string IeHsDecodeStatusSampleElement_ScchValid = "IeHsDecodeStatusSampleElement_ScchValid";
        internal const string IeHsDecodeStatusSampleElement_ScchValid_value = "{0}";
        internal const string IeListSearchExtendedTaskName = "IeListSearchExtendedTaskName";
        internal const string IePnPacketTask_FiltEnrName = "IePnPacketTask_FiltEnrName";
        internal const string IeQ_TaskScramblingCodeWithCellSetAndFreqTypeName = "IeQ_TaskScramblingCodeWithCellSetAndFreqTypeName";
        internal const string IeQ_TaskScramblingCodeWithCellSetAndFreqType_CellSet2 = "IeQ_TaskScramblingCodeWithCellSetAndFreqType_CellSet2";
        internal const string IeQ_TaskScramblingCodeWithCellSetAndFreqType_CellSet2_value = "{0}";
        internal const string IeQ_TaskScramblingCodeWithCellSetAndFreqType_Q_CellSetWithScramblingCodeOfCellSetType_CellSet = "IeQ_TaskScramblingCodeWithCellSetAndFreqType_Q_CellSetWithScramblingCodeOfCellSetType_CellSet";
        internal const string IeQ_TaskScramblingCodeWithCellSetAndFreqType_Q_CellSetWithScramblingCodeOfCellSetType_CellSet_value = "{0}";
        internal const string IeQ_TaskScramblingCodeWithCellSetAndFreqType_ScramblingCode = "IeQ_TaskScramblingCodeWithCellSetAndFreqType_ScramblingCode";
        internal const string IeQ_TaskScramblingCodeWithCellSetAndFreqType_ScramblingCode_value = "{0}";
        internal const string IeQ_TaskScramblingCodeWithCellSetAndFreqType_Type = "IeQ_TaskScramblingCodeWithCellSetAndFreqType_Type";
        internal const string IeQualcommFingerChipEnergyName = "IeQualcommFingerChipEnergyName";
        internal const string IeQualcommMeas_AlignmentMode = "IeQualcommMeas_AlignmentMode";
        internal const string IeQualcommMeas_ChanCode = "IeQualcommMeas_ChanCode";
        internal const string IeQualcommMeas_Cpich_Mode = "IeQualcommMeas_Cpich_Mode";
        internal const string IeQualcommMeas_Energy_value = "{0}";
        internal const string IeQualcommMeas_FiltEnr = "IeQualcommMeas_FiltEnr";
        internal const string IeQualcommMeas_NcInt = "IeQualcommMeas_NcInt";
        internal const string IeQualcommMeas_NoncInt = "IeQualcommMeas_NoncInt";
        internal const string IeQualcommMeas_PeakDetectorMode = "IeQualcommMeas_PeakDetectorMode";
        internal const string IeQualcommMeas_PnPos0 = "IeQualcommMeas_PnPos0";
        internal const string IeQualcommMeas_PnPos1 = "IeQualcommMeas_PnPos1";
        internal const string IeQualcommMeas_PnPos2 = "IeQualcommMeas_PnPos2";
        internal const string IeQualcommMeas_PnPos3 = "IeQualcommMeas_PnPos3";
        internal const string IeQualcommMeas_PnPosition = "IeQualcommMeas_PnPosition";
        internal const string IeQualcommMeas_SrchEnr0 = "IeQualcommMeas_SrchEnr0";
        internal const string IeQualcommMeas_SrchEnr1 = "IeQualcommMeas_SrchEnr1";
        internal const string IeQualcommMeas_SrchEnr2 = "IeQualcommMeas_SrchEnr2";
        internal const string IeQualcommMeas_SrchEnr3 = "IeQualcommMeas_SrchEnr3";
        internal const string IeQualcommMeas_WinStPnPos = "IeQualcommMeas_WinStPnPos";
        internal const string IeQualcommPn_ChipEnergy = "{0}";
        internal const string IeQualcommPn_ChipEnergyFilt_NotMeasured = "IeQualcommPn_ChipEnergyFilt_NotMeasured";
        internal const string OffText = "OffText";
        internal const string OnText = "OnText";
        internal const string UnknownText = "UnknownText";
    }

    internal static class Resource
    {
        internal const string FORMAT_MASK_BIT_LENGTH = "FORMAT_MASK_BIT_LENGTH";
        internal const string FORMAT_NODE_CODEC_TYPE = "FORMAT_NODE_CODEC_TYPE";
        internal const string FORMAT_NODE_LOSS_TYPE = "FORMAT_NODE_LOSS_TYPE";
        internal const string FORMAT_NODE_NO_OF_IIDS = "FORMAT_NODE_NO_OF_IIDS";
        internal const string FORMAT_NODE_NUMBER_OF_FRAMES_UNABLE_TO_DECODE = "FORMAT_NODE_NUMBER_OF_FRAMES_UNABLE_TO_DECODE";
        internal const string FORMAT_NODE_NUMBER_OF_RTP_PACKETS_LOST = "FORMAT_NODE_NUMBER_OF_RTP_PACKETS_LOST";
        internal const string FORMAT_NODE_SEQUENCE_NUMBER_OF_LAST_RTP_PACKET = "FORMAT_NODE_SEQUENCE_NUMBER_OF_LAST_RTP_PACKET";
        internal const string FORMAT_NODE_SUPPORTED_DPL_IIDS = "FORMAT_NODE_SUPPORTED_DPL_IIDS";
        internal const string FORMAT_NODE_SYNCHRONOUS_SOURCE_ID_AND_THE_RTP_PACKET = "FORMAT_NODE_SYNCHRONOUS_SOURCE_ID_AND_THE_RTP_PACKET";
        internal const string FORMAT_NODE_TEXT_VALUE_D = "{0}";
        internal const string FORMAT_NODE_VERSION = "FORMAT_NODE_VERSION";
        internal const string FORMAT_NODE_WITH_VALUE = "FORMAT_NODE_WITH_VALUE";
        internal const string NORRIRA_CELLULAR_CM_MODE_PREFERENCES = "NORRIRA_CELLULAR_CM_MODE_PREFERENCES";
        internal const string NORRIRA_CELLULAR_CM_NETWORK_SELECTION_MODE_PREFERENCES = "NORRIRA_CELLULAR_CM_NETWORK_SELECTION_MODE_PREFERENCES";
        internal const string NORRIRA_CELLULAR_CM_OPERATING_MODE = "NORRIRA_CELLULAR_CM_OPERATING_MODE";
        internal const string NORRIRA_CELLULAR_CM_OVERALL_CALL_STATE = "NORRIRA_CELLULAR_CM_OVERALL_CALL_STATE";
        internal const string NORRIRA_CELLULAR_CM_SERVICE_STATUS = "NORRIRA_CELLULAR_CM_SERVICE_STATUS";
        internal const string NORRIRA_CELLULAR_CM_SYSTEM_MODE = "NORRIRA_CELLULAR_CM_SYSTEM_MODE";
        internal const string QUALCOMM = "QUALCOMM";
    }

    internal static class qfuvok
    {
        internal const string BurstStartGsmOffset = "BurstStartGsmOffset";
        internal const string CarrierArfcn = "CarrierArfcn";
        internal const string CodeGroupIndicator = "CodeGroupIndicator";
        internal const string CodeOffsetIndicator = "CodeOffsetIndicator";
        internal const string GapStartCfn = "GapStartCfn";
        internal const string GapStartFrameNum = "GapStartFrameNum";
        internal const string GapStartOffset = "GapStartOffset";
        internal const string GsmFrameNumSchDecoded = "GsmFrameNumSchDecoded";
        internal const string GsmSchDecodeResult = "GsmSchDecodeResult";
        internal const string HarqProcessId = "HarqProcessId";
        internal const string HsScchInformationElement = "HsScchInformationElement";
        internal const string HsScchOrder = "HsScchOrder";
        internal const string LnState = "LnState";
        internal const string ModulationScheme = "ModulationScheme";
        internal const string NewTx = "NewTx";
        internal const string Q_DC_0_DCell_RawCqi_424010101_CqiType1_Cqi_S0ss_larysou4sss_armed = "{0}";
        internal const string Q_EnergyArray = "Q_EnergyArray";
        internal const string Q_FinishedTaskPeakResults = "Q_FinishedTaskPeakResults";
        internal const string Q_HomePilot1_Results = "Q_HomePilot1_Results";
        internal const string Q_HomePilot2_Results = "Q_HomePilot2_Results";
        internal const string Q_PacketTaskFilter = "Q_PacketTaskFilter";
        internal const string Q_PnPacketTask = "Q_PnPacketTask";
        internal const string Q_PositionArray = "Q_PositionArray";
        internal const string Q_RssiBurst = "Q_RssiBurst";
        internal const string Q_TaskArray_RxAgc = "Q_TaskArray_RxAgc";
        internal const string Q_s = "{0}";
        internal const string Q_s_01_RawCqi_424010101_CqiType1_Cqi_Kind_04742s = "{0}";
        internal const string RedundancyVersionXrv = "RedundancyVersionXrv";
        internal const string Rssi_dBm_x16 = "Rssi_dBm_x16";
        internal const string ScchAttempted = "ScchAttempted";
        internal const string ScchValid = "ScchValid";
        internal const string SchBurstQsOffset = "SchBurstQsOffset";
        internal const string SchDecodedFrameNum = "SchDecodedFrameNum";
        internal const string Scj537DVllw = "Scj537DVllw";
        internal const string ToneQsOffset = "ToneQsOffset";
        internal const string TransportBlockSize = "TransportBlockSize";
        internal const string __ = "{0}";
        internal const string ____ = "{0}";
        internal const string ____0 = "____0";
        internal const string na_RawCqi_424010101_CqiType1_Cqi_Kind_0474 = "{0}";
    }

    internal static class FormatDataItems
    {
        internal const string Awake_Time_ms = "Awake_Time_ms";
        internal const string CC_DEC_to_Sleep = "CC_DEC_to_Sleep";
        internal const string CC_MER_Count = "CC_MER_Count";
        internal const string CC_Rate = "CC_Rate";
        internal const string CC_Status = "CC_Status";
        internal const string CMAC_Expiry_Count = "CMAC_Expiry_Count";
        internal const string Carrier_Instance_Info = "Carrier_Instance_Info";
        internal const string Channel_Hashing_Count = "Channel_Hashing_Count";
        internal const string Dead_Time = "Dead_Time";
        internal const string FCCCH_Bit_Rate = "FCCCH_Bit_Rate";
        internal const string FCCCH_Code_Channel = "FCCCH_Code_Channel";
        internal const string FCCCH_Code_Rate = "FCCCH_Code_Rate";
        internal const string Frame_Quality = "Frame_Quality";
        internal const string Handoff_Count = "Handoff_Count";
        internal const string IHO_Count = "IHO_Count";
        internal const string Log_Sequence_Number = "Log_Sequence_Number";
        internal const string MSTR = "MSTR";
        internal const string Num_Carriers = "Num_Carriers";
        internal const string Num_Frames = "Num_Frames";
        internal const string Num_Pilots = "Num_Pilots";
        internal const string OFS_Channel = "OFS_Channel";
        internal const string OFS_Count = "OFS_Count";
        internal const string OFS_Handoff_Count = "OFS_Handoff_Count";
        internal const string OFS_PilotPN = "OFS_PilotPN";
        internal const string OFS_Pilot_Energy = "OFS_Pilot_Energy";
        internal const string OFS_Status = "OFS_Status";
        internal const string Pilot_Energy = "Pilot_Energy";
        internal const string Pilot_PN = "Pilot_PN";
        internal const string SCC_Start_to_CC_DEC = "SCC_Start_to_CC_DEC";
        internal const string SCI = "SCI";
        internal const string Searcher_State = "Searcher_State";
        internal const string Searcher_Substate = "Searcher_Substate";
        internal const string Searcher_Window_Size = "Searcher_Window_Size";
        internal const string Sleep_Cycle_Count = "Sleep_Cycle_Count";
        internal const string Slot_Count = "Slot_Count";
        internal const string Version = "Version";
    }

    internal static class _FormatMessage
    {
        internal const string _1192dec9_c047_4aa4_b99a_23d56662201b = "Num Records";
        internal const string _11def4c3_730d_4fc2_8ec3_06c4531fa204 = "Route Protocol";
        internal const string _13bdee35_5e45_4786_a079_d15d338afe1f = "Reset Request Count - AN";
        internal const string _17335656_30ba_4604_8c1a_736d348aefee = "Partial Packet (HEX)";
        internal const string _18f33be6_c3ff_4a15_ab37_7516db6aa084 = "RX ReXmit Bytes";
        internal const string _1f2fbeda_82b8_4b58_a749_c952da156d4b = "Reset Time (ticks)";
        internal const string _2abd3964_9e18_411f_b548_a11f338165cc = "NAK Timeouts";
        internal const string _3cd85ca7_345b_4ed5_abab_f885e770645e = "Naks Received";
        internal const string _3e0f9cb7_2823_41b8_8be8_16573a67ae89 = "RX New Data Bytes";
        internal const string _3f770328_fcbd_4b5d_9b0d_af1c0d6a8d47 = "TX New Data Frames";
        internal const string _40623113_b0ef_41d1_9617_606a9df49a29 = "TX New Data Bytes";
        internal const string _4544c61b_68f9_41f0_b564_0ebb50fb88f7 = "AN NAKs Sent";
        internal const string _4c201fe7_05bd_46c3_8ff6_54c6883ac0e7 = "TX Total Bytes";
        internal const string _5143246c_6458_4131_9fb5_690be07db49d = "AT Reset Request Count";
        internal const string _5522ed71_f905_4b1f_9399_6143d35c2882 = "Max Tx Pwr RRI";
        internal const string _596ace27_dce7_4500_8cda_f38b24054ba6 = "AN Reset Ack Count";
        internal const string _5975dad0_291b_4ebe_ba44_b2a5e9bae33f = "RX Duplicate Bytes";
        internal const string _600e89b2_46f4_44f5_8431_f929b7796192 = "Tx Adjust";
        internal const string _6059d1da_d942_446f_8309_f0437d9e4711 = "TX Re-Transmit Bytes";
        internal const string _61480b37_e3b6_45b1_a4d2_9ce5aa5c49b0 = "Tx Total Limited";
        internal const string _63b73fe3_8494_43c3_9802_2cce157587f6 = "Version";
        internal const string _6731ed18_e95e_4a37_a939_d11ac4c44fbf = "Link Flow ID";
        internal const string _68bae63c_3d6e_496f_831a_3f968e15fa35 = "Segment Sequencing";
        internal const string _6b17abe4_55eb_49ad_9b59_33cc066f6a3f = "RX Total Bytes";
        internal const string _6e1f34eb_cd4d_4170_b407_0794b55cb463 = "Pilot Channel Gain";
        internal const string _6f3252d8_a440_4e48_9169_6ea9e051096a = "Naks Sent";
        internal const string _6f8f906c_5de3_4ef4_b19f_498d849a4261 = "AN NAK Bytes Requested";
        internal const string _707a13d3_2f6c_4491_8523_493611b9967a = "DRC Lock Period";
        internal const string _7972c9d6_b872_408f_9155_293928c6a26f = "Tx Pilot";
        internal const string _79ab71a3_2ace_45bd_bf59_574b4eddd67a = "Packets[ label ]";
        internal const string _80cbd07f_a430_4057_af59_eb18c984fef1 = "TX Last Data Unit";
        internal const string _8120dc30_c994_4336_88b9_fcba53375a93 = "Resets";
        internal const string _8241311d_e77b_444d_8cf5_b4fb38bfd291 = "AN Reset Request Count";
        internal const string _82eb20b7_dcff_49fe_8e5f_cf0dfbecdbcf = "Flow Protocol";
        internal const string _89482c61_e64d_4211_8bcc_b3f5d35228e3 = "TX Re-Transmit Frames";
        internal const string _8a3fd8f5_47ca_41c4_b626_18030214aace = "TX Total Bytes";
        internal const string _92a2fde5_8f79_48ff_9afe_b3b08c34eda1 = "Relative Timestamp";
        internal const string _92e4b8c6_82b6_41fa_aaea_e6b756e48938 = "Packet Stream";
        internal const string _94d3822f_d9ca_4b94_8018_cc3108e0c1c2 = "Route Number";
        internal const string _97e459a7_e679_41c9_a347_ad004763d6c0 = "Service ID";
        internal const string _99fa2568_7566_4d80_9c31_c7f31145a76c = "TX New Data Bytes";
        internal const string _9e1bb365_208a_40b8_aa5d_c4603c2739a4 = "TX ReXmit Bytes";
        internal const string _a0e23d59_8b04_41c8_a2a9_4f78be76f632 = "TX First Data Unit";
        internal const string _a10b1b65_03e9_479a_b835_530b92bb6469 = "ReXmits Not Found";
        internal const string _a75dd544_a2ea_49c5_b48b_728de57d02c4 = "Reset Ack Count - AN";
        internal const string _a8cb3d31_6f98_42f8_a459_c392b34a187f = "Header Length (bits)";
        internal const string _ab79af32_bfe5_41f5_a053_8e93b3947af3 = "ACK Channel Gain";
        internal const string _b2dc0acf_8d69_462b_9b66_93e2788c2639 = "Num Packets";
        internal const string _b2f23185_6ae3_4e09_9494_578ae9f9515a = "Rx AGC";
        internal const string _b4ba5961_bf90_445c_a191_373ce5c78403 = "Records[ label ]";
        internal const string _b9706646_697a_4c36_9de7_abbe722cec8c = "Reset Request Count - AT";
        internal const string _bfbb1d64_02fd_49f6_a21b_3d20c4623918 = "DRC Channel Gain";
        internal const string _c06ca07f_f799_4342_a8c8_fa81f4c534b1 = "TX Total Frames";
        internal const string _ca9a72ac_d5b7_4701_874f_49a0fea36b66 = "RPC History";
        internal const string _cdd35e9a_89f9_422b_a854_c526195a2b3d = "Data Channel Gain";
        internal const string _cebe5a1f_8595_4766_82e4_3ed8554b140e = "AN NAK Bytes Requested";
        internal const string _d5fbb63b_56ec_45c7_b049_caab3945ac44 = "AT NAK Bytes Requested";
        internal const string _d64f1298_3f97_4a86_8bbd_cab4ee35b59f = "Service ID";
        internal const string _f5bbbe98_1d6d_4121_ba72_8218e36122b8 = "Resets";
        internal const string _ff34e2d8_8ff1_44e8_92a0_8c0d4e88f68d = "ReTransmits Not Found";
    }
}

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>Written: the names and formats that some formatters read as TextDecoderConstants; it stood nowhere.</summary>
    internal static class TextDecoderConstants
    {
        // The formatter of the message's header, looked up by type name with TextUtility.GetFormatMessageMethod.
        internal const string FormatMessageCallBackMethodName = "FormatMessage";
        internal const string HexFormat = "0x{0:X}";
        internal const string VersionLabel = "Version";
    }

    /// <summary>Written: the method names that some formatters read as Constants.TextDecoder.MethodNames; it stood nowhere.</summary>
    internal static class Constants
    {
        internal static class TextDecoder
        {
            internal static class MethodNames
            {
                internal const string FormatMessageName = "FormatMessage";
                internal const string FormatMessageOverlayName = "FormatMessageOverlay";
            }
        }
    }
}
