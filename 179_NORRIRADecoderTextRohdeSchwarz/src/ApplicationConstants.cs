namespace NORRIRA.Decoder.Text.RohdeSchwarz
{
    /// <summary>
    /// Constants the formatters show; this class stood nowhere and is written from the WCDMA measurement result's
    /// formatter, which shows <see cref="NoneString"/> where a value is missing or invalid ("output nothing rather
    /// than NaN"): so it is empty (a guess).
    /// </summary>
    internal static class ApplicationConstants
    {
        internal const string NoneString = "";
    }
}
