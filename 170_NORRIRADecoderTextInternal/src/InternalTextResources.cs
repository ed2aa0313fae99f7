namespace NORRIRA.Decoder.Text.Internal
{
    // Written for this build: what the formatters read and what stood nowhere, from their callers.

    // The obfuscator's string routine under the name these formatters call it by; it is gnga8s.qfuvok (the same keys
    // recur under both names), kept as it stands in 104.
    internal static class Strings
    {
        public static string Decode(string text, int key)
        {
            return gnga8s.qfuvok(text, key);
        }
    }

    // The labels the formatters and tables read from the part's resources; the texts are written from their names.
    // MessageName is the type name that TextUtility looks up for an optional custom formatter (none is there).
    internal static class Resources
    {
        internal static string ConnectIE { get { return "Connect"; } }
        internal static string DisconnectIE { get { return "Disconnect"; } }
        internal static string MessageCode { get { return "Message Code"; } }
        internal static string MessageName { get { return "WimaxInternalProtocolReport"; } }
        internal static string NotDocMessage { get { return "Not documented"; } }
    }

    // The names of the information elements, fields and arrays the formatters write; written from their names.
    internal static class DisplayStrings
    {
        public const string DECODER_IE_ARRAY_INFO = "Info";
        public const string DECODER_IE_NAME = "Event Generator Status";
        public const string HANGUP_CAUSE_INFORMATION = "Hangup Cause Information";
        public const string IE_EVENT_GENERATORS_STATUS = "Event Generators Status";
        public const string IE_INTERNAL_EQUIPMENT_INFO = "Internal Equipment Info";
        public const string IE_MOBILE_IDENTIFICATION = "Mobile Identification";
        public const string IE_NAME = "Common IE";
        public const string TUP_PROTOCOL_REPORT_TUPINFO = "TUP Info";
        public const string TYPE_FIELD_NAME = "Type";
        public const string UNDEFINED_TABLE_VALUE = "Undefined";
    }
}
