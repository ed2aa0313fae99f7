// Written: the small constants the formatters read (EnumMethods, Context, TextMessages, UILogMessageFormat, UIFormatting,
// UILabel); they stood nowhere. A format is the plain "{0}"; a label its name.
// Guess: the original texts are not known.
namespace NORRIRA.Decoder.Text.Qualcomm
{
    internal static class EnumMethods
    {
        // The formatter method's name (looked up by TextUtility.GetFormatMessageMethod).
        internal const string FORMAT_FORMAT_MESSAGE = "FormatMessage";
    }

    /// <summary>The number formats some formatters read as Context.</summary>
    internal static class Context
    {
        internal const string DoubleToString = "{0}";
        internal const string FloatToString = "{0}";
        internal const string IntegerToString = "{0}";
    }
}

namespace NORRIRA.Decoder.Messages.Text
{
    internal static class TextMessages
    {
        internal const string ArrayNameExtensionList = "ExtensionList";
        internal const string ArrayNameFreqInfo = "FreqInfo";
        internal const string ArrayNameJdsCellInfo = "JdsCellInfo";
        internal const string ArrayNameStatusPduExtensions = "StatusPduExtensions";
        internal const string BooleanValuePattern = "{0}";
        internal const string FieldNameCycleStartOffset = "CycleStartOffset";
        internal const string FieldNameCyclicShift = "CyclicShift";
        internal const string FieldNameDlDrxRetxTimer = "DlDrxRetxTimer";
        internal const string FieldNameEnabled = "Enabled";
        internal const string FieldNameFrequencyDomainPosition = "FrequencyDomainPosition";
        internal const string FieldNameInactivityTimer = "InactivityTimer";
        internal const string FieldNameJdsCells = "JdsCells";
        internal const string FieldNameLastAcqSate = "LastAcqSate";
        internal const string FieldNameLastLnaState = "LastLnaState";
        internal const string FieldNameLongCycleLen = "LongCycleLen";
        internal const string FieldNameNumFreqs = "NumFreqs";
        internal const string FieldNameNumTdsCells = "NumTdsCells";
        internal const string FieldNameOnDurationTimer = "OnDurationTimer";
        internal const string FieldNameShortDrxCycle = "ShortDrxCycle";
        internal const string FieldNameShortDrxTimer = "ShortDrxTimer";
        internal const string FieldNameSrConfigurationIndex = "SrConfigurationIndex";
        internal const string FieldNameSrMaximumTransmissions = "SrMaximumTransmissions";
        internal const string FieldNameSrPucchResourceIndex = "SrPucchResourceIndex";
        internal const string FieldNameSrsBandwidth = "SrsBandwidth";
        internal const string FieldNameSrsConfigIndex = "SrsConfigIndex";
        internal const string FieldNameSrsHoppingBandwidth = "SrsHoppingBandwidth";
        internal const string FieldNameTs0Position = "Ts0Position";
        internal const string FieldNameTxCombination = "TxCombination";
        internal const string FieldNameUarfcn = "Uarfcn";
        internal const string FieldNameUnknownVersion = "UnknownVersion";
        internal const string FieldNamecpId = "cpId";
        internal const string PowerPattern = "{0}";
        internal const string PowerUnknown = "PowerUnknown";
    }
}

namespace NORRIRA.IdentityRepository
{
    internal static class UILogMessageFormat
    {
        internal const string FieldCarrierIndex = "CarrierIndex";
        internal const string FieldCellId = "CellId";
        internal const string FieldCerForAntenna0 = "CerForAntenna0";
        internal const string FieldCerForAntenna1 = "CerForAntenna1";
        internal const string FieldCerSize = "CerSize";
        internal const string FieldCqiRecords = "CqiRecords";
        internal const string FieldCrcPass = "CrcPass";
        internal const string FieldDecodeResult = "DecodeResult";
        internal const string FieldDlBandWidth = "DlBandWidth";
        internal const string FieldEarfcn = "Earfcn";
        internal const string FieldExponentSeRx0 = "ExponentSeRx0";
        internal const string FieldExponentSeRx1 = "ExponentSeRx1";
        internal const string FieldFrameOffset = "FrameOffset";
        internal const string FieldFreqOffset = "FreqOffset";
        internal const string FieldNumDecodes = "NumDecodes";
        internal const string FieldNumRxAntennas = "NumRxAntennas";
        internal const string FieldNumberOfRxAntennas = "NumberOfRxAntennas";
        internal const string FieldPbchPayload = "PbchPayload";
        internal const string FieldPbchType = "PbchType";
        internal const string FieldPhichDuration = "PhichDuration";
        internal const string FieldPhichResource = "PhichResource";
        internal const string FieldRedundVersion = "RedundVersion";
        internal const string FieldRefTimeLower32Bits = "RefTimeLower32Bits";
        internal const string FieldRefTimeUpper32Bits = "RefTimeUpper32Bits";
        internal const string FieldSampleOffset = "SampleOffset";
        internal const string FieldScellNumberCerSizeRecords = "ScellNumberCerSizeRecords";
        internal const string FieldServingCellId = "ServingCellId";
        internal const string FieldSubframeNumber = "SubframeNumber";
        internal const string FieldSystemFrameNumber = "SystemFrameNumber";
        internal const string FieldVersion = "Version";
    }

    internal static class UIFormatting
    {
        internal const string HexadecimalValueFormat = "0x{0:X}";
    }

    internal static class UILabel
    {
        internal const string Message = "Message";
    }

}
