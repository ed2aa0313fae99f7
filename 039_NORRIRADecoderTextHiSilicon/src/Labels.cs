// Labels that the formatters read from classes of constants which stood nowhere (written for this build). A plain
// label is written from its member's name. The members of Strings with scrambled names are keys of the obfuscator's
// hidden string table: none is decoded; each hands on its hidden key as it stands (see the report).
namespace NORRIRA.Decoder.Text.HiSilicon
{
    internal static class Strings
    {
        public const string DownlinkEarfcn = "Downlink Earfcn";
        public const string TrackingAreaCode = "Tracking Area Code";
        public const string UplinkEarfcn = "Uplink Earfcn";
        public const string famoeaaioji = "famoeaaioji";
        public const string famoqdirugfa = "famoqdirugfa";
        public const string fbnhrfnnidfd = "fbnhrfnnidfd";
        public const string fbtalj = "fbtalj";
        public const string fbvyggjf = "fbvyggjf";
        public const string fccrgi = "fccrgi";
        public const string fcrgrexj = "fcrgrexj";
        public const string fdilio = "fdilio";
        public const string fdmynjs = "fdmynjs";
        public const string fdqkeki = "fdqkeki";
        public const string fdqzgq = "fdqzgq";
        public const string ffauexgwkg = "ffauexgwkg";
        public const string ffijewiro = "ffijewiro";
        public const string fggcykyr = "fggcykyr";
        public const string fgioddj = "fgioddj";
        public const string fhqpuyky = "fhqpuyky";
        public const string fjddjs = "fjddjs";
        public const string fjeeena = "fjeeena";
        public const string fjsjjkn = "fjsjjkn";
        public const string fjyjme = "fjyjme";
        public const string fkishqyya = "fkishqyya";
        public const string fkyiefkmkkiwq = "fkyiefkmkkiwq";
        public const string fndubfmu = "fndubfmu";
        public const string fnggv = "fnggv";
        public const string fquqgkzrejniy = "fquqgkzrejniy";
        public const string fsmorkp = "fsmorkp";
        public const string fsqrktsfnfga = "fsqrktsfnfga";
        public const string fteugsfk = "fteugsfk";
        public const string fuOK = "fuOK";
        public const string fuQK = "fuQK";
        public const string fuldugmf = "fuldugmf";
        public const string fupgmrsm = "fupgmrsm";
        public const string fuszei = "fuszei";
        public const string fvwmyyiuj = "fvwmyyiuj";
        public const string fwyvkveeo = "fwyvkveeo";
        public const string fxptvwn = "fxptvwn";
        public const string fxx = "fxx";
        public const string fynoeuyyim = "fynoeuyyim";
        public const string fzecng = "fzecng";
    }

    internal static class FieldNames
    {
        public const string DlCodeType = "Dl Code Type";
        public const string ErrorCode = "Error Code";
        public const string HisiliconBlkNum = "Blk Num";
        public const string HisiliconCS1Data = "CS1 Data";
        public const string HisiliconCS2Data = "CS2 Data";
        public const string HisiliconCS3Data = "CS3 Data";
        public const string HisiliconCS4Data = "CS4 Data";
        public const string HisiliconGMSKData = "GMSKData";
        public const string HisiliconMCS5Data = "MCS5 Data";
        public const string HisiliconMCS6Data = "MCS6 Data";
        public const string HisiliconMCS7Data = "MCS7 Data";
        public const string HisiliconMCS8Data = "MCS8 Data";
        public const string HisiliconMCS9Data = "MCS9 Data";
        public const string HisiliconPSK8Data = "PSK8 Data";
    }

    internal static class L3Strings
    {
        public const string GuSwitchField = "Gu Switch";
        public const string GuSwitchFormat = "{0}";
        public const string UeAccessStratumReleaseField = "Ue Access Stratum Release";
        public const string UeCategoryField = "Ue Category";
    }

    internal static class ConstValues
    {
        public const string Undefined = "Undefined";
    }
}

