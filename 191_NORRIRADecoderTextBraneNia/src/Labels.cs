// Written for this build: the label and table texts that the formatters read from resource classes which stood
// nowhere (the part's .resx files are not in the source). A label is its member's name; a format shows its arguments
// in order; a name that a formatter hands to TextUtility.GetFormatMessageMethod is its member's name (the lookup then
// finds no such type, as for the other names that stand nowhere). Guess: the original texts are not known.
namespace NORRIRA.Decoder.Text.BraneNia
{
    internal static class Owned
    {
        internal const string QuotedString = "QuotedString";
    }
    internal static class __Loc
    {
        internal const string ControlStateA2Type_0 = "ControlStateA2Type_0";
        internal const string ControlStateA2Type_1 = "ControlStateA2Type_1";
        internal const string ControlStateA2Type_2 = "ControlStateA2Type_2";
        internal const string ControlStateA2Type_3 = "ControlStateA2Type_3";
        internal const string ControlStateA2Type_4 = "ControlStateA2Type_4";
        internal const string ControlStateA2Type_5 = "ControlStateA2Type_5";
        internal const string OperationCodeA2Type_0 = "OperationCodeA2Type_0";
        internal const string OperationCodeA2Type_1 = "OperationCodeA2Type_1";
        internal const string OperationCodeA2Type_2 = "OperationCodeA2Type_2";
        internal const string OperationCodeA2Type_3 = "OperationCodeA2Type_3";
        internal const string OperationCodeA2Type_4 = "OperationCodeA2Type_4";
        internal const string OperationCodeA2Type_5 = "OperationCodeA2Type_5";
        internal const string OperationCodeA2Type_6 = "OperationCodeA2Type_6";
        internal const string PrachAhichResponseEnumVersion2_1 = "PrachAhichResponseEnumVersion2_1";
        internal const string PrachAhichResponseEnumVersion2_2 = "PrachAhichResponseEnumVersion2_2";
        internal const string TpvTpcType_0 = "TpvTpcType_0";
        internal const string TpvTpcType_2 = "TpvTpcType_2";
        internal const string TpvTpcType_3 = "TpvTpcType_3";
        internal const string TvpAICHResponseType_0 = "TvpAICHResponseType_0";
        internal const string TvpAICHResponseType_1 = "TvpAICHResponseType_1";
        internal const string TvpAICHResponseType_2 = "TvpAICHResponseType_2";
        internal const string TvpHarqType_0 = "TvpHarqType_0";
        internal const string TvpHarqType_1 = "TvpHarqType_1";
        internal const string TvpHarqType_3 = "TvpHarqType_3";
        internal const string TvpPS_Execution_Type_0 = "TvpPS_Execution_Type_0";
        internal const string TvpPS_Execution_Type_1 = "TvpPS_Execution_Type_1";
        internal const string TvpPS_Execution_Type_2 = "TvpPS_Execution_Type_2";
        internal const string TvpPS_Execution_Type_3 = "TvpPS_Execution_Type_3";
        internal const string _general_NO_ACKNOWLEDGEMENT_ = "_general_NO_ACKNOWLEDGEMENT_";
        internal const string _general_false_ = "_general_false_";
        internal const string _general_true_ = "_general_true_";
    }
    internal static class TableStrings
    {
        internal const string fileNotFound = "fileNotFound";
        internal const string illegalValue = "illegalValue";
        internal const string unknown = "unknown";
        internal const string valueOutOfRange = "valueOutOfRange";
    }
    internal static class TextResource
    {
        internal const string TitleHarqProcessId = "TitleHarqProcessId";
    }
    internal static class DecoderConstants
    {
        internal const string IECustomFormatMethodName = "IECustomFormatMethodName";
        internal const string UnknownTableValue = "UnknownTableValue";
    }
    internal static class DecoderParameters
    {
        internal const string IdentifierFormatMessage = "IdentifierFormatMessage";
    }
    internal static class TextDecoder
    {
        internal const string VENDOR_FORMAT_METHOD = "VENDOR_FORMAT_METHOD";
    }
    internal static class Resources
    {
        internal const string ActualTxPower = "ActualTxPower";
        internal const string BlockQualityFrameNumber = "BlockQualityFrameNumber";
        internal const string BlockQualityLength = "BlockQualityLength";
        internal const string BlockQualityTchAmrUlBase = "BlockQualityTchAmrUlBase";
        internal const string BlockType = "BlockType";
        internal const string BlockTypeOptionAlignedSent = "BlockTypeOptionAlignedSent";
        internal const string BlockTypeOptionNotAlignedSent = "BlockTypeOptionNotAlignedSent";
        internal const string CS_RegistrationStatus = "CS_RegistrationStatus";
        internal const string Cause = "Cause";
        internal const string CipheringInformation = "CipheringInformation";
        internal const string CipheringUsed = "CipheringUsed";
        internal const string CommandedTxPower = "CommandedTxPower";
        internal const string CoverageType = "CoverageType";
        internal const string CurrentAmountOfRetransmissions = "CurrentAmountOfRetransmissions";
        internal const string Framenumber = "Framenumber";
        internal const string IeLocationStatusInformation = "IeLocationStatusInformation";
        internal const string IeMMTimerStruct = "IeMMTimerStruct";
        internal const string IeMMTimerStruct_mmTimerEvent = "IeMMTimerStruct_mmTimerEvent";
        internal const string IeMMTimerStruct_mmTimerId = "IeMMTimerStruct_mmTimerId";
        internal const string IeNamedSessionInfo = "IeNamedSessionInfo";
        internal const string IeNamedSessionInfo_SessionName = "IeNamedSessionInfo_SessionName";
        internal const string IeProbeDecoderValueElement = "IeProbeDecoderValueElement";
        internal const string IeProbeDecoderValueElementNumeric_VEValue = "IeProbeDecoderValueElementNumeric_VEValue";
        internal const string IeProbeDecoderValueElement_Index = "IeProbeDecoderValueElement_Index";
        internal const string IeProbeDecoderValueElement_VEName_Array = "IeProbeDecoderValueElement_VEName_Array";
        internal const string IeRoutingAreaCode_LAC = "IeRoutingAreaCode_LAC";
        internal const string IeSessionId = "IeSessionId";
        internal const string IeTCRI_ExecuteTestCode = "IeTCRI_ExecuteTestCode";
        internal const string IeTCRI_ExecuteTestCode_arguments = "IeTCRI_ExecuteTestCode_arguments";
        internal const string IeTCRI_ExecuteTestCode_callBackFknNr = "IeTCRI_ExecuteTestCode_callBackFknNr";
        internal const string IeTCRI_ExecuteTestCode_callbackId = "IeTCRI_ExecuteTestCode_callbackId";
        internal const string IeTCRI_ExecuteTestCode_dataByteSize = "IeTCRI_ExecuteTestCode_dataByteSize";
        internal const string IeTCRI_ExecuteTestCode_dataIDType = "IeTCRI_ExecuteTestCode_dataIDType";
        internal const string IeTCRI_ExecuteTestCode_dataLen = "IeTCRI_ExecuteTestCode_dataLen";
        internal const string IeTCRI_ExecuteTestCode_noOfDataElems = "IeTCRI_ExecuteTestCode_noOfDataElems";
        internal const string IeTCRI_PkiActivateSession = "IeTCRI_PkiActivateSession";
        internal const string IeTCRI_SetProbeMode = "IeTCRI_SetProbeMode";
        internal const string IeTCRI_SetProbeMode_ProbeId = "IeTCRI_SetProbeMode_ProbeId";
        internal const string IeTCRI_SetProbeMode_probeMode = "IeTCRI_SetProbeMode_probeMode";
        internal const string IeTCRI_tcriresp = "IeTCRI_tcriresp";
        internal const string IeTvpApnName = "IeTvpApnName";
        internal const string MPHCause = "MPHCause";
        internal const string MaxAmountOfRetransmissions = "MaxAmountOfRetransmissions";
        internal const string MeasurementReportDedicated = "MeasurementReportDedicated";
        internal const string MultiratReportingFDD = "MultiratReportingFDD";
        internal const string OffsetFDD = "OffsetFDD";
        internal const string PLMN_PriorityType = "PLMN_PriorityType";
        internal const string Pattern_CellIdWith28bit = "Pattern_CellIdWith28bit";
        internal const string Pattern_EnumValueWithResolvedValue = "Pattern_EnumValueWithResolvedValue";
        internal const string Pattern_SignedByte = "Pattern_SignedByte";
        internal const string Pattern_TwoWithHexValue = "Pattern_TwoWithHexValue";
        internal const string QSearchP = "QSearchP";
        internal const string RLCStateUL = "RLCStateUL";
        internal const string RegistrationStatusType = "RegistrationStatusType";
        internal const string RepQuantFDD = "RepQuantFDD";
        internal const string SIB6Info = "SIB6Info";
        internal const string SLRATType = "SLRATType";
        internal const string SL_SupportType = "SL_SupportType";
        internal const string SearchPrio3G = "SearchPrio3G";
        internal const string ThreeGGPRSMeasurementParameters = "ThreeGGPRSMeasurementParameters";
        internal const string ThresholdFDD = "ThresholdFDD";
        internal const string TimingAdvance = "TimingAdvance";
        internal const string ULRLCState = "ULRLCState";
        internal const string Unknown = "Unknown";
        internal const string XEnterprise = "XEnterprise";
        internal const string dummy = "dummy";
    }
    internal static class Resource
    {
        internal const string ABOVE_MAX_VALUE = "ABOVE_MAX_VALUE";
        internal const string NO_MEASUREMENT = "NO_MEASUREMENT";
    }
}

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    internal static class StringLiterals
    {
        internal const string Byte_ValueFormatter = "{0}";
        internal const string Byte_ValueNameFormatter = "{0} {1}";
        internal const string DataElementName_AckIndicator = "DataElementName_AckIndicator";
        internal const string DataElementName_CellId = "DataElementName_CellId";
        internal const string DataElementName_Cfi = "DataElementName_Cfi";
        internal const string DataElementName_CrcErrorIndicator = "DataElementName_CrcErrorIndicator";
        internal const string DataElementName_EARFCN = "DataElementName_EARFCN";
        internal const string DataElementName_MeasurementSnapshotArray = "DataElementName_MeasurementSnapshotArray";
        internal const string DataElementName_RSRP_Rx0Tx0 = "DataElementName_RSRP_Rx0Tx0";
        internal const string DataElementName_RSRP_Rx0Tx1 = "DataElementName_RSRP_Rx0Tx1";
        internal const string DataElementName_RSRP_Rx1Tx0 = "DataElementName_RSRP_Rx1Tx0";
        internal const string DataElementName_RSRP_Rx1Tx1 = "DataElementName_RSRP_Rx1Tx1";
        internal const string DataElementName_RSRQ = "DataElementName_RSRQ";
        internal const string DataElementName_RSSI_Rx0 = "DataElementName_RSSI_Rx0";
        internal const string DataElementName_RSSI_Rx1 = "DataElementName_RSSI_Rx1";
        internal const string DataElementName_Snr = "DataElementName_Snr";
        internal const string MethodName_DecodedFormat = "MethodName_DecodedFormat";
        internal const string RSRP_RSRQ_ValueFormatter = "{0} {1}";
        internal const string RSSI_ValueFormatter = "{0} {1}";
        internal const string SNR_ValueFormatter = "{0} {1}";
    }
}

