namespace NORRIRA.Decoder.Text.Cdma
{
    // The names and format strings that the formatters read and that stood nowhere, written from their callers: field,
    // IE and array names are the decoded members' names; the method names are type names that TextUtility looks up
    // for an optional custom formatter.
    internal static class Strings
    {
        public const string AUTHU = "AUTHU";
        public const string AccessSignatureFieldName = "AccessSignature";
        public const string Brace8Format = "[{0}]";
        public const string Canonical = "Canonical";
        public const string ColorCodeFieldName = "ColorCode";
        public const string Contents = "Contents";
        public const string MessageDetailsMethodName = "MessageDetails";
        public const string MessageSequenceFieldName = "MessageSequence";
        public const string NUM_INFO_RECORDS = "NUM_INFO_RECORDS";
        public const string QUAL_INFO_LEN = "QUAL_INFO_LEN";
        public const string QUAL_INFO_TYPE = "QUAL_INFO_TYPE";
        public const string RECORD_LEN = "RECORD_LEN";
        public const string RPCCount127To64FieldName = "RPCCount127To64";
        public const string RPCCount127To64IncludedFieldName = "RPCCount127To64Included";
        public const string RPCCount127To64_ARRAYName = "RPCCount127To64_ARRAY";
        public const string RPCCount63To0FieldName = "RPCCount63To0";
        public const string RPCCount63To0_ARRAYName = "RPCCount63To0_ARRAY";
        public const string RedirectFieldName = "Redirect";
        public const string SectorID24FieldName = "SectorID24";
        public const string SectorSignatureFieldName = "SectorSignature";
        public const string TransactionIDFieldName = "TransactionID";
    }

    internal static class EmulatedConstants
    {
        public const string GENERATED_METHOD = "Generated";
        public const string REGISTRY_KEY_REQUEST = "KeyRequest";
        public const string REGISTRY_TRANSACTION_ID = "TransactionID";
    }

    internal static class TechnologyConstants
    {
        public const string CDMA_DECODER_PREFIX = "Cdma";
    }

    internal static class DecoderDefinitions
    {
        public const string DecoderSourceId = "DecoderSource";
    }

    internal static class TextMessageConst
    {
        public const string InformationElementFormatFuncName = "InformationElementFormat";
        public const string ShortHexDecimalFormat = "{0:X2} ";
    }

    internal static class FieldNames
    {
        public const string NumChannel_74881 = "NumChannel";
        public const string TransactionID_49925 = "TransactionID";
    }

    internal static class IeNames
    {
        public const string ChannelRecord_87781 = "ChannelRecord";
    }

    internal static class ArrayNames
    {
        public const string NumChannel_ARRAY_330944 = "NumChannel_ARRAY";
    }

    internal static class Definition
    {
        public const string TextDecoder_GenericFormat_UShort = "{0}";
        public const string TextDecoder_GenericFormat_ValueString = "{0}";
        public const string TextDecoder_GenericFormat_ValueUInt = "{0}";
    }

    internal static class StringResource
    {
        public const string FLOW_ID_ARRAY_ItemNoFormat = "FLOW_ID[{0}]";
    }

    internal static class ProfileHelper
    {
        public static string GetString(string text)
        {
            return text;
        }
    }

    // The obfuscator's string routine under the name these formatters call it by; it is gnga8s.qfuvok (the same keys
    // recur under both names), kept as it stands in 104.
    internal static class EncodedStrings
    {
        public static string Decode(string text, int key)
        {
            return NORRIRA.Refinement.Quavilor.gnga8s.qfuvok(text, key);
        }

        public static string Get(string text, int key)
        {
            return NORRIRA.Refinement.Quavilor.gnga8s.qfuvok(text, key);
        }
    }

    // The extension property the Panasonic page formatters read for the name of their custom formatter type.
    internal static class MessageNameExtensions
    {
        extension(NORRIRA.DataModel.Message message)
        {
            public string MessageName => message.GetType().Name;
        }
    }
}

namespace NORRIRA.Decoder.Properties
{
    // The labels the formatters read from the part's resources; the texts are written from their names.
    internal static class Resources
    {
        internal static string AbsentValue_Error => "Unknown value";
        internal static string AckSequence => "Ack Sequence";
        internal static string Cause => "Cause";
        internal static string Cdma2000Parameters => "CDMA2000 Parameters";
        internal static string GcsnaClass => "GCSNA Class";
        internal static string GcsnaClassRevision => "GCSNA Class Revision";
        internal static string GcsnaMessageSequence => "GCSNA Message Sequence";
        internal static string GcsnaOptionsArray => "GCSNA Options";
        internal static string LENGTH => "LENGTH";
        internal static string Layer3Pdu => "Layer 3 PDU";
        internal static string MessageType => "Message Type";
        internal static string NumberOfGcsnaOptions => "Number of GCSNA Options";
        internal static string OnexProtocolChannel => "1x Protocol Channel";
        internal static string OnexProtocolRevision => "1x Protocol Revision";
        internal static string OptionalInvalidMessageId => "Invalid Message ID";
        internal static string RecordTypesArray => "Record Types";
        internal static string RejectSequence => "Reject Sequence";
        internal static string TlacHeaderRecordType => "TLAC Header Record Type";
        internal static string TlacHeaderRecordsArray => "TLAC Header Records";
        internal static string UnsolicitedMessage => "Unsolicited Message";
    }
}
