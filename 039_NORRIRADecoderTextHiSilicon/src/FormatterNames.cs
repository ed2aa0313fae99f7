// Names that the formatters pass to TextUtility.GetFormatMessageMethod as the type that formats what a message shares
// with others, and the labels and format strings of their partial halves, which stood nowhere. Written from their names;
// guess: no formatter type of this part carries these (short) names, so the lookup finds nothing and each formatter adds
// its own fields.
namespace NORRIRA.Decoder.Text.HiSilicon
{
    internal static class Namespace
    {
        public const string NORRIRA_Decoder_Sharedconfig_v1000 = "NORRIRA.Decoder.Sharedconfig.v1000.";
    }

    internal static class Constants
    {
        public const string FormatData = "FormatData";
        public const string MessageId = "Message Id";
        public const string NumberOfSamplesText = "Number Of Samples";
        public const string HsdpaMacInfoText = "HSDPA MAC Info";
        public const string RbId = "RB Id";
        public const string HisiChCountText = "HS-SICH Count";
    }

    internal static class GenericMessageIDs
    {
        public const string GenericMessage = "GenericMessage";
    }

    internal static class MessageFieldNames
    {
        public const string Utility = "Utility";
        public const string MessageHeader = "MessageHeader";
    }

    internal static class SIPEventHandler
    {
        public const string HiSilicon_undecoded = "HiSilicon_undecoded";
    }

    /// <summary>Holder of the names that formatters read from 215's DecodedMessage and from a HiSilicon class.</summary>
    internal static class HiSiliconFormatterNames
    {
        public const string FormatTableTypeName = "FormatTable";
        public const string MethodNameFormatMessage = "FormatMessage";
        public const string FormatMessageMethod = "FormatMessage";
        public const string ValueName = "Value";
        public const string MessageLabelValueReserved = "Reserved";
    }

    public static partial class HiSiliconGuHsdpaLinkStatisticsInd
    {
        private const string RadioModuleName = "RadioModuleName";
    }

    public static partial class HiSiliconPdschDemodulationInfo
    {
        private const string RadioModuleName = "RadioModuleName";
    }

    public static partial class HiSiliconRrcW2LRedirectedFail
    {
        private const string RadioModuleName = "RadioModuleName";
    }

    public static partial class HiSiliconUeTdsCellSelInformation
    {
        private const string RadioModuleName = "RadioModuleName";
    }

    public static partial class HiSiliconGuWcdmaServingActiveNeighboringCellsReq
    {
        private const string Display_8Bit_Enum_Event = "{0}";
        private const string Display_16Bit_Own = "{0}";
        private const string TEXT_Msg_GuSwitch = "GU Switch";
        private const string TEXT_Msg_ReportType = "Report Type";
        private const string TEXT_Msg_ReportPeriod = "Report Period";
        private const string TEXT_Msg_None = "None";
    }

    public static partial class HiSiliconPuschHarqBlerInfoRequest
    {
        private const string Display_8Bit_Enum_Event = "{0}";
        private const string TEXT_Msg_MessageId = "Message Id";
        private const string TEXT_Msg_StartSwitch = "Start Switch";
        private const string TEXT_Msg_ReportPeriod = "Report Period";
    }

    public static partial class HiSiliconGuCellParamReq
    {
        private const string msgGuswitch = "{0}";
        private const string fieldGuswitch = "GU Switch";
        private const string msgReportperiod = "{0}";
        private const string fieldReportperiod = "Report Period";
    }

    public static partial class HiSiliconDlScheduleStaticInfoRequest
    {
        private const string fieldMessageid = "Message Id";
        private const string msgStartswitch = "{0}";
        private const string fieldStartswitch = "Start Switch";
        private const string fieldReportperiod = "Report Period";
    }

    public static partial class HiSiliconGPRSDataTimeslotsTTFNumberReq
    {
        private const string msgGuswitch = "{0}";
        private const string fieldGuswitch = "GU Switch";
        private const string fieldReportperiod = "Report Period";
    }

    public static partial class HiSiliconGuGprsRlcDataThroughputUplinkInfo
    {
        private const string msgDatathroughput = "Data Throughput";
    }

    public static partial class HiSiliconPdschDemodulationInfoRequest
    {
        private const string fieldMessageid = "Message Id";
        private const string msgStartswitch = "{0}";
        private const string fieldStartswitch = "Start Switch";
    }
}

namespace NORRIRA.Decoder.Text.SharedUtility
{
    internal static class SharedUtility
    {
        public const string FormatMessageMethodName = "FormatMessage";
    }
}

namespace NORRIRA.Decoder.Messages
{
    internal static class MessageIds
    {
        public const string GenericL3messageInfoContainerMessage = "GenericL3messageInfoContainerMessage";
        public const string PingInitiateService1 = "PingInitiateService1";
        public const string PchBlerWo16UlsActive = "PchBlerWo16UlsActive";
    }
}
