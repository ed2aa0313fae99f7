namespace NORRIRA.Decoder.Text.Rendalor
{
    /// <summary>
    /// Field names, value formats and table texts that the Rendalor formatters read as TextResources.X.Localize(). They
    /// stood nowhere and are written from their names (the header's error codes are the scanner's, as 358's ErrorCode
    /// lists them: 0, 20, 40, 60, 80).
    /// </summary>
    internal static class TextResources
    {
        public const string Direction = "Direction";
        public const string DirectionValue = "{0} ({1})";
        public const string Command = "Command";
        public const string Response = "Response";
        public const string Transmission = "Transmission";
        public const string ErrorCode = "Error Code";
        public const string ErrorCodeValue = "{0} ({1})";
        public const string NormalEnd = "Normal end";
        public const string InCommandFirstOctet = "Error in command first octet";
        public const string InCommandMessageLength = "Error in command message length";
        public const string InCommandStatusCode = "Error in command status code";
        public const string InCommandOption = "Error in command option";
        public const string UnknownName = "Unknown";
        public const string Mode = "Mode";
        public const string Scan = "Scan";
        public const string Soft = "Soft";
        public const string Softer = "Softer";
        public const string NumberOfData = "Number Of Data";
        public const string NumberOfFingers = "Number Of Fingers";
        public const string Diversity = "Diversity";
        public const string Value = "Value";
        public const string ValueFormat = "{0} MHz (Channel {1})";
    }

    /// <summary>
    /// Localize() of the texts above: no translation of them stands anywhere, so a text is shown as it is written.
    /// </summary>
    internal static class TextResourcesExtensions
    {
        public static string Localize(this string text)
        {
            return text;
        }
    }

    /// <summary>Field names that the command and response formatters add their values under (FormatKey.X).</summary>
    internal static class FormatKey
    {
        public const string RakeThreshold = "RAKE Threshold";
        public const string EcNoSelectionThreshold = "Ec/No Selection Threshold";
        public const string MeasurementInterval = "Measurement Interval";
        public const string Latitude = "Latitude";
        public const string Longitude = "Longitude";
        public const string IsValid = "Is Valid";
        public const string Manufacturer = "Manufacturer";
        public const string Model = "Model";
        public const string SerialNumber = "Serial Number";
        public const string FirmwareLevel = "Firmware Level";
    }

    /// <summary>
    /// The formatters that the command and response formatters have format the part every request or response holds
    /// (the header and the command text) before adding their own fields: FormatMethod and ResponseFormatMethod below.
    /// </summary>
    internal static class RendalorFormatters
    {
        public const string Request = "NORRIRA.Decoder.Text.Rendalor.RendalorRequest";
        public const string Response = "NORRIRA.Decoder.Text.Rendalor.RendalorResponse";
    }
}

namespace NORRIRA.Decoder.Text.Rendalor.BtsMeasurementConditions
{
    // The other halves of the partial formatters: the formatter each one calls first (it stood nowhere).
    public static partial class RendalorFingerNumberCommand { private const string FormatMethod = RendalorFormatters.Request; }
    public static partial class RendalorMeasurementIntervalCommand { private const string FormatMethod = RendalorFormatters.Request; }
    public static partial class RendalorRakeThresholdCommand { private const string FormatMethod = RendalorFormatters.Request; }
    public static partial class RendalorSelectionThresholdCommand { private const string FormatMethod = RendalorFormatters.Request; }
}

namespace NORRIRA.Decoder.Text.Rendalor.Common
{
    public static partial class RendalorBasicMeasurementConditionsClearCommand { private const string FormatMethod = RendalorFormatters.Request; }
    public static partial class RendalorCurrentLocationRequestQuery { private const string FormatMethod = RendalorFormatters.Request; }
    public static partial class RendalorEquipmentIdQuery { private const string FormatMethod = RendalorFormatters.Request; }
    public static partial class RendalorMeasurementEndCommand { private const string FormatMethod = RendalorFormatters.Request; }
    public static partial class RendalorMeasurementStartCommand { private const string FormatMethod = RendalorFormatters.Request; }
    public static partial class RendalorCurrentLocationRequestResponse { private const string ResponseFormatMethod = RendalorFormatters.Response; }
    public static partial class RendalorEquipmentIdResponse { private const string ResponseFormatMethod = RendalorFormatters.Response; }
}