namespace NORRIRA.Decoder.Text.HiSilicon.Properties
{
    internal static class Resources
    {
        public const string BandwidthPartNumber = "Bandwidth Part Number";
        public const string CqiMode = "Cqi Mode";
        public const string CqiReportPeriod = "Cqi Report Period";
        public const string CsADataTypeNackNum = "Cs AData Type Nack Num";
        public const string CsADataTypeTotalNum = "Cs AData Type Total Num";
        public const string CsBDataTypeNackNum = "Cs BData Type Nack Num";
        public const string CsBDataTypeTotalNum = "Cs BData Type Total Num";
        public const string CsCDataTypeNackNum = "Cs CData Type Nack Num";
        public const string CsCDataTypeTotalNum = "Cs CData Type Total Num";
        public const string CsMediaDataTypeNackNum = "Cs Media Data Type Nack Num";
        public const string CsMediaDataTypeTotalNum = "Cs Media Data Type Total Num";
        public const string CurrentReportType = "Current Report Type";
        public const string DpchBlerInfo = "Dpch Bler Info";
        public const string DpchTotalTbNack = "Dpch Total Tb Nack";
        public const string DpchTotalTbNum = "Dpch Total Tb Num";
        public const string DpchTsInformation = "Dpch Ts Information";
        public const string DrxEnabled = "Drx Enabled";
        public const string DrxEnabledAtAnr = "Drx Enabled At Anr";
        public const string InactiveTimer = "Inactive Timer";
        public const string LabelLength = "Label Length";
        public const string LongDrxCycle = "Long Drx Cycle";
        public const string LongDrxStartOffset = "Long Drx Start Offset";
        public const string LteDrxInfo = "Lte Drx Info";
        public const string OndurationTimer = "Onduration Timer";
        public const string PSDataDataTypeNackNum = "PSData Data Type Nack Num";
        public const string PSDataDataTypeTotalNum = "PSData Data Type Total Num";
        public const string PdschTSInformation = "Pdsch TSInformation";
        public const string PeriodicCqiInformation = "Periodic Cqi Information";
        public const string Rank1SubbandCqi = "Rank1 Subband Cqi";
        public const string Rank1SubbandCqiSnr = "Rank1 Subband Cqi Snr";
        public const string Rank1SubbandPmi = "Rank1 Subband Pmi";
        public const string Rank1WidebandCqi = "Rank1 Wideband Cqi";
        public const string Rank1WidebandCqiSnr = "Rank1 Wideband Cqi Snr";
        public const string Rank1WidebandPmi = "Rank1 Wideband Pmi";
        public const string Rank2SubbandCqiCw0 = "Rank2 Subband Cqi Cw0";
        public const string Rank2SubbandCqiCw1 = "Rank2 Subband Cqi Cw1";
        public const string Rank2SubbandCqiSnrCw0 = "Rank2 Subband Cqi Snr Cw0";
        public const string Rank2SubbandCqiSnrCw1 = "Rank2 Subband Cqi Snr Cw1";
        public const string Rank2SubbandPmi = "Rank2 Subband Pmi";
        public const string Rank2WidebandCqiCw0 = "Rank2 Wideband Cqi Cw0";
        public const string Rank2WidebandCqiCw1 = "Rank2 Wideband Cqi Cw1";
        public const string Rank2WidebandCqiSnrCw0 = "Rank2 Wideband Cqi Snr Cw0";
        public const string Rank2WidebandCqiSnrCw1 = "Rank2 Wideband Cqi Snr Cw1";
        public const string Rank2WidebandPmi = "Rank2 Wideband Pmi";
        public const string RankIndicator = "Rank Indicator";
        public const string RetransmissionTimer = "Retransmission Timer";
        public const string Sfn = "Sfn";
        public const string ShortDrxCycle = "Short Drx Cycle";
        public const string ShortDrxCycleEnabled = "Short Drx Cycle Enabled";
        public const string ShortDrxStartOffset = "Short Drx Start Offset";
        public const string SignalingDataTypeNackNum = "Signaling Data Type Nack Num";
        public const string SignalingDataTypeTotalNum = "Signaling Data Type Total Num";
        public const string SubFn = "Sub Fn";
        public const string TdsSfn = "Tds Sfn";
        public const string TsDpchRscp = "Ts Dpch Rscp";
        public const string TsDpchSir = "Ts Dpch Sir";
        public const string TsInformation = "Ts Information";
        public const string TsIscp = "Ts Iscp";
        public const string TsTxPower = "Ts Tx Power";
        public const string UsK = "Us K";
        public const string UsMRI = "Us MRI";
        public const string VoiceERRNum = "Voice ERRNum";
        public const string VoiceTotalNum = "Voice Total Num";
        public const string valueFormatString = "{0}";
    }
}
