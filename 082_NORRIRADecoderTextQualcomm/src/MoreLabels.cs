// Written: more label and format tables that some formatters read by name and that stood nowhere. A label is its name;
// a format shows its arguments in order ("_fmt", "Template", "ConstIntValue": the value; Hex2Double16: the raw value in
// hex with its value / 16). Guess: the original texts are not known.
namespace NORRIRA.Decoder.Text.Qualcomm
{
    internal static class GeneratedMessageFormatFieldName
    {
        internal const string AntennaCfg = "AntennaCfg";
        internal const string CQICfg = "CQICfg";
        internal const string SrsCfg = "SrsCfg";
        internal const string Version = "Version";
        internal const string _3GppStandardsVersion = "3GPP Standards Version";
    }

    internal static class GeneratedMessageFormatModificationName
    {
        // The name of the type that formats the message's shared part, looked up by TextUtility.GetFormatMessageMethod.
        internal const string Create = "Create";
    }

    internal static class EventDecoderHelper
    {
        internal const string UnknownValue = "Unknown";
    }

    internal static class BitLabels
    {
        internal const string Unknown = "Unknown";
    }

    internal static class UnmappedValue
    {
        internal const string Description = "Unmapped value";
    }

    internal static class Literal
    {
        internal const string NotEnabled = "Not enabled";
        internal const string UnknownTransportBlockSize = "Unknown transport block size";
    }

    internal static class EnumFormat
    {
        internal const string ConstIntValue = "{0}";
        internal const string Hex2Double16 = "0x{0:X} ({1})";
    }

    internal static class GsmL1TxLevTimingAdvance
    {
        internal const string TxLev_fmt = "{0}";
        internal const string TxLev_empty = "";
    }

    internal static class GsmRlcUlStatisticsGprs
    {
        internal const string RlcULState_fmt = "{0} ({1})";
    }

    internal static class GsmLayer1MessageMetricsD
    {
        internal const string ExtractedInfo_fmt = "Timeslot {0}, coding scheme {1}, header BFI {2}, header CRC {3}";
    }

    /// <summary>The kinds of assembly whose type names some formatters pass to TextUtility.GetFormatMessageMethod.</summary>
    internal enum AssemblyType
    {
        SharedUtility,
    }
}

namespace NORRIRA.Decoder.Text
{
    internal static class TextDecoderResources
    {
        internal const string TemplateEnumValue = "{0}";
        internal const string TemplateHexValue = "{0}";
    }
}
