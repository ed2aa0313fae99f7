namespace NORRIRA.Decoder.Messages.VIA
{
    /// <summary>
    /// Names the VIA messages' argument checks use.
    /// </summary>
    internal static class FrameworkConstants
    {
        internal const string cursorParameterName = "cursor";
    }

    /// <summary>
    /// Texts of the RMC search sector info spy's range warning (ViaCpRmcSearchSectorInfoSpyRsp): the field that exceeds
    /// its range and the range. Written from the call; the texts are guesses.
    /// </summary>
    internal static class ResourceTable
    {
        internal const string BitSpyExceedKeyString = "NumSectors";
        internal const string BitSpyString = "0..6";
    }

    /// <summary>
    /// The text lookup the VIA messages call as <c>"".Glot(key)</c>: the text appended to the string it is called on.
    /// </summary>
    internal static class GlotExtensions
    {
        internal static string Glot(this string text, string resource)
        {
            return (text ?? string.Empty) + resource;
        }
    }
}
