// Label texts that the formatters read from classes of constants which stood nowhere; each text is written from its
// member's name (the ASN.1 name of the element it labels).
namespace NORRIRA.Decoder.Text.L3Eps
{
    internal static class Resources
    {
        public const string IeBitString_FieldName = "Bit String";
        public const string IeC_RNTI = "C-RNTI";
        public const string IeCarrierFreqUTRA_TDD = "CarrierFreqUTRA-TDD";
        public const string IeCarrierFreqUTRA_TDD_carrierFreq = "carrierFreq";
        public const string IeCarrierFreqUTRA_TDD_q_RxLevMin = "q-RxLevMin";
        public const string IeCarrierFreqUTRA_TDD_q_RxLevMinOffset = "q-RxLevMinOffset";
        public const string IeCarrierFreqUTRA_TDD_threshX_High = "threshX-High";
        public const string IeCarrierFreqUTRA_TDD_threshX_Low = "threshX-Low";
        public const string IeCellSelectionInfo_v1130 = "CellSelectionInfo-v1130";
        public const string IeFreqPriorityUTRA_TDD = "FreqPriorityUTRA-TDD";
        public const string IeFreqPriorityUTRA_TDD_carrierFreq = "carrierFreq";
        public const string IeFreqPriorityUTRA_TDD_cellReselectionPriority = "cellReselectionPriority";
        public const string IePhich_SPS_UL_8_1_sf10 = "sf10";
        public const string IePhich_SPS_UL_8_1_sf128 = "sf128";
        public const string IePhich_SPS_UL_8_1_sf128_v1430 = "sf128-v1430";
        public const string IePhich_SPS_UL_8_1_sf160 = "sf160";
        public const string IePhich_SPS_UL_8_1_sf160_v1430 = "sf160-v1430";
        public const string IePhich_SPS_UL_8_1_sf20 = "sf20";
        public const string IePhich_SPS_UL_8_1_sf32 = "sf32";
        public const string IePhich_SPS_UL_8_1_sf320 = "sf320";
        public const string IePhich_SPS_UL_8_1_sf320_v1430 = "sf320-v1430";
        public const string IePhich_SPS_UL_8_1_sf32_v1430 = "sf32-v1430";
        public const string IePhich_SPS_UL_8_1_sf40 = "sf40";
        public const string IePhich_SPS_UL_8_1_sf64 = "sf64";
        public const string IePhich_SPS_UL_8_1_sf640 = "sf640";
        public const string IePhich_SPS_UL_8_1_sf640_v1430 = "sf640-v1430";
        public const string IePhich_SPS_UL_8_1_sf64_v1430 = "sf64-v1430";
        public const string IePhich_SPS_UL_8_1_sf80 = "sf80";
        public const string IePhyLayerParameters_v9d0 = "PhyLayerParameters-v9d0";
        public const string IeQuantityConfigUTRA_v1020 = "QuantityConfigUTRA-v1020";
        public const string IeRRCConnectionSetupComplete_v1130_IEs = "RRCConnectionSetupComplete-v1130-IEs";
        public const string IeSPS_ConfigUL = "SPS-ConfigUL";
        public const string IeSTAG_ToAddModList_r11 = "STAG-ToAddModList-r11";
        public const string OptionalcellReselectionPriority = "cellReselectionPriority";
        public const string OptionalconnEstFailInfoAvailable_r11 = "connEstFailInfoAvailable-r11";
        public const string OptionalextensionBit0 = "extensionBit0";
        public const string OptionalfilterCoefficient2_FDD_r10 = "filterCoefficient2-FDD-r10";
        public const string OptionalfilterCoefficient2_r10Extension = "filterCoefficient2-FDD-r10 extension";
        public const string OptionalimplicitReleaseAfter_e2 = "e2";
        public const string OptionalimplicitReleaseAfter_e3 = "e3";
        public const string OptionalimplicitReleaseAfter_e4 = "e4";
        public const string OptionalimplicitReleaseAfter_e8 = "e8";
        public const string Optionalp0_Persistent_p0_NominalPUSCH_Persistent_FieldName = "p0-Persistent-p0-NominalPUSCH-Persistent";
        public const string Optionalp0_Persistent_p0_UE_PUSCH_Persistent_FieldName = "p0-Persistent-p0-UE-PUSCH-Persistent";
        public const string Optionaltm5_FDD_r9 = "tm5-FDD-r9";
        public const string Optionaltm5_TDD_r9 = "tm5-TDD-r9";
        public const string OptionaltwoIntervalsConfig = "twoIntervalsConfig";
        public const string SPS_ConfigUL_SPSConfigUL = "SPS-ConfigUL";
        public const string SPS_ConfigUL_SPSConfigUL_Undecoded = "Undecoded";
        public const string SPS_ConfigUL_Undecoded = "Undecoded";
        public const string SPS_ConfigUL_implicitReleaseAfter = "implicitReleaseAfter";
        public const string SPS_ConfigUL_release = "release";
        public const string SPS_ConfigUL_semiPersistSchedIntervalUL = "semiPersistSchedIntervalUL";
        public const string SPS_ConfigUL_setup = "setup";
        public const string STAG_ToAddModList_r11__STAG_ToAddMod_r11 = "STAG-ToAddMod-r11";
        public const string q_QualMinWB_r11 = "q-QualMinWB-r11";
    }
    internal static class FormattingDefinitions
    {
        public const string dl_CarrierFreq_v9e0_field = "dl-CarrierFreq-v9e0";
        public const string item__SEQUENCE_OF_field = "item";
        public const string lateNonCriticalExtension_field = "lateNonCriticalExtension";
        public const string logMeasReportReq_r10_field = "logMeasReportReq-r10";
        public const string multiBandInfoList_v9e0_field = "multiBandInfoList-v9e0";
        public const string n310_r9_field = "n310-r9";
        public const string n311_r9_field = "n311-r9";
        public const string pelvavel_ParamModification_r11_field = "pelvavel-ParamModification-r11";
        public const string semiPersistSchedC_RNTI_field = "semiPersistSchedC-RNTI";
        public const string sps_ConfigDL_field = "sps-ConfigDL";
        public const string sps_ConfigUL_field = "sps-ConfigUL";
        public const string t301_r9_field = "t301-r9";
        public const string t310_r9_field = "t310-r9";
        public const string t311_r9_field = "t311-r9";
        public const string ue_SpecificRefSigsSupported_field = "ue-SpecificRefSigsSupported";
        public const string ue_TxAntennaSelectionSupported_field = "ue-TxAntennaSelectionSupported";
    }
    internal static class FormattingStandardDefinitions
    {
        public const string choice_field = "choice";
        public const string nonCriticalExtension_field = "nonCriticalExtension";
    }
    internal static class DimensionNameConstants
    {
        public const string CountingResponseService_r10 = "countingResponseService-r10";
        public const string GummeiTypeR10 = "gummei-Type-r10";
        public const string N_CellChangeHigh = "N-CellChangeHigh";
        public const string N_CellChangeMedium = "N-CellChangeMedium";
        public const string Rn_SubframeConfigReq_r10 = "Rn-SubframeConfigReq-r10";
        public const string T_Evaluation = "T-Evaluation";
        public const string T_HystNormal = "T-HystNormal";
    }
    internal static class IeStrings
    {
        public const string False = "False";
        public const string True = "True";
    }
    internal static class EpsConstants
    {
        public const string ChoiceString = "Choice";
        public const string IeName_IeAffectedCarrierFreq_r11 = "AffectedCarrierFreq-r11";
        public const string IeName_IePagingUE_Identity = "PagingUE-Identity";
        public const string IeName_IeRadioResourceConfigCommon = "RadioResourceConfigCommon";
        public const string IeName_IeSecurityAlgorithmConfig = "SecurityAlgorithmConfig";
    }
}

