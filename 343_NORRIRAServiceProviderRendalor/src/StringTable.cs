namespace NORRIRA.ServiceProvider.Rendalor
{
    /// <summary>
    /// Written: the texts the module hands to the manual detector; the part's own string table stands nowhere, so each
    /// text is its name in words (guess).
    /// </summary>
    internal static class StringTable
    {
        internal static string RendalorAsymDeviceName { get { return "Rendalor Asym"; } }

        internal static string TequilaSolVersionNumber { get { return "TequilaSol version"; } }
    }
}
