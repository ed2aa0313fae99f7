namespace NORRIRA.Decoder.Framework.Text
{
    /// <summary>
    /// Written for this build from its callers (227's formatters): the name under which a formatter looks up, through
    /// <see cref="TextUtility.GetFormatMessageMethod"/>, a type that overrides its message's formatting.
    /// </summary>
    public static class FormatMessageMethodConvention
    {
        public const string ByConvention = "FormatMessage";
    }
}
