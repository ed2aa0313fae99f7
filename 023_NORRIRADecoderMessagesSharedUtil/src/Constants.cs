namespace NORRIRA.Decoder.Messages.SharedUtility
{
    /// <summary>
    /// Written for this build: the name 078's H.245 formatters pass to TextUtility.GetFormatMessageMethod before their
    /// own fields. It stood nowhere; "ns" is taken as a namespace name (guess), so no formatter type carries it and
    /// nothing more is formatted, as with the other formatters that pass a namespace name.
    /// </summary>
    public static class Constants
    {
        public const string ns = "NORRIRA.Decoder.Messages.SharedUtility";
    }
}
