namespace NORRIRA.Decoder.Properties
{
    // Written for this build: the labels that the command formatters read from the part's resources, in the plainest
    // form; the texts are written from their names. RootPath_Names is the type name that TextUtility looks up for an
    // optional custom formatter (none is there).
    internal static class Resources
    {
        internal static string RootPath_AnswerMode { get { return "Answer Mode"; } }
        internal static string RootPath_ChannelData { get { return "Channel Data"; } }
        internal static string RootPath_EnabledSystems { get { return "Enabled Systems"; } }
        internal static string RootPath_IEI { get { return "IEI"; } }
        internal static string RootPath_IndexNumber { get { return "[{0}]"; } }
        internal static string RootPath_Length { get { return "Length"; } }
        internal static string RootPath_MessageData { get { return "Message Data"; } }
        internal static string RootPath_Names { get { return "Names"; } }
        internal static string RootPath_OptionalData { get { return "Data"; } }
        internal static string RootPath_OptionalVoiceNumber { get { return "Voice Number"; } }
    }
}
