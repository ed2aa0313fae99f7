namespace NORRIRA.Domain
{
    /// <summary>
    /// Shared names of the part; the code-analysis rule category its suppressions name.
    /// </summary>
    internal static class Constants
    {
        internal const string MicrosoftDesignRules = "Microsoft.Design";
    }
}
