namespace NORRIRA.Decoder.Text.Nokia
{
    using System.Globalization;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The table of the names that the WCDMA measurement event formatter gives its arrays and elements (214's
    /// NamedStrings). It stood nowhere; written from its callers: a name's text is the name itself.
    /// </summary>
    internal sealed class NameTable
    {
        private static readonly NameTable instance = new NameTable();

        public static NameTable Instance
        {
            get { return instance; }
        }

        public string Get(NamedStrings name)
        {
            return name.ToString();
        }
    }

    /// <summary>
    /// The culture the formatters format their numbers in (Culture.GlobalCulture). It stood nowhere; guess: the
    /// invariant culture, so that a message's text reads the same on every machine.
    /// </summary>
    internal static class Culture
    {
        public static CultureInfo GlobalCulture
        {
            get { return CultureInfo.InvariantCulture; }
        }
    }

    /// <summary>
    /// Field and element names that some formatters read as constants (Constants, TextConstants, ValueIds); they stood
    /// nowhere and are written from their names.
    /// </summary>
    internal static class Constants
    {
        /// <summary>The name passed to TextUtility.GetFormatMessageMethod for the binary target's formatter (guess: no
        /// formatter type carries it, so nothing is found).</summary>
        public const string TargetFormatBinary = "FormatBinary";

        public const string TraceDataType = "Trace Data";
    }

    internal static class TextConstants
    {
        public const string NoDescriptionFound = "No description found";
        public const string UnhandledBlocks = "Unhandled Blocks";
    }

    internal static class ValueIds
    {
        public const string GenericLayer1DownlinkCarrier = "Carrier";
        public const string NokiaLegacyEprachUplinkFrameNumber = "Frame Number";
        public const string NokiaLegacyEprachUplinkBlockType = "Block Type";
        public const string NokiaLegacyLoggingHeaderMessageId = "Message Id";
        public const string NokiaLegacyLoggingHeaderMessageLength = "Message Length";
        public const string NokiaLegacyLoggingHeaderSource = "Source";
    }

    /// <summary>
    /// The name of the formatter type that some formatters have format their message first
    /// (MessageDecoderFunction.MessageFormatterFunctionName, and each partial formatter's MethodName or
    /// OriginalMessageName below). Written from the names; guess: the format method's name, which no formatter type
    /// carries, so the lookup finds nothing and each formatter adds its own fields.
    /// </summary>
    internal static class MessageDecoderFunction
    {
        public const string MessageFormatterFunctionName = "FormatMessage";
    }

    public static partial class NokiaCnCsdOutgoingNr { private const string MethodName = MessageDecoderFunction.MessageFormatterFunctionName; }
    public static partial class NokiaCnCsdOutgoingNs { private const string MethodName = MessageDecoderFunction.MessageFormatterFunctionName; }
    public static partial class NokiaCnCsdSentXidAckFrameData { private const string MethodName = MessageDecoderFunction.MessageFormatterFunctionName; }
    public static partial class NokiaWcdmaAmrConfiguration { private const string MethodName = MessageDecoderFunction.MessageFormatterFunctionName; }
    public static partial class NokiaWlanInformationMessage { private const string MethodName = MessageDecoderFunction.MessageFormatterFunctionName; }

    public static partial class NokiaWcdmaMeasurementEvents { private const string OriginalMessageName = MessageDecoderFunction.MessageFormatterFunctionName; }
    public static partial class NokiaEutranL1RxInformation { private const string OriginalMessageName = MessageDecoderFunction.MessageFormatterFunctionName; }
    public static partial class NokiaWcdmaAmrConfigurationV3 { private const string OriginalMessageName = MessageDecoderFunction.MessageFormatterFunctionName; }
    public static partial class NokiaCnRrlpPduReceived { private const string OriginalMessageName = MessageDecoderFunction.MessageFormatterFunctionName; }
}