namespace NORRIRA.Decoder.Text.BraneNia.Properties
{
    internal static class Resources
    {
        internal const string DoubleName_Format = "{0}";
        internal const string IeTvpWlanMacAdr_Address = "IeTvpWlanMacAdr_Address";
        internal const string IeTvpWlanMacAdr_Address_Format = "{0} {1} {2} {3} {4} {5}";
        internal const string IeTvpWlanMacAdr_Name = "IeTvpWlanMacAdr_Name";
        internal const string IeWlanCellScanInformation_Channel = "IeWlanCellScanInformation_Channel";
        internal const string IeWlanCellScanInformation_Name = "IeWlanCellScanInformation_Name";
        internal const string IeWlanCellScanInformation_RSSI = "IeWlanCellScanInformation_RSSI";
        internal const string IeWlanCellScanInformation_Type = "IeWlanCellScanInformation_Type";
        internal const string IeWlanCellScanInformation_WMM_Supported = "IeWlanCellScanInformation_WMM_Supported";
        internal const string IeWlanCellScanInformation_WMM_Supported_False = "IeWlanCellScanInformation_WMM_Supported_False";
        internal const string IeWlanCellScanInformation_WMM_Supported_True = "IeWlanCellScanInformation_WMM_Supported_True";
        internal const string IeWlanSupportedRateSet_Basic = "IeWlanSupportedRateSet_Basic";
        internal const string IeWlanSupportedRateSet_Name = "IeWlanSupportedRateSet_Name";
        internal const string IeWlanSupportedRateSet_RateSet = "IeWlanSupportedRateSet_RateSet";
        internal const string IeWlanWpsInformationElements_HexValue = "IeWlanWpsInformationElements_HexValue";
        internal const string IeWlanWpsInformationElements_IEData = "IeWlanWpsInformationElements_IEData";
        internal const string IeWlanWpsInformationElements_Name = "IeWlanWpsInformationElements_Name";
        internal const string NAText = "NAText";
        internal const string UIntName_Format = "{0} {1}";
        internal const string UasWlanControlEvent_EventId = "UasWlanControlEvent_EventId";
        internal const string UasWlanControlEvent_Reason = "UasWlanControlEvent_Reason";
        internal const string UasWlanControlEvent_Response = "UasWlanControlEvent_Response";
        internal const string UasWlanState_State = "UasWlanState_State";
        internal const string s1e4ec5553a9b4fdb8f1a9a272ce80c29 = "s1e4ec5553a9b4fdb8f1a9a272ce80c29";
        internal const string s1fe99ad91f384d4da44a4a53230135e8 = "s1fe99ad91f384d4da44a4a53230135e8";
        internal const string s288547060b824dab8e2fb44dd09e1b59 = "s288547060b824dab8e2fb44dd09e1b59";
        internal const string s3e91bc0ef8674156b2ee788726eac0e7 = "s3e91bc0ef8674156b2ee788726eac0e7";
        internal const string s44790d07284740b7881804b157dd1c92 = "s44790d07284740b7881804b157dd1c92";
        internal const string sc3a1d709b93c43c7a6dbbc46fac704a2 = "sc3a1d709b93c43c7a6dbbc46fac704a2";
        internal const string sd993c3c8a2ff45d9a2a93fd0fb901f20 = "sd993c3c8a2ff45d9a2a93fd0fb901f20";
        internal const string sdf40a927267644beae7a03f283d3f5e9 = "sdf40a927267644beae7a03f283d3f5e9";
        internal const string sdf76b133db8415f809e8f54a92427fc = "sdf76b133db8415f809e8f54a92427fc";
        internal const string sec91a5b3c4a548e284901fb5f866e5cd = "sec91a5b3c4a548e284901fb5f866e5cd";
        internal const string ss7be71378f5cb4b26b13492824498c93b = "ss7be71378f5cb4b26b13492824498c93b";
        internal const string ss_ie_dispname_IeBEPType = "ss_ie_dispname_IeBEPType";
        internal const string ss_ie_dispname_IeTvpRatscch_AMR_CONFIG_REQ = "ss_ie_dispname_IeTvpRatscch_AMR_CONFIG_REQ";
    }
}

namespace NORRIRA.Decoder.Text.SharedUtility
{
    internal static class Resource
    {
        internal const string IeDummyIE = "IeDummyIE";
    }
}