namespace NORRIRA.Decoder.Properties
{
    internal static class Resources
    {
        public const string UnknownLookupValue = "Unknown";
    }
}

namespace NORRIRA.DataModel
{
    internal static class IeNames
    {
        public const string ARFCN_ValueCDMA2000 = "ARFCN-ValueCDMA2000";
        public const string CSI_ProcessToReleaseList_r11 = "CSI-ProcessToReleaseList-r11";
        public const string CSI_RS_ConfigZP_r11 = "CSI-RS-ConfigZP-r11";
        public const string CellGlobalIdUTRA = "CellGlobalIdUTRA";
        public const string FreqBandIndicator_v9e0 = "FreqBandIndicator-v9e0";
        public const string MeasResultEUTRA = "MeasResultEUTRA";
        public const string PDSCH_RE_MappingQCL_Config_r11 = "PDSCH-RE-MappingQCL-Config-r11";
        public const string PhysCellIdGERAN = "PhysCellIdGERAN";
        public const string additionalSI_Info_r9 = "additionalSI-Info-r9";
        public const string csi_RS_ConfigZPId_r11 = "csi-RS-ConfigZPId-r11";
        public const string mbsfn_SubframeConfigList = "mbsfn-SubframeConfigList";
        public const string pdsch_RE_MappingQCL_ConfigId_r11 = "pdsch-RE-MappingQCL-ConfigId-r11";
        public const string physCellId = "physCellId";
        public const string plmn_Identity = "plmn-Identity";
        public const string plmn_IdentityList = "plmn-IdentityList";
        public const string pribenia_Info = "pribenia-Info";
        public const string qcl_CSI_RS_ConfigNZPId_r11 = "qcl-CSI-RS-ConfigNZPId-r11";
        public const string rsrpResult = "rsrpResult";
        public const string rsrqResult = "rsrqResult";
        public const string trackingAreaCode = "trackingAreaCode";
    }
    internal static class FieldNames
    {
        public const string _choice_2 = "choice";
        public const string crs_FreqShift_r11 = "crs-FreqShift-r11";
        public const string crs_PortsCount_r11 = "crs-PortsCount-r11";
        public const string pdsch_Start_r11 = "pdsch-Start-r11";
        public const string subframeConfig_r11 = "subframeConfig-r11";
    }
    internal static class ArrayNames
    {
        public const string _BitStringArray_baseStationColourCode = "baseStationColourCode";
        public const string _BitStringArray_cellIdentity = "cellIdentity";
        public const string _BitStringArray_networkColourCode = "networkColourCode";
        public const string _BitStringArray_resourceConfigList_r11 = "resourceConfigList-r11";
        public const string _sequence_1 = "item";
    }
}
