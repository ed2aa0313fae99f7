namespace NORRIRA.Decoder.Messages.Nokia.Properties
{
    // Written for this build: the part's resource texts that its files read, in the plainest form.
    internal static class Resources
    {
        internal static string Message_UnknownCursorType { get { return "The cursor is missing or of an unknown type."; } }
    }
}
